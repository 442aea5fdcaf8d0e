/*
 * Shows four labelled combo boxes, each listing every given motion track. The first four tracks
 * are preselected in order, so selector 0 shows track 0 and selector 3 shows track 3.
 * FillTrackCombo does the same work for each selector.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Images;
using Base;
using Brivevia;
using Brivevia.AddIns;
using Brivevia.Controls;
using Brivevia.MotionTracks;

namespace Brivevia.MotionTrackCombo
{
  /// <summary>Dialog for choosing four motion tracks.</summary>
  internal partial class MotionTrackComboForm : DialogBase
  {
    private IContainer components;
    private LabelControl trackLabel0;
    private ComboBoxEdit variableTrackName0;
    private LabelControl trackLabel2;
    private ComboBoxEdit variableTrackName2;
    private LabelControl trackLabel1;
    private ComboBoxEdit variableTrackName1;
    private LabelControl trackLabel3;
    private ComboBoxEdit variableTrackName3;
    private SimpleButton okButton;
    private SimpleButton cancelButton;

    public MotionTrackComboForm(IList<MotionTrackItem> pTracks)
    {
      InitializeComponent();
      SetIcon(ImageIndex.MotionTrackCombo);
      okButton.Image     = ImageIndex.Collection.Images[ImageIndex.Ok];
      cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

      // pTracks must hold at least four items, because each selector is given the track at its own
      // position; a shorter list makes the indexer fail.
      FillTrackCombo(variableTrackName0, pTracks, pTracks[0]);
      FillTrackCombo(variableTrackName1, pTracks, pTracks[1]);
      FillTrackCombo(variableTrackName2, pTracks, pTracks[2]);
      FillTrackCombo(variableTrackName3, pTracks, pTracks[3]);
    }

    /// <summary>Lists every track in the selector and selects the given one.</summary>
    private static void FillTrackCombo(ComboBoxEdit combo, IList<MotionTrackItem> tracks, MotionTrackItem selected)
    {
      // Clearing the list first means that calling this again on the same combo box does not add
      // the tracks twice.
      combo.Properties.Items.Clear();
      foreach (MotionTrackItem track in tracks)
        combo.Properties.Items.Add(track);
      // The edit value is the item object from the list, so the box shows that item's ToString
      // text.
      combo.EditValue = selected;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
