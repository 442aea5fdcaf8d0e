/*
 * Builds the source properties dialog. The constructor sets icons, fills the enum combo boxes,
 * sets timecode defaults and binds the effect and preset lists to collections held by shared
 * option objects. It then passes either the source's own properties or the standalone properties
 * object to LoadSource. When a source is given, whether it carries its own properties decides the
 * override checkbox and whether the tab control is enabled, and the destination mode decides which
 * pages and marker options show. Dispose clears both track trees and drops the references the
 * dialog holds.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Brivevia.Helpers;
using Brivevia.Transcoder;
using AlertPresets;
using App.Extension;
using App.Images;
using Base;
using PresetComparers;
using RenderJobDialogs;
using TrackBarPanels;
using aea;
using aem;
using afs;
using aft;
using ge;

// ReSharper disable RedundantNameQualifier
namespace Brivevia.Dialogs {
	internal sealed partial class SourcePropertiesDialog : DialogBase {
		/// <summary>
		/// The constructor loads _prop only when _source is null; with a source, it loads
		/// _source.Properties instead.
		/// </summary>
		private SourceProperties _prop;
		private Source _source;
		private bool _isLoaded;
		private GlobalPresets _presets;
		private TranscoderOptions _options;
		private System.ComponentModel.IContainer components;
		private XtraTabControl tabSource;
		private XtraTabPage xtraTabPage1;
		private RegionPickerEditor regionPicker;
		private XtraTabPage xtraTabPage2;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit2;
		private XtraTabPage xtraTabPage3;
		private XtraTabPage xtraTabPage4;
		private WheelTree treeTracks;
		private TreeListColumn treeListColumn1;
		private TreeListColumn treeListColumn2;
		private XtraTabPage xtraTabPage5;
		private WheelTree treeAllVideoTracks;
		private TreeListColumn treeListColumn3;
		private TreeListColumn treeListColumn4;
		private CheckEdit chkOverrideSourceProperties;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private CheckEdit checkEdit3;
		private TrackBarPanel trackBarPanel1;
		private CheckEdit checkEdit4;
		private XtraTabPage xtraTabPage6;
		private SpinEdit spinEdit1;
		private TimecodeEditor tcDuration;
		private CheckEdit checkEdit5;
		private ComboBoxEdit cmbTrimEndTransition;
		private CheckEdit checkEdit6;
		private CheckEdit checkEdit7;
		private SimpleButton btnDelete;
		private BarManager barManager1;
		private Bar bar1;
		private BarButtonItem barPresets;
		private BarButtonItem barMoveUp;
		private BarButtonItem barMoveDown;
		private BarButtonItem barReset;
		private BarButtonItem barSelectAll;
		private BarButtonItem barSelectNone;
		private BarButtonItem barLoad;
		private StandaloneBarDockControl standaloneBarDockControl1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private ListEditorControl listVideoFX;
		private ListEditorControl listAudioFX;
		private XtraTabPage xtraTabPage7;
		private ComboBoxEdit cmbFlipping;
		private LabelControl labelControl1;
		private CheckEdit checkEdit8;
		private ComboBoxEdit comboBoxEdit1;
		private CheckEdit checkEdit9;
		private ComboBoxEdit cmbScaling;
		private SpinEdit spinEdit2;
		private CheckEdit checkEdit10;
		private CheckButton checkButton2;
		private TrackBarPanel trackBarPanel2;
		private CheckButton checkButton1;
		private CheckEdit checkEdit11;
		private LabelControl lblMarkerCompatibility;
		private CheckEdit chkMarkerCompatibility;
		private CheckEdit checkEdit12;
		private TransitionCurveEditor curveFadeIn;
		private TimecodeEditor tcFadeIn;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private CheckEdit checkEdit13;
		private CheckEdit checkEdit14;
		private CheckEdit checkEdit15;
		private TransitionCurveEditor curveFadeOut;
		private TimecodeEditor tcFadeOut;
		private DropDownButton ddbPresets;
		private ListEditorControl listSourcePresets;
		private TimecodeEditor tcOverlayPosition;
		private CheckEdit checkEdit16;
		private CheckEdit checkEdit17;
		private CheckEdit checkEdit18;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private LabelControl labelControl7;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private CheckEdit checkEdit19;
		private CheckEdit checkEdit20;
		private StandaloneBarDockControl standaloneBarDockControl2;
		private BarCheckItem barCheckItem1;
		private BarCheckItem barCheckItem2;
		private SimpleButton btnLoad;
		private CheckEdit checkEdit21;
		private LabelControl labelControl10;
		private LabelControl labelControl11;
		private ComboBoxEdit cmbAudioChannels;
		private CheckEdit checkEdit22;
		private CheckEdit checkEdit23;
		private NumericValueEditor numericEditor1;
		private CheckEdit checkEdit24;
		private XtraTabPage tabLeader;
		private ComboBoxEdit cmbCompositeMode;
		private LabelControl labelControl12;

		public SourcePropertiesDialog(SourceProperties prop, Source source, RenderJobDialog.DestinationMode? type) {
			InitializeComponent();

			_prop = prop;
			_source = source;
			SetIcon(ImageIndex.DialogSourceProperties);

			// One image collection serves the bar manager and both track trees, so bar items below
			// are set by index while buttons take Image objects from the same collection.
			barManager1.Images = treeTracks.SelectImageList = treeAllVideoTracks.SelectImageList = ImageIndex.Collection;
			btnLoad.Image = ImageIndex.Collection.Images[ImageIndex.Load];
			btnDelete.Image = ImageIndex.Collection.Images[ImageIndex.Delete];
			btnOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			ddbPresets.Image = ImageIndex.Collection.Images[ImageIndex.Presets];
			barSelectAll.ImageIndex = ImageIndex.SelectAll;
			barSelectNone.ImageIndex = ImageIndex.SelectNone;
			barPresets.ImageIndex = ImageIndex.Presets;
			barLoad.ImageIndex = ImageIndex.Load;
			barMoveDown.ImageIndex = ImageIndex.ArrowDown;
			barMoveUp.ImageIndex = ImageIndex.ArrowUp;
			barReset.ImageIndex = ImageIndex.Reset;
			checkButton1.Image = ImageIndex.Collection.Images[ImageIndex.ToggleOn];
			checkButton2.Image = ImageIndex.Collection.Images[ImageIndex.ToggleOff];

			AlertPresetHelpers.BindAudioOutput(comboBoxEdit1);
			// Flipping and composite mode share the CompositeChanged handler, which is attached to
			// each combo after it is filled.
			AlertPresetHelpers.FillEnumCombo<VegasAPI.FlipMode>(cmbFlipping, VegasAPI.FlipMode.None);
			cmbFlipping.SelectedIndexChanged += CompositeChanged;
			AlertPresetHelpers.FillEnumCombo(cmbScaling, VideoResampleMode.Smart);
			AlertPresetHelpers.FillEnumCombo(cmbAudioChannels, ChannelRemapping.None);

			// Composite mode offers every enum value except SrcAlpha3D and Custom, with SrcAlpha
			// passed as the initial value.
			AlertPresetHelpers.FillEnumCombo<VegasAPI.VideoCompositeMode>(cmbCompositeMode, VegasAPI.VideoCompositeMode.SrcAlpha);
			AlertPresetHelpers.RemoveItem<VegasAPI.VideoCompositeMode>(cmbCompositeMode, VegasAPI.VideoCompositeMode.SrcAlpha3D);
			AlertPresetHelpers.RemoveItem<VegasAPI.VideoCompositeMode>(cmbCompositeMode, VegasAPI.VideoCompositeMode.Custom);
			cmbCompositeMode.SelectedIndexChanged += CompositeChanged;

			// DoNotChange is removed, so the trim-end list never offers leaving the length
			// unchanged; Set is passed as the initial value.
			AlertPresetHelpers.FillEnumCombo<VegasAPI.LengthChangeType>(cmbTrimEndTransition, VegasAPI.LengthChangeType.Set);
			AlertPresetHelpers.RemoveItem<VegasAPI.LengthChangeType>(cmbTrimEndTransition, VegasAPI.LengthChangeType.DoNotChange);

			// The overlay position may be infinite. Duration starts at 5 seconds and each fade at
			// 1 second. All three accept 1 millisecond as their lowest value, so none can be set
			// to zero.
			tcOverlayPosition.Settings.AllowInfinite = true;
			tcDuration.Value = Timecode.FromSeconds(5d);
			tcDuration.Settings.Minimum = Timecode.FromMilliseconds(1d);
			tcFadeIn.Value = tcFadeOut.Value = Timecode.FromSeconds(1d);
			tcFadeIn.Settings.Minimum = tcFadeOut.Settings.Minimum = Timecode.FromMilliseconds(1d);

			// Both effect lists share one comparer and bind to the global presets, while the
			// source presets list binds to the transcoder options' collection.
			_presets = ExtensionMain.GetOptions<GlobalPresets>();
			_options = ExtensionMain.GetOptions<TranscoderOptions>();
			PresetComparer comparer = new PresetComparer();
			listVideoFX.Bind<Preset>(_presets.VideoFX, comparer, false);
			listAudioFX.Bind<Preset>(_presets.AudioFX, comparer, true);
			listSourcePresets.Bind<SourceProperties>(_options.SourcePropertiesPresets, SourceProperties.CreateComparer(), true);

			// With a source, the window title is its display name and the Delete button appears.
			// The override checkbox starts checked exactly when the source already has its own
			// properties, and the tab control's enabled state follows it.
			if(_source != null) {
				SourceProperties prop5 = _source.Properties;
				Text = _source.DisplayName;
				btnDelete.Visible = true;
				chkOverrideSourceProperties.Enabled = true;
				chkOverrideSourceProperties.Checked = (prop5 != null);
				tabSource.Enabled = chkOverrideSourceProperties.Checked;
				// A destination mode relabels the override checkbox. For every mode other than
				// WholeTimeline, the marker compatibility options are hidden and the third page is
				// retitled. The leader page shows only for WholeProject.
				if(type.HasValue) {
					chkOverrideSourceProperties.Text = Properties.Resources.Check_Source;
					if(type.Value != RenderJobDialog.DestinationMode.WholeTimeline) {
						lblMarkerCompatibility.Visible = chkMarkerCompatibility.Visible = false;
						xtraTabPage3.Text = Properties.Resources.tbp_Source_Marker;
					}
					tabLeader.PageVisible = type.Value == RenderJobDialog.DestinationMode.WholeProject;
				}
				// prop5 is null when the source has no properties of its own, and it is passed to
				// LoadSource as is.
				LoadSource(prop5);
			} else {
				// Without a source, the dialog edits _prop directly, and the preset drop-down and
				// Load button are enabled only in this branch.
				ddbPresets.Enabled = btnLoad.Enabled = true;
				LoadSource(_prop);
			}
		}

		/// <summary>
		/// On explicit disposal, clears both trees' nodes and releases the held properties, source
		/// and option references before disposing the designer components.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				treeTracks.ClearNodes();
				treeAllVideoTracks.ClearNodes();
				_prop = null;
				_source = null;
				_presets = null;
				_options = null;
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
