/*
 * Builds the pan/crop options panel and ties its editors to the add-in's saved PanCropOptions. The
 * constructor runs InitializeComponent first so the controls exist, then loads the options,
 * assigns button images and fills the flip and keyframe-type combo boxes. It binds the
 * picture-in-picture and pan/zoom list editors and the custom-effect tree to the options' three
 * lists. It then sets up video filters and the plug-in choice list, tags the render-flag labels,
 * and seeds the length and size editors with one second and the project's video size.
 */
using System.ComponentModel;
using AlertPresets;
using App.Extension;
using App.Images;
using App.Rendering.Flags;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using du;
using FlipControls;
using Brivevia.Extensions;
using Layout;
using PlugInNodes;
using PopupPickers;
using ScriptPortal.Vegas;
using Strings;
using TrackBarPanels;
using TriStateControls;
using VegasAPI;
using VegasHost;
using Brivevia.Controls;
using Brivevia.Edit;
using Brivevia.SkinnedPanels;
using yj;

namespace Brivevia.PanCrop.OptionsDialogs
{
    internal partial class PanCropOptionsForm : SkinnedHostPanel
    {
        #region Fields

        /// <summary>
        /// The options object returned by ExtensionMain.GetOptions; it is readonly, so it is fixed
        /// for the panel's lifetime, and its three lists are handed to the editors as data sources.
        /// </summary>
        private readonly PanCropOptions options;
        /// <summary>
        /// Working start and end picture-in-picture states, each created with the PiP field
        /// defaults in the constructor.
        /// </summary>
        private PiP piPEnd;
        private PiP piPStart;
        /// <summary>
        /// Render flag last tracked; it starts as Position, the same flag tagged on
        /// labelControlPosition.
        /// </summary>
        private RenderFlags lastTrackedFlags;

        #endregion Fields

        #region Controls

        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private IContainer components;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private FlipPanel flipPanel;
        private ComboBoxEdit comboBoxEditPiPFlip;
        private PopupPickerPanel popupPickerPanel;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private TrackBarPanel trackBarPanel1;
        private TrackBarPanel trackBarPanel2;
        private XtraTabPage xtraTabPage2;
        private Layout.DirectionPicker directionPicker;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TrackBarPanel trackBarPanel3;
        private TrackBarPanel trackBarPanel4;
        private XtraTabPage xtraTabPage3;
        /// <summary>
        /// Tree whose data source is options.CustomPanCropEffects.
        /// </summary>
        private WheelTree treeListCustomEffects;
        private XtraTabPage xtraTabPage4;
        /// <summary>
        /// List editors fed with options.PiP and options.PanZoom respectively.
        /// </summary>
        private ListEditorControl listEditorPiP;
        private ListEditorControl listEditorPanZoom;
        private PanelControl panelControl1;
        private TriStateCheckEdit triStateCheckEdit1;
        private TriStateCheckEdit triStateCheckEdit2;
        private ComboBoxEdit comboBoxEditPlugIn;
        private CheckEdit checkEdit1;
        private LabelControl labelControl7;
        private TrackBarPanel trackBarPanel5;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private LabelControl labelControl8;
        private TrackBarPanel trackBarPanel6;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private SpinEdit spinEdit1;
        private TrackBarPanel trackBarPanel7;
        private CheckEdit checkEdit4;
        private SpinEdit spinEdit2;
        private CheckEdit checkEdit5;
        private ComboBoxEdit comboBoxEditCommonType;
        private CheckEdit checkEdit6;
        private ComboBoxEdit comboBoxEditCommonFlip;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private CheckEdit checkEdit9;
        private SpinEdit spinEdit3;
        private CheckEdit checkEdit10;
        private CheckEdit checkEdit11;
        private SpinEdit spinEdit4;
        private LabelControl labelControl9;
        private CheckButton checkButtonFlipY1;
        private CheckButton checkButtonFlipX1;
        private CheckEdit checkEdit12;
        private CheckButton checkButtonFlipY2;
        private CheckButton checkButtonFlipX2;
        private LabelControl labelControl10;
        private TrackBarPanel trackBarPanel8;
        private CheckButton checkButton1;
        private CheckButton checkButton2;
        private CheckButton checkButtonRotateCCW;
        private CheckButton checkButtonRotateCW;
        private TreeListColumn treeListColumn1;
        private SimpleButton simpleButtonRemoveEffect;
        private SimpleButton simpleButtonForward;
        private SimpleButton simpleButtonBackward;
        private MemoEdit memoEdit1;
        private BarButtonItem barButtonItemReplace;
        private BarButtonItem barButtonItemRemove;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private LabelControl labelControl11;
        private TrackBarPanel trackBarPanel9;
        private TriStateCheckEdit triStateCheckEdit3;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl labelControl12;
        private SpinEdit spinEdit5;
        private CheckEdit checkEdit13;
        private SpinEdit spinEdit6;
        private CheckEdit checkEdit14;
        private XtraTabPage xtraTabPage5;
        private LabelControl labelControl13;
        private SpinEdit spinEdit7;
        private LabelControl labelControl14;
        private SpinEdit spinEdit8;
        private LabelControl labelControl15;
        private CheckEdit checkEdit15;
        private LabelControl labelControl16;
        private CheckEdit checkEdit16;
        private LabelControl labelControl17;
        private LabelControl labelControlRotation;
        private LabelControl labelControlFlip;
        private LabelControl labelControlScale;
        private LabelControl labelControlPosition;
        private CheckEdit checkEdit17;
        private LabelControl labelControl18;
        private TrackBarPanel trackBarPanel10;
        private TimecodeEditor timecodeEditorLength;
        private LabelControl labelControl19;
        private CheckEdit checkEdit18;
        private LabelControl labelControl20;
        private SpinEdit spinEditHeight;
        private SpinEdit spinEditWidth;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit20;
        private LabelControl labelControl21;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit comboBoxEdit3;
        private SimpleButton simpleButtonApply;
        private LabelControl labelControl22;
        private CheckEdit checkEdit21;
        private LabelControl labelControl23;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit23;
        private LabelControl labelControl24;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit25;

