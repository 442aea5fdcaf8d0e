/*
 * XML-serialised add-in options that hold the list of audit presets under the root element
 * ProjectAuditor.
 */
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Project.Audit {
	/// <summary>
	/// AddIn option; contains list of <see cref="AuditPreset"/>.
	/// </summary>
	[XmlRoot("ProjectAuditor")]
	public class ProjectAuditorOptions : AddInOptions {

		/// <summary>
		/// Follows the XmlSerializer "Specified" convention, so a null or empty preset list is left
		/// out of the XML. XmlIgnore keeps this flag itself from being written.
		/// </summary>
		[XmlIgnore]
		public bool AuditPresetsSpecified {
			get {
				return this.AuditPresets != null && this.AuditPresets.Count > 0;
			}
		}
		
		[XmlArray]
		[XmlArrayItem("Preset")]
		public System.Collections.Generic.List<AuditPreset> AuditPresets = new System.Collections.Generic.List<AuditPreset>();

		/// <summary>
		/// The options count as customised only when at least one preset exists.
		/// </summary>
		protected internal override bool HasCustomSettings() {
			return this.AuditPresetsSpecified;
		}
	}
}
