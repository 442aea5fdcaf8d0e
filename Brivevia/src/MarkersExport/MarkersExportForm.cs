/*
 * A skinned host panel that sets up a large option form for marker and region export. The
 * constructor builds the controls through gzq while isInitializing is true, loads the shared
 * MarkersOptions, binds the option's ExportPatterns list to the pattern editor, and fills many
 * combos from enums with helper calls. It gives each timecode editor its own values, and builds
 * the export-pattern lookup list that records, per SubtitleFormat, whether markers and regions are
 * allowed. gxh runs while the flag is still set; gxg runs after it is cleared.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using ScriptPortal.Vegas;
using Brivevia.Extensions;
using Brivevia.SkinnedPanels;
using Brivevia.Timeline.Markers;
using VegasAPI;
using agb;
using agk;
using agl;
using App.Project.Ranges;
using App.Tracks.Selection;

namespace MarkersExport
{
	internal partial class MarkersExportForm : SkinnedHostPanel
	{
		/// <summary>
		/// Set once from the extension's shared options; the pattern list editor works on its
		/// ExportPatterns list.
		/// </summary>
		private readonly MarkersOptions options;
		/// <summary>
		/// Starts as Timeline, the same value lookUpEdit1 shows after construction.
		/// </summary>
		private SubtitleFormat selectedFormat;
		/// <summary>
		/// True from the first line of the constructor until just before gxg, so code that reads it
		/// can tell setup-time changes from later ones.
		/// </summary>
		private bool isInitializing;
		#region  Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarEditItem barEditItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;
		private DevExpress.XtraEditors.CheckEdit checkEdit6;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private TimecodeEditor timecodeEditor1;
		private DevExpress.XtraEditors.CheckEdit checkEdit7;
		private DevExpress.XtraEditors.CheckEdit checkEdit8;
		private DevExpress.XtraEditors.CheckEdit checkEdit9;
		private DevExpress.XtraEditors.SpinEdit spinEdit1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.CheckEdit checkEdit10;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
		private DevExpress.XtraEditors.CheckEdit checkEdit11;
		private DevExpress.XtraEditors.CheckEdit checkEdit12;
		private DevExpress.XtraEditors.CheckEdit checkEdit13;
		private DevExpress.XtraEditors.CheckEdit checkEdit14;
		private DevExpress.XtraEditors.CheckEdit checkEdit15;
		private DevExpress.XtraEditors.CheckEdit checkEdit16;
		private DevExpress.XtraEditors.CheckEdit checkEdit17;
		private DevExpress.XtraEditors.DropDownButton dropDownButton1;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraEditors.CheckEdit checkEdit18;
		private DevExpress.XtraEditors.CheckEdit checkEdit19;
		private DevExpress.XtraEditors.CheckEdit checkEdit20;
		private DevExpress.XtraEditors.CheckEdit checkEdit21;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.DropDownButton dropDownButton2;
		private ListEditorControl patternListEditor;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItem12;
		private DevExpress.XtraBars.BarButtonItem barButtonItem13;
		private DevExpress.XtraBars.BarButtonItem barButtonItem14;
		private DevExpress.XtraBars.BarButtonItem barButtonItem15;
		private DevExpress.XtraBars.BarButtonItem barButtonItem16;
		private DevExpress.XtraBars.BarButtonItem barButtonItem17;
		private DevExpress.XtraBars.BarButtonItem barButtonItem18;
		private DevExpress.XtraBars.BarButtonItem barButtonItem19;
		private DevExpress.XtraBars.BarButtonItem barButtonItem20;
		private DevExpress.XtraBars.BarButtonItem barButtonItem21;
		private DevExpress.XtraBars.BarButtonItem barButtonItem22;
		private DevExpress.XtraBars.BarButtonItem barButtonItem23;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem24;
		private DevExpress.XtraBars.BarButtonItem barButtonItem25;
		private DevExpress.XtraBars.BarButtonItem barButtonItem26;
		private DevExpress.XtraBars.BarButtonItem barButtonItem27;
		private DevExpress.XtraBars.BarButtonItem barButtonItem28;
		private DevExpress.XtraBars.BarButtonItem barButtonItem29;
		private DevExpress.XtraBars.BarButtonItem barButtonItem30;
		private DevExpress.XtraBars.BarButtonItem barButtonItem31;
		private DevExpress.XtraBars.BarButtonItem barButtonItem32;
		private DevExpress.XtraBars.BarButtonItem barButtonItem33;
		private DevExpress.XtraBars.BarButtonItem barButtonItem34;
		private DevExpress.XtraBars.BarButtonItem barButtonItem35;
		private DevExpress.XtraBars.BarButtonItem barButtonItem36;
		private DevExpress.XtraBars.BarButtonItem barButtonItem37;
		private DevExpress.XtraBars.BarButtonItem barButtonItem38;
		private DevExpress.XtraBars.BarButtonItem barButtonItem39;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
		private DevExpress.XtraBars.BarButtonItem barButtonItem40;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.CheckEdit checkEdit22;
		private DevExpress.XtraEditors.CheckEdit checkEdit23;
		private DevExpress.XtraEditors.CheckEdit checkEdit24;
		private DevExpress.XtraEditors.CheckEdit checkEdit25;
		private TimecodeEditor timecodeEditor2;
		private DevExpress.XtraEditors.CheckEdit checkEdit26;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit7;
		private DevExpress.XtraEditors.CheckEdit checkEdit27;
		private TimecodeEditor timecodeEditor3;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit8;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
		private DevExpress.XtraEditors.CheckEdit checkEdit28;
		private DevExpress.XtraEditors.CheckEdit checkEdit29;
		private DevExpress.XtraEditors.CheckEdit checkEdit30;
		private DevExpress.XtraEditors.CheckEdit checkEdit31;
		private DevExpress.XtraEditors.CheckEdit checkEdit32;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.SpinEdit spinEdit2;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.SpinEdit spinEdit3;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit9;
		private DevExpress.XtraEditors.CheckEdit checkEdit33;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.CheckEdit checkEdit34;
		private DevExpress.XtraEditors.CheckEdit checkEdit35;
		private DevExpress.XtraEditors.CheckEdit checkEdit36;
		private DevExpress.XtraEditors.CheckEdit checkEdit37;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.CheckEdit checkEdit38;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
		#endregion
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private DevExpress.XtraEditors.SpinEdit spinEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private DevExpress.XtraEditors.CheckEdit checkEdit39;
		private DevExpress.XtraEditors.CheckEdit checkEdit40;
		private DevExpress.XtraEditors.CheckEdit checkEdit41;
		private DevExpress.XtraBars.BarButtonItem barButtonItem41;
		private DevExpress.XtraBars.BarButtonItem barButtonItem42;
		private DevExpress.XtraEditors.CheckEdit checkEdit42;
		private DevExpress.XtraBars.BarButtonItem barButtonItem43;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private DevExpress.XtraEditors.CheckEdit checkEdit43;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit10;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit11;
		private DevExpress.XtraEditors.CheckEdit checkEdit44;
		private DevExpress.XtraEditors.CheckEdit checkEdit45;
		private TimecodeEditor timecodeEditor4;
		private DevExpress.XtraEditors.CheckEdit checkEdit46;
		private TimecodeEditor timecodeEditor5;
		private DevExpress.XtraEditors.CheckEdit checkEdit47;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit12;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit13;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit48;
		private DevExpress.XtraEditors.CheckEdit checkEdit49;
		private DevExpress.XtraEditors.CheckEdit checkEdit50;
		private DevExpress.XtraEditors.CheckEdit checkEdit51;
		private DevExpress.XtraEditors.CheckEdit checkEdit52;
		private DevExpress.XtraEditors.LabelControl labelControl20;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit14;
		private DevExpress.XtraEditors.CheckEdit checkEdit53;
		private DevExpress.XtraEditors.LabelControl labelControl21;
		private DevExpress.XtraEditors.CheckEdit checkEdit54;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
		private DevExpress.XtraEditors.CheckEdit checkEdit55;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit15;
		private DevExpress.XtraEditors.CheckEdit checkEdit56;
		private DevExpress.XtraEditors.CheckEdit checkEdit57;
		private DevExpress.XtraEditors.CheckEdit checkEdit58;
		private DevExpress.XtraEditors.CheckEdit checkEdit59;
		private DevExpress.XtraEditors.CheckEdit checkEdit60;
		private DevExpress.XtraEditors.CheckEdit checkEdit61;
		private DevExpress.XtraEditors.CheckEdit checkEdit62;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		private TimecodeEditor timecodeEditor6;
		private DevExpress.XtraEditors.CheckEdit checkEdit63;
		private DevExpress.XtraEditors.CheckEdit checkEdit64;
		private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit65;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		private DevExpress.XtraEditors.SpinEdit spinEdit5;
		private DevExpress.XtraEditors.CheckEdit checkEdit66;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SpinEdit spinEdit6;
		private DevExpress.XtraEditors.CheckEdit checkEdit67;
		private DevExpress.XtraEditors.CheckEdit checkEdit68;
		private DevExpress.XtraEditors.CheckEdit checkEdit69;

		public MarkersExportForm()
		{
			// Set before gzq so changes raised while the designer code and the fills below run
			// already see the flag.
			isInitializing = true;
			gzq();
			selectedFormat = SubtitleFormat.Timeline;
			ShowToolbar = false;
			options = App.Extension.ExtensionMain.GetOptions<MarkersOptions>();
			// ExportPatterns goes to the editor together with a comparer built by
			// MarkerExportPattern.
			patternListEditor.dbz<MarkerExportPattern>(options.ExportPatterns, MarkerExportPattern.CreateComparer(), true);
			simpleButton1.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Apply];
			// Headers are hidden on both inner tab controls, so their pages can't be picked by
			// clicking a tab.
			xtraTabControl2.ShowTabHeader = xtraTabControl3.ShowTabHeader = DefaultBoolean.False;
			barButtonItem1.ImageIndex = App.Images.ImageIndex.Save;
			barButtonItem41.ImageIndex = App.Images.ImageIndex.Marker;
			barButtonItem42.ImageIndex = App.Images.ImageIndex.Region;
			barButtonItem43.ImageIndex = App.Images.ImageIndex.CommandMarker;
			dropDownButton2.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.AudioFile];
			// The combo is filled from the RenderRange enum, and the next line selects Items[0],
			// which relies on this fill having added at least one item.
			AlertPresets.AlertPresetHelpers.dhn<RenderRange>(repositoryItemComboBox1.Items);
			barEditItem1.EditValue = repositoryItemComboBox1.Items[0];
			// Each editor gets its own yim: 1 s for editors 4, 5, 2 and 6, 5 s for editor 3 and 10
			// s for editor 1. Every editor except 4 also gets yil.yii of 1 ms; editor 4 sets
			// yil.yig instead.
			timecodeEditor4.yim = Timecode.FromSeconds(1.0);
			timecodeEditor4.yil.yig = true;
			timecodeEditor5.yim = Timecode.FromSeconds(1.0);
			timecodeEditor5.yil.yii = Timecode.FromMilliseconds(1.0);
			timecodeEditor3.yim = Timecode.FromSeconds(5.0);
			timecodeEditor3.yil.yii = Timecode.FromMilliseconds(1.0);
			timecodeEditor1.yim = Timecode.FromSeconds(10.0);
			timecodeEditor1.yil.yii = Timecode.FromMilliseconds(1.0);
			timecodeEditor2.yim = Timecode.FromSeconds(1.0);
			timecodeEditor2.yil.yii = Timecode.FromMilliseconds(1.0);
			timecodeEditor6.yim = Timecode.FromSeconds(1.0);
			timecodeEditor6.yil.yii = Timecode.FromMilliseconds(1.0);
			// Both combos are filled from MarkerKind with Marker passed first; comboBoxEdit2 also
			// gets the three media kinds as extra arguments and comboBoxEdit1 gets none, so the
			// two are filled differently from the same enum.
			AlertPresets.AlertPresetHelpers.dim(comboBoxEdit2, MarkerKind.Marker, true, MarkerKind.MediaMarker, MarkerKind.MediaRegion, MarkerKind.MediaCommandMarker);
			AlertPresets.AlertPresetHelpers.dim(comboBoxEdit1, MarkerKind.Marker, true);
			// Both ruler-format combos get the same cast value and flag, so they start in the same
			// state.
			AlertPresets.AlertPresetHelpers.dil(comboBoxEdit5, (RulerFormat)4, true);
			AlertPresets.AlertPresetHelpers.dil(comboBoxEdit9, (RulerFormat)4, true);
			AlertPresets.AlertPresetHelpers.dip(comboBoxEdit4);
			AlertPresets.AlertPresetHelpers.dip(comboBoxEdit11);
			AlertPresets.AlertPresetHelpers.dip(comboBoxEdit15);
			AlertPresets.AlertPresetHelpers.dip(comboBoxEdit10);
			// gym is attached only after dip has filled comboBoxEdit10, so nothing raised during
			// that fill reaches it.
			comboBoxEdit10.EditValueChanged += gym;
			// Filled from the nested SpanMode enum, with EventStart, its first member, passed in.
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit14, SpanMode.EventStart);
			// Each entry records whether markers and regions are allowed: Time and Length allow
			// markers only, DvdAtChapters allows regions only, and every other entry allows both.
			List<ExportPatternItem> vs = new List<ExportPatternItem>();
			vs.Add(new ExportPatternItem(SubtitleFormat.Timeline, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.Time, true, false));
			vs.Add(new ExportPatternItem(SubtitleFormat.MarkerNumber, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.MarkerName, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.AppleChapter, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.ChapterName, true, true));
			// DvdPrimaryChapters is listed only on legacy builds, so the list holds 12 entries
			// there and 11 otherwise.
			if (Versioning.VersionInfo.IsLegacyBuild) {
				vs.Add(new ExportPatternItem(SubtitleFormat.DvdPrimaryChapters, true, true));
			}
			vs.Add(new ExportPatternItem(SubtitleFormat.DvdAtChapters, false, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.DvdSecondaryChapters, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.Comment, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.Description, true, true));
			vs.Add(new ExportPatternItem(SubtitleFormat.Length, true, false));
			// The items become the lookup's data source.
			lookUpEdit1.Properties.DataSource = vs;
			// EditValue is set to a SubtitleFormat value rather than to an ExportPatternItem,
			// matching selectedFormat.
			lookUpEdit1.EditValue = SubtitleFormat.Timeline;
			// The remaining enum combos are filled the same way, each with a starting member
			// passed in: Default encoding, MoveLeft, DeleteInsideRegions and
			// AllTracksMarkersAndRegions.
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit6, Helpers.EncodingType.Default);
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit7, TimelineMove.MoveLeft);
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit12, KeepDeleteMode.DeleteInsideRegions);
			AlertPresets.AlertPresetHelpers.dhn(comboBoxEdit13, TrackScope.AllTracksMarkersAndRegions);
			AlertPresets.AlertPresetHelpers.dio(comboBoxEdit8);
			// gxh runs while isInitializing is still true; only after the flag is cleared does gxg
			// run, so gxg sees the form as fully built.
			gxh();
			isInitializing = false;
			gxg();
		}

		/// <summary>
		/// A plain holder for one exported row: a label and three timecodes. Nothing here derives
		/// Length from Start and Stop, so each is set on its own.
		/// </summary>
		private class MarkerExportRow
		{
			#region "Implementation"

			public string Label;
			public Timecode Start;
			public Timecode Stop;
			public Timecode Length;

			#endregion
		}

		/// <summary>
		/// One entry of the pattern lookup. The setters are private, so an item can't be changed
		/// after the constructor, and DisplayName is computed once from the pattern through
		/// CoreLibrary.ToDisplayString.
		/// </summary>
		private class ExportPatternItem
		{
			#region "Implementation"

			public SubtitleFormat Pattern { get; private set; }
			public string DisplayName { get; private set; }
			public bool AllowMarkers { get; private set; }
			public bool AllowRegions { get; private set; }

			public ExportPatternItem(SubtitleFormat pattern, bool allowMarkers, bool allowRegions)
			{
				Pattern = pattern;
				DisplayName = Core.CoreLibrary.ToDisplayString(pattern);
				AllowMarkers = allowMarkers;
				AllowRegions = allowRegions;
			}

			#endregion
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
		/// Each Description attribute holds the display text for its member; in declared order,
		/// EventStart, EventEnd and Both have the values 0, 1 and 2.
		/// </summary>
		private enum SpanMode
		{
			[Description("Event Start")]
			EventStart,
			[Description("Event End")]
			EventEnd,
			[Description("Both")]
			Both,
		}
	}
}
