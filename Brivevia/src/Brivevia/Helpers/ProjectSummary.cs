/*
 * Five optional text fields; DefaultValue(null) makes XmlSerializer skip any field left null.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using VegasAPI = ScriptPortal.Vegas;

namespace Brivevia.Helpers
{
	public class ProjectSummary: SettingsPresetBase
	{
		[DefaultValue(null)]
		public string Title;
		[DefaultValue(null)]
		public string Artist;
		[DefaultValue(null)]
		public string Comments;
		[DefaultValue(null)]
		public string Copyright;
		[DefaultValue(null)]
		public string Engineer;
	}
}
