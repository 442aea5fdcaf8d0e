// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.TextEdit): a one-line text box whose
// EditValue is its text.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : TextBox
    {
        public object EditValue
        {
            get { return Text; }
            set { Text = System.Convert.ToString(value); }
        }
    }
}
