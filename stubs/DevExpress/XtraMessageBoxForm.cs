// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.XtraMessageBoxForm): the form of a
// message box, a fixed dialog that derived forms lay out and fill.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraMessageBoxForm : XtraForm
    {
        public XtraMessageBoxForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
