using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Brivevia.Transcoder;
using AlertPresets;
using App.Images;
using VegasHost;
using WindowHooks;

namespace RenderJobDialogs {
    internal sealed partial class RenderJobDialog {
        /// <summary>
        /// The overlay, background, leader and trailer media of the job; null when none is set.
        /// </summary>
        Overlay m_OverlaysVideo;
        Source m_OverlaysImage;
        Source m_LeaderVideo;
        Source m_TrailerVideo;

        /// <summary>
        /// The folder kind of the output: an item of the folder box, or Custom when the box holds a
        /// typed folder.
        /// </summary>
        Helpers.FileSystem.DestinationFolder OutputDestinationCombo {
            get {
                object item = tbxOutFolder.SelectedItem;
                return item is Helpers.FileSystem.DestinationFolder ? (Helpers.FileSystem.DestinationFolder)item : Helpers.FileSystem.DestinationFolder.Custom;
            }
            set {
                if (tbxOutFolder.Items.Count == 0) {
                    tbxOutFolder.Items.Add(Helpers.FileSystem.DestinationFolder.SameFolder);
                    tbxOutFolder.Items.Add(Helpers.FileSystem.DestinationFolder.SubFolder);
                }
                tbxOutFolder.SelectedIndex = tbxOutFolder.Items.IndexOf(value);
            }
        }

        Helpers.OverwriteMode OverwriteModeCombo {
            get { return (Helpers.OverwriteMode)cbxOverwriteMode.EditValue; }
            set { cbxOverwriteMode.EditValue = value; }
        }

        static string GetPresetToString(VegasAPI.PlugInPreset preset) {
            return preset.Preset ?? string.Empty;
        }

        /// <summary>
        /// Lists the video templates and selects the given one (none when it is null).
        /// </summary>
        void LoadVideoOverrides(Brivevia.Helpers.VideoTemplate template) {
            comboBoxEdit1.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.Add(du.StringTable.NoneItem());
            foreach (Brivevia.Helpers.VideoTemplate t in m_RendererPresets.VideoTemplates)
                comboBoxEdit1.Properties.Items.Add(t);
            comboBoxEdit1.SelectedIndex = 0;
            if (template != null)
                foreach (Brivevia.Helpers.VideoTemplate t in m_RendererPresets.VideoTemplates)
                    if (m_VideoTemplateComparer.Equals(t, template))
                        comboBoxEdit1.SelectedItem = t;
        }

        /// <summary>
        /// Each override value, the overlay timing and the media boxes are on only while their
        /// check box is checked.
        /// </summary>
        void SwitchEnables() {
            if (IsPreEditOverrideSeparation)
                return;
            cbxOptionsVideoPixelFormat.Enabled = grSearchItemCollectionPixelFormat.Checked;
            cbxOptionsVideoRenderQuality.Enabled = grSearchItemCollectionRenderQuality.Checked;
            cbxOptionsAudioResampleQuality.Enabled = grSearchItemCollectionAudState.Checked;
            cbxOptionsVideoDeinterlace.Enabled = grSearchItemCollectionDeinterlace.Checked;
            tbxOutFolder.Enabled = btnBrowseOutFolder.Enabled = true;
            tbxOutAppendFolderName.Enabled = OutputDestinationCombo == Helpers.FileSystem.DestinationFolder.SubFolder;
            panelControl1.Enabled = cbxOverlayMedia.Enabled = btnOverlayMedia.Enabled = grSearchItemInsertOvOverlay.Checked;
            tmeOverlaySpacing.Enabled = grChkOvSpaced.Checked || grChkOvNumTimes.Checked;
            spinOverlaysNumberOfTimes.Enabled = grChkOvNumTimes.Checked || grChkOvEvenly.Checked;
            cbxBackgroundMedia.Enabled = btnBackgroundMedia.Enabled = grSearchItemSwitchBgr.Checked;
            cbxLeaderMedia.Enabled = btnLeaderMedia.Enabled = grSearchItemEnableIntro.Checked;
            cbxTrailerMedia.Enabled = btnTrailerMedia.Enabled = grSearchItemSwitchTrailer.Checked;
            bbiRemove.Enabled = bbiMoveUp.Enabled = bbiMoveDown.Enabled = grfileTree.FocusedNode != null;
        }

