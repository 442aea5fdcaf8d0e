using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using App.Images;
using Base;
using du;
using Brivevia;
using Brivevia.AddIns;
using Brivevia.Controls;
using Brivevia.MotionTracks;
using Versioning;

namespace Brivevia.MotionTrackPicker
{
  /// <summary>Dialog for choosing a motion track.</summary>
  internal sealed partial class MotionTrackPickerForm : DialogBase
  {
    private IContainer components;
    private LabelControl variableTrackName;

    public MotionTrackItem SelectedMotionTrack { get; private set; }

    /// <summary>Initialize the dialog with one option for each motion track, plus one more for
    /// several tracks at once when the host version supports it and there are at least four tracks.</summary>
    public MotionTrackPickerForm(IList<MotionTrackItem> trackIndices)
    {
      InitializeComponent();
      SetIcon(ImageIndex.MotionTrackPicker);

      // Options stack downward from the label with 10-pixel margins; each call moves top past the
      // option it adds.
      int top   = variableTrackName.Bottom + 10;
      int width = ClientSize.Width - 10 - 10;
      SuspendLayout();
      for (int i = 0; i < trackIndices.Count; i++)
        AddOption(i, trackIndices[i], 10, ref top, width, 34, 10, StringTable.MotionTrackOption() + trackIndices[i].Index.ToString(), -1);
      // The combined option needs host version 17 or later and at least four tracks, because the
      // combo dialog fills exactly four selectors.
      if (VersionInfo.AssemblyVersion.Major >= 17 && trackIndices.Count >= 4)
      {
        // An extra 20 pixels keeps the combined option apart from the single-track list.
        top += 20;
        AddOption(trackIndices.Count, null, 10, ref top, width, 34, 10, StringTable.MultipleMotionTracksOption(), ImageIndex.MotionTrackCombo);
      }

      // The height is fitted to the last option, so the dialog grows with the track count.
      ClientSize = new Size(ClientSize.Width, top);
      ResumeLayout(false);
    }

    /// <summary>Adds a button for the option at top and moves top past it; clicking it picks the
    /// track (null for the several-tracks option) and closes the dialog with OK.</summary>
    private void AddOption(int index, MotionTrackItem track, int left, ref int top, int width, int height, int margin, string text, int imageIndex)
    {
      SimpleButton button = new SimpleButton { Location = new Point(left, top), Size = new Size(width, height), Text = text, TabIndex = index };
      if (imageIndex >= 0)
        button.Image = ImageIndex.Collection.Images[imageIndex];
      button.Click += delegate
      {
        SelectedMotionTrack = track;
        DialogResult = DialogResult.OK;
      };
      Controls.Add(button);
      top += height + margin;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
