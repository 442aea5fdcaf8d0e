/*
 * Copies a track motion, shadow or glow keyframe into plain fields that XmlSerializer can write,
 * and writes those fields back onto a keyframe. Each public-facing constructor chains to the
 * private one, which records the kind, the position and the 2D values, each rounded to three
 * decimals. The motion constructor adds the 3D values only in SrcAlpha3D composite mode. The
 * shadow and glow constructors add blur, intensity and a colour name. The ApplyTo overloads mirror
 * the constructors: setBaseMotionTrackKeyframe writes the shared values first, then each overload
 * writes its own.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia;
using Brivevia.AddIns;
using VegasHost;

namespace Brivevia.Edit
{
  /// <summary>
  /// Serialisable copy of a track motion, shadow or glow keyframe.
  /// </summary>
  [Serializable]
  public class TrackMotionKeyframeSettings
  {
    /// <summary>
    /// Records which constructor filled the object: motion, shadow or glow. It is written as an XML
    /// attribute.
    /// </summary>
    [XmlAttribute] public VegasAPI.TrackMotionKeyframeKind Kind;
    /// <summary>
    /// The keyframe time is stored in nanoseconds and written as the attribute "Position". The
    /// Position property converts it to and from Timecode.
    /// </summary>
    [XmlAttribute("Position")] public long PositionNanos;
    public double X;
    public double Y;
    /// <summary>
    /// This field and the other 3D fields keep their default of 0 unless they were read in
    /// SrcAlpha3D mode, so a 2D keyframe leaves them out of the XML.
    /// </summary>
    [DefaultValue(0)] public double Z;
    public double Width;
    public double Height;
    [DefaultValue(0)] public double Depth;
    [DefaultValue(0)] public double OrientationX;
    [DefaultValue(0)] public double OrientationY;
    [DefaultValue(0)] public double OrientationZ;
    [DefaultValue(0)] public double RotationX;
    [DefaultValue(0)] public double RotationY;
    [DefaultValue(0)] public double RotationZ;
    [DefaultValue(0)] public double RotationOffsetX;
    [DefaultValue(0)] public double RotationOffsetY;
    [DefaultValue(0)] public double RotationOffsetZ;
    [DefaultValue(0)] public double Smoothness;
    [DefaultValue(VideoKeyframeType.Linear)] public VideoKeyframeType Type;

    // shadow or glow
    [DefaultValue(0)] public double Blur;
    [DefaultValue(0)] public double Intensity;
    /// <summary>
    /// The colour name comes from System.Drawing.Color.Name for shadow and glow keyframes; it stays
    /// null for motion keyframes.
    /// </summary>
    [DefaultValue(null)] public string Color;

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to rebuild the object while reading.
    /// </summary>
    public TrackMotionKeyframeSettings() {}
    private TrackMotionKeyframeSettings(BaseTrackMotionKeyframe pTrackMotionKeyframe, VegasAPI.TrackMotionKeyframeKind pKind)
    {
      Kind = pKind;
      
      Position   = pTrackMotionKeyframe.Position;
      // Rounding keeps three decimals, for example 12.34567 becomes 12.346, so ApplyTo later
      // writes back the rounded value rather than the exact one.
      X          = Math.Round(pTrackMotionKeyframe.PositionX, 3);
      Y          = Math.Round(pTrackMotionKeyframe.PositionY, 3);
      Width      = Math.Round(pTrackMotionKeyframe.Width, 3);
      Height     = Math.Round(pTrackMotionKeyframe.Height, 3);
      OrientationZ    = Math.Round(pTrackMotionKeyframe.OrientationZ, 3);
      RotationZ       = Math.Round(pTrackMotionKeyframe.RotationZ, 3);
      RotationOffsetX = Math.Round(pTrackMotionKeyframe.RotationOffsetX, 3);
      RotationOffsetY = Math.Round(pTrackMotionKeyframe.RotationOffsetY, 3);
      Smoothness = Math.Round(pTrackMotionKeyframe.Smoothness, 3);
      Type       = pTrackMotionKeyframe.Type;
    }
    internal TrackMotionKeyframeSettings(TrackMotionKeyframe pTrackMotionKeyframe, CompositeMode pCompositeMode)
    : this(pTrackMotionKeyframe, VegasAPI.TrackMotionKeyframeKind.Motion)
    {
      // The 3D values are read only in 3D compositing; in any other mode they stay 0.
      if (pCompositeMode == CompositeMode.SrcAlpha3D)
      {
        Z               = Math.Round(pTrackMotionKeyframe.PositionZ, 3);
        Depth           = Math.Round(pTrackMotionKeyframe.Depth, 3);
        OrientationX    = Math.Round(pTrackMotionKeyframe.OrientationX, 3);
        OrientationY    = Math.Round(pTrackMotionKeyframe.OrientationY, 3);
        RotationX       = Math.Round(pTrackMotionKeyframe.RotationX, 3);
        RotationY       = Math.Round(pTrackMotionKeyframe.RotationY, 3);
        RotationOffsetZ = Math.Round(pTrackMotionKeyframe.RotationOffsetZ, 3);
      }
    }
    internal TrackMotionKeyframeSettings(TrackShadowKeyframe pTrackShadowKeyframe)
    : this(pTrackShadowKeyframe, VegasAPI.TrackMotionKeyframeKind.Shadow)
    {
      Blur        = Math.Round(pTrackShadowKeyframe.Blur, 3);
      Intensity   = Math.Round(pTrackShadowKeyframe.Intensity, 3);
      // The host colour is turned into a System.Drawing colour and only its Name is kept; ApplyTo
      // turns it back through VegasState.FromColorName.
      Color       = VegasState.ToSystemColor(pTrackShadowKeyframe.Color).Name;
    }
    internal TrackMotionKeyframeSettings(TrackGlowKeyframe pTrackGlowKeyframe)
    : this(pTrackGlowKeyframe, VegasAPI.TrackMotionKeyframeKind.Glow)
    {
      Blur        = Math.Round(pTrackGlowKeyframe.Blur, 3);
      Intensity   = Math.Round(pTrackGlowKeyframe.Intensity, 3);
      Color       = VegasState.ToSystemColor(pTrackGlowKeyframe.Color).Name;
    }

    /// <summary>
    /// Writes the values that every kind shares. Each ApplyTo overload calls it before writing its
    /// own values.
    /// </summary>
    private void setBaseMotionTrackKeyframe(BaseTrackMotionKeyframe pTrackMotionKeyframe)
    {
      pTrackMotionKeyframe.PositionX    = X;
      pTrackMotionKeyframe.PositionY    = Y;
      pTrackMotionKeyframe.Width        = Width;
      pTrackMotionKeyframe.Height       = Height;
      pTrackMotionKeyframe.OrientationZ    = OrientationZ;
      pTrackMotionKeyframe.RotationZ       = RotationZ;
      pTrackMotionKeyframe.RotationOffsetX = RotationOffsetX;
      pTrackMotionKeyframe.RotationOffsetY = RotationOffsetY;
      pTrackMotionKeyframe.Smoothness   = Smoothness;
      pTrackMotionKeyframe.Type         = Type;
    }
    internal void ApplyTo(TrackMotionKeyframe pTrackMotionKeyframe, CompositeMode pCompositeMode)
    {
      setBaseMotionTrackKeyframe(pTrackMotionKeyframe);
      // Outside SrcAlpha3D mode the target's own 3D values are left untouched, whatever this
      // object holds.
      if (pCompositeMode == CompositeMode.SrcAlpha3D)
      {
        pTrackMotionKeyframe.PositionZ    = Z;
        pTrackMotionKeyframe.Depth        = Depth;
        pTrackMotionKeyframe.OrientationX    = OrientationX;
        pTrackMotionKeyframe.OrientationY    = OrientationY;
        pTrackMotionKeyframe.RotationX       = RotationX;
        pTrackMotionKeyframe.RotationY       = RotationY;
        pTrackMotionKeyframe.RotationOffsetZ = RotationOffsetZ;
      }
    }
    internal void ApplyTo(TrackShadowKeyframe pShadowTrackKeyframe)
    {
      setBaseMotionTrackKeyframe(pShadowTrackKeyframe);
      pShadowTrackKeyframe.Blur      = Blur;
      pShadowTrackKeyframe.Intensity = Intensity;
      // The colour is rebuilt from the stored name, the reverse of the conversion in the shadow
      // constructor.
      pShadowTrackKeyframe.Color     = VegasState.FromColorName(Color);
    }
    internal void ApplyTo(TrackGlowKeyframe pGlowTrackKeyframe)
    {
      setBaseMotionTrackKeyframe(pGlowTrackKeyframe);
      pGlowTrackKeyframe.Blur        = Blur;
      pGlowTrackKeyframe.Intensity   = Intensity;
      pGlowTrackKeyframe.Color       = VegasState.FromColorName(Color);
    }

    internal Timecode Position
    {
      get { return Timecode.FromNanos(PositionNanos); }
      // A null value is ignored, so PositionNanos keeps its previous time.
      set { if (value != null) PositionNanos = value.Nanos; }
    }
  }
}
