/*
 * Holds the fade-in, cross-fade and fade-out settings as public fields that XmlSerializer writes
 * under a "FadesTransitions" root. XmlSerializer leaves out any field equal to its DefaultValue,
 * so a file keeps only the changed settings. Lengths are stored as nanosecond counts and reach the
 * rest of the code as Timecode through the internal properties. HasCustomSettings checks every
 * field against its declared default.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia.AddIns;

namespace Brivevia.Edit
{
  [XmlRoot("FadesTransitions")]
  public class FadesTransitionsOptions : AddInOptions
  {
    [DefaultValue(CurveType.Smooth)] public CurveType FadeInCurve              = CurveType.Smooth;
    [DefaultValue(CurveType.Smooth)] public CurveType CrossFadeCurve           = CurveType.Smooth;
    [DefaultValue(CurveType.Smooth)] public CurveType CrossFadeReciprocalCurve = CurveType.Smooth;
    /// <summary>
    /// A three-state flag whose default is Indeterminate; HasCustomSettings counts any other state
    /// as a change.
    /// </summary>
    [DefaultValue(CheckState.Indeterminate)] public CheckState UseFadeInTransition = CheckState.Indeterminate;

    [DefaultValue(CurveType.Smooth)] public CurveType FadeOutCurve             = CurveType.Smooth;
    [DefaultValue(CheckState.Indeterminate)] public CheckState UseFadeOutTransition = CheckState.Indeterminate;

    [DefaultValue(false)] public bool UseFadeInCurve;

    [DefaultValue(false)] public bool UseFadeInLength;
    /// <summary>
    /// Stored as a plain nanosecond count so it serialises as a number under the element name
    /// FadeInLength; the FadeInLength property converts it to and from Timecode.
    /// </summary>
    [DefaultValue(0), XmlElement("FadeInLength")] public long FadeInLengthNanos;

    [DefaultValue(false)] public bool FadeInRandomTransition;
    [DefaultValue(null)] public VegasAPI.PlugInPreset FadeInTransition;

    [DefaultValue(false)] public bool UseFadeOutCurve;

    [DefaultValue(false)] public bool UseFadeOutLength;
    [DefaultValue(0), XmlElement("FadeOutLength")] public long FadeOutLengthNanos;

    [DefaultValue(false)] public bool FadeOutRandomTransition;
    [DefaultValue(null)] public VegasAPI.PlugInPreset FadeOutTransition;

    internal Timecode FadeInLength
    {
      get { return Timecode.FromNanos(FadeInLengthNanos); }
      // A null Timecode is ignored and leaves the stored length as it was, so the field never
      // needs a null state.
      set { if (value != null) FadeInLengthNanos = value.Nanos; }
    }
    internal Timecode FadeOutLength
    {
      // Each read builds a new Timecode from the stored nanoseconds; the default of 0 gives a
      // zero-length timecode.
      get { return Timecode.FromNanos(FadeOutLengthNanos); }
      set { if (value != null) FadeOutLengthNanos = value.Nanos; }
    }

    /// <summary>
    /// True as soon as any field differs from its declared default. A field added later counts here
    /// only if it also gets a term in this expression.
    /// </summary>
    protected internal override bool HasCustomSettings() =>
      UseFadeInCurve || FadeInCurve != CurveType.Smooth || CrossFadeCurve != CurveType.Smooth || CrossFadeReciprocalCurve != CurveType.Smooth ||
      UseFadeInLength || FadeInLengthNanos != 0 || UseFadeInTransition != CheckState.Indeterminate || FadeInRandomTransition || FadeInTransition != null ||
      UseFadeOutCurve || FadeOutCurve != CurveType.Smooth || UseFadeOutLength || FadeOutLengthNanos != 0 || UseFadeOutTransition != CheckState.Indeterminate || FadeOutRandomTransition || FadeOutTransition != null;
  }
}
