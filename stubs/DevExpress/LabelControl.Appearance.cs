// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.LabelControl.Appearance):
// called members only. The appearance's fore colour is the label's; its image list and index show
// that image on the label.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        private LabelAppearance appearance;

        public LabelAppearance Appearance { get { return appearance ?? (appearance = new LabelAppearance(this)); } }
    }

    public partial class LabelAppearance
    {
        private readonly LabelControl owner;

        public LabelAppearance(LabelControl owner) { this.owner = owner; }

        public Color ForeColor { get { return owner.ForeColor; } set { owner.ForeColor = value; } }

        private ImageCollection imageList;

        public object ImageList { get { return imageList; } set { imageList = value as ImageCollection; } }

        public int ImageIndex
        {
            get { return owner.ImageIndex; }
            set { owner.ImageList = imageList == null ? null : imageList.ImageList; owner.ImageIndex = value; owner.ImageAlign = ContentAlignment.MiddleLeft; }
        }
    }
}
