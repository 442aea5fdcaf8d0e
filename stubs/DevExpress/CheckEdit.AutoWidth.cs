// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.CheckEdit settings): AutoWidth sizes the
// check box to its caption.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckEdit
    {
        public bool AutoWidth { get { return owner.AutoSize; } set { owner.AutoSize = value; } }
    }
}
