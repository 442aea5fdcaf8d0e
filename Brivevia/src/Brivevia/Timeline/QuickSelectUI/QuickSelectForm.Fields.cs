/*
 * Declares the quick-select panel's controls: media-kind check buttons, the direction picker,
 * filter check boxes and spinners, the take name and number inputs, the colour labels, and the
 * preset tree with its bar items. QuickSelectForm reads these controls into a QSelectPreset in
 * GetPreset and writes a preset back into them in ApplyPreset.
 */
namespace Brivevia.Timeline.QuickSelectUI
{
    partial class QuickSelectForm
    {
        private DevExpress.XtraEditors.CheckButton btnSelVideo;
        private DevExpress.XtraEditors.CheckButton btnSelAudio;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckButton btnSelOther;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckButton btnSelText;
        private DevExpress.XtraEditors.CheckButton btnSelImages;
        private DevExpress.XtraEditors.CheckButton btnSelGen;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraTreeList.TreeList tlPresets;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetFilter;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetClr;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetEvery;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetTakeName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetTakeIndex;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPresetDesc;
        private DevExpress.XtraBars.BarButtonItem miDup;
        /// <summary>
        /// Bound to Settings.Presets with the preset comparer; AddPreset binds it again after each
        /// addition.
        /// </summary>
        private ge.ListEditorControl bindCtrlr;
        private DevExpress.XtraBars.BarButtonItem miChangeClr;
        /// <summary>
        /// Maps to SelectedTracks: only the selected tracks are searched.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelTracks;
        /// <summary>
        /// Maps to SelectedEvents: an event must already be selected to stay selected.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelREv;
        private DevExpress.XtraEditors.GroupControl grpToolbox;
        /// <summary>
        /// Maps to RestartCounter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkRestartOn500;
        /// <summary>
        /// Maps to LoopRegion: events must fall in the transport selection.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkWent;
        private DevExpress.XtraEditors.CheckEdit chkFinish;
        /// <summary>
        /// Its Direction feeds _selectedDirection, which becomes the preset's SelectDirections.
        /// </summary>
        private Layout.DirectionPicker directionSelectionBox1;
        /// <summary>
        /// Maps to Every; zero turns thinning off.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnSelEvery;
        private DevExpress.XtraEditors.LabelControl lbl500;
        private DevExpress.XtraEditors.CheckEdit chkRepeatSel;
        private DevExpress.XtraBars.BarButtonItem biPresetManager;
        private DevExpress.XtraBars.BarButtonItem biSavePreset;
        private DevExpress.XtraEditors.SimpleButton btnLoadPreset;
        /// <summary>
        /// Switches Inside between an overlap test and a wholly-inside test for the loop and region
        /// filters.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelWholeREvent;
        private DevExpress.XtraEditors.CheckEdit chkSelEvents;
        /// <summary>
        /// Maps to SelectTracks: the tracks holding matches are selected instead of the events.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelectTracks;
        /// <summary>
        /// Maps to Regions: each event must fall in some project region.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelRegions;
        /// <summary>
        /// Maps to ProcessEventGroups.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSelGroup;
        /// <summary>
        /// The back colours show the stored highlight colours; a click opens a colour dialog.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblHighlighter_Video;
        private DevExpress.XtraEditors.LabelControl lblHighlighter_Audio;
        private DevExpress.XtraEditors.LabelControl lblHighlighter_Event;
        private DevExpress.XtraEditors.HyperLinkEdit hpLinkReportIssues;
        /// <summary>
        /// Holds TakeNumber while chkTakeIndex is checked; it always shows at least 1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnTakeIndex;
        private DevExpress.XtraEditors.CheckEdit chkUseTakeName;
        private DevExpress.XtraEditors.CheckEdit chkUseTakeIndex;
        private DevExpress.XtraEditors.LabelControl lblTakeIndex;
        private System.Windows.Forms.Timer tmrReset;
        private DevExpress.XtraEditors.CheckEdit chkTakeName;
        private DevExpress.XtraEditors.TextEdit txtTakeNamePattern;
        private DevExpress.XtraEditors.ComboBoxEdit cbTakeNameCompMode;
        private DevExpress.XtraEditors.CheckEdit chkTakeIndex;
        /// <summary>
        /// Matches reads this box directly and it isn't stored in presets; when checked,
        /// TakeNamePattern is used as a case-insensitive regular expression.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkTakeNameRegex;
        private DevExpress.XtraEditors.LabelControl lblHighlight;
        private DevExpress.XtraEditors.LabelControl lblTake;
        private DevExpress.XtraEditors.LabelControl lblDirection;
    }
}
