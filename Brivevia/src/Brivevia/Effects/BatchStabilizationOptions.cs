/*
 * Holds the batch stabilization settings as public fields serialized to XML under a
 * BatchStabilization element. Each field has a DefaultValue attribute that matches its
 * initializer, so a new object starts at the defaults. HasCustomSettings tells whether any field
 * has moved away from those defaults.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Effects
{
    [XmlRoot("BatchStabilization")]
    public class BatchStabilizationOptions : AddInOptions
    {
        [DefaultValue((string)null)]
        public string Preset;

        [DefaultValue(false)]
        public bool ApplyAsEventFX;

        [DefaultValue((string)null)]
        public string CmosFixrPreset;

        [DefaultValue(false)]
        public bool DisableResample;

        [DefaultValue(false)]
        public bool Deinterlace;

        [DefaultValue(false)]
        public bool AddToEnd;

        [DefaultValue(StabilizerType.Vegas16)]
        public StabilizerType Plugin = StabilizerType.Vegas16;

        [DefaultValue(true)]
        public bool CreateSubclips = true;

        /// <summary>
        /// The literal 80 also appears in HasCustomSettings, so a changed default has to be changed
        /// in the attribute, the initializer and that check.
        /// </summary>
        [DefaultValue(80)]
        public int SubclipsPercent = 80;

        [DefaultValue(true)]
        public bool SubclipReplaceAllTakes = true;

        [DefaultValue(true)]
        public bool CmosFixrApply = true;

        [DefaultValue(true)]
        public bool CmosFixrEstimate = true;

        protected internal override bool HasCustomSettings()
        {
            // Returns true as soon as one field differs from its default; for example,
            // SubclipsPercent 75 on its own gives true. A field left out of this chain is never
            // counted.
            return Plugin != StabilizerType.Vegas16
                || Preset != null
                || ApplyAsEventFX
                || !CreateSubclips
                || SubclipsPercent != 80
                || !SubclipReplaceAllTakes
                || !CmosFixrApply
                || CmosFixrPreset != null
                || !CmosFixrEstimate
                || DisableResample
                || Deinterlace
                || AddToEnd;
        }
    }
}
