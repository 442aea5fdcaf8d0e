/*
 * Holds the quick-select settings that are stored as XML. QSelectPreset describes one selection
 * filter: media kinds, place relative to the cursor and the selected tracks, loop and regions,
 * take name and number, and every-Nth thinning. QSelectOptions keeps the highlight colour strings
 * and the preset list. XmlSerializer leaves out fields that equal their DefaultValue, so each
 * field initializer must agree with its attribute. Presets are compared through a comparer built
 * from the static equals callback, which skips settings that have no effect in the preset.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;
using Brivevia.Helpers;
using Helpers;
using aeq;
using afc;
using ado;
using du;

namespace Brivevia.Timeline.Events
{
    public class QSelectPreset : SettingsPresetBase
    {
        /// <summary>
        /// The initializers repeat the DefaultValue, so a new preset matches a deserialized one
        /// whose XML leaves these fields out.
        /// </summary>
        [DefaultValue(true)]
        public bool Audio = true;
        [DefaultValue(true)]
        public bool Video = true;
        [DefaultValue(true)]
        public bool Generated = true;
        [DefaultValue(true)]
        public bool Images = true;
        [DefaultValue(true)]
        public bool Text = true;
        /// <summary>
        /// None means no direction was chosen; SelectItems then treats it as All.
        /// </summary>
        [DefaultValue(SelectDirections.None)]
        public SelectDirections Directions;
        [DefaultValue(false)]
        public bool LoopRegion;
        [DefaultValue(false)]   
        public bool SelectedTracks;
        [DefaultValue(false)]   
        public bool SelectedEvents;
        [DefaultValue(false)]
        public bool Regions;
        /// <summary>
        /// Zero turns thinning off; N above zero keeps the first matching event and every Nth one
        /// after it.
        /// </summary>
        [DefaultValue(0)]
        public int Every;
        /// <summary>
        /// Starts the every-Nth count anew on each track; when off, the count carries on across
        /// tracks.
        /// </summary>
        [DefaultValue(true)]
        public bool RestartCounter = true;
        [DefaultValue(false)]
        public bool TakeName;   
        /// <summary>
        /// -1 turns the take number test off; otherwise the 1-based position of the active take
        /// must equal this value.
        /// </summary>
        [DefaultValue(-1)]
        public int TakeNumber = -1;
        [DefaultValue(StringCompareMode.Contains)]
        public StringCompareMode TakeNameCompareMode = StringCompareMode.Contains;
        /// <summary>
        /// The form stores null here when the text box is empty.
        /// </summary>
        [DefaultValue(null)]
        public string TakeNamePattern;
        [DefaultValue(false)]
        public bool   SelectTracks;
        [DefaultValue(false)]
        public bool ProcessEventGroups;

        /// <summary>
        /// MemberwiseClone gives an independent copy of the fields declared here, since each is a
        /// value type or a string.
        /// </summary>
        internal QSelectPreset Clone()
        {
            return (QSelectPreset)this.MemberwiseClone();
        }

        internal static ComparerBase CreateComparer()
        {
            return new ComparerFactory<QSelectPreset>(new ComparerFactory<QSelectPreset>.ComparisonCallback(QSelectPreset.equals));
        }

        /// <summary>
        /// TakeName is compared before the take block, so when me.TakeName is on, both presets have
        /// it on and their mode and pattern are checked. RestartCounter counts only when Every is
        /// nonzero. Members from SettingsPresetBase aren't compared, so two presets with TakeName
        /// off but different patterns are equal.
        /// </summary>
        private static bool equals(QSelectPreset me, QSelectPreset other)
        {
            if ((object)me == other) return true;
            if (me == null || other == null) return false;

            if (me.Directions != other.Directions || me.Audio != other. Audio ||
                me.Video != other.Video || me.Generated != other.Generated ||
                me.Images != other.Images || me.Text != other.Text ||
                me.SelectedEvents != other.SelectedEvents || me.SelectedTracks != other.SelectedTracks ||
                me.Regions != other.Regions || me.LoopRegion != other.LoopRegion ||
                me.Every != other.Every || me.TakeNumber != other.TakeNumber || me.TakeName != other.TakeName ||
                me.SelectTracks != other.SelectTracks || me.ProcessEventGroups != other.ProcessEventGroups
            ) return false;

            if (me.TakeName)
            {
                if (me.TakeNameCompareMode != other.TakeNameCompareMode ||
                    !StringHelper.AreEqual(me.TakeNamePattern, other.TakeNamePattern)
                ) return false;
            }
        
            if (me.Every != 0)
            {
                if (me.RestartCounter != other.RestartCounter) return false;
            }

            return true;
        }
    }

    [XmlRoot("QuickSelect")]
    public class QSelectOptions : AddInOptions
    {
        /// <summary>
        /// The colour defaults come from the same StringTable calls that HasCustomSettings compares
        /// against, so a fresh instance reports no custom settings.
        /// </summary>
        public QSelectOptions()
        {
            this.VideoTrackColor = (string)StringTable.DefaultVideoTrackColor();
            this.AudioTrackColor = (string)StringTable.DefaultAudioTrackColor();
            this.SelectedEventsColor = (string)StringTable.DefaultEventColor();
            this.Presets = new List<QSelectPreset>();
        }

        [DefaultValue("LightBlue")]
        public string VideoTrackColor;
        [DefaultValue("Thistle")]
        public string AudioTrackColor;
        [DefaultValue("IndianRed")]
        public string SelectedEventsColor;
        [XmlArray]
        [XmlArrayItem("Preset")]
        public List<QSelectPreset> Presets;
        /// <summary>
        /// XmlSerializer reads this Specified property and leaves Presets out when the list is null
        /// or empty; XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool PresetsSpecified { get { return this.Presets != null && this.Presets.Count > 0; } }

        /// <summary>
        /// The comparison is an exact string match, so a colour stored in another spelling than the
        /// StringTable default still counts as custom.
        /// </summary>
        protected internal override bool HasCustomSettings()
        {
            return
                this.PresetsSpecified ||
                this.VideoTrackColor != (string)StringTable.DefaultVideoTrackColor() ||
                this.AudioTrackColor != (string)StringTable.DefaultAudioTrackColor() ||
                this.SelectedEventsColor != (string)StringTable.DefaultEventColor();
        }
    }
}
