/*
 * Render stream choices: video with audio, video only, audio only, each labeled.
 */
using System.ComponentModel;

namespace App.Rendering.Streams {

	internal enum StreamType
	{

		[Description("Video + Audio")]	 VideoAndAudio = 0,
		[Description("Video Only")]		 VideoOnly = 1,
		[Description("Audio Only")]		 AudioOnly = 2

	}

}
