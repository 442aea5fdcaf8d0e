// Stand-in for DevExpress WinForms controls (DevExpress.XtraTab): a tab control and its pages.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : TabControl { }

    public partial class XtraTabPage : TabPage { }
}
