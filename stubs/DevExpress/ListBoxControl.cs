// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.ListBoxControl): the Windows
// Forms list box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ListBoxControl : ListBox { }
}
