// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonEdit): a text box whose button is
// pressed by double-clicking it or with Ctrl+Enter; the press raises ButtonClick.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class ButtonEdit : TextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;

        public void PerformClick()
        {
            if (ButtonClick != null) ButtonClick(this, new ButtonPressedEventArgs());
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            PerformClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && e.Control) PerformClick();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
