using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Brivevia;
using VegasAPI;
using ScriptPortal.Vegas;
using Attributes;
using PlugInKind = VegasAPI.PlugInKind;
using Markers;
using Versioning;
using VegasHost;
using PlugInNodes;
using ComIds;
using ado;

namespace Brivevia.Tools
{
	public class VegasRenderer : VegasPlugIn
	{
		[XmlAttribute]
		public string Module;
		[XmlAttribute]
		public int Ver;

		public VegasRenderer() : base() { }
		/// <summary>
		/// Fileame is stored as Module, and Renderer_Version as Ver.
		/// </summary>
		internal VegasRenderer(int Renderer_Version, VegasAPI.PlugInKind type, string Fileame, string Name, Guid ID) : base(type, Name, ID)
		{
			this.Module = Fileame;
			this.Ver = Renderer_Version;
		}
	}
	public class VegasTitlerPresets : VegasPresetsOwner
	{
		[XmlAttribute, PresetField("Name"), PresetField]
		public TitlerPresetKind Kind;

		public VegasTitlerPresets() : base() { }
		/// <summary>
		/// The owner gets no name; Kind identifies the group.
		/// </summary>
		internal VegasTitlerPresets(TitlerPresetKind kind) : base((string)null) { Kind = kind; }
	}
	public class ApplicationPresets : VegasPresetsOwner
	{
		[XmlAttribute, PresetField("Name"), PresetField]
		public ApplicationPresetKind Kind;

		public ApplicationPresets() : base() { }
		/// <summary>
		/// The owner gets no name; Kind identifies the group.
		/// </summary>
		internal ApplicationPresets(ApplicationPresetKind kind) : base((string)null) { Kind = kind; }
	}

	/// <summary>
	/// Contains information about a group of presets.
	/// </summary>
	[MarkerAttribute]
	public class VegasPresets
	{
		/// <summary>
		/// Used to record which version saved these presets
		/// </summary>
		[XmlAttribute("Version")]
		public string VersionString;
		
		/// <summary>
		/// Used to record which language was active when these presets were saved
		/// </summary>
		[XmlAttribute]
		public string Culture;

		/// <summary>
		/// XmlSerializer writes the PlugIns element only when this is true, so an empty list is
		/// left out of the file.
		/// </summary>
		[XmlIgnore]
		public bool PlugInsSpecified { get { return PlugIns != null && PlugIns.Count > 0; } }
		[XmlIgnore]
		public bool ApplicationSpecified { get { return Application != null && Application.Count > 0; } }
		[XmlIgnore]
		public bool PackagesSpecified { get { return Packages != null && Packages.Count > 0; } }
		[XmlIgnore]
		public bool RenderTemplatesSpecified { get { return RenderTemplates != null && RenderTemplates.Count > 0; } }
		[XmlIgnore]
		public bool ProTypeTitlerSpecified { get { return ProTypeTitler != null && ProTypeTitler.Count > 0; } }

		/// <summary>
		/// List of plugins featured in these presets
		/// </summary>
		[DefaultValue(null), XmlArray, XmlArrayItem("PlugIn")]
		public List<VegasPlugIn> PlugIns = new List<VegasPlugIn>();
		
		/// <summary>
		/// List of Packages featured in these presets
		/// </summary>
		[DefaultValue(null), XmlArray, XmlArrayItem("Package")]
		public List<VegasPackage> Packages = new List<VegasPackage>();

		/// <summary>
		/// List of RenderTemplates featured in these presets
		/// </summary>
		[DefaultValue(null), XmlArray, XmlArrayItem("Renderer")]
		public List<VegasRenderer> RenderTemplates = new List<VegasRenderer>();

		/// <summary>
		/// List of installed application kinds featured in these presets
		/// </summary>
		[DefaultValue(null), XmlArray]
		public List<ApplicationPresets> Application = new List<ApplicationPresets>();

		/// <summary>
		/// List of installed Titler Pro element kinds featured in these presets
		/// </summary>
		[DefaultValue(null), XmlArray, XmlArrayItem("TitlerElement")]
		public List<VegasTitlerPresets> ProTypeTitler = new List<VegasTitlerPresets>();


		/// <summary>
		/// These record the running assembly version and UI language for a new group.
		/// Deserialization then replaces them with the saved values, which Fix_Names compares
		/// against.
		/// </summary>
		public VegasPresets() { FormatVersion = VersionInfo.AssemblyVersion; Culture = VegasState.CurrentCulture2.TwoLetterISOLanguageName; }
		internal Version FormatVersion
		{
			// Throws if VersionString is null or not a valid version string, for example when the
			// attribute is missing from the file.
			get { return new Version(VersionString); }
			// A null version is ignored, so VersionString keeps its current value.
			set { if (value != null) VersionString = value.ToString(); }
		}

		[MarkerAttribute]
		void Fix_Names()
		{
			if (!StringHelper.AreEqual(Culture, VegasState.CurrentCulture2.TwoLetterISOLanguageName))
				try
				{
					foreach (VegasPlugIn plugin in this.PlugIns)
					{
						// Unknown is passed as the kind, so the match rests on the ID alone.
						// Entries with no installed match keep their saved name.
						ScriptPortal.Vegas.PlugInNode node = PlugInNodeHelpers.FindPlugIn(plugin.ID, VegasAPI.PlugInKind.Unknown);
						if (node != null)
							plugin.Name = node.Name;
					}
					foreach (VegasRenderer ren in this.RenderTemplates)
					{
						ScriptPortal.Vegas.Renderer rend = PluginGuids.LoadRenderer(ren.ClassGuid);
						if (rend != null)
							ren.Name = rend.Name;
					}
				}
				catch { }
		}
	}
}
