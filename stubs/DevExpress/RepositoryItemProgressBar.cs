// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Repository): called members
// only. The settings of a progress bar editor.
namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }
}
