/*
 * A form owned by a DockableBase, with a timecode editor, a speed spinner and a popup menu of
 * frame rates. The constructor sets the editor to 10 seconds in the default format while tDisabled
 * is raised. It then fills the menu with a project-rate item and one item per common frame rate,
 * and each item writes its rate into the speed spinner. Dispose detaches OnTrackEventStateChanged
 * from the host's TrackEventStateChanged event.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using ScriptPortal.Vegas;

using AlertPresets;
using du;
using VegasHost;
using Brivevia.DockableBases;
using yj;
using ze;

namespace Brivevia.Timecodes
{
  /// <summary>Dialog with a timecode editor and a menu of common frame rates.</summary>
  internal partial class TimecodePresetForm : SkinnedForm
  {
    private const double tUnknownSpeed = 40.0;
    
    private Timecode tAudioDuration;
    private double tSpeed;
    /// <summary>
    /// Raised while the constructor sets the editor's first values, and lowered again afterwards.
    /// </summary>
    private bool tDisabled;

    private IContainer components;
    private TrackBarControl tTrackBar;
    private LabelControl tLabel1;
    private LabelControl tLabel2;
    private LabelControl tLabel3;
    private LabelControl tLabel4;
    private SpinEdit tValueSpinner;
    private LabelControl tLabel5;
    private LabelControl tLabel6;
    private TimecodeEditor tTimecodeEditor;
    private LabelControl tLabel7;
    private LabelControl tLabel8;
    private LabelControl tLabel9;
    private CheckEdit tCheckEdit1;
    private LabelControl tLabel10;
    private SpinEdit tSpeedSpinner;
    private LabelControl tLabel11;
    private BarManager tBarManager;
    private BarDockControl tBarDockTop;
    private BarDockControl tBarDockBottom;
    private BarDockControl tBarDockLeft;
    private BarDockControl tBarDockRight;
    private PopupMenu tCommonRatesMenu;
    private CheckEdit tCheckEdit2;
    private LabelControl tLabel12;

    public TimecodePresetForm(DockableBase pOwner)
      : base(pOwner)
    {
      InitializeComponent();

      tDisabled = true;
      // The finally block lowers tDisabled even if setting the value or the format throws, so the
      // flag cannot stay raised.
      try
      {
        tTimecodeEditor.Value = TimeConverter.ToTimecode(10.0);
        tTimecodeEditor.Properties.Format = TimeConverter.DefaultFormat;
      }
      finally
      {
        tDisabled = false;
      }

      // The frame rate is read when the item is clicked, not when the menu is built, so the item
      // follows later changes to the project.
      ItemClickEventHandler projectRateClickHandler = (objectx, args) =>
        tSpeedSpinner.Value = Convert.ToDecimal(VegasState.Vegas.Project.Video.FrameRate);
      AlertPresetHelpers.AddTopLevelMenuItemWithTag(tCommonRatesMenu, StringTable.ProjectRate(), projectRateClickHandler);
      
      // Each common-rate item keeps its rate in Tag; Convert.ToDecimal turns that boxed value into
      // the spinner's decimal.
      ItemClickEventHandler itemClickEventHandler = (sender, args) => tSpeedSpinner.Value = Convert.ToDecimal(args.Item.Tag);
      // Each entry's Key is the menu text and its Value is stored as the item's Tag.
      foreach (var rate in VegasState.GetCommonFrameRates()) 
        AlertPresetHelpers.AddTopLevelMenuItemWithTag(tCommonRatesMenu, rate.Key, itemClickEventHandler, rate.Value);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Removing the handler from the host's event means the host keeps no reference to the form
        // once it is disposed.
        VegasState.Vegas.TrackEventStateChanged -= OnTrackEventStateChanged;
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Does the same as the project-rate lambda in the constructor.
    /// </summary>
    private void tCommonRatesMenuItemClick(object e, ItemClickEventArgs m) =>
      tSpeedSpinner.Value = Convert.ToDecimal(VegasState.Vegas.Project.Video.FrameRate);

    /// <summary>
    /// Does the same as the common-rate lambda in the constructor, reading the rate from the
    /// clicked item's Tag.
    /// </summary>
    private void _CommonRatesMenuItemClick(object sender, ItemClickEventArgs args) =>
      tSpeedSpinner.Value = Convert.ToDecimal(args.Item.Tag);
  }
}
