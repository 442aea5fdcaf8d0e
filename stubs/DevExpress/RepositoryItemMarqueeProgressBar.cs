// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar):
// the settings of a progress bar that shows activity without a position.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemMarqueeProgressBar : RepositoryItem { }
}
