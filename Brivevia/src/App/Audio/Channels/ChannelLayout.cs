/*
 * Names the three channel layouts: mono, stereo and multichannel.
 */
namespace App.Audio.Channels {

	internal enum ChannelLayout
	{

		Mono = 0,
		Stereo = 1,
		Multichannel = 2

	}

}
