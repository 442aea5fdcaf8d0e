// Stand-in for DevExpress LabelControl.Appearance: its image list and index show that image on the
// label.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        private LabelAppearance appearance;

        public LabelAppearance Appearance { get { return appearance ?? (appearance = new LabelAppearance(this)); } }

        public class LabelAppearance
        {
            private readonly LabelControl owner;
            private ImageCollection imageList;

            internal LabelAppearance(LabelControl owner) { this.owner = owner; }

            public object ImageList { get { return imageList; } set { imageList = value as ImageCollection; } }

            public int ImageIndex
            {
                get { return owner.ImageIndex; }
                set { owner.ImageList = imageList == null ? null : imageList.ImageList; owner.ImageIndex = value; owner.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft; }
            }
        }
    }
}
