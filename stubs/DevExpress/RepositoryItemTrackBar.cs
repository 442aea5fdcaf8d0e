// Stand-in for DevExpress WinForms controls (DevExpress.XtraEditors.Repository): called members
// only. The settings of a track bar editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
    }
}
