/*
 * Plays one audio file through NAudio. The constructor opens the file at a given volume, picks an
 * output device, initialises the device with the reader and hooks qkl to PlaybackStopped. Dispose
 * hands teardown to the nested Disposer, which releases the reader, the player and the end event
 * in a fixed order, then marks the instance so that later calls do nothing.
 */
using System;
using System.Windows.Forms;
using NAudio.Wave;

namespace wb
{
    internal partial class SettingsBinder : IDisposable
    {
        private IWavePlayer wavePlayer;
        private AudioFileReader audioFileReader;
        private bool playing;
        private readonly string fileName;
        private System.Threading.ManualResetEvent endEvent;
        private bool disposed;
        /// <summary>
        /// The file is opened and the device is wired here, so the reader and the player exist for
        /// the life of the instance until disposal sets them to null.
        /// </summary>
        public SettingsBinder(string path, float volume)
        {
            fileName = path;
            audioFileReader = new AudioFileReader(fileName)
            {
                Volume = volume
            };
            // WaveOut delivers its callbacks through window messages, which need a running message
            // loop. Without one, WaveOutEvent drives playback from its own thread.
            if (Application.MessageLoop)
            {
                wavePlayer = new WaveOut();
            }
            else
            {
                wavePlayer = new WaveOutEvent();
            }
            wavePlayer.Init((IWaveProvider) audioFileReader);
            wavePlayer.PlaybackStopped += qkl;
            // Starts unsignalled, so a wait on it blocks until it is set.
            endEvent = new System.Threading.ManualResetEvent(false);
        }
        public SettingsBinder(string path) : this(path, 1f)
        {
        }
        public event EventHandler PlaybackStateChanged;
        public void Dispose()
        {
            Disposer.Run(this);
        }
        internal class Disposer
        {
            public Disposer()
            {
            }
            /// <summary>
            /// Returns at once when disposed is already true, so repeated Dispose calls do nothing.
            /// The flag is set only after every step below has run.
            /// </summary>
            internal static void Run(object instance)
            {
                if (((SettingsBinder) instance).disposed == true)
                {
                    return;
                }
                // qkj runs first, while both the player and the reader still exist.
                if (((SettingsBinder) instance).wavePlayer != null)
                {
                    ((SettingsBinder) instance).qkj();
                }
                if (((SettingsBinder) instance).audioFileReader != null)
                {
                    ((System.IO.Stream) ((SettingsBinder) instance).audioFileReader).Dispose();
                    ((SettingsBinder) instance).audioFileReader = null;
                }
                // Detaching qkl before Dispose keeps any PlaybackStopped raised during the
                // player's own disposal from reaching this instance.
                if (((SettingsBinder) instance).wavePlayer != null)
                {
                    ((SettingsBinder) instance).wavePlayer.PlaybackStopped -= ((SettingsBinder) instance).qkl;
                    ((IDisposable) ((SettingsBinder) instance).wavePlayer).Dispose();
                    ((SettingsBinder) instance).wavePlayer = null;
                }
                ((SettingsBinder) instance).PlaybackStateChanged = null;
                if (((SettingsBinder) instance).endEvent != null)
                {
                    ((SettingsBinder) instance).endEvent.Dispose();
                    ((SettingsBinder) instance).endEvent = null;
                }
                ((SettingsBinder) instance).disposed = true;
            }
        }
    }
}
