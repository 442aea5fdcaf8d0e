// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ProgressBarControl): a progress bar.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ProgressBarControl : ProgressBar { }
}