        #endregion Controls

        #region Public Constructors

        public PanCropOptionsForm()
        {
            this.InitializeComponent();

            // Both PiP states start at their field defaults: no delay, no flip, no rotation,
            // middle-center, scale 50.
            piPEnd = new PiP();
            piPStart = new PiP();
            // Options must be loaded before the list editors and tree below are given their lists.
            options = ExtensionMain.GetOptions<PanCropOptions>();

            simpleButtonForward.Image = ImageIndex.Collection.Images[ImageIndex.Forward1];
            simpleButtonBackward.Image = ImageIndex.Collection.Images[ImageIndex.Back1];
            simpleButtonRemoveEffect.Image = ImageIndex.Collection.Images[ImageIndex.Delete];
            simpleButtonApply.Image = ImageIndex.Collection.Images[ImageIndex.Apply];

            barButtonItemReplace.ImageIndex = ImageIndex.Save;
            barButtonItemRemove.ImageIndex = ImageIndex.RemoveCross;

            // Chained assignment gives both horizontal-flip buttons one image object, and likewise
            // both vertical-flip buttons.
            checkButtonFlipX2.Image = checkButtonFlipX1.Image = ImageIndex.Collection.Images[ImageIndex.FlipHorizontal];
            checkButtonFlipY2.Image = checkButtonFlipY1.Image = ImageIndex.Collection.Images[ImageIndex.FlipVertical];
            checkButtonRotateCW.Image = ImageIndex.Collection.Images[ImageIndex.RotateCW];
            checkButtonRotateCCW.Image = ImageIndex.Collection.Images[ImageIndex.RotateCCW];

            // Flip combo boxes start at None and the keyframe-type combo box at Sharp.
            AlertPresetHelpers.InitRegular<FlipMode>(comboBoxEditPiPFlip, FlipMode.None);
            AlertPresetHelpers.InitRegular<FlipMode>(comboBoxEditCommonFlip, FlipMode.None);
            AlertPresetHelpers.InitRegular<VideoKeyframeType>(comboBoxEditCommonType, VideoKeyframeType.Sharp);

            // Each list editor gets its preset list and a value comparer from CreateComparer;
            // those comparers compare the preset settings and ignore Name.
            listEditorPiP.DataSource<PanCropPresetPiP>(options.PiP, PanCropPresetPiP.CreateComparer(), true);
            listEditorPanZoom.DataSource<PanZoomPreset>(options.PanZoom, PanZoomPreset.CreateComparer(), true);
            TreeHelper.DataSource(treeListCustomEffects, null, options.CustomPanCropEffects);

            this.SetupVideoFilters();

            //Setup plugin options
            var plugIn = PlugInNodeHelpers.GetPlugIn(ResourceStrings.Text01, ScriptPortal.Vegas.PlugInKind.Video);
            // Plug-in choices are filled only when the plug-in lookup returns a result.
            if (plugIn != null)
            {
                AlertPresetHelpers.InitValues(comboBoxEditPlugIn, plugIn, (string)StringTable.GetDefault());
                // When filling leaves the first entry selected, the selection moves to index 3.
                if (comboBoxEditPlugIn.SelectedIndex == 0)
                    comboBoxEditPlugIn.SelectedIndex = 3;
            }

            // Each label's Tag holds one RenderFlags value, so the flag can be read back from the
            // label; tracking starts at Position.
            lastTrackedFlags = RenderFlags.Position;
            labelControlPosition.Tag = RenderFlags.Position;
            labelControlScale.Tag = RenderFlags.Scale;
            labelControlRotation.Tag = RenderFlags.Rotation;
            labelControlFlip.Tag = RenderFlags.Flip;

            // Length cannot go below one frame and starts at one second.
            timecodeEditorLength.Range.Minimum = TimeConverter.OneFrame;
            timecodeEditorLength.Value = Timecode.FromSeconds(1d);
            // Width and height default to the current project's video frame size.
            spinEditWidth.Value = VegasState.Vegas.Project.Video.Width;
            spinEditHeight.Value = VegasState.Vegas.Project.Video.Height;

            AlertPresetHelpers.InitRegularColor(comboBoxEdit3);
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, before the base class releases
            // its own resources.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion Protected Methods
    }
}