        void OnSwitch(object sender, EventArgs e) {
            SwitchEnables();
        }

        /// <summary>
        /// Dropped files and folders become media sources.
        /// </summary>
        void SetDragLoadSources(IDataObject data) {
            string[] paths = data.GetData(DataFormats.FileDrop) as string[];
            if (paths == null)
                return;
            foreach (string path in paths)
                if (Directory.Exists(path))
                    AddFolder(path);
                else
                    AddSource(MediaSource(path));
        }

        static Source MediaSource(string path) {
            Source source = new Source();
            source.Type = SourceType.Media;
            source.FilePath = path;
            return source;
        }

        /// <summary>
        /// A source of the open project: its file, a kind, a range and a name or number.
        /// </summary>
        static Source ProjectSource(SourceType type, Timecode start, Timecode length, string name, int index) {
            Source source = new Source();
            source.Type = type;
            source.FilePath = VegasState.Vegas.Project.FilePath;
            source.RenderStart = start;
            source.RenderLength = length;
            source.Name = name;
            source.Index = index;
            return source;
        }

        void AddSource(Source source) {
            grfileTree.FocusedNode = TreeHelper.AddNode(grfileTree, null, source);
            grfileTree.FocusedNode.Text = source.DisplayName;
            SwitchEnables();
        }

        void AddFolder(string folder) {
            foreach (string file in Directory.GetFiles(folder))
                AddSource(MediaSource(file));
        }

        void OnAddFiles(object sender, ItemClickEventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Multiselect = true;
                dialog.InitialDirectory = LastLoad;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (string file in dialog.FileNames)
                    AddSource(MediaSource(file));
                LastLoad = MediaHooks.LastPath = Path.GetDirectoryName(dialog.FileName);
            }
        }

