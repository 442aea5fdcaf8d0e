// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Repository): called members
// only. The settings of a multi-line text cell editor.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMemoEdit { }
}
