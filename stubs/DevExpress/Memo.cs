// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.MemoEdit): a multi-line text box.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class MemoEdit : TextBox
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }
}
