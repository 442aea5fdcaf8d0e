/*
 * Takes a snapshot of host and project settings when constructed. It gets transfer mode, render
 * mode and an access token from MediaHooks, then the project's pixel format, render quality,
 * deinterlacing and video template. It also reads audio resample quality and sample rate, summary
 * metadata and the current date. The values are read once, in the constructor only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using ScriptPortal.Vegas;
using VegasAPI;
using Brivevia.Helpers;
using WindowHooks;
using VegasHost;
using hj;

namespace Defaults
{
	internal partial class ProjectDefaults
	{
		/// <summary>
		/// Shared by all instances and keyed by string. It is a plain Dictionary, so concurrent use
		/// needs outside locking.
		/// </summary>
		private static readonly Dictionary<string, ProjectDefaults> cache = new Dictionary<string, ProjectDefaults>();
		
		private string _iconFilePath;
		private PixelFormatKind _pixelFormat;
		private VideoRenderQuality _videoRenderQuality;
		private VideoDeinterlaceMethod _deinterlaceMethod;
		private VideoTemplate _template;
		private AudioResampleQuality _audioQuality;
		private uint _audioSampleRate;
		
		private string _title;
		private string _artist;
		private string _copyright;
		private string _author;
		private string _description;
		private DateTime _currentDate;
		private bool _useShowcaseMedia;
		private bool _useIcon;

		/// <summary>
		/// Needs VegasState.Vegas.Project to be available, since its video, audio and summary
		/// properties are read directly.
		/// </summary>
		public ProjectDefaults()
		{
			TransferMode = MediaHooks.DefaultTransferMode;
			RenderMode = FileHelper.ToRenderMode(MediaHooks.RenderModeName);
			AccessToken = MediaHooks.GetAccessToken(true);
			
			// VIDEO TEMPLATE
			ProjectVideoProperties ev = VegasState.Vegas.Project.Video;
			PixelFormat = ev.PixelFormat;
			RenderQuality = ev.RenderQuality;
			DeinterlaceMethod = ev.DeinterlaceMethod;
			Template = new VideoTemplate(ev);

			ProjectAudioProperties ea = VegasState.Vegas.Project.Audio;
			
			AudioQuality = ea.ResampleQuality;
			SampleRate = ((AudioProperties)ea).SampleRate;

			// PROJECT METADATA
			SummaryProperties es = VegasState.Vegas.Project.Summary;
			Title = es.Title;
			Artist = es.Artist;
			Copyright = es.Copyright;
			Engineer = es.Engineer;
			Comments = es.Comments;

			CurrentDate = MediaHooks.GetCurrentDate();
		}
	}
}
