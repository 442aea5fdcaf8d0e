using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using Brivevia.QuickRender;
using Brivevia.SmartTrim;
using Brivevia.Transcoder;
using App.Extension;
using ComIds;
using PresetIds;
using EventMarkers;
using TimelineScanning;
using VegasHost;

namespace QuickRenderUi
{
    internal partial class QuickRenderForm
    {
        /// <summary>
        /// Lists the render assistant's presets and selects the saved one.
        /// </summary>
        private void setupPresetUI()
        {
            combo_Assistant.Properties.Items.Clear();
            foreach (RenderAssistantPreset preset in ExtensionMain.GetOptions<RenderAssistantOptions>().Presets)
                combo_Assistant.Properties.Items.Add(preset.Name);
            combo_Assistant.EditValue = options.RenderAssistantPresetName;
        }

        private void updateUI(object sender, EventArgs e)
        {
            updateUI();
        }

        /// <summary>
        /// The folder box is used only by the custom path output.
        /// </summary>
        private void updateUI()
        {
            _folder.Enabled = (TrimOutput)combo_Output.EditValue == TrimOutput.Folder;
            if (options.Folder != null && _folder.Text.Length == 0)
                _folder.Text = options.Folder;
        }

        /// <summary>
        /// Saves the choices, renders each range with the template and applies the after-render
        /// action to the files that were written.
        /// </summary>
        private void render_Click(object sender, EventArgs e)
        {
            if (busy)
                return;
            VegasAPI.PlugInPreset preset = _renderPreset.EditValue as VegasAPI.PlugInPreset;
            Renderer renderer = preset == null ? null : PluginGuids.LoadRenderer(preset.Name) ?? PluginGuids.LoadRenderer(new Guid(preset.ID));
            RenderTemplate template = renderer == null ? null : PresetGuids.FindTemplate(renderer, preset.Preset);
            if (template == null)
            {
                MessageBox.Show(this, "Choose a render template.", Text);
                return;
            }
            busy = true;
            RenderScope scope = (RenderScope)combo_Source.EditValue;
            options.Source = scope == RenderScope.SelectedEvents ? QuickRenderSource.Events : scope == RenderScope.LoopRegion ? QuickRenderSource.LoopRegion : QuickRenderSource.Regions;
            options.OpenNestedProjects = chk_OpenNested.Checked;
            options.RenderTemplate = preset;
            options.Output = (TrimOutput)combo_Output.EditValue;
            options.Folder = ado.StringHelper.NullIfEmpty(_folder.Text);
            options.FilenameTag = chk_Tag.Checked;
            options.FilenameTagName = _tagName.Text;
            options.FilenameTagPrepend = chk_Prepend.Checked;
            options.AfterRender = chk_NewTrack.Checked ? QuickRenderPostAction.AddNewTracks : chk_ReplaceEvents.Checked ? QuickRenderPostAction.RepaceEvents : chk_ReplaceTakes.Checked ? QuickRenderPostAction.AddTakes : QuickRenderPostAction.DoNothing;
            options.RenderAssistantPresetName = combo_Assistant.EditValue as string;
            options.SaveToOwner();

            List<TrackRangeSelection> ranges = new List<TrackRangeSelection>();
            if (scope == RenderScope.SelectedEvents)
                foreach (TrackEvent trackEvent in EventMarkerHelper.GetSelectedEvents<TrackEvent>(true))
                    ranges.Add(new TrackRangeSelection(trackEvent));
            else if (scope == RenderScope.LoopRegion)
                ranges.Add(new TrackRangeSelection(VegasState.Vegas.Transport.SelectionStart, VegasState.Vegas.Transport.SelectionLength));
            else
                foreach (Region region in chosenRegions ?? VegasState.Project.Regions)
                    if (scope != RenderScope.RegionsWithinSelection || TimelineHelpers.InSelection(region))
                        ranges.Add(new TrackRangeSelection(region));

            List<TrackRangeSelection> rendered = new List<TrackRangeSelection>();
            foreach (TrackRangeSelection range in ranges)
            {
                RenderJob job = new RenderJob();
                job.NativeJob = range;
                job.OutputFile = GetOutputFile(range, renderer);
                RenderArgs args = new RenderArgs { OutputFile = job.OutputFile, RenderTemplate = template, Start = range.Start, Length = range.Length };
                if (VegasState.Vegas.Render(args) != RenderStatus.Complete)
                    break;
                TrackOutputFile(job);
                if (range.OutputFile != null)
                    rendered.Add(range);
            }
            ApplyAfterRender(rendered, options.AfterRender);
            busy = false;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The file of a range: its event's media, its region's label or the project's name, tagged
        /// as the options say, in the folder the output names, with the renderer's extension.
        /// </summary>
        private string GetOutputFile(TrackRangeSelection range, Renderer renderer)
        {
            string projectFile = VegasState.Project.FilePath ?? Path.Combine(Path.GetTempPath(), "Untitled");
            string mediaFile = range.Event != null && range.Event.ActiveTake != null ? range.Event.ActiveTake.Media.FilePath : projectFile;
            string name = range.Event != null ? Path.GetFileNameWithoutExtension(mediaFile) : range.Region != null && range.Region.Label.Trim().Length != 0 ? range.Region.Label : Path.GetFileNameWithoutExtension(projectFile);
            if (options.FilenameTag && !ado.StringHelper.IsNullOrEmpty(options.FilenameTagName))
                name = options.FilenameTagPrepend ? options.FilenameTagName + name : name + options.FilenameTagName;
            string folder;
            switch (options.Output)
            {
                case TrimOutput.MediaSubfolder: folder = Path.Combine(Path.GetDirectoryName(mediaFile), options.SubfolderName); break;
                case TrimOutput.MediaFolder: folder = Path.GetDirectoryName(mediaFile); break;
                case TrimOutput.Folder: folder = options.Folder ?? Path.GetDirectoryName(projectFile); break;
                default: folder = Path.Combine(Path.GetDirectoryName(projectFile), options.SubfolderName); break;
            }
            string file = Path.Combine(folder, name + renderer.FileExtension);
            for (int i = 1; File.Exists(file); i++)
                file = Path.Combine(folder, name + " (" + i + ")" + renderer.FileExtension);
            return file;
        }

        /// <summary>
        /// New tracks get one event per file at its range; an event's own file replaces its takes
        /// or is added as its active take. A range with no event goes to a new track.
        /// </summary>
        private static void ApplyAfterRender(List<TrackRangeSelection> rendered, QuickRenderPostAction action)
        {
            if (action == QuickRenderPostAction.DoNothing || rendered.Count == 0)
                return;
            Project project = VegasState.Project;
            VideoTrack track = null;
            foreach (TrackRangeSelection range in rendered)
            {
                Media media = project.MediaPool.Add(new Media(range.OutputFile));
                MediaStream stream = media.GetStream(MediaType.Video);
                if (range.Event != null && action != QuickRenderPostAction.AddNewTracks)
                {
                    if (action == QuickRenderPostAction.RepaceEvents)
                        range.Event.Takes.Clear();
                    range.Event.AddTake(stream);
                    continue;
                }
                if (track == null)
                {
                    track = new VideoTrack(project.Tracks.Count, null);
                    project.Tracks.Add(track);
                }
                VideoEvent videoEvent = new VideoEvent(range.Start, range.Length, null);
                videoEvent.AddTake(stream);
                track.Events.Add(videoEvent);
            }
        }
    }
}
