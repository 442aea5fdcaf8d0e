// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.SimpleButton and XtraTabControl): the
// image collections that their image indexes pick from.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        private object images;

        public new object ImageList
        {
            get { return images; }
            set
            {
                images = value;
                base.ImageList = value is ImageCollection ? ((ImageCollection)value).ImageList : value as System.Windows.Forms.ImageList;
            }
        }
    }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl
    {
        private object images;

        public object Images
        {
            get { return images; }
            set
            {
                images = value;
                ImageList = value is ImageCollection ? ((ImageCollection)value).ImageList : value as System.Windows.Forms.ImageList;
            }
        }
    }
}
