// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.SimpleButton): the text shown when the
// pointer rests on the button.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        private ToolTip toolTip;

        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }

        public string ToolTip
        {
            get { return toolTip == null ? null : toolTip.GetToolTip(this); }
            set
            {
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }
    }
}
