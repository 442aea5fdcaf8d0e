// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ZoomTrackBarControl): a track bar.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class ZoomTrackBarControl : TrackBar
    {
        private readonly Repository.RepositoryItemZoomTrackBar properties;

        public ZoomTrackBarControl() { properties = new Repository.RepositoryItemZoomTrackBar(this); }

        public Repository.RepositoryItemZoomTrackBar Properties { get { return properties; } }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemZoomTrackBar
    {
        private readonly ZoomTrackBarControl owner;

        internal RepositoryItemZoomTrackBar(ZoomTrackBarControl owner) { this.owner = owner; }

        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
    }
}
