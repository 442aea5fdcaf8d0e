// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon.GalleryControl and its gallery,
// groups and items): a list view showing each group's items as large images; a checked item is
// the selected one.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryControl : ListView
    {
        public GalleryControl()
        {
            View = View.LargeIcon;
            MultiSelect = false;
            HideSelection = false;
            LargeImageList = new ImageList { ImageSize = new Size(80, 45) };
            Gallery = new GalleryControlGallery(this);
        }

        public GalleryControlGallery Gallery { get; private set; }
    }

    public class GalleryControlClient : Panel { }

    public class GalleryControlGallery
    {
        public GalleryControlGallery(GalleryControl owner)
        {
            Groups = new GalleryItemGroupCollection(owner);
        }

        public GalleryItemGroupCollection Groups { get; private set; }
    }

    public class GalleryItemGroupCollection : List<GalleryItemGroup>
    {
        private readonly GalleryControl owner;

        internal GalleryItemGroupCollection(GalleryControl owner)
        {
            this.owner = owner;
        }

        public new void Add(GalleryItemGroup group)
        {
            base.Add(group);
            group.Attach(owner);
        }
    }

    public class GalleryItemGroup
    {
        private readonly ListViewGroup group = new ListViewGroup();
        private GalleryControl owner;

        public GalleryItemGroup()
        {
            Items = new GalleryItemCollection(this);
        }

        public string Caption { get { return group.Header; } set { group.Header = value; } }

        public GalleryItemCollection Items { get; private set; }

        internal void Attach(GalleryControl control)
        {
            owner = control;
            owner.Groups.Add(group);
            foreach (GalleryItem item in Items)
                Show(item);
        }

        internal void Show(GalleryItem item)
        {
            if (owner == null)
                return;
            if (item.Image != null)
                owner.LargeImageList.Images.Add(item.Image);
            ListViewItem view = new ListViewItem(item.Caption, item.Image != null ? owner.LargeImageList.Images.Count - 1 : -1, group) { Tag = item, Selected = item.Checked };
            owner.Items.Add(view);
        }
    }

    public class GalleryItemCollection : List<GalleryItem>
    {
        private readonly GalleryItemGroup group;

        internal GalleryItemCollection(GalleryItemGroup group)
        {
            this.group = group;
        }

        public new void Add(GalleryItem item)
        {
            base.Add(item);
            group.Show(item);
        }
    }

    public class GalleryItem
    {
        public GalleryItem(Image image, string caption, string description)
        {
            Image = image;
            Caption = caption;
            Description = description;
        }

        public Image Image { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }
}
