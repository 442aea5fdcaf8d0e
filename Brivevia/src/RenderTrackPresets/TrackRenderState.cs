/*
 * Prepares per-job track state: a transition preset looked up by name in the global presets, empty
 * track and audio-track lists, and start and end times both set to the same initial value. Dispose
 * drops these before the base clears the job.
 */
using System;
using System.Collections.Generic;
using ScriptPortal.Vegas;
using Brivevia.Transcoder;
using Brivevia.Helpers;

namespace RenderTrackPresets
{
	partial class TrackRenderState : RenderJobBases.RenderJobHandler
	{
		List<Track> tracks;
		List<AudioTrack> audioTracks;
		
		IPreset transitionPreset;
		Timecode startTime, endTime;

		readonly bool autoInsertTimecode;

		public TrackRenderState(RenderJob job, Boolean autoInsertTimecode)
		: base(job)
		{
			hk.ErrorLogger.rko(du.StringTable.ahmp(), new object[0]);

			transitionPreset = SettingsPresets.PresetComparers2.dkb<Brivevia.Helpers.Preset>(App.Extension.ExtensionMain.cjj<GlobalPresets>().Transitions, du.StringTable.zwn(), false);
			tracks = new List<Track>();
			audioTracks = new List<AudioTrack>();
			startTime = endTime = yj.TimeConverter.zdk;

			this.autoInsertTimecode = autoInsertTimecode;
		}

		public override void Dispose()
		{
			this.transitionPreset = null;
			this.tracks = null;
			this.audioTracks = null;
			base.Dispose();
		}
	}
}
