// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.HyperLinkEdit): a clickable link built
// on a link label.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class HyperLinkEdit : LinkLabel { }
}
