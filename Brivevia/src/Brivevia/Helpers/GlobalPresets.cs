/*
 * Holds six lists of user presets that XmlSerializer writes as arrays, with video templates as
 * Template elements and summaries as Summary elements. Each list has a matching Specified flag, so
 * an empty or null list is left out of the XML.
 */
using System.Collections.Generic;
using ScriptPortal.Vegas;
using System.Xml.Serialization;
using App.Extension;
using VegasHost;
using Brivevia.AddIns;

namespace Brivevia.Helpers
{
	public class GlobalPresets: AddInOptions
	{
		/// <summary>
		/// XmlSerializer reads a public bool named after a member plus Specified to decide whether
		/// to write that member, and XmlIgnore keeps the flag itself out of the XML.
		/// </summary>
		[XmlIgnore]
		public bool VideoFXSpecified { get {return VideoFX!=null && VideoFX.Count>0;}}
		[XmlIgnore]
		public bool AudioFXSpecified { get {return AudioFX!=null && AudioFX.Count>0;}}
		[XmlIgnore]
		public bool TransitionsSpecified { get {return Transitions!=null && Transitions.Count>0;}}
		[XmlIgnore]
		public bool RenderersSpecified { get {return Renderers!=null && Renderers.Count>0;}}
		[XmlIgnore]
		public bool VideoTemplatesSpecified { get {return VideoTemplates!=null && VideoTemplates.Count>0;}}
		[XmlIgnore]
		public bool SummaryPresetsSpecified { get {return SummaryPresets!=null && SummaryPresets.Count>0;}}

		/// <summary>
		/// True when at least one of the six lists has an entry; null and empty lists count the
		/// same.
		/// </summary>
		protected internal override bool HasCustomSettings()
		{
			return VideoTemplatesSpecified || VideoFXSpecified || AudioFXSpecified || TransitionsSpecified || RenderersSpecified || SummaryPresetsSpecified;
		}

		[XmlArray]
		public List<Preset> VideoFX=new List<Preset>();

		[XmlArray]
		public List<Preset> AudioFX=new List<Preset>();

		[XmlArray]
		public List<Preset> Renderers=new List<Preset>();

		[XmlArray]
		public List<Preset> Transitions=new List<Preset>();

		[XmlArray, XmlArrayItem("Template")]
		public List<VideoTemplate> VideoTemplates=new List<VideoTemplate>();

		[XmlArray, XmlArrayItem("Summary")]
		public List<ProjectSummary> SummaryPresets=new List<ProjectSummary>();
	}
}
