/*
 * Reads a track event's settings once, in the constructor, into properties that only this class
 * can set. Mute, lock, loop and playback rate are read for every event. A video event adds aspect,
 * interlace, resample mode, effect count, undersample rate, a pan/crop copy and the velocity
 * envelope points. Any other event is cast to AudioEvent for phase and normalize settings. Its
 * effect count is read only on Vegas Pro 12 or later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ScriptPortal.Vegas;
using aas;
using Brivevia.Edit;
using Brivevia.Envelopes;
using Versioning;

namespace Brivevia.EventSnapshots
{
  /// <summary>Container for the stored state of a single track event.</summary>
  class TrackEventSnapshot
  {
    /// <summary>
    /// Stays 0 for audio events unless the host is Vegas Pro 12 or later.
    /// </summary>
    public int                  EffectCount         { get; private set; }

    // These pertain to all media events.
    public bool                 Mute                { get; private set; }
    public bool                 Locked              { get; private set; }
    public bool                 Loop                { get; private set; }

    // These are for video events only.
    public bool                 MaintainAspectRatio { get; private set; }
    public bool                 ReduceInterlace     { get; private set; }
    public VideoResampleMode    ResampleMode        { get; private set; }

    // These are for audio events only.
    public bool                 InvertPhase         { get; private set; }
    public bool                 Normalize           { get; private set; }
    public double               NormalizeGain       { get; private set; }

    public double               PlaybackRate        { get; private set; }
    public double               UnderSampleRate     { get; private set; }

    /// <summary>
    /// Null for audio events, because only the video branch sets it.
    /// </summary>
    public PanCropCustomEffect  PanCrop             { get; private set; }
    /// <summary>
    /// Null when the event is audio or has no velocity envelope, and never an empty list in those
    /// cases.
    /// </summary>
    public List<EnvelopePointSnapshot> Velocity     { get; private set; }

    public TrackEventSnapshot(TrackEvent @event)
    {
      Mute         = @event.Mute;
      Locked       = @event.Locked;
      Loop         = @event.Loop;
      PlaybackRate = @event.PlaybackRate;

      // Every event that is not video takes the audio branch, so the cast below treats it as an
      // AudioEvent.
      if (@event.IsVideo())
      {
        VideoEvent videoEvent = (VideoEvent) @event;
        MaintainAspectRatio = videoEvent.MaintainAspectRatio;
        ReduceInterlace     = videoEvent.ReduceInterlace;
        ResampleMode        = videoEvent.ResampleMode;
        EffectCount = videoEvent.Effects.Count;

        UnderSampleRate = videoEvent.UnderSampleRate;

        // Stores pan/crop as a PanCropCustomEffect built from the video event.
        PanCrop = new PanCropCustomEffect(videoEvent);

        Envelope velocity = EnvelopeHelper.GetVelocityEnvelope(videoEvent);
        if (velocity != null)
        {
          // The capacity is set to the number of points, so filling the list does not make it
          // grow.
          Velocity = new List<EnvelopePointSnapshot>(velocity.Points.Count);
          foreach (EnvelopePoint point in velocity.Points) Velocity.Add(new EnvelopePointSnapshot(point));
        }
      }
      else
      {
        AudioEvent audioEvent = (AudioEvent) @event;
        InvertPhase   = audioEvent.InvertPhase;
        Normalize     = audioEvent.Normalize;
        NormalizeGain = audioEvent.NormalizeGain;

        // Both conditions must hold; on other hosts or older versions audio effects are not
        // counted and EffectCount stays 0.
        if (VersionInfo.IsVegasPro && VersionInfo.AssemblyVersion.Major >= 12)
        {
          EffectCount = audioEvent.Effects.Count;
        }
      }
    }
  }
}
