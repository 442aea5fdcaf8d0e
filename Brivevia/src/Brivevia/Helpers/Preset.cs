/*
 * A named preset that holds plug-in presets, written as PlugIn elements and left out of the XML
 * when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace Brivevia.Helpers
{
	// IPreset is declared once, in IPreset.cs.
	[Serializable]
	public class Preset: SettingsPresetBase, IPreset
	{
		public Preset()
		{
			PlugIns = new List<VegasAPI.PlugInPreset>();
		}

		internal Preset(string name)
			: this()
		{
			Name = name;
		}

		[XmlIgnore]
		public bool PlugInsSpecified { get {return PlugIns!=null && PlugIns.Count>0;}}

		/// <summary>
		/// Built on first read when no hint is set, with one line per plug-in from its ToString,
		/// then cached in the base. Later edits to PlugIns do not change it, and an empty list
		/// caches an empty string.
		/// </summary>
		public override string Hint
		{
			get
			{
				if (base.Hint != null)
					return base.Hint;

				StringBuilder sb = new StringBuilder();
				foreach (VegasAPI.PlugInPreset plugIn in PlugIns)
					sb.AppendLine(plugIn.ToString());
				base.Hint = sb.ToString();
				return base.Hint;
			}
		}

		[XmlArray, XmlArrayItem("PlugIn")]
		public List<VegasAPI.PlugInPreset> PlugIns
		{
			get { return _PlugIns; }
			set { _PlugIns = value; }
		}
		private List<VegasAPI.PlugInPreset> _PlugIns;
	}
}
