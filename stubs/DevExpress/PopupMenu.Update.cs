// Stand-in for DevExpress WinForms (DevExpress.XtraBars): batched menu changes, links made at once,
// and items that leave their menu open when clicked.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class PopupMenu
    {
        public void BeginUpdate() { SuspendLayout(); }

        public void EndUpdate() { ResumeLayout(); }
    }

    public partial class BarManager
    {
        /// <summary>Links are made when an item is added, so there is nothing left to make.</summary>
        public void ForceLinkCreate() { }
    }

    public abstract partial class BarItem
    {
        private bool closeSubMenuOnClick = true;

        public bool CloseSubMenuOnClick
        {
            get { return closeSubMenuOnClick; }
            set
            {
                closeSubMenuOnClick = value;
                foreach (ToolStripMenuItem link in Links)
                {
                    ToolStripDropDown menu = link.Owner as ToolStripDropDown;
                    if (menu == null) continue;
                    menu.Closing -= KeepOpen;
                    menu.Closing += KeepOpen;
                }
            }
        }

        private void KeepOpen(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked || closeSubMenuOnClick) return;
            foreach (ToolStripMenuItem link in Links)
                if (link.Owner == sender && link.Selected) e.Cancel = true;
        }
    }
}
