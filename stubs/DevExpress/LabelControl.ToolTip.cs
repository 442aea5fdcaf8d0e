// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.LabelControl): the text shown when the
// pointer rests on the label.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class LabelControl
    {
        private ToolTip toolTip;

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
