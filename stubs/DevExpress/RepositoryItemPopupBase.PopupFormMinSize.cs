// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository.RepositoryItemPopupBase):
// the least size of the editor's popup.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPopupBase
    {
        public System.Drawing.Size PopupFormMinSize { get; set; }
    }
}
