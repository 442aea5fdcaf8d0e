using System.Collections.Generic;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Project
{
	/// <summary>
	/// Settings for the Project Properties dialog.
	/// </summary>
	[XmlRoot("ProjectProperties")]
	public class ProjectPropertiesOptions : AddInOptions
	{
		#region Public fields & properties

		/// <summary>
		/// A list of metadata names to display.
		/// </summary>
		[XmlArray, XmlArrayItem("Name")]
		public List<string> PropertyNames = new List<string>();

		/// <summary>
		/// Determines if any settings need to be written.
		/// </summary>
		[XmlIgnore]
		public bool PropertyNamesSpecified
		{
			// XmlSerializer reads this "Specified" property by naming convention, so an empty or
			// null list writes no PropertyNames element at all.
			get
			{
				return this.PropertyNames != null && this.PropertyNames.Count > 0;
			}
		}

		/// <summary>
		/// The options are treated as customized only when at least one metadata name is stored; an
		/// empty list counts as defaults.
		/// </summary>
		protected internal override bool HasCustomSettings()
		{
			return this.PropertyNamesSpecified;
		}

		#endregion
	}
}
