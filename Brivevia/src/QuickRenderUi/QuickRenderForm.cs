/*
 * Dialog that sets up a quick render from the saved QuickRenderOptions. The constructor picks a
 * starting render scope from what the timeline currently offers, then fills the source, output,
 * render preset, after-render and filename tag controls, and wires both combos to updateUI.
 * alternateScope and alternateOutput record a second choice next to the initial one. The nested
 * TrackRangeSelection describes one time range to render, and TrackOutputFile stores a finished
 * job's file on it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Brivevia.QuickRender;
using Brivevia.SmartTrim;
using Brivevia.Transcoder;
using App.Images;
using App.Extension;
using AlertPresets;
using ComIds;
using PresetIds;
using EventMarkers;
using TimelineScanning;
using VegasHost;

namespace QuickRenderUi
{
    internal partial class QuickRenderForm : Base.DialogBase
    {
        private QuickRenderOptions options;
        private RenderScope alternateScope;
        private TrimOutput alternateOutput;
        private bool busy;
        private List<Region> chosenRegions;
        private IContainer components;
        private SimpleButton _limit1;
        private Buttons.DialogResultButton _limit2;
        private GroupControl group1;
        private LabelControl label1;
        private LabelControl label2;
        private ComboBoxEdit combo_Output;
        private ButtonEdit _folder;
        private GroupControl group2;
        private LabelControl label3;
        private ButtonEdit _renderPreset;
        private GroupControl group3;
        private CheckEdit chk_ReplaceEvents;
        private CheckEdit chk_Other;
        private CheckEdit chk_NewTrack;
        private GroupControl group4;
        private CheckEdit chk_ReplaceTakes;
        private CheckEdit chk_OpenNested;
        private ComboBoxEdit combo_Source;
        private ComboBoxEdit combo_Assistant;
        private LabelControl label4;
        private CheckEdit chk_Prepend;
        private CheckEdit chk_Tag;
        private TextEdit _tagName;

        public QuickRenderForm()
        {
            InitializeComponent();
            SetIcon(ImageIndex.QuickRender);
            _limit1.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            _limit2.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            chosenRegions = null;
            options = ExtensionMain.GetOptions<QuickRenderOptions>();
            chk_OpenNested.Checked = options.OpenNestedProjects;
            setupPresetUI();
            bool hasEvent = EventMarkerHelper.GetSelectedEvents<TrackEvent>(true).Count != 0;
            bool hasRegions = VegasState.Project.Regions.Count != 0;

            bool hasLoop = TimelineHelpers.HasLoopRegion();
            bool hasSelectionRegions = TimelineHelpers.HasRegionsInSelection();
            // The saved Source is honoured first when the timeline can serve it. Otherwise regions
            // win over selected events, and selected events win over the loop region. Example:
            // with Source LoopRegion, no loop, and four regions of which none lie in the
            // selection, the scope is AllRegions. With no events, regions or loop, the scope still
            // falls back to SelectedEvents.
            RenderScope scope;
            if (options.Source == QuickRenderSource.Events && hasEvent)
                scope = RenderScope.SelectedEvents;
            else if ((options.Source == QuickRenderSource.Events || options.Source == QuickRenderSource.LoopRegion) && hasLoop)
                scope = RenderScope.LoopRegion;
            else if (hasRegions)
                scope = hasSelectionRegions ? RenderScope.RegionsWithinSelection : RenderScope.AllRegions;
            else if (hasEvent)
                scope = RenderScope.SelectedEvents;
            else if (hasLoop)
                scope = RenderScope.LoopRegion;
            else
                scope = RenderScope.SelectedEvents;

            AlertPresetHelpers.FillEnumCombo(combo_Source, scope);
            // The alternate is AllRegions when the starting scope is SelectedEvents, and
            // SelectedEvents for every other scope.
            alternateScope = scope == RenderScope.SelectedEvents ? RenderScope.AllRegions : RenderScope.SelectedEvents;

            // A saved template wins. Otherwise a preset is built from the renderer and template
            // found through PluginGuids.Guid07 and PresetGuids.Guid14. If either lookup returns
            // null, EditValue is not set here.
            if (options.RenderTemplate != null)
                _renderPreset.EditValue = options.RenderTemplate;
            else
            {
                Renderer renderer = PluginGuids.LoadRenderer(PluginGuids.Guid07);
                if (renderer != null)
                {
                    RenderTemplate template = PresetGuids.FindTemplate(renderer, PresetGuids.Guid14);
                    if (template != null)
                        _renderPreset.EditValue = new VegasAPI.PlugInPreset(PluginGuids.Guid07.ToString(), renderer.Name, template.Name);
                }
            }

            AlertPresetHelpers.FillEnumCombo(combo_Output, options.Output);
            // ProjectSubfolder maps to Folder as the alternate output. Any other output keeps its
            // own value.
            alternateOutput = options.Output == TrimOutput.ProjectSubfolder ? TrimOutput.Folder : options.Output;

            // DoNothing and any unlisted value leave all three checkboxes unchecked. chk_Other is
            // not touched here.
            switch (options.AfterRender)
            {
                case QuickRenderPostAction.AddNewTracks: chk_NewTrack.Checked = true; break;
                case QuickRenderPostAction.RepaceEvents: chk_ReplaceEvents.Checked = true; break;
                case QuickRenderPostAction.AddTakes: chk_ReplaceTakes.Checked = true; break;
            }

            // The box starts checked only when tagging is on and a tag name exists, so an enabled
            // but empty tag shows as off. A null name shows as empty text.
            chk_Tag.Checked = options.FilenameTag && !ado.StringHelper.IsNullOrEmpty(options.FilenameTagName);
            _tagName.Text = options.FilenameTagName ?? string.Empty;
            chk_Prepend.Checked = options.FilenameTagPrepend;

            // Handlers are attached only after both combos are filled. updateUI is then called
            // once explicitly, so the initial state is applied without waiting for a selection
            // change.
            combo_Output.SelectedIndexChanged += updateUI;
            combo_Source.SelectedIndexChanged += updateUI;

            updateUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                options = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the path onto the job's TrackRangeSelection only when it is non-null and
        /// hj.FileHelper.FileExists reports true. job.NativeJob must be a TrackRangeSelection, or
        /// the cast throws InvalidCastException.
        /// </summary>
        internal static void TrackOutputFile(RenderJob job)
        {
            if (job.OutputFile != null && hj.FileHelper.FileExists(job.OutputFile))
            {
                ((TrackRangeSelection)job.NativeJob).OutputFile = job.OutputFile;
            }
        }

        /// <summary>
        /// The constructor picks only among the first four members and never chooses ChooseRegions.
        /// </summary>
        private enum RenderScope
        {
            [Description("Selected Events")]
            SelectedEvents,
            [Description("Loop Region / Timeline Selection")]
            LoopRegion,
            [Description("All Regions")]
            AllRegions,
            [Description("Regions within the timeline selection")]
            RegionsWithinSelection,
            [Description("Choose regions...")]
            ChooseRegions
        }

        /// <summary>
        /// One time range to render. The start-and-length constructor sets Start and Length and an
        /// empty Events list. The region and event constructors chain to it and set only their own
        /// field, so the other stays null. OutputFile is the only mutable member and is filled by
        /// TrackOutputFile.
        /// </summary>
        private class TrackRangeSelection
        {
            public readonly TrackEvent Event;
            public readonly List<TrackEvent> Events;
            public readonly Region Region;
            public readonly Timecode Start;
            public readonly Timecode Length;
            public string OutputFile;

            public TrackRangeSelection(Timecode start, Timecode length)
            {
                Start = start;
                Length = length;
                Events = new List<TrackEvent>();
            }

            public TrackRangeSelection(Region region)
                : this(region.Position, region.Length)
            {
                Region = region;
            }

            public TrackRangeSelection(TrackEvent e)
                : this(e.Start, e.Length)
            {
                Event = e;
            }
        }

    }

}
