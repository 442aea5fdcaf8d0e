// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.PictureEdit properties): the editor's
// tag and appearance, the back colour painting the picture box.
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class PictureEdit
    {
        private RepositoryItemPictureEdit properties;

        public RepositoryItemPictureEdit Properties { get { return properties ?? (properties = new RepositoryItemPictureEdit(this)); } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPictureEdit
    {
        public RepositoryItemPictureEdit() : this(null) { }

        internal RepositoryItemPictureEdit(PictureEdit owner) { Appearance = new PictureAppearance(owner); }

        public object Tag { get; set; }

        public PictureAppearance Appearance { get; private set; }

        public partial class PictureAppearance
        {
            private readonly PictureEdit owner;

            internal PictureAppearance(PictureEdit owner) { this.owner = owner; }

            private Color backColor;

            public Color BackColor
            {
                get { return owner != null ? owner.BackColor : backColor; }
                set { backColor = value; if (owner != null) owner.BackColor = value; }
            }
        }
    }
}
