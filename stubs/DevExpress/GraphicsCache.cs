// Stand-in for DevExpress WinForms (DevExpress.Utils.Drawing): the paint cache and the paint
// arguments of a skinned element, over the Graphics of a paint event.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Selected = 16 }

    public partial class GraphicsCache
    {
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; }

        public Graphics Graphics { get; private set; }
    }

    public partial class StyleObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }
}
