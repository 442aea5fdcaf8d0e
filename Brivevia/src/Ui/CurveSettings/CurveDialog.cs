/*
 * Dialog for curve settings whose constructor restores the last used values from the extension
 * settings: the curve type combo, six timecode editors and one check box, each read by its own
 * StringTable key with a fallback when nothing is stored. The speed combo is filled from
 * SpeedLevel and starts at Normal rather than at a stored value.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using AlertPresets;
using App.Extension;
using du;
using yj;
using Brivevia.DockableBases;
using Brivevia.ToolDialogs;

namespace Ui.CurveSettings
{
    internal partial class CurveDialog : ToolDialogBase
    {
        private readonly IContainer components = null;
        private CheckEdit checkEdit1;
        private TimecodeEditor timecodeEditor1;
        private LabelControl labelControl1;
        private TimecodeEditor timecodeEditor3;
        private LabelControl labelControl2;
        private TimecodeEditor timecodeEditor5;
        private LabelControl labelControl3;
        private ComboBoxEdit cboCurveType;
        private TimecodeEditor timecodeEditor2;
        private TimecodeEditor timecodeEditor4;
        private TimecodeEditor timecodeEditor6;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ComboBoxEdit cboSpeed;

        public CurveDialog(DockableBase owner)
            : base(owner)
        {
            InitializeComponent();
            // The stored curve type, or Smooth when none is stored, is passed to FillCurveTypes
            // together with the combo.
            AlertPresetHelpers.FillCurveTypes(cboCurveType, false,
                ExtensionMain.Settings.Get<CurveType>((string)StringTable.CurveTypeKey(), CurveType.Smooth));
            AlertPresetHelpers.FillEnumCombo<SpeedLevel>(cboSpeed, SpeedLevel.Normal);

            // Editors 1 to 4 fall back to TimeConverter.MinimumTime and editors 5 and 6 to
            // TimeConverter.DefaultTime. Each reads its own key, so editors that share a fallback
            // still keep separate values.
            Timecode defaultLength = TimeConverter.MinimumTime;
            timecodeEditor1.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey1(), defaultLength);
            timecodeEditor2.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey2(), defaultLength);
            timecodeEditor3.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey3(), defaultLength);
            timecodeEditor4.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey4(), defaultLength);
            timecodeEditor5.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey5(), TimeConverter.DefaultTime);
            timecodeEditor6.Value = ExtensionMain.Settings.Get<Timecode>((string)StringTable.CurveTimeKey6(), TimeConverter.DefaultTime);
            // Left unchecked when no value is stored.
            checkEdit1.Checked = ExtensionMain.Settings.Get<bool>((string)StringTable.CurveCheckKey(), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Values rise from 0 for the slowest to 4 for the fastest, each with a Description text.
        /// </summary>
        private enum SpeedLevel
        {
            [Description("Super Slow")]
            SuperSlow = 0,
            [Description("Slow")]
            Slow = 1,
            [Description("Normal")]
            Normal = 2,
            [Description("Fast")]
            Fast = 3,
            [Description("Super Fast")]
            SuperFast = 4,
        }
    }
}
