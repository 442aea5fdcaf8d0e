// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit: the settings of a
// picture cell in a tree list; called members only (none yet past creation).
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPictureEdit { }
}
