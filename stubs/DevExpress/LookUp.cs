// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.XtraUserControl and LookUpEdit): a user
// control, and a lookup list shown open as a checked list box whose checked rows are the picked ones.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraUserControl : UserControl { }

    public partial class LookUpEdit : CheckedListBox
    {
        public LookUpEdit() { CheckOnClick = true; }
    }
}
