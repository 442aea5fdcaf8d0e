/*
 * Shows the given effect entries in a checked tree with one row per entry: the effect and
 * parameter name, its source, its kind, and a motion track cell edited through a combo box that
 * lists the given tracks. Each row carries its TrackEffectEntry in Tag, which ties the on-screen
 * choices to the data. When exactly one track is passed, every row starts with that track;
 * otherwise the track cells start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using ScriptPortal.Vegas;
using App.Images;
using Base;
using du;
using EventMarkers;
using MediaSupport;
using Brivevia;
using Brivevia.Controls;
using Brivevia.EffectTracks;
using Brivevia.Keyframes;
using Brivevia.MotionTracks;

namespace Brivevia.EffectSelection
{
  /// <summary>Dialog listing track effects together with the motion track to use for each of them.</summary>
  [Guid("713F673C-B64A-4F24-861B-E82D239E8CFA")]
  internal partial class EffectSelectionForm : DialogBase
  {
    private readonly List<MotionKeyframeSnapshot> mKeyframes;
    private IContainer components;
    private SimpleButton mCancel;
    private SimpleButton mOK;
    private CheckedTree mTree;
    private TreeListColumn mNameColumn;
    private TreeListColumn mSourceColumn;
    private TreeListColumn mKindColumn;
    private CheckEdit mCheckEdit;
    private TreeListColumn mTrackColumn;
    private RepositoryItemComboBox mTrackComboBox;

    /// <summary>Initializes the dialog and adds one row for each effect entry.</summary>
    public EffectSelectionForm(List<TrackEffectEntry> pEffects, List<MotionTrackItem> pTracks)
    {
      InitializeComponent();
      SetIcon(ImageIndex.EffectSelection);
      mOK.Image     = ImageIndex.Collection.Images[ImageIndex.Ok];
      mCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
      mTree.ColumnsImageList = ImageIndex.Collection;
      mTrackColumn.ImageIndex = ImageIndex.MotionTrack;
      // The combo box holds the MotionTrackItem objects themselves, so a chosen cell value is the
      // item rather than its text.
      mTrackComboBox.Items.AddRange(pTracks);
      mKeyframes = new List<MotionKeyframeSnapshot>();

      // With exactly one track there is nothing to choose, so each row gets it in advance; with
      // none or several tracks each row starts with null.
      MotionTrackItem defaultTrack = pTracks.Count == 1 ? pTracks[0] : null;
      foreach (TrackEffectEntry entry in pEffects)
      {
        // The row name is the plug-in name, a separator, and the parameter's label or name, as
        // chosen by GetParameterName.
        string name = string.Concat(entry.Effect.PlugIn.Name, StringTable.EffectParameterSeparator(), GetParameterName(entry.Effect.OFXEffect, entry.KeyParameter));
        string source, kind;
        // For an entry taken from a track event, the source is the media name and the kind shows
        // whether the media is generated or a file. Other entries show a source from
        // EventMarkerHelper.nph and the video-track kind.
        if (entry.IsTrackEvent)
        {
          Media media = EventMarkerHelper.GetMedia(entry.Event);
          source = MediaHelper.GetMediaName(media, true);
          kind   = media.IsGenerated() ? StringTable.GeneratedMedia() : StringTable.MediaFile();
        }
        else
        {
          source = EventMarkerHelper.nph(entry.Event);
          kind   = StringTable.VideoTrack();
        }
        // The values are placed in name, source, kind, track order. The returned row gets the
        // entry as its Tag so the row can be mapped back to its effect.
        TreeHelper.dfy(mTree, null, new object[] { name, source, kind, defaultTrack }).Tag = entry;
      }
    }

    /// <summary>The name a row shows for the parameter: its label, or its name when it has none.</summary>
    private static string GetParameterName(OFXEffect pEffect, OFXParameter pParameter)
    {
      // Uses the label unless NullIfEmpty gives null for it, and then falls back to the
      // parameter's Name.
      return ado.StringHelper.NullIfEmpty(pParameter.Label) ?? pParameter.Name;
    }

    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; the controls are released through the base
      // class.
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
