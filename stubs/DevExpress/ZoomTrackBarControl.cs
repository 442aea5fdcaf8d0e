// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ZoomTrackBarControl): a track bar.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ZoomTrackBarControl : TrackBar { }
}
