// Stand-in for DevExpress WinForms controls (DevExpress.Utils): called members only, built on the
// matching Windows Forms classes.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A list of images shown by index.</summary>
    public partial class ImageCollection : Component
    {
        private readonly ImageList list = new ImageList();

        public ImageCollection() { list.ColorDepth = ColorDepth.Depth32Bit; }

        public ImageCollection(IContainer container) : this() { container.Add(this); }

        public Size ImageSize { get { return list.ImageSize; } set { list.ImageSize = value; } }
        public ImageList.ImageCollection Images { get { return list.Images; } }
        public ImageList ImageList { get { return list; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) list.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs { }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);
}
