/*
 * Chooses which attributes of an event are pasted, as flags saved under a "PasteEventAttributes"
 * root, and reports whether any flag differs from its default.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia.AddIns;

namespace Brivevia.Edit
{
  [XmlRoot("PasteEventAttributes")]
  public class PasteEventAttributesOptions : AddInOptions
  {
    // This information pertains to all media events.
    [DefaultValue(true)] public bool Effects      = true;
    [DefaultValue(true)] public bool Switches     = true;
    [DefaultValue(true)] public bool PlaybackRate = true;

    // This information pertains to video events only.
    [DefaultValue(true)] public bool UndersampleRate = true;
    [DefaultValue(true)] public bool PanCrop         = true;
    [DefaultValue(true)] public bool Velocity        = true;

    /// <summary>
    /// Unlike the other flags this one is off by default.
    /// </summary>
    [DefaultValue(false)] public bool FadeInOut = false;

    /// <summary>
    /// Each term is the opposite of the field's default, so the result is false only when all flags
    /// are at their defaults.
    /// </summary>
    protected internal override bool HasCustomSettings() =>
      !Effects || !Switches || !PlaybackRate || !UndersampleRate || !PanCrop || !Velocity || FadeInOut;
  }
}
