// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.TextEdit): a single-line text box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : TextBox
    {
    }
}
