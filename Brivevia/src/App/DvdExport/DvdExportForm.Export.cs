using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AlertPresets;
using App.Extension;
using Core;
using PresetIds;
using ScriptPortal.Vegas;
using VegasHost;
using Brivevia.DVD;

// ReSharper disable once CheckNamespace
namespace App.DvdExport
{
  internal partial class DvdExportForm
  {
    /// <summary>
    /// Only an idle dialog can start an export; it closes once the export is done.
    /// </summary>
    private ExportPhase Phase
    {
      get { return phase; }
      set
      {
        phase = value;
        okButton.Enabled = value == ExportPhase.Idle;
        closeButton.Enabled = value == ExportPhase.Idle || value == ExportPhase.Done;
        if (value == ExportPhase.Done)
          DialogResult = System.Windows.Forms.DialogResult.OK;
      }
    }

    private void LoadOptions()
    {
      options = ExtensionMain.GetOptions<InstantDVDOptions>();
      string projectFile = VegasState.Project.FilePath;
      folderEdit.Text = options.OutputFolder ?? (projectFile == null ? string.Empty : Path.GetDirectoryName(projectFile));
      AlertPresetHelpers.FillEnumCombo(outputTypeCombo, options.OutputType);
      AlertPresetHelpers.FillEnumCombo(formatCombo, options.Format);
      imgBurnPath = options.ImgBurn;
      burnCheck.Checked = options.BurnDisk && imgBurnPath != null;
    }

    /// <summary>
    /// Burning needs the burning program; when it is not set, the user is asked for it.
    /// </summary>
    private void OnBurnCheckedChanged(object sender, EventArgs e)
    {
      if (burnCheck.Checked && (imgBurnPath == null || !File.Exists(imgBurnPath)))
      {
        using (OpenFileDialog dialog = new OpenFileDialog { FileName = imgBurnName })
        {
          if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            imgBurnPath = dialog.FileName;
          else
            burnCheck.Checked = false;
        }
      }
      UpdateControls();
    }

    private void UpdateControls(object sender, EventArgs e)
    {
      UpdateControls();
    }

    private void UpdateControls()
    {
      burnLabel.Text = imgBurnPath ?? string.Empty;
      noteLabel.Text = renderer == null ? "The DVD renderer is not installed." : chaptersCheck.Checked && !TimelineScanning.TimelineHelpers.HasMarkers() ? "The timeline has no markers for chapters." : string.Empty;
      okButton.Enabled = renderer != null && phase == ExportPhase.Idle;
    }

    /// <summary>
    /// Renders the timeline with the format's template into the working folder, lays out the
    /// DVD folder with the chapters from the markers, and has the burning program build the image
    /// and burn the disc as chosen.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
      outputType = (OutputType)outputTypeCombo.EditValue;
      format = (DVDFormat)formatCombo.EditValue;
      outputFolder = folderEdit.Text;
      options.OutputFolder = ado.StringHelper.NullIfEmpty(outputFolder);
      options.OutputType = outputType;
      options.Format = format;
      options.BurnDisk = burnCheck.Checked;
      options.ImgBurn = imgBurnPath;
      options.SaveToOwner();
      template = renderer == null ? null : PresetGuids.FindTemplate(renderer, CoreLibrary.ToDisplayString(format));
      if (template == null || outputFolder.Length == 0)
      {
        noteLabel.Text = template == null ? "The renderer has no template for this format." : "Choose an output folder.";
        return;
      }
      Phase = ExportPhase.Rendering;
      projectName = Path.GetFileNameWithoutExtension(VegasState.Project.FilePath ?? "Untitled");
      workingFolder = Path.Combine(outputFolder, projectName + ".work");
      Timecode length = new Timecode();
      foreach (Track track in VegasState.Project.Tracks)
        foreach (TrackEvent trackEvent in track.Events)
          if (trackEvent.End > length)
            length = trackEvent.End;
      renderArgs = new RenderArgs { OutputFile = Path.Combine(workingFolder, projectName + renderer.FileExtension), RenderTemplate = template, Start = new Timecode(), Length = length };
      if (VegasState.Vegas.Render(renderArgs) != RenderStatus.Complete)
      {
        noteLabel.Text = "The render did not complete.";
        Phase = ExportPhase.Idle;
        return;
      }
      Phase = ExportPhase.Preparing;
      // Without the burning program no image can be built, so the DVD folder goes to the output.
      string dvdFolder = outputType == OutputType.DVDFolder || imgBurnPath == null ? Path.Combine(outputFolder, projectName) : Path.Combine(workingFolder, "DVD");
      string videoTs = Path.Combine(dvdFolder, "VIDEO_TS");
      Directory.CreateDirectory(videoTs);
      File.Copy(renderArgs.OutputFile, Path.Combine(videoTs, "VTS_01_1.VOB"), true);
      if (chaptersCheck.Checked)
      {
        StringBuilder chapters = new StringBuilder();
        foreach (Marker marker in VegasState.Project.Markers)
          chapters.AppendLine(marker.Position.ToString());
        File.WriteAllText(Path.Combine(dvdFolder, "chapters.txt"), chapters.ToString());
      }
      isoPath = outputType == OutputType.ISO ? Path.Combine(outputFolder, projectName + ".iso") : null;
      if (imgBurnPath == null)
      {
        OnBurnCompleted(null, null);
        return;
      }
      worker.RunWorkerAsync(dvdFolder);
    }

    /// <summary>
    /// Runs the burning program: it builds the image from the DVD folder, then burns the image
    /// (or the folder) when burning is chosen.
    /// </summary>
    private void OnBurn(object sender, DoWorkEventArgs e)
    {
      string dvdFolder = (string)e.Argument;
      if (isoPath != null)
        RunBurner("/MODE BUILD /SRC \"" + dvdFolder + "\" /DEST \"" + isoPath + "\" /START /CLOSE");
      if (options.BurnDisk)
        RunBurner("/MODE WRITE /SRC \"" + (isoPath ?? dvdFolder) + "\" /START /CLOSE");
    }

    private void RunBurner(string arguments)
    {
      burnProcess = Process.Start(new ProcessStartInfo(imgBurnPath, arguments) { UseShellExecute = false });
      burnProcess.WaitForExit();
    }

    private void OnBurnCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (e != null && e.Error != null)
        noteLabel.Text = e.Error.Message;
      if (!options.KeepWorkingDir && Directory.Exists(workingFolder))
        Directory.Delete(workingFolder, true);
      MarkDone();
    }
  }
}
