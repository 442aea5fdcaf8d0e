/*
 * Pairs a video event with an audio event in one wy.ArgsBase argument object; a state value
 * reaches the base only through the three-argument constructor.
 */
using ScriptPortal.Vegas;
using VegasAPI;

namespace EventAdapters
{
    internal class VideoAudioEventContext : wy.ArgsBase
    {
        public AudioEvent Audio;

        public VideoEvent Video;

        public VideoAudioEventContext(VideoEvent video, AudioEvent audio, object state) : base(state)
        {
            this.Video = video;
            this.Audio = audio;
        }

        public VideoAudioEventContext(VideoEvent video, AudioEvent audio)
        {
            this.Video = video;
            this.Audio = audio;
        }
    }
}
