using System;
using System.Collections.Generic;
using System.IO;
using App.Extension;
using ComIds;
using DevExpress.XtraEditors;
using EventMarkers;
using PickerModels;
using PresetIds;
using ScriptPortal.Vegas;
using SymmetricTuples;
using VegasAPI;
using VegasHost;
using Brivevia.ProxyMedia;
using Brivevia.Transcoder;
using Path = System.IO.Path;

namespace ProxyImport
{
    internal partial class ProxyImportForm
    {
        /// <summary>
        /// Saves the choices and renders each chosen media, its whole length, with the template.
        /// Proxies rendered in the background are handed over on the Proxy channel; the others go
        /// to the tracker.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var preset = cbRenderTemplate.EditValue as PlugInPreset;
            var renderer = preset == null ? null : PluginGuids.LoadRenderer(preset.Name) ?? PluginGuids.LoadRenderer(new Guid(preset.ID));
            var template = renderer == null ? null : PresetGuids.FindTemplate(renderer, preset.Preset);
            _proxyBuilderOptions.UseProxies = cbUseProxies.Checked;
            _proxyBuilderOptions.RenderTemplate = preset;
            _proxyBuilderOptions.ProxySource = (ProxySource)cbxProxyType.EditValue;
            _proxyBuilderOptions.ReplaceMedia = cbReplaceAtRender.Checked;
            _proxyBuilderOptions.MatchMediaProperties = cbResetMediaProperties.Checked;
            _proxyBuilderOptions.KeepMediaFX = cbKeepMediaFx.Checked;
            _proxyBuilderOptions.UseCustomFolder = cbCreateCustomFolder.Checked;
            _proxyBuilderOptions.CustomFolder = ado.StringHelper.NullIfEmpty(teCustomFolder.Text);
            _proxyBuilderOptions.FilenameTag = cbTagFilename.Checked;
            _proxyBuilderOptions.FilenameTagName = teTagFilename.Text;
            _proxyBuilderOptions.FilenameTagPrepend = cbPrepend.Checked;
            _proxyBuilderOptions.MatchOutputAspect = cbMatchOutputAspect.Checked;
            _proxyBuilderOptions.BackgroundRendering = cbBackgroundRender.Checked;
            _proxyBuilderOptions.Overwrite = cbOverwrite.Checked;
            _proxyBuilderOptions.AddOverlay = cbAddOverlay.Checked;
            _proxyBuilderOptions.AddTimecode = cbAddTimecode.Checked;
            _proxyBuilderOptions.BestQuality = cbBestQuality.Checked;
            _proxyBuilderOptions.SaveToOwner();
            if (template == null)
            {
                return;
            }

            var tracker = new ProxyOutputTracker { renameOutput = cbUseProxies.Checked, owner = this, extensionPairs = new List<CurvePair<string>>() };
            var rendered = new Dictionary<Media, string>();
            foreach (var media in ChosenMedia())
            {
                var job = new RenderJob();
                job.Sources.Add(new Source { FilePath = media.FilePath });
                job.OutputFile = GetOutputFile(media.FilePath, renderer, rendered);
                var proxyFile = cbUseProxies.Checked ? Path.ChangeExtension(job.OutputFile, du.StringTable.ProxyFileExtension()) : job.OutputFile;
                if (File.Exists(proxyFile))
                {
                    if (!cbOverwrite.Checked)
                    {
                        continue;
                    }
                    File.Delete(proxyFile);
                }

                if (VegasState.RenderMedia(media, new Timecode(), media.Length, job.OutputFile, template) != RenderStatus.Complete)
                {
                    break;
                }

                if (cbUseProxies.Checked && cbBackgroundRender.Checked)
                {
                    ExtensionMain.Messenger.Publish(du.StringTable.Proxy(), String.Empty, job);
                }
                else
                {
                    tracker.TrackRenderedOutput(job);
                }
                rendered[media] = job.OutputFile;
            }

            if (cbReplaceAtRender.Checked)
            {
                foreach (var pair in rendered)
                {
                    pair.Key.ReplaceWith(VegasState.Project.MediaPool.Add(new Media(pair.Value)));
                }
            }
        }

        /// <summary>
        /// The media the proxy type names that the filter accepts, each once.
        /// </summary>
        private List<Media> ChosenMedia()
        {
            var chosen = new List<Media>();
            var candidates = new List<Media>();
            switch ((ProxySource)cbxProxyType.EditValue)
            {
                case ProxySource.AllVideo:
                    candidates.AddRange(VegasState.Project.MediaPool);
                    break;
                case ProxySource.SelectedEvents:
                    foreach (var trackEvent in EventMarkerHelper.GetSelectedEvents<VideoEvent>(true))
                    {
                        if (trackEvent.ActiveTake != null)
                        {
                            candidates.Add(trackEvent.ActiveTake.Media);
                        }
                    }
                    break;
            }

            foreach (var media in candidates)
            {
                var args = new PickerItemArgs(default(App.Media.Formats.MediaFormat), media, this);
                MediaCancelFilter.Instance.CancelUnsupportedMedia(this, args);
                if (!args.Cancel && !chosen.Contains(media))
                {
                    chosen.Add(media);
                }
            }
            return chosen;
        }

        /// <summary>
        /// Proxies sit beside their media under the media's full name; rendered files go to the
        /// custom folder or the media's folder, tagged as the options say. An output whose name or
        /// proxy name is a media of the project or another media's output takes a free number.
        /// </summary>
        private string GetOutputFile(string mediaFile, Renderer renderer, Dictionary<Media, string> rendered)
        {
            var name = Path.GetFileName(mediaFile);
            var folder = Path.GetDirectoryName(mediaFile);
            if (!cbUseProxies.Checked)
            {
                name = Path.GetFileNameWithoutExtension(mediaFile);
                if (cbTagFilename.Checked && !ado.StringHelper.IsBlank(teTagFilename.Text))
                {
                    name = cbPrepend.Checked ? teTagFilename.Text + name : name + teTagFilename.Text;
                }
                folder = cbCreateCustomFolder.Checked && !ado.StringHelper.IsBlank(teCustomFolder.Text) ? teCustomFolder.Text : folder;
            }

            var output = Path.Combine(folder, name + renderer.FileExtension);
            for (var i = 1; IsTaken(output, rendered) || IsTaken(Path.ChangeExtension(output, du.StringTable.ProxyFileExtension()), rendered); i++)
            {
                output = Path.Combine(folder, name + " (" + i + ")" + renderer.FileExtension);
            }
            return output;
        }

        /// <summary>
        /// A file is taken when it is a media of the project or the output of a media rendered before.
        /// </summary>
        private static bool IsTaken(string file, Dictionary<Media, string> rendered)
        {
            return VegasState.Project.MediaPool.Find(file) != null || rendered.ContainsValue(file);
        }

        /// <summary>
        /// "Use proxy files" and "Render files" are one choice: checking one clears the other.
        /// </summary>
        private void OnOutputKindCheckedChanged(object sender, EventArgs e)
        {
            var check = (CheckEdit)sender;
            (check == cbUseProxies ? cbRenderFiles : cbUseProxies).Checked = !check.Checked;
        }
    }
}
