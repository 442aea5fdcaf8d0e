/*
 * Sets up a dialog that either edits one existing render job or creates new jobs, depending on
 * which public constructor is used. Both public constructors chain to a private one that fills the
 * enum combos with defaults, assigns icons from the shared ImageIndex collection, binds the list
 * editors to the global preset and transcoder option collections, and hides menu items the running
 * host version does not offer. The edit constructor then copies every setting of the selected job
 * into the controls. The add constructor uses option defaults and any dropped data instead. While
 * controls are loaded, IsPreEditOverrideSeparation stays true; each public constructor sets it to
 * false and then calls SwitchEnables as its last step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Brivevia.Helpers;
using Brivevia.Properties;
using Brivevia.Transcoder;
using ado;
using aem;
using ge;
using AlertPresets;
using App.Extension;
using App.Images;
using Base;
using PresetComparers;
using Versioning;
using VideoTemplateComparers;
using WindowHooks;

namespace RenderJobDialogs {
    internal sealed partial class RenderJobDialog : DialogBase {
        /// <summary>
        /// True when built through the edit constructor and false through the add constructor,
        /// because each passes a fixed value to the private constructor.
        /// </summary>
        readonly bool EditMode;
        /// <summary>
        /// Readonly, so only a constructor can change it: it is true while controls are filled and
        /// false once a public constructor has finished loading.
        /// </summary>
        readonly bool IsPreEditOverrideSeparation;
        WheelTree m_Tree;
        /// <summary>
        /// The job being edited; only the edit constructor sets it, so it stays null in add mode.
        /// </summary>
        RenderJob m_CurrentJob;
        /// <summary>
        /// Target collection for new jobs; only the add constructor sets it, so it stays null in
        /// edit mode.
        /// </summary>
        RenderJobs m_Jobs;
        TranscoderOptions m_Options;
        GlobalPresets m_RendererPresets;
        /// <summary>
        /// In edit mode this comes from the job's DefaultSourceProperties; in add mode it is a new
        /// SourceProperties. The source-properties button's override marker is set from its
        /// HasOverrides.
        /// </summary>
        SourceProperties m_Properties;
        DestinationMode m_DestinationMode;
        VideoTemplateComparer m_VideoTemplateComparer;
        TextEdit textEdit1;
        IContainer components;
        SimpleButton btnBrowseOutFolder;
        CheckEdit grSearchItemOutMarkers;
        CheckEdit grSearchItemUseProjres;
        LabelControl labelControl1;
        ComboBoxEdit tbxOutFolder;
        LabelControl labelControl2;
        ComboBoxEdit cbxOverwriteMode;
        LabelControl labelControl3;
        WheelTree tbxOutputSelection;
        WheelTree grfileTree;
        TreeListColumn treeListColumn1;
        TreeListColumn treeListColumn2;
        TreeListColumn treeListColumn3;
        BarManager mPopUp;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        ListEditorControl sleimRenderers;
        ListEditorControl sleimVideoFX;
        ListEditorControl sleimAudioFX;
        Bar barTools;
        BarButtonItem bbiMoveDown;
        BarButtonItem bbiMoveUp;
        BarButtonItem bbiAddFiles;
        BarButtonItem bbiProperties;
        BarButtonItem bbiAddFolder;
        BarButtonItem bbiRemove;
        XtraTabControl tabControl;
        XtraTabPage tabPage1;
        XtraTabPage tabPage2;
        XtraTabPage tabPage3;
        StandaloneBarDockControl standaloneBarDockControl;
        CheckEdit grSearchItemUseProjRot;
        ButtonEdit grSearchItemOutName;
        DropDownButton dropDownButton1;
        BarButtonItem barButtonItem1;
        PopupMenu popupMenu1;
        BarButtonItem barButtonItem2;
        BarButtonItem barButtonItem3;
        BarButtonItem barButtonItem4;
        BarButtonItem barButtonItem5;
        BarButtonItem barButtonItem6;
        BarButtonItem barButtonItem7;
        BarButtonItem barButtonItem8;
        BarButtonItem barButtonItem9;
        BarButtonItem barButtonItem10;
        TextEdit sTxtDescriptionOut;
        LabelControl labelControl4;
        CheckEdit chkStitch;
        BarButtonItem bbiAddMedia;
        PopupMenu popupSources;
        BarButtonItem bbiDefault;
        BarButtonItem bbiTracks;
        BarButtonItem bbiEvents;
        BarButtonItem bbiMarkers;
        BarButtonItem bbiClear;
        TreeListColumn treeListColumn4;
        BarButtonItem barButtonItem11;
        BarButtonItem barButtonItem12;
        BarButtonItem barButtonItem13;
        BarButtonItem barButtonItem14;
        BarButtonItem barButtonItem15;
        BarButtonItem barButtonItem16;
        BarButtonItem barButtonItem17;
        BarButtonItem barButtonItem18;
        BarButtonItem barButtonItem19;
        XtraTabPage tabPage4;
        WheelTree grfilterTree;
        TreeListColumn treeListColumn5;
        TreeListColumn treeListColumn6;
        XtraTabPage tabPage5;
        WheelTree grfilterTreeAudio;
        TreeListColumn treeListColumn7;
        TreeListColumn treeListColumn8;
        SimpleButton btnSourceProperties;
        DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        CheckEdit grSearchItemSetOnline;
        DropDownButton dropDownButton2;
        ListEditorControl sleimNamePatterns;
        BarButtonItem bbiAdd;
        DropDownButton addVideoFxTemplateButton;
        PopupMenu popupMenu2;
        BarButtonItem barButtonItem20;
        LabelControl labelControl5;
        ComboBoxEdit comboBoxEdit1;
        CheckEdit grSearchItemCollectionDeinterlace;
        CheckEdit grSearchItemCollectionPixelFormat;
        CheckEdit grSearchItemCollectionRenderQuality;
        ComboBoxEdit cbxOptionsVideoDeinterlace;
        ComboBoxEdit cbxOptionsVideoRenderQuality;
        LabelControl labelControl6;
        ComboBoxEdit cbxOptionsVideoPixelFormat;
        XtraTabPage tabPage6;
        CheckEdit grSearchItemInsertOvOverlay;
        DropDownButton btnOverlayMedia;
        CheckEdit grChkOvSpaced;
        CheckEdit checkEdit1;
        aem.TimecodeEditor tmeOverlaySpacing;
        LabelControl labelControl7;
        SimpleButton btnOverlayProperties;
        LabelControl labelControl8;
        aem.TimecodeEditor tmeOverlayDuration;
        PanelControl panelControl1;
        CheckEdit grChkOvNumTimes;
        SpinEdit spinOverlaysNumberOfTimes;
        ImageComboBoxEdit cbxOverlayMedia;
        CheckEdit grChkOvEvenly;
        LabelControl labelControl9;
        LabelControl labelControl10;
        SimpleButton simpleButton1;
        SimpleButton simpleButton2;
        CheckEdit grSearchItemSwitchBgr;
        ImageComboBoxEdit cbxBackgroundMedia;
        DropDownButton btnBackgroundMedia;
        SimpleButton btnBackgroundProperties;
        BarButtonItem bbiSelectAll;
        BarButtonItem bbiRefresh;
        BarButtonItem bbiCopy;
        BarButtonItem barButtonItem21;
        ButtonEdit tbxOutAppendFolderName;
        LabelControl labelControl11;
        SimpleButton simpleButton3;
        BarButtonItem bbiRegions;
        CheckEdit grSearchItemMultiChannelMapping;
        TreeListColumn columnPreset;
        CheckEdit grSearchItemCollectionAudState;
        ComboBoxEdit cbxOptionsAudioResampleQuality;
        LabelControl labelControl12;
        PopupMenu popupMenu3;
        BarCheckItem grSearchItemIgnoreProjVtfx;
        BarCheckItem grSearchItemIgnoreProjAtfx;
        ImageComboBoxEdit cbxLeaderMedia;
        DropDownButton btnLeaderMedia;
        LabelControl labelControl13;
        CheckEdit grSearchItemEnableIntro;
        SimpleButton btnLeaderProperties;
        ImageComboBoxEdit cbxTrailerMedia;
        DropDownButton btnTrailerMedia;
        LabelControl labelControl14;
        CheckEdit grSearchItemSwitchTrailer;
        SimpleButton btnTrailerProperties;
        CheckEdit grBOvPKeepEnds;
        DropDownButton dropDownButton3;
        DropDownButton dropDownButton4;
        ListEditorControl sleimFolderPatterns;
        BarButtonItem bbiPaste;
        BarButtonItem grItemFcVegasLayout;
        BarButtonItem grItemFcVegasLayoutDetail;
        BarButtonItem grItemFcVegasLayoutDetailRversion;
        BarButtonItem bbiDragOptions;
        BarButtonItem grItemDragOptionsDetailFixFcp;
        CheckEdit grSearchItemSourcePixelAspect;
        CheckEdit grBChapters;
        SimpleButton simpleButton4;
        BarButtonItem barButtonItem22;
        PopupMenu popupRenderer;
        BarButtonItem barButtonItem23;
        BarButtonItem barButtonItem24;

        /// <summary>
        /// Static initializer, so MediaHooks.LastPath is read once, when the type is first
        /// initialized, and not on every dialog.
        /// </summary>
        static string LastLoad = MediaHooks.LastPath;

        enum ProgressState {
            Idle = 0,
            Scanning = 1,
            Rendering = 2,
            Encoding = 3,
            Finishing = 4,
            Done = 5
        }
        enum ColumnKind {
            Title = 0,
            Path = 1,
            Pattern = 2,
            Preset = 3,
            Format = 4,
            Quality = 5,
            Codec = 6,
            Bitrate = 7,
            Channels = 8,
            SampleRate = 9,
            BitDepth = 10,
            Padding = 11
        }
        /// <summary>
        /// The values of this enum are stored as Tag on the four media drop-down buttons in the
        /// private constructor.
        /// </summary>
        internal enum DestinationMode {
            Source = 0,
            Project = 1,
            Preset = 2,
            Custom = 3,
            WholeTimeline = 4,
            WholeProject = 5
        }

        /// <summary>
        /// Shared setup for both modes; the wheeltree argument becomes EditMode, so the public
        /// constructors pass true for edit and false for add.
        /// </summary>
        RenderJobDialog(WheelTree tree, bool wheeltree) {
            IsPreEditOverrideSeparation = true;
            InitializeComponent();
            // The bar manager's image list must be the shared collection, since every
            // BarButtonItem.ImageIndex assigned below is an index into it.
            mPopUp.Images = ImageIndex.Collection;
            this.m_Tree = tree;
            this.EditMode = wheeltree;
            // Each combo is filled with a default selection, for example Rename, SmartAdaptive,
            // Best, Good and Float32Bit. These defaults remain in edit mode whenever the job
            // leaves the matching override off.
            AlertPresetHelpers.FillEnumCombo<Helpers.OverwriteMode>(cbxOverwriteMode, Helpers.OverwriteMode.Rename);
            AlertPresetHelpers.FillEnumCombo<VegasAPI.DeinterlaceMethod>(cbxOptionsVideoDeinterlace, VegasAPI.DeinterlaceMethod.SmartAdaptive);
            AlertPresetHelpers.FillEnumCombo<VideoRenderQuality>(cbxOptionsVideoRenderQuality, VideoRenderQuality.Best);
            AlertPresetHelpers.FillEnumCombo<AudioResampleQuality>(cbxOptionsAudioResampleQuality, AudioResampleQuality.Good);
            AlertPresetHelpers.FillEnumCombo<VegasAPI.PixelFormatKind>(cbxOptionsVideoPixelFormat, VegasAPI.PixelFormatKind.Float32Bit);
            cbxTrailerMedia.Properties.SmallImages = ImageIndex.Collection;
            cbxLeaderMedia.Properties.SmallImages = ImageIndex.Collection;
            cbxBackgroundMedia.Properties.SmallImages = ImageIndex.Collection;
            cbxOverlayMedia.Properties.SmallImages = ImageIndex.Collection;
            grfilterTreeAudio.SelectImageList = ImageIndex.Collection;
            grfilterTree.SelectImageList = ImageIndex.Collection;
            tbxOutputSelection.SelectImageList = ImageIndex.Collection;
            grfileTree.SelectImageList = ImageIndex.Collection;
            addVideoFxTemplateButton.Image = ImageIndex.Collection.Images[ImageIndex.Template];
            btnBrowseOutFolder.Image = ImageIndex.Collection.Images[ImageIndex.Browse];
            dropDownButton2.Image = ImageIndex.Collection.Images[ImageIndex.Add];
            dropDownButton3.Image = ImageIndex.Collection.Images[ImageIndex.Add];
            btnSourceProperties.Image = ImageIndex.Collection.Images[ImageIndex.Properties];
            simpleButton2.Image = ImageIndex.Collection.Images[ImageIndex.Open];
            simpleButton1.Image = ImageIndex.Collection.Images[ImageIndex.Delete];
            btnOverlayMedia.Image = ImageIndex.Collection.Images[ImageIndex.Open];
            btnOverlayProperties.Image = ImageIndex.Collection.Images[ImageIndex.Properties];
            btnBackgroundMedia.Image = ImageIndex.Collection.Images[ImageIndex.Open];
            btnBackgroundProperties.Image = ImageIndex.Collection.Images[ImageIndex.Properties];
            btnLeaderMedia.Image = ImageIndex.Collection.Images[ImageIndex.Open];
            btnLeaderProperties.Image = ImageIndex.Collection.Images[ImageIndex.Properties];
            btnTrailerMedia.Image = ImageIndex.Collection.Images[ImageIndex.Open];
            btnTrailerProperties.Image = ImageIndex.Collection.Images[ImageIndex.Properties];
            simpleButton3.Image = ImageIndex.Collection.Images[ImageIndex.Delete];
            simpleButton4.Image = ImageIndex.Collection.Images[ImageIndex.Info];
            // Overlay spacing starts at 60 seconds with a floor of 1 ms. In edit mode only the
            // Spaced and NumberOfTimes overlay types replace the 60 seconds.
            tmeOverlaySpacing.Tc = Timecode.FromSeconds(60);
            tmeOverlaySpacing.Edit.Minimum = Timecode.FromMilliseconds(1);
            bbiAddFiles.ImageIndex = ImageIndex.AddFiles;
            bbiAddFolder.ImageIndex = ImageIndex.AddFolder;
            bbiProperties.ImageIndex = ImageIndex.Properties;
            bbiAdd.ImageIndex = ImageIndex.Add;
            bbiRemove.ImageIndex = ImageIndex.Remove;
            bbiMoveUp.ImageIndex = ImageIndex.MoveUp;
            bbiMoveDown.ImageIndex = ImageIndex.MoveDown;
            bbiAddMedia.ImageIndex = ImageIndex.AddMedia;
            bbiDefault.ImageIndex = ImageIndex.DefaultImageIndex;
            bbiTracks.ImageIndex = ImageIndex.Tracks;
            bbiEvents.ImageIndex = ImageIndex.Events;
            bbiRegions.ImageIndex = ImageIndex.Regions;
            bbiMarkers.ImageIndex = ImageIndex.Markers;
            bbiClear.ImageIndex = ImageIndex.Clear;
            bbiSelectAll.ImageIndex = ImageIndex.SelectAll;
            bbiRefresh.ImageIndex = ImageIndex.Refresh;
            bbiCopy.ImageIndex = ImageIndex.Copy;
            bbiPaste.ImageIndex = ImageIndex.Paste;
            bbiDragOptions.ImageIndex = ImageIndex.Layout;
            grItemDragOptionsDetailFixFcp.ImageIndex = ImageIndex.FixLayout;
            // Both option objects are fetched here and kept in fields. The list editors below bind
            // directly to their collections (VideoFX, AudioFX, Renderers, FolderPatterns,
            // NamePatterns).
            m_Options = ExtensionMain.GetOptions<TranscoderOptions>();
            m_RendererPresets = ExtensionMain.GetOptions<GlobalPresets>();
            // One PresetComparer instance is shared by the three Preset bindings. The two
            // name-pattern bindings each get their own comparer from
            // NamePatternPreset.CreateComparer.
            PresetComparer comparer = new PresetComparer();
            sleimVideoFX.Bind<Preset>(m_RendererPresets.VideoFX, comparer, false);
            sleimAudioFX.Bind<Preset>(m_RendererPresets.AudioFX, comparer, false);
            sleimRenderers.Bind<Preset>(m_RendererPresets.Renderers, comparer, true);
            sleimFolderPatterns.Bind<NamePatternPreset>(m_Options.FolderPatterns, NamePatternPreset.CreateComparer(), true);
            sleimNamePatterns.Bind<NamePatternPreset>(m_Options.NamePatterns, NamePatternPreset.CreateComparer(), true);
            m_VideoTemplateComparer = new VideoTemplateComparer();
            // Right-clicking the source tree opens popupSources, and right-clicking the output
            // selection tree opens popupRenderer.
            mPopUp.SetPopupContextMenu(grfileTree, popupSources);
            mPopUp.SetPopupContextMenu(tbxOutputSelection, popupRenderer);
            // Only in add mode does the subfolder name come from the global options. The edit
            // constructor overwrites it later from the job, and only if the job's value is
            // non-null.
            if (!this.EditMode && m_Options.SubFolderName != null) {
                tbxOutAppendFolderName.Text = m_Options.SubFolderName;
            }
            // Each of the four media buttons gets a different DestinationMode as its Tag, so code
            // that reads Tag can tell overlay, background, leader and trailer apart.
            btnOverlayMedia.Tag = DestinationMode.Source;
            btnBackgroundMedia.Tag = DestinationMode.Project;
            btnLeaderMedia.Tag = DestinationMode.Preset;
            btnTrailerMedia.Tag = DestinationMode.Custom;
            tmeOverlaySpacing.Edit.Minimum = Timecode.FromMilliseconds(1);
            // The duration editor is switched out of timecode edit mode, while the spacing editor
            // keeps its default mode.
            tmeOverlayDuration.Edit.TcEditMode = false;
            // Versions below Version110Update371 hide the layout item and its two detail items;
            // the detail items copy the first item's Visibility rather than setting Never
            // themselves.
            if (VersionInfo.AssemblyVersion < VersionInfo.Version110Update371)
            {
                grItemFcVegasLayout.Visibility = BarItemVisibility.Never;
                grItemFcVegasLayoutDetail.Visibility = grItemFcVegasLayout.Visibility;
                grItemFcVegasLayoutDetailRversion.Visibility = grItemFcVegasLayout.Visibility;
            }
            // The FixFcp drag option is hidden when the major version is below 13, separately from
            // the layout check above.
            if (VersionInfo.AssemblyVersion.Major < 13)
            {
                grItemDragOptionsDetailFixFcp.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Edit mode: runs the shared setup with EditMode true, then loads the first selected
        /// RenderJob of the given tree into every control.
        /// </summary>
        public RenderJobDialog(WheelTree tree)
            : this(tree, true) {
            Text = Brivevia.Properties.Resources.CreateEditJobsForm_EditJob;
            SetIcon(ImageIndex.EditJob);
            // The tree must have a selected RenderJob. If it has none, m_CurrentJob is null and
            // the next line throws on Sources.
            m_CurrentJob = TreeHelper.GetFirstSelected<RenderJob>(tree);
            // Each of the three trees is filled under its root (null parent) with nodes tagged by
            // the job's sources, video bus FX and audio bus FX.
            TreeHelper.InsertChildNodesWithTag(grfileTree, null, m_CurrentJob.Sources);
            TreeHelper.InsertChildNodesWithTag(grfilterTree, null, m_CurrentJob.VideoBusFX);
            TreeHelper.InsertChildNodesWithTag(grfilterTreeAudio, null, m_CurrentJob.AudioBusFX);
            grSearchItemIgnoreProjVtfx.Checked = m_CurrentJob.IgnoreDefaultVideoTrackFX;
            grSearchItemIgnoreProjAtfx.Checked = m_CurrentJob.IgnoreDefaultAudioTrackFX;
            // The job's renderer settings are converted to a single PlugInPreset and inserted as
            // one node in the output tree.
            VegasAPI.PlugInPreset SelectedRender = RenderJob.ToPlugInPreset(m_CurrentJob);
            TreeListNode RenderTree = TreeHelper.InsertChildNodesWithTag(tbxOutputSelection, null, SelectedRender);
            // The preset column text is written only when a node was actually inserted.
            if (RenderTree != null) { RenderTree[columnPreset] = GetPresetToString(SelectedRender); }
            OutputDestinationCombo = m_CurrentJob.OutputFolderType;
            // The folder text box is filled only for the Custom destination; other destination
            // types leave it as designed.
            if (m_CurrentJob.OutputFolderType == Helpers.FileSystem.DestinationFolder.Custom) {
                tbxOutFolder.Text = m_CurrentJob.CustomOutputFolder;
            }
            if (m_CurrentJob.SubFolderName != null) {
                tbxOutAppendFolderName.Text = m_CurrentJob.SubFolderName;
            }
            // An empty or null name pattern leaves the name box's existing text, so a job without
            // a pattern shows the default.
            if (!StringHelper.IsNullOrEmpty(m_CurrentJob.OutputNamePattern)) {
                grSearchItemOutName.Text = m_CurrentJob.OutputNamePattern;
            }
            OverwriteModeCombo = m_CurrentJob.OverwriteMode;
            // Each override follows the same order: set the checkbox from the job's flag, and
            // select the job's stored value only if the flag is on. Example: OverrideRenderQuality
            // false leaves the combo on Best from the shared setup, even if the job stores another
            // quality.
            grSearchItemCollectionPixelFormat.Checked = m_CurrentJob.OverridePixelFormat;
            if (grSearchItemCollectionPixelFormat.Checked) {
                AlertPresetHelpers.SelectEnum<VegasAPI.PixelFormatKind>(cbxOptionsVideoPixelFormat, m_CurrentJob.PixelFormat);
            }
            grSearchItemCollectionRenderQuality.Checked = m_CurrentJob.OverrideRenderQuality;
            if (grSearchItemCollectionRenderQuality.Checked) {
                AlertPresetHelpers.SelectEnum<VideoRenderQuality>(cbxOptionsVideoRenderQuality, m_CurrentJob.RenderQuality);
            }
            grSearchItemCollectionAudState.Checked = m_CurrentJob.OverrideAudioResampleQuality;
            if (grSearchItemCollectionAudState.Checked) {
                AlertPresetHelpers.SelectEnum<AudioResampleQuality>(cbxOptionsAudioResampleQuality, m_CurrentJob.AudioResampleQuality);
            }
            grSearchItemCollectionDeinterlace.Checked = m_CurrentJob.OverrideDeinterlaceMethod;
            if (grSearchItemCollectionDeinterlace.Checked) {
                AlertPresetHelpers.SelectEnum<VegasAPI.DeinterlaceMethod>(cbxOptionsVideoDeinterlace, m_CurrentJob.DeinterlaceMethod);
            }
            grSearchItemOutMarkers.Checked = m_CurrentJob.SaveProjectMarkers;
            grSearchItemUseProjres.Checked = m_CurrentJob.StretchOutput;
            grSearchItemUseProjRot.Checked = m_CurrentJob.UseProjectRotation;
            grSearchItemMultiChannelMapping.Checked = m_CurrentJob.EnableMultiChannelMapping;
            grBChapters.Checked = m_CurrentJob.CreateDoStudioChapters;
            m_Properties = m_CurrentJob.DefaultSourceProperties;
            // The source-properties button shows override state from whatever m_Properties holds
            // right after the assignment above.
            AlertPresetHelpers.ShowOverrideState(btnSourceProperties, m_Properties.HasOverrides);
            grSearchItemSourcePixelAspect.Checked = m_CurrentJob.KeepOriginalAttributes;
            chkStitch.Checked = m_CurrentJob.IsStitch;
            sTxtDescriptionOut.Text = m_CurrentJob.Description;
            // Only a job whose status is exactly Complete shows this box checked; every other
            // status leaves it unchecked.
            grSearchItemSetOnline.Checked = (m_CurrentJob.Status == RenderStatus.Complete) ? true : false;
            // The overlay checkbox mirrors whether the job has an overlay, and its details are
            // copied only when one exists.
            grSearchItemInsertOvOverlay.Checked = (m_CurrentJob.Overlay != null) ? true : false;
            if (m_CurrentJob.Overlay != null) {
                m_OverlaysVideo = m_CurrentJob.Overlay;
                tmeOverlayDuration.Tc = m_CurrentJob.Overlay.RenderLength;
                grBOvPKeepEnds.Checked = m_CurrentJob.Overlay.IncludingLeaderTrailer;
                // Exactly one duration checkbox is set, chosen by DurationType. Spaced loads only
                // Distance, NumberOfTimes loads Distance and the count, and EvenlyDistributed
                // loads only the count, so its spacing stays at the 60 s default. Any other value
                // checks none of the three.
                switch (m_CurrentJob.Overlay.DurationType) {
                    case OverlayDurationType.Spaced:
                        grChkOvSpaced.Checked = true;
                        tmeOverlaySpacing.Tc = m_CurrentJob.Overlay.Distance;
                        break;
                    case OverlayDurationType.NumberOfTimes:
                        grChkOvNumTimes.Checked = true;
                        tmeOverlaySpacing.Tc = m_CurrentJob.Overlay.Distance;
                        spinOverlaysNumberOfTimes.Value = m_CurrentJob.Overlay.NumberOfTimes;
                        break;
                    case OverlayDurationType.EvenlyDistributed:
                        grChkOvEvenly.Checked = true;
                        spinOverlaysNumberOfTimes.Value = m_CurrentJob.Overlay.NumberOfTimes;
                        break;
                }
            }
            // Background, leader and trailer use the same pattern: the checkbox shows whether the
            // job has that media, and the media field is set only when it is non-null, so a
            // missing item leaves the field as it was.
            grSearchItemSwitchBgr.Checked = m_CurrentJob.Background != null;
            if (m_CurrentJob.Background != null) {
                m_OverlaysImage = m_CurrentJob.Background;
            }
            grSearchItemEnableIntro.Checked = m_CurrentJob.Leader != null;
            if (m_CurrentJob.Leader != null) {
                m_LeaderVideo = m_CurrentJob.Leader;
            }
            grSearchItemSwitchTrailer.Checked = m_CurrentJob.Trailer != null;
            if (m_CurrentJob.Trailer != null) {
                m_TrailerVideo = m_CurrentJob.Trailer;
            }
            // In edit mode the template button loses its arrow and drop-down menu. It shrinks by
            // 20 and moves right by 20, which keeps the right edge fixed: X 100 and width 120
            // become X 120 and width 100, and both end at 220.
            addVideoFxTemplateButton.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            addVideoFxTemplateButton.DropDownControl = null;
            addVideoFxTemplateButton.Width = addVideoFxTemplateButton.Width - 20;
            addVideoFxTemplateButton.Location = new System.Drawing.Point(addVideoFxTemplateButton.Location.X + 20, addVideoFxTemplateButton.Location.Y);
            // The job's own video template is loaded here, while the add constructor passes null.
            LoadVideoOverrides(m_CurrentJob.VideoTemplate);
            // Loading is finished, so the flag is cleared before SwitchEnables sets control
            // enablement from the loaded values.
            IsPreEditOverrideSeparation = false;
            SwitchEnables();
        }

        /// <summary>
        /// Add mode: runs the shared setup with EditMode false. m_CurrentJob stays null and new
        /// jobs target the passed collection. Defaults come from the transcoder options instead of
        /// a job.
        /// </summary>
        public RenderJobDialog(WheelTree tree, RenderJobs jobs, IDataObject data) : this(tree, false) {
            Text = Brivevia.Properties.Resources.CreateEditJobsForm_AddJobs;
            SetIcon(ImageIndex.AddJob);
            m_Jobs = jobs;
            // Add mode starts with a new SourceProperties, so the source-properties button begins
            // with that object's override state.
            m_Properties = new SourceProperties();
            LoadVideoOverrides(null);
            // Destination type and, for Custom only, the folder name come from the global options,
            // matching the edit constructor's Custom-only rule.
            OutputDestinationCombo = m_Options.OutputFolderType;
            if (m_Options.OutputFolderType == Helpers.FileSystem.DestinationFolder.Custom) {
                tbxOutFolder.Text = m_Options.OutputFolderName;
            }

            // Sources are taken from drag data only when some were passed; with null the source
            // tree stays empty.
            if (data != null) {
                SetDragLoadSources(data);
            }
            // KeepOriginalAttributes comes from the options here, whereas edit mode takes it from
            // the job.
            grSearchItemSourcePixelAspect.Checked = m_Options.KeepOriginalAttributes;
            // Same ending as the edit constructor: clear the loading flag and only then call
            // SwitchEnables.
            IsPreEditOverrideSeparation = false;
            SwitchEnables();
        }

        /// <summary>
        /// All cleanup runs only when disposing is true; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The four trees' nodes are cleared before the field references are dropped. This
                // empties the trees that the constructors filled with tagged nodes.
                grfileTree.ClearNodes();
                tbxOutputSelection.ClearNodes();
                grfilterTree.ClearNodes();
                grfilterTreeAudio.ClearNodes();
                m_Properties = null;
                m_CurrentJob = null;
                m_Jobs = null;
                m_Tree = null;
                m_Options = null;
                m_RendererPresets = null;
                m_VideoTemplateComparer = null;
                // components can be null, so it is disposed only when present.
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
