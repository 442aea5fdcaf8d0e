/*
 * Sets up the FX library panel, which shows global video and audio FX presets in two list editors
 * with toolbar actions. The static constructor reads two strings from the string table once for
 * the type. The instance constructor builds the controls and points the bar manager at the shared
 * image collection and a highlighted-link handler. It then binds both lists to the GlobalPresets
 * options, picks starting targets and refreshes the video selection controls. Dispose reverses the
 * handler and image wiring before releasing components.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Tools.FXLibrary
{
    partial class FXLibraryWindow : Tools.Base.ToolUserControl
    {
        /// <summary>
        /// Each value pairs an event, track or project target with an FX kind, and carries a
        /// Description attribute for its label.
        /// </summary>
        enum ComboSelection
        {
            [Description("Video Events (Event FX)")]
            VideoEventsEventFX,
            [Description("Video Events (Media FX)")]
            VideoEventsMediaFX,
            [Description("Audio Events (Audio FX)")]
            AudioEventsAudioFX,
            [Description("Video Tracks (Track FX)")]
            VideoTracksTrackFX,
            [Description("Audio Tracks (Track FX)")]
            AudioTracksTrackFX,
            [Description("Project (Video Output FX)")]
            ProjectVideoOutputFX,
            [Description("Project (Master Audio Bus FX)")]
            ProjectMasterAudioBusFX,
            [Description("Project Media (Media FX)")]
            ProjectMediaMediaFX,
            [Description("Everywhere")]
            Everywhere
        }

        /// <summary>
        /// Attachment scopes that don't depend on media type; unlike ComboSelection, there is no
        /// Everywhere value.
        /// </summary>
        enum FXScope
        {
            Event,
            Media,
            Track,
            VideoOutput,
            MasterBus,
            ProjectMedia
        }

        /// <summary>
        /// This is read once in the constructor from the extension options and feeds both list
        /// bindings.
        /// </summary>
        private readonly Brivevia.Helpers.GlobalPresets _globalPresets;
        private Brivevia.Helpers.IPreset _preset;
        /// <summary>
        /// These hold the current target choice for video and for audio, and are seeded in the
        /// constructor.
        /// </summary>
        private ComboSelection _videoSelection;
        private ComboSelection _audioSelection;
        private static readonly string XFN;
        private static readonly string SFN;
        private IContainer _components;
        private DevExpress.XtraEditors.GroupControl _fxGroup;
        private Brivevia.Controls.WheelTree _fxTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn _nameColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn _idColumn;
        private ge.ListEditorControl _videoFXList;
        private ge.ListEditorControl _audioFXList;
        private DevExpress.XtraEditors.GroupControl _videoGroup;
        private DevExpress.XtraEditors.GroupControl _audioGroup;
        private DevExpress.XtraEditors.CheckEdit _optionCheck1;
        private DevExpress.XtraEditors.CheckEdit _optionCheck2;
        private DevExpress.XtraEditors.CheckEdit _optionCheck3;
        private DevExpress.XtraEditors.CheckEdit _optionCheck4;
        private DevExpress.XtraEditors.CheckEdit _optionCheck5;
        private DevExpress.XtraEditors.CheckEdit _optionCheck6;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarButtonItem _renameButton;
        private DevExpress.XtraBars.BarButtonItem _deleteButton;
        private DevExpress.XtraBars.BarButtonItem _saveButton;
        private DevExpress.XtraBars.BarButtonItem _exportButton;
        private DevExpress.XtraBars.BarButtonItem _applyButton;
        private DevExpress.XtraBars.BarButtonItem _undoButton;
        private DevExpress.XtraBars.Bar _toolBar;
        private DevExpress.XtraBars.StandaloneBarDockControl _standaloneDock;
        private DevExpress.XtraBars.BarDockControl _barDockTop;
        private DevExpress.XtraBars.BarDockControl _barDockBottom;
        private DevExpress.XtraBars.BarDockControl _barDockLeft;
        private DevExpress.XtraBars.BarDockControl _barDockRight;
        private DevExpress.XtraEditors.LabelControl _targetLabel;
        private DevExpress.XtraEditors.ComboBoxEdit _targetCombo;
        private DevExpress.XtraEditors.CheckEdit _targetCheck1;
        private DevExpress.XtraEditors.CheckEdit _targetCheck2;
        private DevExpress.XtraEditors.CheckEdit _targetCheck3;
        private DevExpress.XtraEditors.PanelControl _optionsPanel;
        private DevExpress.XtraEditors.CheckEdit _panelCheck1;
        private DevExpress.XtraEditors.CheckEdit _panelCheck2;
        private DevExpress.XtraEditors.CheckEdit _panelCheck3;
        private DevExpress.XtraEditors.CheckEdit _panelCheck4;
        private DevExpress.XtraEditors.CheckEdit _panelCheck5;
        private DevExpress.XtraEditors.CheckEdit _panelCheck6;
        private DevExpress.XtraEditors.CheckEdit _panelCheck7;
        private DevExpress.XtraBars.BarButtonItem _addButton;
        private DevExpress.XtraBars.BarButtonItem _helpButton;
        private DevExpress.XtraBars.BarButtonItem _popupButton1;
        private DevExpress.XtraBars.BarButtonItem _popupButton2;
        private DevExpress.XtraBars.BarButtonItem _popupButton3;
        private DevExpress.XtraBars.PopupMenu _popupMenu;

        /// <summary>
        /// This runs once before the type is first used, so XFN and SFN are read a single time and
        /// shared by every instance.
        /// </summary>
        static FXLibraryWindow()
        {
            XFN = (string)du.StringTable.zwn();
            SFN = (string)du.StringTable.aexn();
        }

        public FXLibraryWindow(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            InitializeComponent();

            // Each button ImageIndex assigned below is an index into this shared collection.
            _barManager.Images = App.Images.ImageIndex.Collection;

            // Dispose removes this same static handler from the bar manager.
            _barManager.HighlightedLinkChanged += AlertPresets.AlertPresetHelpers.OnHighlightedLinkChanged;

            _applyButton.ImageIndex = App.Images.ImageIndex.Apply;
            _undoButton.ImageIndex = App.Images.ImageIndex.RestoreLast;

            _renameButton.ImageIndex = App.Images.ImageIndex.Edit;
            _deleteButton.ImageIndex = App.Images.ImageIndex.Delete;
            _saveButton.ImageIndex = App.Images.ImageIndex.Save;
            _exportButton.ImageIndex = App.Images.ImageIndex.Export;
            _addButton.ImageIndex = App.Images.ImageIndex.Add;
            _helpButton.ImageIndex = App.Images.ImageIndex.AddInHelpIcon;
            _popupButton2.ImageIndex = App.Images.ImageIndex.Advanced;

            _globalPresets = App.Extension.ExtensionMain.GetOptions<Brivevia.Helpers.GlobalPresets>();

            var presetDisplayListComparer = new PresetComparers.PresetComparer();

            // Both lists use one shared PresetComparer and are bound to the VideoFX and AudioFX
            // collections of the same GlobalPresets object. They differ only in the final boolean
            // flag.
            _videoFXList.Bind<Brivevia.Helpers.Preset>(_globalPresets.VideoFX, presetDisplayListComparer, false);
            _audioFXList.Bind<Brivevia.Helpers.Preset>(_globalPresets.AudioFX, presetDisplayListComparer, true);

            _videoSelection = ComboSelection.VideoEventsEventFX;
            // Audio starts on event-level Audio FX only on Vegas Pro with an assembly major
            // version of 12 or higher; otherwise it starts on Track FX. Video always starts on
            // Event FX.
            _audioSelection = Versioning.VersionInfo.IsVegasPro && (Versioning.VersionInfo.AssemblyVersion.Major >= 12) ? ComboSelection.AudioEventsAudioFX : ComboSelection.AudioTracksTrackFX;

            // Only the video selection controls are refreshed here, once both selections are set.
            VideoSelectionControlUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This unhooks the handler and clears the image reference before the components
                // are disposed, undoing the constructor's wiring in reverse.
                _barManager.HighlightedLinkChanged -= AlertPresets.AlertPresetHelpers.OnHighlightedLinkChanged;
                _barManager.Images = null;
                if (_components != null)
                {
                    _components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
