// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository.RepositoryItemColorEdit and
// RepositoryItemPopupContainerEdit): editor settings with no members called.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase { }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase { }
}
