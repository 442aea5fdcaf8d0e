/*
 * Holds the marker export settings that are stored as XML. Each MarkerExportPattern carries a
 * pattern value plus marker kind, encoding, BOM flag, time format and file extension.
 * MarkersOptions keeps a list of them and an optional custom date format. Patterns are compared
 * through a comparer built from the static equals callback, and a Specified property keeps an
 * empty list out of the XML.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Helpers;
using VegasAPI;
using aeq;
using afc;
using ado;
using du;

namespace Brivevia.Timeline.Markers
{
    public class MarkerExportPattern : SettingsPresetBase
    {
        [DefaultValue(null)]
        public string Value;
        [DefaultValue(MarkerKind.Marker)]
        public MarkerKind MarkerType;
        [DefaultValue(EncodingType.Default)]
        public EncodingType Encoding;
        [DefaultValue(true)]
        public bool WriteBOM;
        [DefaultValue(RulerFormat.TimeAndFrames)]
        public RulerFormat TimeFormat;
        [DefaultValue("txt")]
        public string Extension;

        internal static ComparerBase CreateComparer()
        {
            return new ComparerFactory<MarkerExportPattern>(new ComparerFactory<MarkerExportPattern>.ComparisonCallback(MarkerExportPattern.equals));
        }

        /// <summary>
        /// MarkerType isn't compared, so two patterns that differ only in marker kind count as
        /// equal.
        /// </summary>
        private static bool equals(MarkerExportPattern me, MarkerExportPattern other)
        {
            if ((object)me == other) return true;
            if (me == null || other == null) return false;

            return
                StringHelper.AreEqual(me.Value, other.Value) &&
                me.Encoding == other.Encoding && me.WriteBOM == other.WriteBOM &&
                me.TimeFormat == other.TimeFormat &&
                StringHelper.AreEqual(me.Extension, other.Extension);
        }

        /// <summary>
        /// Extension comes from StringTable rather than from the literal in its attribute.
        /// </summary>
        public MarkerExportPattern()
        {
            this.MarkerType = MarkerKind.Marker;
            this.WriteBOM = true;
            this.TimeFormat = RulerFormat.TimeAndFrames;
            this.Extension = (string)StringTable.DefaultExportExtension();
        }
    }

    [XmlRoot("Markers")]
    public class MarkersOptions : AddInOptions
    {
        [DefaultValue(null)]
        public string CustomDateFormat;

        [XmlIgnore]
        public bool ExportPatternsSpecified { get { return this.ExportPatterns != null && this.ExportPatterns.Count > 0; } }

        /// <summary>
        /// A null CustomDateFormat means it is unset; an empty string still counts as custom.
        /// </summary>
        protected internal override bool HasCustomSettings()
        {
            return
                this.ExportPatternsSpecified ||
                this.CustomDateFormat != null;
        }

        /// <summary>
        /// The list starts empty, so ExportPatternsSpecified stays false until a pattern is added.
        /// </summary>
        [XmlArray]
        [XmlArrayItem("Pattern")]
        public List<MarkerExportPattern> ExportPatterns = new List<MarkerExportPattern>();
    }
}
