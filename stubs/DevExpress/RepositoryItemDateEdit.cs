// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Repository): called members
// only. The settings of a date editor.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemDateEdit { }
}
