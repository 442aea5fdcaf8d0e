using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ado;
using ComIds;
using DevExpress.XtraEditors;
using PresetIds;
using ScriptPortal.Vegas;
using VegasHost;
using yj;
using Brivevia.SmartTrim;

// ReSharper disable once CheckNamespace
namespace App.SmartTrimDialogs
{
  using Media = ScriptPortal.Vegas.Media;
  using Project = ScriptPortal.Vegas.Project;

  internal partial class SmartTrimForm
  {
    private RenderTemplate template;
    private readonly Dictionary<TrimGroup, string> outputFiles = new Dictionary<TrimGroup, string>();
    private readonly List<TrimGroup> trimmed = new List<TrimGroup>();

    private static Regex CreatePattern(string source)
    {
      return new Regex(source, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
    }

    private void UpdateOutputControls(object sender, EventArgs e)
    {
      UpdateOutputControls();
    }

    /// <summary>
    /// The folder box is used only by the custom path output.
    /// </summary>
    private void UpdateOutputControls()
    {
      folderEdit.Enabled = (TrimOutput)outputCombo.EditValue == TrimOutput.Folder;
      if (options.Folder != null && folderEdit.Text.Length == 0)
      {
        folderEdit.Text = options.Folder;
      }
    }

    /// <summary>
    /// The source checks and the after-trim checks each act as one choice: checking one clears
    /// the others of its group.
    /// </summary>
    private void OnChoiceCheckedChanged(object sender, EventArgs e)
    {
      CheckEdit check = (CheckEdit)sender;
      if (!check.Checked)
      {
        return;
      }
      foreach (Control other in check.Parent.Controls)
      {
        if (other != check && other != replaceTakesCheck && other is CheckEdit)
        {
          ((CheckEdit)other).Checked = false;
        }
      }
    }

    private void OnFolderButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = folderEdit.Text })
      {
        if (dialog.ShowDialog(this) == DialogResult.OK)
        {
          folderEdit.Text = dialog.SelectedPath;
        }
      }
    }

    /// <summary>
    /// The presets editor sets the command line; a non-blank one turns the command line on.
    /// </summary>
    private void OnCommandLineClick(object sender, EventArgs e)
    {
      using (SmartTrimEditor editor = new SmartTrimEditor(options))
      {
        if (editor.ShowDialog(this) == DialogResult.OK)
        {
          customCommandLineCheck.Checked = !StringHelper.IsNullOrWhiteSpace(options.CommandLine);
        }
      }
    }

    private void OnProgress(object sender, EventArgs e)
    {
      BeginInvoke((MethodInvoker)delegate { infoLabel.Text = progressTracker.Message; });
    }

    /// <summary>
    /// Saves the choices, groups the used parts of the media and trims them in the background.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
      if (busy)
      {
        return;
      }
      options.Output = (TrimOutput)outputCombo.EditValue;
      options.Folder = StringHelper.NullIfEmpty(folderEdit.Text);
      options.PreserveAllMediaStreams = preserveStreamsCheck.Checked;
      options.DeleteAudio = deleteAudioCheck.Checked;
      options.Concatenate = concatenateCheck.Checked;
      options.ConcatenateType = (ConcatenateType)concatenateTypeCombo.EditValue;
      options.Skip = skipCheck.Checked;
      options.UsagePercent = (int)usagePercentSpin.Value;
      options.AddHeadFrames = addHeadFramesCheck.Checked;
      options.HeadFrames = (int)headFramesSpin.Value;
      options.AddTailFrames = addTailFramesCheck.Checked;
      options.TailFrames = (int)tailFramesSpin.Value;
      options.CustomCommandLine = customCommandLineCheck.Checked;
      options.AfterRender = addNewTracksCheck.Checked ? SmartTrimPostAction.AddNewTracks : addTakesCheck.Checked ? SmartTrimPostAction.AddTakes : SmartTrimPostAction.DoNothing;
      options.ReplaceTakes = replaceTakesCheck.Checked;
      options.FilenameTag = filenameTagCheck.Checked;
      options.FilenameTagName = filenameTagEdit.Text;
      options.FilenameTagPrepend = prependTagCheck.Checked;
      options.SaveToOwner();

      settings = new TrimSettings { Output = options.Output, Folder = options.Folder, deleteAudio = options.DeleteAudio, concatenate = options.Concatenate, skip = options.Skip, concatenateType = options.ConcatenateType, replaceTakes = options.ReplaceTakes };
      settings.commandLine = options.CustomCommandLine && !StringHelper.IsNullOrWhiteSpace(options.CommandLine) ? options.CommandLine.Trim() : null;
      template = null;
      if (settings.commandLine == null)
      {
        Renderer renderer = PluginGuids.LoadRenderer(PluginGuids.Guid07);
        template = renderer == null ? null : PresetGuids.FindTemplate(renderer, PresetGuids.Guid14);
        if (template == null)
        {
          infoLabel.Text = "The renderer is not installed; trim with a command-line program.";
          return;
        }
      }
      log = new StringBuilder();
      CollectGroups();
      if (settings.groups.Count == 0)
      {
        infoLabel.Text = log + "Nothing to trim.";
        return;
      }
      outputFiles.Clear();
      trimmed.Clear();
      foreach (TrimGroup group in settings.groups.Values)
      {
        outputFiles[group] = GetOutputFile(group);
      }
      busy = true;
      okButton.Enabled = closeButton.Enabled = false;
      worker.RunWorkerAsync();
    }

    /// <summary>
    /// The used part of each take is its offset and length, widened by the head and tail frames
    /// within the media; overlapping parts of one media join into one region. A media used past
    /// the usage limit (with Skip) or all through is left as it is. Without Concatenate each
    /// region is its own output; with it, one output per media or one for all.
    /// </summary>
    private void CollectGroups()
    {
      Timecode head = Timecode.FromFrames(options.AddHeadFrames ? options.HeadFrames : 0);
      Timecode tail = Timecode.FromFrames(options.AddTailFrames ? options.TailFrames : 0);
      Dictionary<Media, List<TrimRegion>> parts = new Dictionary<Media, List<TrimRegion>>();
      foreach (Track track in VegasState.Project.Tracks)
      {
        foreach (TrackEvent trackEvent in track.Events)
        {
          Take take = trackEvent.ActiveTake;
          if ((selectedEventsCheck.Checked && !trackEvent.Selected) || (settings.deleteAudio && trackEvent.IsAudio()) || take == null || take.Media.IsGenerated())
          {
            continue;
          }
          TrimRegion part = new TrimRegion { start = take.Offset - head, end = take.Offset + trackEvent.Length + tail, name = take.Media.FilePath };
          if (part.start.Nanos < 0)
          {
            part.start = TimeConverter.Zero;
          }
          if (take.Media.Length.Nanos > 0 && take.Media.Length < part.end)
          {
            part.end = take.Media.Length;
          }
          part.events.Add(trackEvent);
          if (!parts.ContainsKey(take.Media))
          {
            parts[take.Media] = new List<TrimRegion>();
          }
          parts[take.Media].Add(part);
        }
      }
      foreach (KeyValuePair<Media, List<TrimRegion>> media in parts)
      {
        media.Value.Sort(delegate(TrimRegion x, TrimRegion y) { return x.start.Nanos.CompareTo(y.start.Nanos); });
        List<TrimRegion> regions = new List<TrimRegion>();
        double used = 0d;
        foreach (TrimRegion part in media.Value)
        {
          TrimRegion last = regions.Count == 0 ? null : regions[regions.Count - 1];
          if (last != null && !(last.end < part.start))
          {
            if (last.end < part.end)
            {
              last.end = part.end;
            }
            last.events.AddRange(part.events);
            continue;
          }
          regions.Add(part);
        }
        foreach (TrimRegion region in regions)
        {
          used += TimeConverter.ToSeconds(region.end - region.start);
        }
        double length = TimeConverter.ToSeconds(media.Key.Length);
        RegionMatcher whole = new RegionMatcher { rangeStart = TimeConverter.Zero, rangeEnd = media.Key.Length, bounds = new TimeBounds { limit = Timecode.FromFrames(1) } };
        if (length > 0d && ((settings.skip && used * 100d >= options.UsagePercent * length) || (regions.Count == 1 && whole.IsWithin(regions[0]))))
        {
          log.AppendLine("Skipped " + Path.GetFileName(media.Key.FilePath) + ".");
          continue;
        }
        for (int i = 0; i < regions.Count; i++)
        {
          string key = !settings.concatenate ? media.Key.FilePath + "|" + i : settings.concatenateType == ConcatenateType.SameInput ? media.Key.FilePath : string.Empty;
          TrimGroup group;
          if (!settings.groups.TryGetValue(key, out group))
          {
            settings.groups[key] = group = new TrimGroup();
          }
          group.regions.Add(regions[i]);
          group.totalSeconds += TimeConverter.ToSeconds(regions[i].end - regions[i].start);
          group.duration = TimeSpan.FromSeconds(group.totalSeconds);
        }
      }
    }

    /// <summary>
    /// A group's file is named after its media (after the project when it joins several), tagged
    /// as the options say, in the folder the output names; the program's output takes the
    /// extension its command line names, the renderer's its own.
    /// </summary>
    private string GetOutputFile(TrimGroup group)
    {
      string projectFile = VegasState.Project.FilePath ?? Path.Combine(Path.GetTempPath(), "Untitled");
      string mediaFile = group.regions[0].name;
      bool joined = settings.concatenate && settings.concatenateType == ConcatenateType.All;
      string name = Path.GetFileNameWithoutExtension(joined ? projectFile : mediaFile);
      if (options.FilenameTag && !StringHelper.IsNullOrEmpty(options.FilenameTagName))
      {
        name = options.FilenameTagPrepend ? options.FilenameTagName + name : name + options.FilenameTagName;
      }
      string folder;
      switch (settings.Output)
      {
        case TrimOutput.MediaSubfolder: folder = Path.Combine(Path.GetDirectoryName(mediaFile), options.SubfolderName); break;
        case TrimOutput.MediaFolder: folder = Path.GetDirectoryName(mediaFile); break;
        case TrimOutput.Folder: folder = settings.Folder ?? Path.GetDirectoryName(projectFile); break;
        default: folder = Path.Combine(Path.GetDirectoryName(projectFile), options.SubfolderName); break;
      }
      string extension = Path.GetExtension(mediaFile);
      if (settings.commandLine != null)
      {
        ExtensionRewriter rewriter = new ExtensionRewriter { path = name + extension };
        extension = Path.GetExtension(rewriter.Rewrite(PatternCache.extensionPattern.Match(settings.commandLine)));
      }
      else
      {
        extension = template.Renderer.FileExtension;
      }
      outputPath = Path.Combine(folder, name + extension);
      for (int i = 1; File.Exists(outputPath) || outputFiles.ContainsValue(outputPath); i++)
      {
        outputPath = Path.Combine(folder, name + " (" + i + ")" + extension);
      }
      return outputPath;
    }

    /// <summary>
    /// Each region is cut by the command-line program or rendered by the host; the parts of a
    /// group are then joined into its file.
    /// </summary>
    private void OnTrim(object sender, DoWorkEventArgs e)
    {
      int done = 0;
      foreach (KeyValuePair<TrimGroup, string> output in outputFiles)
      {
        progressTracker.Report(done++ * 100 / outputFiles.Count, Path.GetFileName(output.Value));
        Directory.CreateDirectory(Path.GetDirectoryName(output.Value));
        List<string> files = new List<string>();
        bool ok = true;
        foreach (TrimRegion region in output.Key.regions)
        {
          string file = output.Key.regions.Count == 1 ? output.Value : output.Value + ".part" + files.Count;
          files.Add(file);
          if (!(settings.commandLine != null ? RunCommandLine(region, file) : RenderRegion(region, file)))
          {
            ok = false;
            break;
          }
        }
        if (ok && files.Count > 1)
        {
          using (FileStream joined = File.Create(output.Value))
          {
            foreach (string file in files)
            {
              using (FileStream part = File.OpenRead(file))
              {
                part.CopyTo(joined);
              }
            }
          }
        }
        if (files.Count > 1)
        {
          foreach (string file in files)
          {
            File.Delete(file);
          }
        }
        if (ok)
        {
          trimmed.Add(output.Key);
          log.AppendLine(output.Value);
        }
      }
    }

    /// <summary>
    /// The command line is the program and its arguments, where {0} is the media file, {1} the
    /// output file, {2} the start, {3} the length and {4} the end of the part in seconds. The
    /// part is made when the program ends with 0 and its output exists.
    /// </summary>
    private bool RunCommandLine(TrimRegion region, string file)
    {
      string line = settings.commandLine;
      int split = line.StartsWith("\"") ? line.IndexOf('"', 1) + 1 : line.IndexOf(' ');
      if (split <= 0)
      {
        split = line.Length;
      }
      string program = line.Substring(0, split).Trim('"');
      try
      {
        string arguments = string.Format(CultureInfo.InvariantCulture, line.Substring(split).Trim(), region.name, file, TimeConverter.ToSeconds(region.start), TimeConverter.ToSeconds(region.end - region.start), TimeConverter.ToSeconds(region.end));
        using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, CreateNoWindow = true }))
        {
          process.WaitForExit();
          if (process.ExitCode == 0 && File.Exists(file))
          {
            return true;
          }
          log.AppendLine(program + " ended with " + process.ExitCode + ": " + Path.GetFileName(file));
        }
      }
      catch (Exception ex)
      {
        log.AppendLine(program + ": " + ex.Message);
      }
      return false;
    }

    /// <summary>
    /// The host renders the region's own part of its media (its media times).
    /// </summary>
    private bool RenderRegion(TrimRegion region, string file)
    {
      Media media = region.events[0].ActiveTake.Media;
      RenderStatus status = (RenderStatus)Invoke(new Func<RenderStatus>(delegate { return VegasState.RenderMedia(media, region.start, region.end - region.start, file, template); }));
      if (status != RenderStatus.Complete)
      {
        log.AppendLine("The render of " + Path.GetFileName(file) + " ended with " + status + ".");
      }
      return status == RenderStatus.Complete;
    }

    /// <summary>
    /// Every trimmed file goes into the media bin; its events then get new tracks or takes on it
    /// at their place in the file. The dialog closes when all went well.
    /// </summary>
    private void OnTrimCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e.Error != null)
      {
        log.AppendLine(e.Error.Message);
      }
      Project project = VegasState.Project;
      MediaBin bin = null;
      foreach (IMediaBinNode node in project.MediaPool.RootMediaBin)
      {
        if (node is MediaBin && ((MediaBin)node).Name == options.MediaBinName)
        {
          bin = (MediaBin)node;
        }
      }
      if (bin == null && trimmed.Count != 0)
      {
        bin = new MediaBin(project, options.MediaBinName);
        project.MediaPool.RootMediaBin.Add(bin);
      }
      Dictionary<Track, Track> newTracks = new Dictionary<Track, Track>();
      foreach (TrimGroup group in trimmed)
      {
        Media media = project.MediaPool.Add(new Media(outputFiles[group]));
        bin.Add(media);
        Timecode position = TimeConverter.Zero;
        foreach (TrimRegion region in group.regions)
        {
          foreach (TrackEvent trackEvent in region.events)
          {
            Timecode offset = position + trackEvent.ActiveTake.Offset - region.start;
            TrackEvent target = trackEvent;
            if (settings.replaceTakes && options.AfterRender == SmartTrimPostAction.AddTakes)
            {
              trackEvent.Takes.Clear();
            }
            if (options.AfterRender == SmartTrimPostAction.AddNewTracks)
            {
              Track track;
              if (!newTracks.TryGetValue(trackEvent.Track, out track))
              {
                track = trackEvent.IsVideo() ? (Track)new VideoTrack(project.Tracks.Count, null) : new AudioTrack(project.Tracks.Count, null);
                project.Tracks.Add(track);
                newTracks[trackEvent.Track] = track;
              }
              target = trackEvent.IsVideo() ? (TrackEvent)new VideoEvent(trackEvent.Start, trackEvent.Length, null) : new AudioEvent(trackEvent.Start, trackEvent.Length, null);
              track.Events.Add(target);
            }
            if (options.AfterRender != SmartTrimPostAction.DoNothing)
            {
              target.AddTake(media.GetStream(trackEvent.MediaType)).Offset = offset;
            }
          }
          position = position + (region.end - region.start);
        }
      }
      busy = false;
      okButton.Enabled = closeButton.Enabled = true;
      infoLabel.Text = log.ToString();
      if (trimmed.Count == outputFiles.Count)
      {
        DialogResult = DialogResult.OK;
      }
    }
  }
}
