/*
 * Dialog for event range settings whose constructor restores a range timecode and five check boxes
 * from the extension settings, each by its own key with a fallback when nothing is stored.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using App.Extension;
using du;
using yj;
using Brivevia.DockableBases;
using Brivevia.ToolDialogs;

namespace Ui.EventRangeSettings
{
    internal partial class EventRangeDialog : ToolDialogBase
    {
        private IContainer components = null;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private TimecodeEditor tcRange;
        private CheckEdit checkEdit4;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private CheckEdit checkEdit5;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;

        public EventRangeDialog(DockableBase owner)
            : base(owner)
        {
            InitializeComponent();
            // The lower bound is set before the stored value is assigned, so the editor already
            // carries MinimumTime as its minimum when the value arrives.
            tcRange.Properties.MinValue = TimeConverter.MinimumTime;
            // Falls back to a range of 2 seconds.
            tcRange.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.EventRangeTimeKey(), Timecode.FromSeconds(2d));
            // Only checkEdit7 defaults to checked; the next four default to unchecked. Their keys
            // run from 1 to 4, while this one uses key 5.
            checkEdit7.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.EventRangeOptionKey5(), true);
            checkEdit3.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.EventRangeOptionKey1(), false);
            checkEdit5.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.EventRangeOptionKey2(), false);
            checkEdit1.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.EventRangeOptionKey3(), false);
            checkEdit6.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.EventRangeOptionKey4(), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
