/*
 * Stores an output-name pattern as a settings preset, with Value saved as an XML attribute and
 * also shown as the hint.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using Brivevia.Helpers;
using aeq;
using afc;

namespace Brivevia.Transcoder {
	public class NamePatternPreset : SettingsPresetBase {
		[XmlAttribute]
		[DefaultValue(null)]
		public string Value;
		[XmlIgnore]
		public override string Hint { get { return Value; } }

		/// <summary>
		/// Two presets are equal when they are the same reference, or when both are non-null with
		/// equal Value; a null compared with a non-null is never equal.
		/// </summary>
		internal static ComparerBase CreateComparer() {
			return new ComparerFactory<NamePatternPreset>(delegate(NamePatternPreset o, NamePatternPreset p) {
				if(o == p)
					return true;
				if(o == null || p == null)
					return false;
				return (o.Value == p.Value);
			});
		}
	}
}
