/*
 * Holds per-source overrides for video and audio import, timing, fades, zoom, compositing and
 * effect chains, serialized to XML with each member omitted when it equals its DefaultValue. Many
 * settings come as a pair: a flag such as OverrideRotation or UseResampleMode, and a value that
 * matters only when that flag is set. HasOverrides decides whether a Source writes this object at
 * all. AreEqual, wrapped by CreateComparer, compares two instances while ignoring values behind
 * unset flags, and LoadFromMedia fills the video overrides from a media file's first video stream.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using VegasAPI;
using Brivevia.Helpers;
using aeq;
using aer;
using afb;
using afc;
using ado;
using Constants2;
using MediaSupport;
using Versioning;
using VegasHost;

namespace Brivevia.Transcoder
{
	[Serializable]
	public class SourceProperties : SettingsPresetBase
	{
		/// <summary>
		/// Field initializers match their DefaultValue attributes, so a new instance's values are
		/// left out of the XML.
		/// </summary>
		[DefaultValue(VideoAlphaType.Undefined)]
		public VideoAlphaType AlphaChannel = VideoAlphaType.Undefined;
		[DefaultValue(false)]
		public bool OverrideAlphaChannel;
		[DefaultValue(null)]
		public string BackgroundColor;

		[DefaultValue(VideoFieldOrder.Undefined)]
		public VideoFieldOrder FieldOrder = VideoFieldOrder.Undefined;
		[DefaultValue(false)]
		public bool OverrideFieldOrder;

		[DefaultValue(false)]
		public bool OverridePixelAspect;
		[DefaultValue(0D)]
		public double PixelAspect;

		[DefaultValue(false)]
		public bool OverrideRotation;
		[DefaultValue(VideoOutputRotation.RotateNone)]
		public VideoOutputRotation Rotation;
		[DefaultValue(false)]
		public bool AutoRotateDigitalPhotos;

		[DefaultValue(false)]
		public bool OverrideStereo3DMode;
		[DefaultValue(Stereo3DInputMode.Off)]
		public Stereo3DInputMode Stereo3DMode;
		[DefaultValue(false)]
		public bool Stereo3DSwap;

		[DefaultValue(false)]
		public bool ReduceInterlaceFlicker;
		[DefaultValue(true)]
		public bool MaintainAspectRatio = true;
		[DefaultValue(true)]
		public bool Loop = true;
		[DefaultValue(100)]
		public int Opacity = 100;
		[DefaultValue(false)]
		public bool UseResampleMode;
		[DefaultValue(VideoResampleMode.Smart)]
		public VideoResampleMode ResampleMode;
		[DefaultValue(false)]
		public bool MuteVideo;
		[DefaultValue(1.0)]
		public double UndersampleRate = 1.0;

		[DefaultValue(false)]
		public bool NormalizeAudio;
		[DefaultValue(false)]
		public bool InvertPhase;
		[DefaultValue(false)]
		public bool MuteAudio;
		[DefaultValue(false)]
		public bool ImportMultichannelAsStereo;
		[DefaultValue(ChannelRemapping.FourPointOne)]
		public ChannelRemapping ChannelRemmaping = ChannelRemapping.FourPointOne;
		[DefaultValue(false)]
		public bool UseChannelRemmaping;
		[DefaultValue(0.0)]
		public double AudioGain;

		[DefaultValue(0L)]
		[System.Xml.Serialization.XmlElement("TakeOffset")]
		public long TakeOffsetNanos;
		[DefaultValue(true)]
		public bool TakeOffsetRelative = true;
		/// <summary>
		/// 1 is normal speed; HasOverrides and AreEqual compare it within NumericLimits.Epsilon
		/// rather than exactly.
		/// </summary>
		[DefaultValue(1.0)]
		public double Speed = 1;

		[DefaultValue(0L)]
		[System.Xml.Serialization.XmlElement("Length")]
		public long LengthNanos;
		[DefaultValue(LengthChangeType.DoNotChange)]
		public LengthChangeType LengthChange;
		[DefaultValue(false)]
		public bool TimeStretch;

		/// <summary>
		/// -1 means no crop. Comparisons round to four decimals first, so -1.00004 rounds to -1 and
		/// still counts as no crop.
		/// </summary>
		[DefaultValue(-1.0)]
		public double CropAspectRatio = -1;

		[DefaultValue(false)]
		public bool Crossfade;
		[DefaultValue(0L)]
		[System.Xml.Serialization.XmlElement("FadeIn")]
		public long FadeInNanos;
		[DefaultValue(false)]
		public bool UseRandomFadeInTransition;
		[DefaultValue(null)]
		public PlugInPreset FadeInTransition;
		[DefaultValue(0L)]
		[System.Xml.Serialization.XmlElement("FadeOut")]
		public long FadeOutNanos;
		[DefaultValue(false)]
		public bool UseRandomFadeOutTransition;
		[DefaultValue(null)]
		public PlugInPreset FadeOutTransition;

		[DefaultValue(0)]
		public int ZoomInOutPercent;
		[DefaultValue(false)]
		public bool ZoomIn;
		[DefaultValue(false)]
		public bool ZoomOut;
		[DefaultValue(FlipMode.None)]
		public FlipMode Flip;
		[DefaultValue(VideoCompositeMode.SrcAlpha)]
		public VideoCompositeMode CompositeMode = VideoCompositeMode.SrcAlpha;
		[DefaultValue(FXLevel.Event)]
		public FXLevel VideoFXLevel = FXLevel.Event;
		[XmlArray][XmlArrayItem("Effect")]
		public List<PlugInPreset> VideoFX = new List<PlugInPreset>();
		[XmlArray][XmlArrayItem("Effect")]
		public List<PlugInPreset> AudioFX = new List<PlugInPreset>();

		/// <summary>
		/// One shared instance, so any change made to it is seen by every user of Default.
		/// </summary>
		internal static readonly SourceProperties Default = new SourceProperties();
		/// <summary>
		/// Any set flag or non-neutral value counts, including the mute flags, take offset, length,
		/// composite mode and non-empty effect lists. LengthChange and TimeStretch alone do not
		/// count, since only LengthNanos is tested.
		/// </summary>
		internal bool HasOverrides
		{
			get
			{
				return OverrideAlphaChannel ||
							OverrideFieldOrder ||
							OverridePixelAspect ||
							OverrideRotation ||
							OverrideStereo3DMode ||
							AutoRotateDigitalPhotos ||
							NormalizeAudio ||
							InvertPhase ||
							ReduceInterlaceFlicker ||
							MuteAudio || 
							MuteVideo ||
							ImportMultichannelAsStereo ||
							UseChannelRemmaping ||
							(!MaintainAspectRatio ||
							!Loop ||
							Opacity != 100 ||
							Math.Abs(AudioGain) > NumericLimits.Epsilon ||
							TakeOffsetNanos != 0 ||
							UseResampleMode ||
							Math.Abs(UndersampleRate - 1) > NumericLimits.Epsilon ||
							Math.Abs(Speed - 1) > NumericLimits.Epsilon ||
							LengthNanos != 0 ||
							Math.Abs(Math.Round(CropAspectRatio, 4) - (-1)) > NumericLimits.Epsilon ||
							ZoomInOutPercent != 0 ||
							Flip != FlipMode.None ||
							FadeInNanos != 0 ||
							FadeOutNanos != 0 ||
							CompositeMode != VideoCompositeMode.SrcAlpha ||
							AudioFXSpecified ||
							VideoFXSpecified);
			}
		}
		/// <summary>
		/// A narrower test than HasOverrides. It ignores the mute flags, multichannel import,
		/// channel remapping, auto-rotate, take offset, length, composite mode and effect lists. It
		/// does treat a LengthChange other than DoNotChange together with TimeStretch as
		/// non-default, even when LengthNanos is 0. Floating values count as changed once their
		/// difference reaches Epsilon, where HasOverrides needs it to exceed Epsilon.
		/// </summary>
		internal bool IsDefault
		{
			get
			{
				return !(OverrideAlphaChannel ||
	OverrideFieldOrder ||
	OverridePixelAspect ||
	OverrideRotation ||
	OverrideStereo3DMode ||
	NormalizeAudio ||
	InvertPhase ||
	ReduceInterlaceFlicker ||
	!MaintainAspectRatio ||
	!Loop ||
	Opacity != 100 ||
	Math.Abs(AudioGain) >= NumericLimits.Epsilon ||
	UseResampleMode ||
	Math.Abs(UndersampleRate - 1) >= NumericLimits.Epsilon ||
	Math.Abs(Speed - 1) >= NumericLimits.Epsilon ||
											(LengthChange != LengthChangeType.DoNotChange && TimeStretch) ||
	Math.Abs(Math.Round(CropAspectRatio, 4) - (-1)) >= NumericLimits.Epsilon ||
	ZoomInOutPercent != 0 ||
	Flip != FlipMode.None ||
	FadeInNanos != 0 ||
	FadeOutNanos != 0);
			}
		}

		
		/// <summary>
		/// Null is stored as 0, which HasOverrides treats as no length override.
		/// </summary>
		internal Timecode Length
		{
			get
			{
				return Timecode.FromNanos(LengthNanos); 
			}
			set
			{
				LengthNanos = value != null ? value.Nanos : 0; 
			}
		}
		internal Timecode TakeOffset
		{
			get
			{
				return Timecode.FromNanos(TakeOffsetNanos);
			}
			set
			{
				TakeOffsetNanos = value != null ? value.Nanos : 0;
			}
		}

		internal Timecode FadeIn
		{
			get
			{
				return Timecode.FromNanos(FadeInNanos);
			}
			set
			{
				FadeInNanos = value != null ? value.Nanos : 0;
			}
		}
		internal Timecode FadeOut
		{
			get
			{
				return Timecode.FromNanos(FadeOutNanos);
			}
			set
			{
				FadeOutNanos = value != null ? value.Nanos : 0;
			}
		}

		/// <summary>
		/// Runtime serialization calls this after restoring an instance; it forces Visible to true
		/// whatever value was stored.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		void OnDeserialized(System.Runtime.Serialization.StreamingContext e)
		{
			Visible = true;
		}

		/// <summary>
		/// XmlSerializer pattern: VideoFX is written only when it has entries, so a null list and
		/// an empty list serialize the same way.
		/// </summary>
		[XmlIgnore]
		public bool VideoFXSpecified
		{
			get
			{
				return VideoFX != null && VideoFX.Count > 0;
			}
		}
		[XmlIgnore]
		public bool AudioFXSpecified
		{
			get
			{
				return AudioFX != null && AudioFX.Count > 0;
			}
		}

		internal static ComparerBase CreateComparer()
		{
			return new ComparerFactory<SourceProperties>(AreEqual);
		}

		/// <summary>
		/// First compares every field that always matters, then compares each dependent value only
		/// where e's flag or amount is set. Each gate was already found equal in m, so checking e
		/// alone is enough. For example, two instances with OverrideRotation false but different
		/// Rotation values compare equal.
		/// </summary>
		static bool AreEqual(SourceProperties e,SourceProperties m)
		{
			// The same reference, including both null, is equal; exactly one null is unequal.
			if( (object)e == (object)m ) return true;
			if( e == null || m == null ) return false;

			if(
					 e.OverrideAlphaChannel != m.OverrideAlphaChannel ||
					 e.OverrideFieldOrder != m.OverrideFieldOrder ||
					 e.OverridePixelAspect != m.OverridePixelAspect ||
					 e.OverrideRotation != m.OverrideRotation ||
					 e.OverrideStereo3DMode != m.OverrideStereo3DMode ||
					 e.AutoRotateDigitalPhotos != m.AutoRotateDigitalPhotos ||
					 e.Loop != m.Loop ||
					 e.ReduceInterlaceFlicker != m.ReduceInterlaceFlicker ||
					 e.MaintainAspectRatio != m.MaintainAspectRatio ||
					 e.InvertPhase != m.InvertPhase ||
					 e.NormalizeAudio != m.NormalizeAudio ||
					 e.MuteAudio != m.MuteAudio ||
					 e.MuteVideo != m.MuteVideo ||
					 e.ImportMultichannelAsStereo != m.ImportMultichannelAsStereo ||
					 e.Opacity != m.Opacity ||
					 e.TakeOffsetNanos != m.TakeOffsetNanos ||
					 Math.Abs(e.AudioGain - m.AudioGain) > NumericLimits.Epsilon ||
					 e.UseResampleMode != m.UseResampleMode ||
					 Math.Abs(e.UndersampleRate - m.UndersampleRate) > NumericLimits.Epsilon ||
					 e.UseChannelRemmaping != m.UseChannelRemmaping ||
					 Math.Abs(e.Speed - m.Speed) > NumericLimits.Epsilon ||
					 e.LengthNanos != m.LengthNanos ||
					 Math.Abs(Math.Round(e.CropAspectRatio, 4) - Math.Round(m.CropAspectRatio, 4)) > NumericLimits.Epsilon ||
					 e.ZoomInOutPercent != m.ZoomInOutPercent ||
					 e.Flip != m.Flip ||
					 e.FadeInNanos != m.FadeInNanos ||
					 e.FadeOutNanos != m.FadeOutNanos ||
					 e.CompositeMode != m.CompositeMode )
			{
				return false;
			}
			if(e.OverrideAlphaChannel)
			{
				if(e.AlphaChannel != m.AlphaChannel) return false;
				// Background color is compared only for the premultiplied alpha types, and through
				// StringHelper.AreEqual rather than a plain string comparison.
				if(e.AlphaChannel == VideoAlphaType.Premultiplied || e.AlphaChannel == VideoAlphaType.PremultipliedDirty)
				{
					if(!StringHelper.AreEqual(e.BackgroundColor, m.BackgroundColor))
					{
						return false;
					}
				}
			}
			if(e.OverrideFieldOrder && e.FieldOrder != m.FieldOrder) return false;
			if(e.OverridePixelAspect && Math.Abs(e.PixelAspect - m.PixelAspect) > NumericLimits.Epsilon) return false;
			if(e.OverrideRotation && e.Rotation != m.Rotation) return false;
			if(e.OverrideStereo3DMode)
			{
				if(e.Stereo3DMode != m.Stereo3DMode || e.Stereo3DSwap != m.Stereo3DSwap) return false;
			}
			if(e.TakeOffsetNanos != 0 && e.TakeOffsetRelative != m.TakeOffsetRelative ) return false;
			if(e.UseResampleMode && e.ResampleMode != m.ResampleMode) return false;
			if(e.UseChannelRemmaping && e.ChannelRemmaping != m.ChannelRemmaping) return false;
			if(e.LengthNanos != 0)
			{
				if(e.LengthChange != m.LengthChange || e.TimeStretch != m.TimeStretch ) return false;
			}
			if(e.ZoomInOutPercent != 0)
			{
				if(e.ZoomIn != m.ZoomIn || e.ZoomOut != m.ZoomOut) return false;
			}
			if(e.FadeInNanos != 0)
			{
				// Crossfade is compared only when a fade-in length is set. With a random
				// transition, the stored transition presets are not compared.
				if(e.Crossfade != m.Crossfade || e.UseRandomFadeInTransition != m.UseRandomFadeInTransition) return false;
				if(!e.UseRandomFadeInTransition && !new TransitionComparer().Equals(e.FadeInTransition, m.FadeInTransition)) return false;
			}
			if(e.FadeOutNanos != 0)
			{
				if(e.UseRandomFadeOutTransition != m.UseRandomFadeOutTransition) return false;
				if(!e.UseRandomFadeOutTransition && !new TransitionComparer().Equals(e.FadeOutTransition, m.FadeOutTransition)) return false;
			}
			// Effect level is compared only when both sides have video effects, so differing
			// levels with no effects still count as equal.
			if(e.VideoFXSpecified && m.VideoFXSpecified)
			{
				if(e.VideoFXLevel != m.VideoFXLevel) return false;
			}
			return new PresetListComparer().Equals(e.AudioFX, m.AudioFX) && new PresetListComparer().Equals(e.VideoFX, m.VideoFX);
		}

		/// <summary>
		/// Does nothing for null media or media without video, and touches only video fields,
		/// leaving all others as they were. Each value read is paired with its override flag set to
		/// true, so HasOverrides returns true afterwards.
		/// </summary>
		public void LoadFromMedia(Media e)
		{
			if( e != null && e.HasVideo() )
			{
				VideoStream s = e.GetVideoStreamByIndex(0);
				FieldOrder = s.FieldOrder;
				OverrideFieldOrder = true;
				PixelAspect = s.PixelAspectRatio;
				OverridePixelAspect = true;
				Rotation = s.Rotation;
				OverrideRotation = true;
				AlphaChannel = s.AlphaChannel;
				OverrideAlphaChannel = true;
				if(AlphaChannel == VideoAlphaType.Premultiplied || AlphaChannel == VideoAlphaType.PremultipliedDirty)
				{
					// When alpha is not premultiplied, BackgroundColor keeps whatever it held
					// before.
					BackgroundColor = VegasState.ToColor(s.BackgroundColor).Name;
				}
				// Stereo 3D values are read only when VersionInfo.AssemblyVersion is at least
				// Version100Update467; otherwise OverrideStereo3DMode and its values stay
				// unchanged.
				if(VersionInfo.AssemblyVersion >= VersionInfo.Version100Update467)
				{
					OverrideStereo3DMode = true;
					Stereo3DMode = MediaHelper.GetStereo3DMode(s);
					Stereo3DSwap = MediaHelper.GetStereo3DSwap(s);
				}
			}
		}
	}
}
