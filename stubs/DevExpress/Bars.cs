// Stand-in for DevExpress WinForms controls (DevExpress.XtraBars): called members only. Bars are
// tool strips, popup menus are context menu strips, and every place an item shows in gets its own
// ToolStripMenuItem.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class HighlightedLinkChangedEventArgs : EventArgs { }
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum AnimationType
    {
        Unfold
    }

    /// <summary>Keeps the bars and popup menus of a form.</summary>
    public partial class BarManager : Component
    {
        private readonly List<ToolStrip> holders = new List<ToolStrip>();
        private object images;

        public BarManager() { }

        public BarManager(IContainer container) { container.Add(this); }

        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public Control Form { get; set; }
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        /// <summary>An ImageCollection or ImageList; item image indexes point into it.</summary>
        public object Images
        {
            get { return images; }
            set
            {
                images = value;
                foreach (ToolStrip holder in holders) holder.ImageList = ImageList;
            }
        }

        internal ImageList ImageList
        {
            get
            {
                ImageCollection collection = images as ImageCollection;
                return collection != null ? collection.ImageList : images as ImageList;
            }
        }

        /// <summary>Shows the popup menu when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu) { control.ContextMenuStrip = menu; }

        internal void Attach(ToolStrip holder)
        {
            holders.Add(holder);
            holder.ImageList = ImageList;
        }

        internal void OnHighlightedLinkChanged()
        {
            if (HighlightedLinkChanged != null) HighlightedLinkChanged(this, new HighlightedLinkChangedEventArgs());
        }
    }

    /// <summary>Holds the links of bar items: a bar or a popup menu of one manager.</summary>
    internal interface IBarLinksHolder
    {
        BarManager Manager { get; }
    }

    /// <summary>A toolbar (or status bar) of a manager; place it in a BarDockControl.</summary>
    public partial class Bar : ToolStrip, IBarLinksHolder
    {
        private BarManager manager;

        /// <summary>
        /// The overflow button lists the links that do not fit one under another, as a menu does,
        /// with room at the right for the menu margin their captions are drawn after.
        /// </summary>
        public Bar()
        {
            ((FlowLayoutSettings)OverflowButton.DropDown.LayoutSettings).FlowDirection = FlowDirection.TopDown;
            OverflowButton.DropDown.Padding = new Padding(0, 0, 10, 0);
        }

        public BarManager Manager { get { return manager; } set { manager = value; manager.Attach(this); } }

        /// <summary>Adds the item's link; a link that does not fit in the bar goes to its overflow button.</summary>
        public void AddItem(BarItem item)
        {
            ToolStripMenuItem link = item.CreateLink(this);
            link.Overflow = ToolStripItemOverflow.AsNeeded;
            Items.Add(link);
        }

        /// <summary>A bar ends at the edge of the place it sits in; the items past it go to the overflow button.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Parent != null) width = Math.Min(width, Parent.DisplayRectangle.Right - x);
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }

    /// <summary>The edge of a form or panel where bars sit; a bar at the bottom edge is a status bar and spans it.</summary>
    public partial class BarDockControl : ToolStripPanel
    {
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (Dock == DockStyle.Bottom && e.Control is Bar) ((Bar)e.Control).Stretch = true;
        }

        /// <summary>A top or bottom edge is as high as its rows together.</summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            if (Orientation == Orientation.Vertical) return base.GetPreferredSize(proposedSize);
            int height = 0;
            foreach (ToolStripPanelRow row in Rows) height += row.Bounds.Height;
            return new System.Drawing.Size(Width, height);
        }
    }

    public partial class PopupMenu : ContextMenuStrip, IBarLinksHolder
    {
        private BarManager manager;

        public PopupMenu() { }

        public PopupMenu(IContainer container) : base(container) { }

        public BarManager Manager { get { return manager; } set { manager = value; manager.Attach(this); } }

        public void AddItem(BarItem item) { Items.Add(item.CreateLink(this)); }

        public void ShowPopup(System.Drawing.Point point) { Show(point); }
    }

    public partial class LinksInfo { }

    public abstract partial class BarItem : Component
    {
        private readonly List<ToolStripMenuItem> links = new List<ToolStripMenuItem>();
        private string caption;
        private int imageIndex = -1;
        private bool enabled = true;
        private BarItemVisibility visibility;

        public event ItemClickEventHandler ItemClick;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ToolStripMenuItem link in links) link.Enabled = value;
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                foreach (ToolStripMenuItem link in links) link.Visible = value != BarItemVisibility.Never;
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (ToolStripMenuItem link in links) link.Text = value;
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                foreach (ToolStripMenuItem link in links) link.ImageIndex = value;
            }
        }

        protected IEnumerable<ToolStripMenuItem> Links { get { return links; } }

        /// <summary>Makes the menu item that shows this item in a bar, a popup menu or a sub menu of one of them.</summary>
        internal virtual ToolStripMenuItem CreateLink(IBarLinksHolder holder)
        {
            ToolStripMenuItem link = new ToolStripMenuItem(caption);
            link.ImageIndex = imageIndex;
            link.Enabled = enabled;
            link.Visible = visibility != BarItemVisibility.Never;
            link.Click += delegate { OnClick(); };
            link.MouseEnter += delegate { if (holder.Manager != null) holder.Manager.OnHighlightedLinkChanged(); };
            links.Add(link);
            return link;
        }

        internal virtual void OnClick()
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this));
        }
    }

    public partial class BarButtonItem : BarItem { }

    public partial class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                foreach (ToolStripMenuItem link in Links) link.Checked = value;
            }
        }

        internal override ToolStripMenuItem CreateLink(IBarLinksHolder holder)
        {
            ToolStripMenuItem link = base.CreateLink(holder);
            link.Checked = isChecked;
            return link;
        }

        internal override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    /// <summary>An item that opens a sub menu of other items.</summary>
    public partial class BarSubItem : BarItem
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly List<KeyValuePair<ToolStripMenuItem, IBarLinksHolder>> subMenus = new List<KeyValuePair<ToolStripMenuItem, IBarLinksHolder>>();

        public void AddItem(BarItem item)
        {
            items.Add(item);
            foreach (KeyValuePair<ToolStripMenuItem, IBarLinksHolder> subMenu in subMenus) subMenu.Key.DropDownItems.Add(item.CreateLink(subMenu.Value));
        }

        internal override ToolStripMenuItem CreateLink(IBarLinksHolder holder)
        {
            ToolStripMenuItem link = base.CreateLink(holder);
            foreach (BarItem item in items) link.DropDownItems.Add(item.CreateLink(holder));
            // The sub menu shows the images of the bar or popup menu it opens from.
            link.DropDownOpening += delegate { link.DropDown.ImageList = link.Owner != null ? link.Owner.ImageList : null; };
            subMenus.Add(new KeyValuePair<ToolStripMenuItem, IBarLinksHolder>(link, holder));
            return link;
        }
    }

    /// <summary>Settings shared by all bar managers.</summary>
    public partial class BarAndDockingController
    {
        public static readonly BarAndDockingController Default = new BarAndDockingController();

        private readonly BarManagerProperties propertiesBar = new BarManagerProperties();

        public BarManagerProperties PropertiesBar { get { return propertiesBar; } }
    }

    public partial class BarManagerProperties
    {
        public AnimationType MenuAnimationType { get; set; }
    }
}
