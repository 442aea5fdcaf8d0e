// Stand-in for DevExpress WinForms (DevExpress.XtraBars.StandaloneBarDockControl): a panel that
// holds bars anywhere on a form.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public partial class StandaloneBarDockControl : ToolStripPanel { }
}
