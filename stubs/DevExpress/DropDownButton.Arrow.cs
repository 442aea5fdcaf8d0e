// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.DropDownButton): the drop-down part of
// the button; a click opens the drop-down control (a popup menu) under it.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle
    {
        Default,
        Hide
    }

    public partial class DropDownButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        public ContextMenuStrip DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (DropDownControl != null) DropDownControl.Show(this, 0, Height);
        }
    }
}
