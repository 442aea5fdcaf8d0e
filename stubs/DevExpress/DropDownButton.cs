// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.DropDownButton): a button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class DropDownButton : Button { }
}
