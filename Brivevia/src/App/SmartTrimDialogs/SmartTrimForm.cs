  /*
   * Sets up the smart trim dialog from SmartTrimOptions and defines the helper types its trim work
   * uses. The constructor copies the stored options into the controls and subscribes to the
   * progress tracker; Dispose removes that subscription. TrimSettings holds a snapshot of the
   * choices plus TrimGroup entries keyed by string, each holding TrimRegion spans with their
   * events and running totals. PatternCache builds its regexes once. RegionMatcher tests a
   * region's ends against a range using a shared limit, ExtensionRewriter changes a path's
   * extension from a regex match, and FolderOpener runs a folder.
   */
  using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using AlertPresets;
using App.Extension;
using App.Images;
using Base;
using Buttons;
using DevExpress.XtraEditors;
using du;
using EventMarkers;
using hj;
using Reporting;
using ScriptPortal.Vegas;
using ado;
using yj;
using Brivevia.SmartTrim;

// ReSharper disable once CheckNamespace
namespace App.SmartTrimDialogs
{
  internal partial class SmartTrimForm : DialogBase
  {
    /// <summary>
    /// Raises Progress, which OnProgress handles; subscribed in the constructor and unsubscribed in
    /// Dispose.
    /// </summary>
    private BaseUtils progressTracker;
    private StringBuilder log;
    private SmartTrimOptions options;
    /// <summary>
    /// Narrower than options.Output, because both folder-based outputs collapse to Folder here.
    /// </summary>
    private TrimOutput selectedOutput;
    private string outputPath;
    private bool busy;
    private TrimSettings settings;
    private System.ComponentModel.IContainer components;
    private GroupControl sourceGroup;
    private CheckEdit allEventsCheck;
    private CheckEdit selectedEventsCheck;
    private SimpleButton closeButton;
    private DialogResultButton okButton;
    private GroupControl concatenateGroup;
    private CheckEdit concatenateCheck;
    private ButtonEdit folderEdit;
    private GroupControl outputGroup;
    private CheckEdit preserveStreamsCheck;
    private LabelControl infoLabel;
    private PictureEdit picture;
    private BackgroundWorker worker;
    private HyperLinkEdit helpLink;
    private SpinEdit usagePercentSpin;
    private CheckEdit skipCheck;
    private LabelControl usageLabel;
    private CheckEdit deleteAudioCheck;
    private GroupControl commandLineGroup;
    private CheckEdit customCommandLineCheck;
    private SimpleButton commandLineButton;
    private SpinEdit headFramesSpin;
    private CheckEdit addTailFramesCheck;
    private CheckEdit addHeadFramesCheck;
    private SpinEdit tailFramesSpin;
    private LabelControl outputLabel;
    private ComboBoxEdit outputCombo;
    private LabelControl concatenateTypeLabel;
    private ComboBoxEdit concatenateTypeCombo;
    private GroupControl afterRenderGroup;
    private CheckEdit addNewTracksCheck;
    private CheckEdit doNothingCheck;
    private CheckEdit addTakesCheck;
    private CheckEdit replaceTakesCheck;
    private CheckEdit prependTagCheck;
    private CheckEdit filenameTagCheck;
    private TextEdit filenameTagEdit;

    public SmartTrimForm()
    {
      InitializeComponent();
      SetIcon(ImageIndex.SmartTrim);
      closeButton.Image = ImageIndex.Collection.Images[ImageIndex.Close];
      okButton.Image = ImageIndex.Collection.Images[ImageIndex.Apply];
      options = ExtensionMain.GetOptions<SmartTrimOptions>();
      progressTracker = new BaseUtils();
      progressTracker.Progress += OnProgress;
      AlertPresetHelpers.FillEnumCombo<TrimOutput>(outputCombo, options.Output);
      TrimOutput output = options.Output;
      // ProjectSubfolder and Folder both map to Folder; every other output is copied as it is.
      if (output == TrimOutput.ProjectSubfolder || output == TrimOutput.Folder)
      {
        selectedOutput = TrimOutput.Folder;
      }
      else
      {
        selectedOutput = options.Output;
      }
      UpdateOutputControls();
      // Attached after the first explicit call, so that call is the only output update made during
      // setup.
      outputCombo.SelectedIndexChanged += UpdateOutputControls;
      preserveStreamsCheck.Checked = options.PreserveAllMediaStreams;
      deleteAudioCheck.Checked = options.DeleteAudio;
      concatenateCheck.Checked = options.Concatenate;
      AlertPresetHelpers.FillEnumCombo<ConcatenateType>(concatenateTypeCombo, options.ConcatenateType);
      skipCheck.Checked = options.Skip;
      usagePercentSpin.Value = options.UsagePercent;
      addHeadFramesCheck.Checked = options.AddHeadFrames;
      headFramesSpin.Value = options.HeadFrames;
      addTailFramesCheck.Checked = options.AddTailFrames;
      tailFramesSpin.Value = options.TailFrames;
      // Checked only if custom command lines were enabled and a non-blank command line is stored.
      customCommandLineCheck.Checked = options.CustomCommandLine && !StringHelper.IsNullOrWhiteSpace(options.CommandLine);
      // Only the two listed actions check a box; DoNothing and any other value leave the boxes as
      // the designer set them.
      switch (options.AfterRender)
      {
        case SmartTrimPostAction.AddNewTracks:
          addNewTracksCheck.Checked = true;
          break;
        case SmartTrimPostAction.AddTakes:
          addTakesCheck.Checked = true;
          break;
      }
      replaceTakesCheck.Checked = options.ReplaceTakes;
      // When EventMarkerHelper.nqe() returns null, the source switches to all events.
      if (EventMarkerHelper.nqe() == null)
      {
        allEventsCheck.Checked = true;
      }
      // As with the command line, the tag box stays unchecked when no tag name is stored.
      filenameTagCheck.Checked = options.FilenameTag && !StringHelper.IsNullOrEmpty(options.FilenameTagName);
      // A null tag name goes through StringHelper.OrDefault before it reaches the edit.
      filenameTagEdit.Text = StringHelper.OrDefault(options.FilenameTagName);
      prependTagCheck.Checked = options.FilenameTagPrepend;
    }

