// Stand-in for DevExpress WinForms (DevExpress.XtraBars, DevExpress.XtraEditors, DevExpress.Utils):
// called members only, built on the matching Windows Forms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A list of images shown by index.</summary>
    public partial class ImageCollection
    {
        private readonly ImageList list = new ImageList();

        public ImageCollection() { list.ColorDepth = ColorDepth.Depth32Bit; }

        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public ImageList ImageList { get { return list; } }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form { }
}

namespace DevExpress.XtraBars
{
    public class HighlightedLinkChangedEventArgs : EventArgs { }
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    /// <summary>Keeps the bars and popup menus of a form.</summary>
    public partial class BarManager : System.ComponentModel.Component
    {
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public object Images { get; set; }
        public Control Form { get; set; }
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;
    }
}
