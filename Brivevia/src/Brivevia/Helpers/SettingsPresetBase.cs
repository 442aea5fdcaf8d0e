/*
 * Common base for presets: a name, a cached hint, visibility, a built-in flag and an optional
 * version range, stored as XML attributes. DefaultValue marks let XmlSerializer omit attributes
 * that hold their default, and ToString returns the name, which may be null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Attributes;
using VegasHost;

namespace Brivevia.Helpers
{
	[Serializable]
	public abstract class SettingsPresetBase: ISettingsPreset
	{
		[DefaultValue(null)]
		[XmlAttribute, PresetField]
		public string Name { get {return _Name;} set {_Name=value;} }
		/// <summary>
		/// NonSerialized keeps binary serialization from storing these backing fields; XML goes
		/// through the public properties instead.
		/// </summary>
		[NonSerialized]
		private string _Name;

		[XmlIgnore]
		public virtual string Hint { get {return _Hint;} set {_Hint=value;} }
		[NonSerialized]
		private string _Hint;

		[DefaultValue(true)]
		[XmlAttribute]
		public bool Visible { get {return _Visible;} set {_Visible=value;} }
		[NonSerialized]
		private bool _Visible=true;

		[DefaultValue(false)]
		[XmlAttribute]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool BuiltIn { get {return _BuiltIn;} set {_BuiltIn=value;} }
		[NonSerialized]
		private bool _BuiltIn;

		[XmlAttribute("MinVersion")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(null)]
		public string MinVersionString { get {return _MinVersionString;} set {_MinVersionString=value;} }
		[NonSerialized]
		private string _MinVersionString;

		[XmlAttribute("MaxVersion")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(null)]
		public string MaxVersionString { get {return _MaxVersionString;} set {_MaxVersionString=value;} }
		[NonSerialized]
		private string _MaxVersionString;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public Version MinVersion { get {return MinVersionString != null ? new Version(MinVersionString) : null;} }

		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Version MaxVersion { get {return MaxVersionString != null ? new Version(MaxVersionString) : null;} }

		public override string ToString()
		{
			return Name;
		}
	}
}
