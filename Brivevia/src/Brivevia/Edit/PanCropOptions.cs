/*
 * Holds the pan/crop add-in's saved settings as three XML arrays: picture-in-picture presets,
 * pan/zoom presets and captured custom effects. Each Specified property drops a null or empty list
 * from the XML, and HasCustomSettings is true as soon as any of the three lists has an entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Edit
{
    [XmlRoot("PanCrop")]
    public class PanCropOptions : AddInOptions
    {
        [XmlArray, XmlArrayItem("Preset")]
        public List<PanCropPresetPiP> PiP = new List<PanCropPresetPiP>();

        [XmlArray, XmlArrayItem("Preset")]
        public List<PanZoomPreset> PanZoom = new List<PanZoomPreset>();

        [XmlArray, XmlArrayItem("Effect")]
        public List<PanCropCustomEffect> CustomPanCropEffects = new List<PanCropCustomEffect>();

        [XmlIgnore]
        public bool CustomPanCropEffectsSpecified { get { return CustomPanCropEffects != null && CustomPanCropEffects.Count > 0; } }

        [XmlIgnore]
        public bool PiPSpecified { get { return PiP != null && PiP.Count > 0; } }

        [XmlIgnore]
        public bool PanZoomSpecified { get { return PanZoom != null && PanZoom.Count > 0; } }

        protected internal override bool HasCustomSettings() { return PiPSpecified || PanZoomSpecified || CustomPanCropEffectsSpecified; }
    }
}
