// Stand-in for DevExpress WinForms (DevExpress.XtraBars.PopupMenu): called members only. The menu
// made for a bar manager, and its side bar: its width, and the event that paints it.
using System;
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarCustomDrawEventArgs : EventArgs
    {
        public BarCustomDrawEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }

        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void BarCustomDrawEventHandler(object sender, BarCustomDrawEventArgs e);

    public partial class PopupMenu
    {
        public PopupMenu(BarManager manager) { Manager = manager; }

        public int MenuBarWidth { get; set; }

        public event BarCustomDrawEventHandler PaintMenuBar;

        /// <summary>The side bar is painted at the menu's left edge, MenuBarWidth wide.</summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PaintMenuBar != null && MenuBarWidth > 0)
                PaintMenuBar(this, new BarCustomDrawEventArgs(e.Graphics, new Rectangle(0, 0, MenuBarWidth, Height)));
        }
    }
}
