// Stand-in for DevExpress WinForms (DevExpress.XtraBars.BarEditItem): a bar item holding an editor's
// settings and a value.
namespace DevExpress.XtraBars
{
    public partial class BarEditItem : BarItem
    {
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }

        public object EditValue { get; set; }
    }
}