        void OnAddFolder(object sender, ItemClickEventArgs e) {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                dialog.SelectedPath = LastLoad;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                AddFolder(dialog.SelectedPath);
                LastLoad = MediaHooks.LastPath = dialog.SelectedPath;
            }
        }

        void OnAddProject(object sender, ItemClickEventArgs e) {
            AddSource(ProjectSource(SourceType.Project, Timecode.FromNanos(0), VegasState.Vegas.Project.Length, null, -1));
        }

        /// <summary>
        /// The selected tracks, or all tracks when none is selected, render as one source.
        /// </summary>
        void OnAddTracks(object sender, ItemClickEventArgs e) {
            List<string> names = new List<string>();
            foreach (Track track in VegasState.Vegas.Project.Tracks)
                if (track.Selected)
                    names.Add(track.Name);
            AddSource(ProjectSource(SourceType.Tracks, Timecode.FromNanos(0), VegasState.Vegas.Project.Length, names.Count > 0 ? string.Join(", ", names.ToArray()) : null, VegasState.Vegas.Project.Tracks.Count));
        }

        /// <summary>
        /// Each selected event (every event when none is selected) renders its time range.
        /// </summary>
        void OnAddEvents(object sender, ItemClickEventArgs e) {
            List<TrackEvent> events = new List<TrackEvent>();
            foreach (Track track in VegasState.Vegas.Project.Tracks)
                events.AddRange(track.Events);
            bool anySelected = events.Exists(delegate(TrackEvent ev) { return ev.Selected; });
            foreach (TrackEvent ev in events)
                if (ev.Selected || !anySelected)
                    AddSource(ProjectSource(SourceType.Range, ev.Start, ev.Length, null, -1));
        }

        void OnAddRegions(object sender, ItemClickEventArgs e) {
            List<Region> regions = VegasState.Vegas.Project.Regions;
            for (int i = 0; i < regions.Count; i++)
                AddSource(ProjectSource(SourceType.Region, regions[i].Position, regions[i].Length, regions[i].Label, i + 1));
        }

        /// <summary>
        /// Each marker renders up to the next marker, the last one up to the end of the project.
        /// </summary>
        void OnAddMarkers(object sender, ItemClickEventArgs e) {
            List<Marker> markers = new List<Marker>(VegasState.Vegas.Project.Markers);
            markers.Sort(delegate(Marker a, Marker b) { return a.Position.Nanos.CompareTo(b.Position.Nanos); });
            for (int i = 0; i < markers.Count; i++) {
                Timecode end = i + 1 < markers.Count ? markers[i + 1].Position : VegasState.Vegas.Project.Length;
                AddSource(ProjectSource(SourceType.Marker, markers[i].Position, end - markers[i].Position, markers[i].Label, i + 1));
            }
        }

        void OnRemoveSource(object sender, ItemClickEventArgs e) {
            if (grfileTree.FocusedNode != null)
                grfileTree.Nodes.Remove(grfileTree.FocusedNode);
            SwitchEnables();
        }

        void OnClearSources(object sender, ItemClickEventArgs e) {
            grfileTree.ClearNodes();
            SwitchEnables();
        }

        void OnMoveUp(object sender, ItemClickEventArgs e) {
            MoveSource(-1);
        }

        void OnMoveDown(object sender, ItemClickEventArgs e) {
            MoveSource(1);
        }

        void MoveSource(int step) {
            TreeListNode node = grfileTree.FocusedNode;
            if (node == null)
                return;
            int index = node.Index + step;
            if (index < 0 || index >= grfileTree.Nodes.Count)
                return;
            grfileTree.Nodes.Remove(node);
            grfileTree.Nodes.Insert(index, node);
            grfileTree.FocusedNode = node;
        }

        /// <summary>
        /// The renderer menu lists the host's render templates each time it opens; the one picked
        /// becomes an output of the job.
        /// </summary>
        void OnRendererMenuOpening(object sender, System.ComponentModel.CancelEventArgs e) {
            for (int i = popupRenderer.Items.Count - 1; i >= 0; i--)
                if (popupRenderer.Items[i].Tag is RenderTemplate)
                    popupRenderer.Items.RemoveAt(i);
            foreach (Renderer renderer in VegasState.Vegas.Renderers)
                foreach (RenderTemplate template in renderer.Templates) {
                    RenderTemplate picked = template;
                    ToolStripItem item = popupRenderer.Items.Add(renderer.Name + " - " + template.Name, null, delegate { AddRenderer(new VegasAPI.PlugInPreset(null, picked.Renderer.Name, picked.Name)); });
                    item.Tag = template;
                }
        }

        /// <summary>
        /// The render template browser lists the host's templates; each one checked becomes an
        /// output of the job.
        /// </summary>
        void OnBrowseRenderers(object sender, EventArgs e) {
            List<Tuples.NamedPair<Renderer, RenderTemplate>> templates = new List<Tuples.NamedPair<Renderer, RenderTemplate>>();
            foreach (Renderer renderer in VegasState.Vegas.Renderers)
                foreach (RenderTemplate template in renderer.Templates)
                    templates.Add(new Tuples.NamedPair<Renderer, RenderTemplate>(renderer, template));
            using (PresetDialogs.PresetBrowserForm browser = new PresetDialogs.PresetBrowserForm(App.Audio.Channels.ChannelLayout.Stereo, true, templates)) {
                if (browser.ShowDialog(this) != DialogResult.OK)
                    return;
                foreach (Tuples.NamedPair<Renderer, RenderTemplate> picked in browser.Selected)
                    AddRenderer(new VegasAPI.PlugInPreset(null, picked.First.Name, picked.Second.Name));
            }
        }

        void AddRenderer(VegasAPI.PlugInPreset preset) {
            TreeListNode node = TreeHelper.AddNode(tbxOutputSelection, null, preset);
            node[columnPreset] = GetPresetToString(preset);
            tbxOutputSelection.FocusedNode = node;
        }

        void OnBrowseOutFolder(object sender, EventArgs e) {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog()) {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                tbxOutFolder.SelectedIndex = -1;
                tbxOutFolder.Text = dialog.SelectedPath;
            }
            SwitchEnables();
        }

        /// <summary>
        /// Adding makes one job per output and source, or one job of all sources when they are
        /// stitched; editing writes the values back into the job. Nothing is made without a source
        /// and an output.
        /// </summary>
        void OnOk(object sender, ItemClickEventArgs e) {
            List<Source> sources = new List<Source>();
            foreach (TreeListNode node in grfileTree.Nodes)
                sources.Add(TreeHelper.GetTag<Source>(node));
            List<VegasAPI.PlugInPreset> outputs = new List<VegasAPI.PlugInPreset>();
            foreach (TreeListNode node in tbxOutputSelection.Nodes)
                outputs.Add(TreeHelper.GetTag<VegasAPI.PlugInPreset>(node));
            errorProvider.SetError(grfileTree, sources.Count == 0 ? tabPage1.Text : string.Empty);
            errorProvider.SetError(tbxOutputSelection, outputs.Count == 0 ? labelControl3.Text : string.Empty);
            if (sources.Count == 0 || outputs.Count == 0)
                return;
            if (EditMode) {
                m_CurrentJob.Sources = sources;
                SetRenderer(m_CurrentJob, outputs[0]);
                FillJob(m_CurrentJob);
            } else {
                foreach (VegasAPI.PlugInPreset output in outputs)
                    if (chkStitch.Checked)
                        AddJob(sources, output);
                    else
                        foreach (Source source in sources)
                            AddJob(new List<Source> { source }, output);
            }
            DialogResult = DialogResult.OK;
        }

        void OnCancel(object sender, ItemClickEventArgs e) {
            DialogResult = DialogResult.Cancel;
        }

        void AddJob(List<Source> sources, VegasAPI.PlugInPreset output) {
            RenderJob job = new RenderJob();
            job.Sources = sources;
            job.CreatedTime = DateTime.Now;
            SetRenderer(job, output);
            FillJob(job);
            m_Jobs.Add(job);
            TreeHelper.AddNode(m_Tree, null, job);
        }

        static void SetRenderer(RenderJob job, VegasAPI.PlugInPreset output) {
            job.RendererID = output.ID;
            job.Renderer = output.Name;
            job.Template = output.Preset;
        }

        /// <summary>
        /// The dialog's values into the job.
        /// </summary>
        void FillJob(RenderJob job) {
            job.Description = StringHelperTrim(sTxtDescriptionOut.Text);
            job.OutputFolderType = OutputDestinationCombo;
            job.CustomOutputFolder = job.OutputFolderType == Helpers.FileSystem.DestinationFolder.Custom ? tbxOutFolder.Text : null;
            job.SubFolderName = StringHelperTrim(tbxOutAppendFolderName.Text);
            job.OutputNamePattern = StringHelperTrim(grSearchItemOutName.Text);
            job.OverwriteMode = OverwriteModeCombo;
            job.OverridePixelFormat = grSearchItemCollectionPixelFormat.Checked;
            if (job.OverridePixelFormat)
                job.PixelFormat = (VegasAPI.PixelFormatKind)cbxOptionsVideoPixelFormat.EditValue;
            job.OverrideRenderQuality = grSearchItemCollectionRenderQuality.Checked;
            if (job.OverrideRenderQuality)
                job.RenderQuality = (VideoRenderQuality)cbxOptionsVideoRenderQuality.EditValue;
            job.OverrideAudioResampleQuality = grSearchItemCollectionAudState.Checked;
            if (job.OverrideAudioResampleQuality)
                job.AudioResampleQuality = (AudioResampleQuality)cbxOptionsAudioResampleQuality.EditValue;
            job.OverrideDeinterlaceMethod = grSearchItemCollectionDeinterlace.Checked;
            if (job.OverrideDeinterlaceMethod)
                job.DeinterlaceMethod = (VegasAPI.DeinterlaceMethod)cbxOptionsVideoDeinterlace.EditValue;
            job.SaveProjectMarkers = grSearchItemOutMarkers.Checked;
            job.StretchOutput = grSearchItemUseProjres.Checked;
            job.UseProjectRotation = grSearchItemUseProjRot.Checked;
            job.EnableMultiChannelMapping = grSearchItemMultiChannelMapping.Checked;
            job.CreateDoStudioChapters = grBChapters.Checked;
            job.KeepOriginalAttributes = grSearchItemSourcePixelAspect.Checked;
            job.IgnoreDefaultVideoTrackFX = grSearchItemIgnoreProjVtfx.Checked;
            job.IgnoreDefaultAudioTrackFX = grSearchItemIgnoreProjAtfx.Checked;
            // Each job keeps its own copy: the jobs of one Add are edited apart.
            job.DefaultSourceProperties = Core.CoreLibrary.Clone(m_Properties);
            job.VideoTemplate = comboBoxEdit1.SelectedItem as Brivevia.Helpers.VideoTemplate;
            job.Overlay = grSearchItemInsertOvOverlay.Checked ? FillOverlay() : null;
            job.Background = grSearchItemSwitchBgr.Checked ? m_OverlaysImage : null;
            job.Leader = grSearchItemEnableIntro.Checked ? m_LeaderVideo : null;
            job.Trailer = grSearchItemSwitchTrailer.Checked ? m_TrailerVideo : null;
        }

        Overlay FillOverlay() {
            if (m_OverlaysVideo == null)
                return null;
            m_OverlaysVideo.RenderLength = tmeOverlayDuration.Tc;
            m_OverlaysVideo.IncludingLeaderTrailer = grBOvPKeepEnds.Checked;
            m_OverlaysVideo.DurationType = grChkOvSpaced.Checked ? OverlayDurationType.Spaced : grChkOvNumTimes.Checked ? OverlayDurationType.NumberOfTimes : grChkOvEvenly.Checked ? OverlayDurationType.EvenlyDistributed : OverlayDurationType.EntireLength;
            m_OverlaysVideo.Distance = tmeOverlaySpacing.Tc;
            m_OverlaysVideo.NumberOfTimes = (int)spinOverlaysNumberOfTimes.Value;
            return m_OverlaysVideo;
        }

        /// <summary>
        /// Edits the job's default source properties; the button shows whether they are off the
        /// defaults.
        /// </summary>
        void OnSourceProperties(object sender, EventArgs e) {
            using (Brivevia.Dialogs.SourcePropertiesDialog dialog = new Brivevia.Dialogs.SourcePropertiesDialog(m_Properties, null, null))
                dialog.ShowDialog(this);
            AlertPresetHelpers.ShowOverrideState(btnSourceProperties, m_Properties.HasOverrides);
        }

        /// <summary>
        /// Edits the focused source's own properties.
        /// </summary>
        void OnSourceItemProperties(object sender, ItemClickEventArgs e) {
            Source source = TreeHelper.GetTag<Source>(grfileTree);
            if (source == null)
                return;
            using (Brivevia.Dialogs.SourcePropertiesDialog dialog = new Brivevia.Dialogs.SourcePropertiesDialog(null, source, null))
                dialog.ShowDialog(this);
        }

        /// <summary>
        /// Edits the chosen video template, or a new one made from the open project; the edited
        /// template joins the saved templates and is chosen for the job.
        /// </summary>
        void OnEditVideoTemplate(object sender, EventArgs e) {
            Brivevia.Helpers.VideoTemplate template = comboBoxEdit1.SelectedItem as Brivevia.Helpers.VideoTemplate ?? new Brivevia.Helpers.VideoTemplate(true);
            using (TemplateUi.VideoTemplateForm form = new TemplateUi.VideoTemplateForm(m_RendererPresets, template))
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
            if (!m_RendererPresets.VideoTemplates.Contains(template)) {
                m_RendererPresets.VideoTemplates.Add(template);
                m_RendererPresets.SaveToOwner();
            }
            LoadVideoOverrides(template);
        }

        /// <summary>
        /// The four media buttons share this handler and are told apart by their tag: the picked
        /// file becomes the overlay, background, leader or trailer.
        /// </summary>
        void OnPickMedia(object sender, EventArgs e) {
            string file;
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.InitialDirectory = LastLoad;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                file = dialog.FileName;
            }
            DevExpress.XtraEditors.ImageComboBoxEdit combo;
            Source source;
            switch ((DestinationMode)((Control)sender).Tag) {
                case DestinationMode.Source:
                    Overlay overlay = new Overlay();
                    overlay.Type = SourceType.Media;
                    overlay.FilePath = file;
                    source = m_OverlaysVideo = overlay;
                    combo = cbxOverlayMedia;
                    break;
                case DestinationMode.Project:
                    source = m_OverlaysImage = MediaSource(file);
                    combo = cbxBackgroundMedia;
                    break;
                case DestinationMode.Preset:
                    source = m_LeaderVideo = MediaSource(file);
                    combo = cbxLeaderMedia;
                    break;
                default:
                    source = m_TrailerVideo = MediaSource(file);
                    combo = cbxTrailerMedia;
                    break;
            }
            combo.Items.Clear();
            combo.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(source.DisplayName, source, source.ImageIndex));
            combo.SelectedIndex = 0;
        }

        static string StringHelperTrim(string text) {
            return ado.StringHelper.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }
    }
}
