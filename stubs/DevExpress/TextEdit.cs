// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.TextEdit): a one-line text editor built
// on a text box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class TextEdit : TextBox { }
}
