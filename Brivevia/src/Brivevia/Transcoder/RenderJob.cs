/*
 * Holds one render job's queue state and settings as a serializable record. Stored fields keep
 * timestamps as binary UTC values, the renderer identity, output options, and the sources with
 * their effects. Runtime-only fields hold progress and live renderer objects. Computed properties
 * derive display text, image indexes and stitch state from these fields, and RefreshCaches reads
 * several of them up front to fill the lazily cached renderer image index. HasUniformProperties
 * decides whether all sources can be treated alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Helpers;
using Helpers.FileSystem;
using AlertPresets;
using App.Images;
using Attributes;
using Core;

// ReSharper disable RedundantNameQualifier
namespace Brivevia.Transcoder {

	[Serializable]
	public class RenderJob {

		/// <summary>
		/// These are runtime-only fields: [NonSerialized] excludes them from binary serialization,
		/// and as non-public fields XmlSerializer does not write them either.
		/// </summary>
		[NonSerialized]
		internal int Progress;
		[NonSerialized]
		internal ScriptPortal.Vegas.Renderer RendererInstance;
		[NonSerialized]
		internal ScriptPortal.Vegas.RenderTemplate TemplateInstance;
		[NonSerialized]
		internal object NativeJob;

		/// <summary>
		/// Each job gets a fresh Guid when constructed, and RenderJobs matches jobs by this ID when
		/// importing.
		/// </summary>
		[XmlAttribute]
		public Guid ID = Guid.NewGuid();
		[DefaultValue(RenderStatus.Waiting)]
		public RenderStatus Status;
		[DefaultValue(null)]
		public string Description;
		/// <summary>
		/// Created, Started and Ended hold DateTime.ToBinary values of UTC times, with 0 meaning
		/// not set. The matching *Time properties read and write them as local time.
		/// </summary>
		[DefaultValue(0)]
		public long Created;
		[DefaultValue(0)]
		public long Started;
		[DefaultValue(0)]
		public long Ended;
		[DefaultValue(null)]
		public string RendererID;
		[DefaultValue(null), PresetField]
		public string Renderer;
		[DefaultValue(null), PresetField]
		public string Template;
		[DefaultValue(null), PresetField]
		public string OutputFile;
		[DefaultValue(null)]
		public string OutputDisplayText;
		[DefaultValue(null)]
		public string ErrorMsg;
		[DefaultValue(DestinationFolder.SameFolder)]
		public DestinationFolder OutputFolderType;
		[DefaultValue(null)]
		public string CustomOutputFolder;
		[DefaultValue(null)]
		public string SubFolderName;
		[DefaultValue(null)]
		public string OutputNamePattern;
		[DefaultValue(false)]
		public bool OverrideDeinterlaceMethod;
		[DefaultValue(VegasAPI.DeinterlaceMethod.BlendFields)]
		public VegasAPI.DeinterlaceMethod DeinterlaceMethod = VegasAPI.DeinterlaceMethod.BlendFields;
		[DefaultValue(false)]
		public bool OverrideRenderQuality;
		[DefaultValue(VideoRenderQuality.Best)]
		public VideoRenderQuality RenderQuality = VideoRenderQuality.Best;
		[DefaultValue(false)]
		public bool OverridePixelFormat;
		[DefaultValue(VegasAPI.PixelFormatKind.Int8Bit)]
		public VegasAPI.PixelFormatKind PixelFormat;
		[DefaultValue(false)]
		public bool OverrideAudioResampleQuality;
		[DefaultValue(AudioResampleQuality.Good)]
		public AudioResampleQuality AudioResampleQuality = AudioResampleQuality.Good;
		[DefaultValue(OverwriteMode.Rename), PresetField]
		public OverwriteMode OverwriteMode = OverwriteMode.Rename;
		[DefaultValue(false), PresetField]
		public bool StretchOutput;
		[DefaultValue(false), PresetField]
		public bool UseProjectRotation;
		[DefaultValue(false), PresetField]
		public bool EnableMultiChannelMapping;
		[DefaultValue(true), PresetField]
		public bool SaveProjectMarkers = true;
		[DefaultValue(true)]
		public bool IgnoreDefaultVideoTrackFX = true;
		[DefaultValue(true)]
		public bool IgnoreDefaultAudioTrackFX = true;
		[DefaultValue(false)]
		public bool CreateDoStudioChapters;
		[DefaultValue(false)]
		public bool KeepOriginalAttributes;

		[DefaultValue(null)]
		public VideoTemplate VideoTemplate;
		public SourceProperties DefaultSourceProperties = new SourceProperties();

		[XmlArray]
		public List<Source> Sources = new List<Source>();
		[XmlArray, XmlArrayItem("Effect")]
		public List<VegasAPI.PlugInPreset> VideoBusFX = new List<VegasAPI.PlugInPreset>();
		[XmlArray, XmlArrayItem("Effect")]
		public List<VegasAPI.PlugInPreset> AudioBusFX = new List<VegasAPI.PlugInPreset>();
		[DefaultValue(null)]
		public Overlay Overlay;
		[DefaultValue(null)]
		public Source Background;
		[DefaultValue(null)]
		public Source Leader;
		[DefaultValue(null)]
		public Source Trailer;

		[PresetField("VideoTemplate")]
		internal string VideoTemplateLabel { get { return (VideoTemplate == null ? string.Empty : VideoTemplate.ToString()); } }

		/// <summary>
		/// A job with more than one source is a stitch and shows a formatted source count;
		/// otherwise the first source's path is used.
		/// </summary>
		[PresetField("FilePath")]
		internal string FilePath { get { return (IsStitch ? string.Format(Properties.Resources.Path_Stitch, Sources.Count) : FirstSource.FilePath); } }

		[PresetField("Name")]
		internal string Name
		{ get {
			// A non-empty Description replaces the generated name.
			if(!string.IsNullOrEmpty(Description))
				return Description;
			return (IsStitch ? string.Format(Properties.Resources.Name_Stitch, Sources.Count) : FirstSource.DisplayName);
		} }

		[PresetField("Status")]
		internal string StatusText
		{ get {
			// Canceled, Canceling and Completed use their own resource strings, and other statuses
			// use a generic display string. Rendering then adds Progress. Failed and Canceled add
			// ErrorMsg between the two delimiter strings, but only when ErrorMsg is set.
			string result;
			switch(Status) {
				case RenderStatus.Canceled: result = Properties.Resources.Rendering_Status_Canceled; break;
				case RenderStatus.Canceling: result = Properties.Resources.Rendering_Status_Canceling; break;
				case RenderStatus.Completed: result = Properties.Resources.Rendering_Status_Completed; break;
				default: result = CoreLibrary.ToDisplayString(Status); break;
			}
			switch(Status) {
				case RenderStatus.Rendering:
					return string.Format(Properties.Resources.StatusString_Rendering, result, Progress);
				case RenderStatus.Failed:
				case RenderStatus.Canceled:
					if(!string.IsNullOrEmpty(ErrorMsg))
						return result + Properties.Resources.StatusString_Error_From + ErrorMsg + Properties.Resources.StatusString_Error_To;
					break;
			}
			return result;
		} }

		[PresetField("Created")]
		internal DateTime CreatedTime { get { return DateTime.FromBinary(Created).ToLocalTime(); } set { Created = value.ToUniversalTime().ToBinary(); } }
		[PresetField("Started")]
		internal DateTime StartedTime { get { return DateTime.FromBinary(Started).ToLocalTime(); } set { Started = value.ToUniversalTime().ToBinary(); } }
		[PresetField("Ended")]
		internal DateTime EndedTime { get { return DateTime.FromBinary(Ended).ToLocalTime(); } set { Ended = value.ToUniversalTime().ToBinary(); } }

		[PresetField("RenderTime")]
		internal string RenderTime
		{ get {
			// Returns empty unless both Started and Ended are set. For example, a job started at
			// 10:00:00 and ended at 10:01:30 gives a span of 90000 ms, printed in time format. Any
			// conversion error also yields an empty string.
			try {
				if(Started != 0 && Ended != 0) {
					TimeSpan sp = EndedTime - StartedTime;
					return Timecode.FromMilliseconds(sp.TotalMilliseconds).ToString(RulerFormat.Time);
				}
			} catch {
			}
			return string.Empty;
		} }

		internal int SourceImageIndex { get { return (IsStitch ? ImageIndex.Stitch : FirstSource.ImageIndex); } }
		/// <summary>
		/// -2 marks the index as not yet looked up. The first read stores the lookup result, so
		/// later reads skip FindRendererImageIndex.
		/// </summary>
		internal int RendererImageIndex { get { return (_rendererImageIndex == -2 ? (_rendererImageIndex = AlertPresetHelpers.FindRendererImageIndex(ToPlugInPreset(this), ImageIndex.Renderer)) : _rendererImageIndex); } }
		private int _rendererImageIndex = -2;

		internal int StatusImageIndex {
			get {
				switch(Status) {
					case RenderStatus.Canceling: return ImageIndex.StatusCanceling;
					case RenderStatus.Rendering: return ImageIndex.StatusRendering;
					case RenderStatus.Completed: return ImageIndex.StatusCompleted;
					case RenderStatus.Failed: return ImageIndex.StatusFailed;
					case RenderStatus.Canceled: return ImageIndex.StatusCanceled;
				}
				// Waiting and any other unlisted status show no image.
				return ImageIndex.None;
			}
		}

		[PresetField("IsStitch")]
		internal bool IsStitch { get { return Sources.Count > 1; } }
		internal bool HasSources { get { return Sources.Count > 0; } }
		internal Source FirstSource { get { return (!HasSources ? null : Sources[0]); } }
		/// <summary>
		/// XmlSerializer writes a member only when its matching Specified property is true. Default
		/// source properties without overrides, and empty bus effect lists, are therefore left out
		/// of the XML.
		/// </summary>
		[XmlIgnore]
		public bool DefaultSourcePropertiesSpecified { get { return DefaultSourceProperties.HasOverrides; } }
		[XmlIgnore]
		public bool VideoBusFXSpecified { get { return VideoBusFX.Count > 0; } }
		[XmlIgnore]
		public bool AudioBusFXSpecified { get { return AudioBusFX.Count > 0; } }

		public static VegasAPI.PlugInPreset ToPlugInPreset(RenderJob job) {
			return new VegasAPI.PlugInPreset(job.RendererID, job.Renderer, job.Template);
		}

		/// <summary>
		/// Reads each display property once, so the renderer image index is cached ahead of
		/// display. Any exception is swallowed, leaving values to be computed on a later read.
		/// </summary>
		internal void RefreshCaches() {
			try {
				int ii;
				ii = SourceImageIndex;
				ii = StatusImageIndex;
				ii = RendererImageIndex;
				string name;
				name = Name;
			} catch {
			}
		}

		internal bool HasUniformProperties { get {
			// A leader or trailer always makes the job non-uniform.
			if(Leader != null || Trailer != null)
				return false;
			// For a stitch, every source must lack its own properties, be a range, region, marker
			// or command marker, share one file path, and start no earlier than the one before it.
			// For example, starts of 0s, 10s and 5s fail at the third source, and a job-level
			// override fails at once.
			if(IsStitch) {
				if(DefaultSourcePropertiesSpecified)
					return false;
				string filePath = null;
				Timecode last = null;
				foreach(Source s in Sources) {
					if(s.PropertiesSpecified || (s.Type != SourceType.Range && s.Type != SourceType.Region && s.Type != SourceType.Marker && s.Type != SourceType.CommandMarker))
						return false;
					if(filePath == null)
						filePath = s.FilePath;
					else if(s.FilePath != filePath)
						return false;
					if(last != null && s.RenderStart < last)
						return false;
					last = s.RenderStart;
				}
				return true;
			} else {
				// A single source uses its own properties or the job defaults. It counts as
				// uniform only when it is non-media and those properties are default.
				SourceProperties prop = FirstSource.Properties ?? DefaultSourceProperties;
				if(FirstSource.IsNonMedia())
					return prop.IsDefault;
				return false;
			}
		} }
	}
}
