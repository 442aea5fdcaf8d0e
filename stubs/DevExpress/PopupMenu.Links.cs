// Stand-in for DevExpress WinForms (DevExpress.XtraBars.PopupMenu): the links it shows and the
// event raised when it closes.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class PopupMenu
    {
        public event EventHandler CloseUp;

        public ToolStripItemCollection ItemLinks { get { return Items; } }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            if (CloseUp != null) CloseUp(this, EventArgs.Empty);
        }
    }
}