    /// <summary>
    /// Collects the regions of one group. duration and totalSeconds start at zero so they can be
    /// summed as regions are added.
    /// </summary>
    private class TrimGroup
    {
      public readonly List<TrimRegion> regions;
      public TimeSpan duration;
      public double totalSeconds;
      public TrimGroup()
      {
        regions = new List<TrimRegion>();
        duration = TimeSpan.Zero;
        totalSeconds = 0d;
      }
    }
    
    /// <summary>
    /// One span of timeline from start to end, with a name and the events it covers.
    /// </summary>
    private class TrimRegion
    {
      public Timecode start;
      public Timecode end;
      public string name;
      public readonly List<TrackEvent> events;
      public TrimRegion()
      {
        events = new List<TrackEvent>();
      }
    }
    
    /// <summary>
    /// Snapshot of the dialog choices for a run; groups maps a key to its TrimGroup and starts
    /// empty.
    /// </summary>
    private class TrimSettings
    {
      public TrimOutput Output;
      public string Folder;
      public bool deleteAudio;
      public bool concatenate;
      public bool skip;
      public ConcatenateType concatenateType;
      public string commandLine;
      public bool replaceTakes;
      public Dictionary<string, TrimGroup> groups;
      public TrimSettings()
      {
        groups = new Dictionary<string, TrimGroup>();
      }
    }

    /// <summary>
    /// The static constructor runs on first access, so each pattern is built once and shared by
    /// every use.
    /// </summary>
    private static class PatternCache
    {
      public static readonly Regex trackNamePattern;
      public static readonly Regex extensionPattern;
      public static readonly Regex suffixPattern;
      public static readonly Regex prefixPattern;
      public static readonly Regex numberPattern;
      static PatternCache()
      {
        trackNamePattern = CreatePattern((string)StringTable.TrackNamePatternSource());
        suffixPattern = CreatePattern((string)StringTable.SuffixPatternSource());
        prefixPattern = CreatePattern((string)StringTable.PrefixPatternSource());
        numberPattern = CreatePattern((string)StringTable.NumberPatternSource());
        // ExplicitCapture makes only named groups capture, which ExtensionRewriter reads through
        // its "ext" group. Compiled trades start-up time for faster matching.
        extensionPattern = new Regex((string)StringTable.ExtensionPatternSource(), RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline);
      }
    }
    
    /// <summary>
    /// A reference type, so every matcher holding the same instance sees the same limit.
    /// </summary>
    private sealed class TimeBounds
    {
      public Timecode limit;
    }

    private sealed class RegionMatcher
    {
      public Timecode rangeStart;
      public Timecode rangeEnd;
      public TimeBounds bounds;

      internal bool IsWithin(TrimRegion e)
      {
        // Both ends must pass: start is checked against rangeStart and end against rangeEnd, each
        // with bounds.limit. bounds must be set before the call.
        return TimeConverter.InRange(e.start, rangeStart, bounds.limit) && TimeConverter.InRange(e.end, rangeEnd, bounds.limit);
      }
    }

    private sealed class ExtensionRewriter
    {
      public string path;

      /// <summary>
      /// Shaped as a MatchEvaluator. Leading dots on the group value are stripped and one is added,
      /// so "..mkv" and "mkv" both give .mkv; for example, out.mp4 becomes out.mkv. A blank group
      /// leaves path unchanged. The result is stored back in path, so later calls build on it.
      /// </summary>
      internal string Rewrite(Match e)
      {
        string m = e.Groups["ext"].Value;
        if (!StringHelper.IsNullOrWhiteSpace(m))
        {
          path = Path.ChangeExtension(path, "." + m.TrimStart('.'));
        }
        return path;
      }
    }

    private sealed class FolderOpener
    {
      public string folder;

      internal void OpenFolder()
      {
        // folder must be set before this runs.
        FileHelper.Run(folder);
      }
    }

    // ReSharper disable InconsistentNaming
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        options = null;
        // Unsubscribed before the field is cleared; doing the two in the other order would throw a
        // NullReferenceException.
        progressTracker.Progress -= OnProgress;
        progressTracker = null;
      }
      base.Dispose(disposing);
    }
    // ReSharper restore InconsistentNaming
  }
}
