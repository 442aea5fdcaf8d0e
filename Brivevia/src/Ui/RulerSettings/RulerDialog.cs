/*
 * A tool dialog holding six labels, two timecode editors, four track-bar panels and eleven check
 * boxes. The constructor lets InitializeComponent build every control, then gives the two timecode
 * editors one shared starting value and format; Dispose frees the designer container before
 * passing on to the base class.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using TrackBarPanels;
using Brivevia.DockableBases;
using Brivevia.ToolDialogs;

namespace Ui.RulerSettings
{
    internal partial class RulerDialog : ToolDialogBase
    {
        /// <summary>
        /// Dispose skips this container while it is null.
        /// </summary>
        private readonly IContainer components = null;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private TimecodeEditor timecodeEditor1;
        private TimecodeEditor timecodeEditor2;
        private TrackBarPanel trackBarPanel1;
        private TrackBarPanel trackBarPanel2;
        private TrackBarPanel trackBarPanel3;
        private TrackBarPanel trackBarPanel4;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit9;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit11;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;

        /// <summary>
        /// Nothing here is read from settings; both timecode editors always start at 300
        /// milliseconds in time format.
        /// </summary>
        public RulerDialog(DockableBase owner)
            : base(owner)
        {
            // This call must come first: it creates the editors, and assigning to them before it
            // would hit null fields.
            InitializeComponent();
            // The chained assignment gives both editors the same value and format; the value is
            // assigned before the format.
            timecodeEditor2.Value = timecodeEditor1.Value = Timecode.FromMilliseconds(300d);
            timecodeEditor2.Properties.Format = timecodeEditor1.Properties.Format = RulerFormat.Time;
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer, where
            // disposing is false; the base call runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
