/*
 * Bar-host panel that holds a popup menu and a WheelTree built by InitializeComponent. The cut,
 * copy, paste and delete flags start true, and IsBusy starts false.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using Brivevia.BarHosts;
using Brivevia.Controls;

namespace Brivevia.PopupMenus
{
    [ToolboxItem(false)]
    internal partial class PopupMenuHost : BarHostBase
    {
        private IContainer components;
        private PopupMenu _popupMenu;
        protected WheelTree TreeView;
        private string _menuName;
        protected bool IsBusy;
        protected bool AllowCut = true;
        protected bool AllowCopy = true;
        protected bool AllowPaste = true;
        protected bool AllowDelete = true;

        public PopupMenuHost()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes this panel's own container before BarHostBase.Dispose releases the base
            // one.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
