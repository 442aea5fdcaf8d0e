using System;
using NAudio.Wave;

namespace wb
{
    internal partial class SettingsBinder
    {
        /// <summary>
        /// Plays the file from its start.
        /// </summary>
        public void Play()
        {
            endEvent.Reset();
            audioFileReader.Position = 0;
            wavePlayer.Play();
            playing = true;
            if (PlaybackStateChanged != null) PlaybackStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Waits until the file has played to its end or the timeout has passed; false on a
        /// timeout.
        /// </summary>
        public bool WaitForEnd(int timeout)
        {
            return endEvent.WaitOne(timeout);
        }

        public bool IsPlaying
        {
            get { return playing; }
        }

        /// <summary>
        /// Stops the playback; the stop is reported through qkl.
        /// </summary>
        private void qkj()
        {
            if (playing) wavePlayer.Stop();
        }

        private void qkl(object sender, StoppedEventArgs e)
        {
            playing = false;
            endEvent.Set();
            if (PlaybackStateChanged != null) PlaybackStateChanged(this, EventArgs.Empty);
        }
    }
}
