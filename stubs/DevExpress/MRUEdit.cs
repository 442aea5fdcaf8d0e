// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): a combo that keeps the recently used
// texts in its items; called members only.
using System.Windows.Forms;
namespace DevExpress.XtraEditors
{
    public partial class MRUEdit : ComboBoxEdit { }

    /// <summary>A combo whose items are checked; called members only (none yet past creation).</summary>
    public partial class CheckedComboBoxEdit : ComboBox { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a link cell in a tree list; called members only (none yet past creation).</summary>
    public partial class RepositoryItemHyperLinkEdit { }
}
