/*
 * Holds the XML-serializable model for presets: VegasPresetData keeps one preset's name, optional
 * file name and raw bytes stored as a Base64 string, and VegasPresetsOwner groups such entries in
 * a Presets list that VegasPackage and VegasPlugIn extend with a kind and, for plug-ins, a class
 * ID. Internal members such as Enabled, IsExpanded and CheckedState hold UI state and are not
 * written by XmlSerializer, which serializes only public members. The DefaultValue(null) markings
 * and PresetsSpecified keep unset values out of the XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using VegasAPI;
using Attributes;
using PlugInKind = VegasAPI.PlugInKind;

namespace Brivevia.Tools
{
	#region VegasPresetData

	// ***********************************************************************
	public class VegasPresetData
	{
		/// <summary>
		/// Set true by the parameterless constructor, which every other constructor here reaches,
		/// including those of VegasCommandMarkerData.
		/// </summary>
		internal bool Enabled;

		[PresetField] public string Name;
		[XmlElement("Data")]
		[DefaultValue(null)] public string DataString;
		[DefaultValue(null)] public string FileName;

		public VegasPresetData()
		{
			Enabled = true;
		}

		internal VegasPresetData(string name, byte[] data) : this()
		{
			Name = name;
			DataBytes = data;
		}

		/// <summary>
		/// Reads the whole file into DataBytes but keeps only the name part of the path, so
		/// "dir\\a.bin" is stored as "a.bin".
		/// </summary>
		internal VegasPresetData(string name, string filename) : this(name, System.IO.File.ReadAllBytes(filename))
		{
			FileName = System.IO.Path.GetFileName(filename);
		}
		
		/// <summary>
		/// Unlike the path-taking constructor, this one does not read the file: the bytes come from
		/// the caller and only the file name part is kept.
		/// </summary>
		internal VegasPresetData(string name, byte[] data, string filename) : this()
		{
			Name = name;
			DataBytes = data;
			FileName = System.IO.Path.GetFileName(filename);
		}

		/// <summary>
		/// Backed by DataString, so every get decodes the Base64 text again; setting null clears
		/// DataString, and that element is then left out of the XML.
		/// </summary>
		internal byte[] DataBytes
		{
			get { return ado.StringHelper.Base64ToBytes(DataString); }
			set { DataString = value != null ? ado.StringHelper.ToBase64String(value) : null; }
		}
	}

	// ***********************************************************************
	public class VegasCommandMarkerData : VegasPresetData
	{
		[DefaultValue(null)] public string Type;
		[DefaultValue(null)] public string Parameter;
		[DefaultValue(null)] public string Comment;

		public VegasCommandMarkerData()
		{
		}
		
		/// <summary>
		/// Empty type, parameter and comment strings become null, so they are omitted from the XML
		/// just like unset ones.
		/// </summary>
		internal VegasCommandMarkerData(string menu, string type, string args, string comment)
		{
			Name = menu;
			Type = ado.StringHelper.NullIfEmpty(type);
			Parameter = ado.StringHelper.NullIfEmpty(args);
			Comment = ado.StringHelper.NullIfEmpty(comment);
		}
	}

	#endregion

	#region VegasPresetsOwner

	// Base class for VegasPresets objects
	public class VegasPresetsOwner
	{
		internal bool IsExpanded;

		[XmlAttribute]
		[DefaultValue(null)]
		[PresetField]
		public string Name;

		internal System.Windows.Forms.CheckState CheckedState = System.Windows.Forms.CheckState.Checked;

		/// <summary>
		/// XmlSerializer picks the element name from each item's runtime type, so the list can mix
		/// render templates, command markers, packages and plain presets and read them back as the
		/// same types.
		/// </summary>
		[XmlElement("RenderTemplate", typeof (VegasRenderTemplateData))]
		[XmlElement("CommandMarkerTemplate", typeof (VegasCommandMarkerData))]
		[cz.aiz]
		[XmlElement("Preset", typeof (VegasPresetData))]
		[XmlElement("Package", typeof (VegasPackageData))]
		public List<VegasPresetData> Presets = new List<VegasPresetData>();

		public VegasPresetsOwner()
		{
		}

		internal VegasPresetsOwner(string name)
		{
			Name = name;
		}

		/// <summary>
		/// XmlSerializer checks this Specified property, so a null or empty Presets list writes no
		/// elements.
		/// </summary>
		[XmlIgnore]
		public bool PresetsSpecified
		{
			get { return Presets != null && Presets.Count > 0; }
		}
	}

	#endregion

	#region VegasPackage

	public class VegasPackage : VegasPresetsOwner
	{
		[DefaultValue(PackageKind.Unknown)]
		[PresetField("Name")]
		[XmlAttribute]
		[PresetField]
		public PackageKind Kind;

		public VegasPackage()
		{
		}
		
		internal VegasPackage(PackageKind kind) : base(null)
		{
			Kind = kind;
		}
	}

	#endregion

	#region VegasPlugIn

	public class VegasPlugIn : VegasPresetsOwner
	{
		[DefaultValue(null)] [XmlAttribute("ClassID")] public string ID;
		
		[XmlAttribute]
		[DefaultValue(PlugInKind.Unknown)]
		[PresetField]
		public PlugInKind Kind;

		[XmlAttribute]
		[DefaultValue(OFXEffectKind.Unknown)]
		public OFXEffectKind OFXKind;

		public VegasPlugIn()
		{
			Kind = PlugInKind.Unknown;
			OFXKind = OFXEffectKind.Unknown;
		}

		internal VegasPlugIn(PlugInKind kind, string name, string id, OFXEffectKind ofxKind) : base(name)
		{
			Kind = kind;
			ID = id;
			OFXKind = ofxKind;
		}

		internal VegasPlugIn(PlugInKind kind, string name, Guid id) : base(name)
		{
			Kind = kind;
			ClassGuid = id;
			OFXKind = OFXEffectKind.Unknown;
		}

		internal Guid ClassGuid
		{
			// A null or empty ID reads as Guid.Empty, and a non-empty ID must parse as a GUID or
			// the Guid constructor throws FormatException. The setter formats with the string
			// returned by aaql and upper-cases the result.
			get { return (!ado.StringHelper.IsNullOrEmpty(ID) ? new Guid(ID) : Guid.Empty); }
			set { ID = value.ToString(du.StringTable.aaql()).ToUpperInvariant(); }
		}
	}

	#endregion
}
