// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.PopupContainerEdit and
// PopupContainerControl): a popup edit whose popup is a panel of the caller's own controls.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class PopupContainerControl : Panel { }

    public partial class PopupContainerEdit : PopupBaseEdit
    {
        private readonly RepositoryItemPopupContainerEdit containerProperties = new RepositoryItemPopupContainerEdit();

        public new RepositoryItemPopupContainerEdit Properties { get { return containerProperties; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }
}
