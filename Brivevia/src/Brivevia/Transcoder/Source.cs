/*
 * Describes one transcoder input: its kind, file path, render start and length, direction, frame
 * rate and an optional set of property overrides. Times are serialized as nanosecond longs and
 * read through Timecode properties, and any member left out of the XML takes its DefaultValue. The
 * icon and display name are worked out from Type, FilePath, Name and Index on first read and then
 * kept, so those fields should be set before either is read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using VegasAPI;
using Attributes;
using AlertPresets;
using MarkerImport;
using RenderJobs2;
using ado;
using Icons = App.Images.ImageIndex;

namespace Brivevia.Transcoder
{
	[Serializable]
	public class Source:PlugInPreset
	{
		private string _displayName;
		internal string cacheKey;
		/// <summary>
		/// Excluded from runtime serialization, so a deserialized Source starts with no preview
		/// job.
		/// </summary>
		[NonSerialized]
		internal RenderJob2 previewCache;
		
		[System.Xml.Serialization.XmlAttribute]
		public SourceType Type;
		[DefaultValue(TextGeneratorPlugin.LegacyText)]
		public TextGeneratorPlugin TextPlugin;
		[DefaultValue(null)]
		public string FilePath;
		[System.Xml.Serialization.XmlElement("RenderStart")]
		[DefaultValue(0L)]
		public long RenderStartNanos;
		[DefaultValue(0L)]
		[System.Xml.Serialization.XmlElement("RenderLength")]
		public long RenderLengthNanos;
		[DefaultValue(false)]
		public bool Reversed;
		[DefaultValue(0D)]
		public double FrameRate;
		[DefaultValue(null)]
		public SourceProperties Properties;

		/// <summary>
		/// -2 marks the icon as not yet looked up. It stays -2 for a file-based type with no
		/// FilePath, so that lookup runs again on every read.
		/// </summary>
		private int _imageIndex=-2;
		[DefaultValue(-1)]
		public int Index=-1;
		internal int ImageIndex
		{
			get
			{
				if(_imageIndex == -2) {
					switch( Type ) {
						case SourceType.GeneratedMedia:
							_imageIndex = Icons.GeneratedMedia;
							break;
						case SourceType.CommandMarker:
							_imageIndex = Icons.CommandMarker;
							break;
						case SourceType.Region:
							_imageIndex = Icons.Region;
							break;
						case SourceType.Marker:
							_imageIndex = Icons.Marker;
							break;
						case SourceType.Range:
						case SourceType.Project:
							_imageIndex = Icons.DefaultImageIndex;
							break;
						case SourceType.TextClip:
							_imageIndex = Icons.TextClip;
							break;
						case SourceType.Tracks:
							_imageIndex = Icons.Tracks;
							break;
						case SourceType.ImageSequence:
							_imageIndex = Icons.ImageSeq;
							break;
						// Types not listed above, such as Media and Subclip, take the icon for the
						// file's path.
						default:
							if(FilePath != null)_imageIndex = AlertPresetHelpers.GetIconIndex(FilePath, false);
							break;
					}
				}
				return _imageIndex;
			}
		}
		[PresetField("Name")]
		internal string DisplayName
		{
			get
			{
				// A type with no case below leaves the name null, so the switch runs again on the
				// next read.
				if (_displayName != null) return _displayName;
				var file = FilePath == null ? string.Empty : System.IO.Path.GetFileName(FilePath);
				switch (Type)
				{
					case SourceType.Media:
					case SourceType.Project:
					case SourceType.ImageSequence:
						_displayName = file;
						break;
					case SourceType.GeneratedMedia:
						_displayName = base.ToString();
						break;
					case SourceType.Marker:
						_displayName = file + " [" + MarkerParser.FormatMarkerKind(MarkerKind.Marker, Index, Name) + "]";
						break;
					case SourceType.CommandMarker:
						_displayName = file + " [" + MarkerParser.FormatMarkerKind(MarkerKind.CommandMarker, Index, Name) + "]";
						break;
					case SourceType.Region:
						_displayName = file + " [" + MarkerParser.FormatMarkerKind(MarkerKind.Region, Index, Name) + "]";
						break;
					case SourceType.Range:
						// The second value is the length, not the end time, and the outer brackets
						// added below make the result nest, as in "file [[start->length]]".
						string range = "[" + RenderStart.ToString(RulerFormat.TimeAndFrames) + "->" + RenderLength.ToString(RulerFormat.TimeAndFrames) + "]";
						_displayName = file + " [" + range + "]";
						break;
					case SourceType.Subclip:
						_displayName = Name ?? file;
						break;
					case SourceType.TextClip:
						_displayName = StringHelper.SafeTrim(Name).Replace(Environment.NewLine, " ") + " [" + Preset + "]";
						break;
					case SourceType.Tracks:
						// Name wins when set. Otherwise Index is shown as a track count, so Index
						// 3 gives "file [3 tracks]".
						_displayName = file + " [" + (Name ?? Index.ToString() + " tracks") + "]";
						break;
				}
				return _displayName;
			}
		}
		/// <summary>
		/// True whenever a Properties object exists, even one with no overrides, unlike
		/// PropertiesSpecified.
		/// </summary>
		[PresetField("Override")]
		internal bool HasProperties
		{
			get
			{
				return Properties != null;
			}
		}

		internal bool IsNonMedia()
		{
			return Type == SourceType.Project || Type == SourceType.Range || Type == SourceType.CommandMarker || Type == SourceType.Marker || Type == SourceType.Region || Type == SourceType.Tracks;
		}
		internal Timecode RenderStart
		{
			get
			{
				return Timecode.FromNanos(RenderStartNanos);
			}
			set
			{
				RenderStartNanos = value != null ? value.Nanos : 0;
			}
		}
		internal Timecode RenderLength
		{
			get
			{
				return Timecode.FromNanos(RenderLengthNanos);
			}
			set
			{
				RenderLengthNanos = value != null ? value.Nanos : 0;
			}
		}

		/// <summary>
		/// Follows the XmlSerializer Specified convention. Properties is written only when it
		/// carries at least one override, so an attached but empty set is dropped and reads back as
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool PropertiesSpecified
		{
			get
			{
				return Properties != null && Properties.HasOverrides;
			}
		}
	}
}
