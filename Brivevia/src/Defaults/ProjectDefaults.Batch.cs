using ScriptPortal.Vegas;
using VegasAPI;

namespace Defaults
{
	internal partial class ProjectDefaults
	{
		/// <summary>
		/// Called before a batch run: the cached defaults are dropped, so the run reads the
		/// projects' settings afresh.
		/// </summary>
		internal static void ijz()
		{
			cache.Clear();
		}

		internal string TransferMode { get; set; }
		internal string RenderMode { get; set; }
		internal string AccessToken { get; set; }

		internal VideoPixelFormat PixelFormat
		{
			get { return (VideoPixelFormat)_pixelFormat; }
			set { _pixelFormat = (PixelFormatKind)value; }
		}

		internal VideoRenderQuality RenderQuality
		{
			get { return _videoRenderQuality; }
			set { _videoRenderQuality = value; }
		}

		internal ScriptPortal.Vegas.DeinterlaceMethod DeinterlaceMethod
		{
			get { return (ScriptPortal.Vegas.DeinterlaceMethod)_deinterlaceMethod; }
			set { _deinterlaceMethod = (VideoDeinterlaceMethod)value; }
		}

		internal Brivevia.Helpers.VideoTemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}

		internal AudioResampleQuality AudioQuality
		{
			get { return _audioQuality; }
			set { _audioQuality = value; }
		}

		internal double SampleRate
		{
			get { return _audioSampleRate; }
			set { _audioSampleRate = (uint)value; }
		}

		internal string Title { get { return _title; } set { _title = value; } }
		internal string Artist { get { return _artist; } set { _artist = value; } }
		internal string Copyright { get { return _copyright; } set { _copyright = value; } }
		internal string Engineer { get { return _author; } set { _author = value; } }
		internal string Comments { get { return _description; } set { _description = value; } }
		internal System.DateTime CurrentDate { get { return _currentDate; } set { _currentDate = value; } }
	}
}
