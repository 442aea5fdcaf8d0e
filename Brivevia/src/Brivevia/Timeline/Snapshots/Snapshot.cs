/*
 * Holds one frame snapshot: a rendered image file at a project time, with its source file,
 * caption, format, and a thumbnail that isn't serialized. The factory methods render the file
 * through Vegas.SaveSnapshot and may build a thumbnail or copy the image to the clipboard, and
 * deserialization rebuilds the thumbnail in the background. The instance owns its image file,
 * which Dispose deletes on the thread pool. SaveToFile stamps the image with the creation date of
 * the still image visible at the snapshot time, plus the position within that still.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using App.Audio.Filters;
using App.Extension;
using bt;
using Drawing;
using EventMarkers;
using hj;
using MediaSupport;
using SnapshotBrowserForms;
using TrackSearch;
using VegasHost;
using Versioning;
using WindowHooks;
using yj;

namespace Brivevia.Timeline.Snapshots
{
    [Serializable]
    internal class Snapshot : IDisposable
    {
        /// <summary>
        /// Used by CreateEmpty: it takes the current source file and cursor time and renders no
        /// image.
        /// </summary>
        private Snapshot()
	    {
	        this.SourceFile = MediaHooks.SourceFile;
	        this.Time = VegasState.Vegas.Transport.CursorPosition;
	    }
        
        private Snapshot(string _snapshotFile, ImageFileFormat _ffrmt, string _sourceFile, Timecode _pos, string _caption, bool _previewSnap, bool _clipSnap)
        {
            this.SnapshotFile = _snapshotFile;
            this.SnapshotFormat = _ffrmt;
            this.SourceFile = _sourceFile;
            this.Time = _pos;
            this.Caption = _caption;

            // The thumbnail and clipboard copy happen only when rendering completes; otherwise
            // only the fields are set.
            if (VegasState.Vegas.SaveSnapshot(_snapshotFile, _ffrmt, _pos) == RenderStatus.Complete)
            {
                if (_previewSnap)
                {
                    this.Thumbnail = ColorNameCache.ThumbnailFromFile(_snapshotFile, SnapshotBrowserForm.ThumbnailWidth, SnapshotBrowserForm.ThumbnailHeight, true);
                }
   
                if (_clipSnap)
                {
                    using (System.Drawing.Image image = ColorNameCache.FromFile(_snapshotFile))
                    {
                        Clipboard.SetImage(image);
                    }
                }
            }
        }

        public string Caption;
        /// <summary>
        /// Time in nanoseconds; the Time property wraps this field, so Position is what gets
        /// serialized.
        /// </summary>
        public long Position;
        public string SnapshotFile;
        public ImageFileFormat SnapshotFormat;
        public string SourceFile;
        /// <summary>
        /// Not serialized; it is rebuilt after deserialization.
        /// </summary>
        [NonSerialized]
        public Image Thumbnail;
        
        public Timecode Time
        {
            get { return Timecode.FromNanos(this.Position); }
            set { this.Position = value.Nanos; }
        }

        /// <summary>
        /// Deletion runs on a thread pool thread, so the file may still exist right after Dispose
        /// returns.
        /// </summary>
        public void Dispose()
        {
            if (this.Thumbnail != null) this.Thumbnail.Dispose();

            if (SnapshotFile != null)
            {
                ThreadPool.QueueUserWorkItem((o) => FileHelper.DeleteFile(SnapshotFile));
            }
        }

        /// <summary>
        /// The thumbnail is assigned later from a pool thread, so it can stay null for a while
        /// after deserialization.
        /// </summary>
        [OnDeserialized]
        private void thumbnail(StreamingContext c)
        {
            if (FileHelper.Exists(this.SnapshotFile))
            {
                ThreadPool.QueueUserWorkItem((o) => { this.Thumbnail = ColorNameCache.ThumbnailFromFile(this.SnapshotFile, SnapshotBrowserForm.ThumbnailWidth, SnapshotBrowserForm.ThumbnailHeight, true); });
            }
        }

        #region NS

        /// <summary>
        /// Renders at the cursor with a thumbnail; copyToClipboard also puts the image on the
        /// clipboard.
        /// </summary>
        public static Snapshot CreateFromCursor(string fileWithoutExtension, ImageFileFormat format, bool copyToClipboard)
        {
            return new Snapshot(fileWithoutExtension, format, MediaHooks.SourceFile, VegasState.Vegas.Transport.CursorPosition, null, true, copyToClipboard);
        }

        /// <summary>
        /// Renders without a thumbnail or a clipboard copy.
        /// </summary>
        public static Snapshot Create(string snapshotFile, ImageFileFormat format, string sourceFile, Timecode cursorPosition, string caption)
        {
            return new Snapshot(snapshotFile, format, sourceFile, cursorPosition, caption, false, false);
        }

        public static Snapshot CreateEmpty()
        {
            return new Snapshot();
        }

        public void SaveToFile()
        {
            List<VideoEvent> vevents = new List<VideoEvent>();

            // Collects the video events that cover Time, with start included and end excluded.
            TrackFilters.ForEachTrack(AudioFilter.Video, false, (t) => EventMarkerHelper.nox(t.Track, false, (e) => { if (this.Time >= e.Event.Start && this.Time < e.Event.End) vevents.Add((VideoEvent)e.Event); }));

            if (vevents.Count == 0) return;

            vevents.Sort(EventMarkerHelper.CompareTrackEvents);

            // Group solo and mute are checked only when this version check passes.
            bool vevent_perspective = VersionInfo.AssemblyVersion >= VersionInfo.Version140Build244;
            bool solo = false;

            // Any soloed track or soloed group among these events switches on solo mode, in which
            // only soloed events count.
            foreach (VideoEvent e in vevents)
            {
                if (e.Track.Solo)
                {
                    solo = true;
                    break;
                }

                if (vevent_perspective)
                {
                    TrackGroup tg = TrackFilters.FindGroupOf(e.Track);

                    if (tg != null && tg.Solo)
                    {
                        solo = true;
                        break;
                    }
                }
            }

            ScriptPortal.Vegas.Media m = null;
            // offset ends as the time inside the still's media: the subclip start, plus the take
            // offset, plus Time minus the event start.
            Timecode offset = TimeConverter.Zero;

            foreach (VideoEvent e in vevents)
            {
                TrackGroup tg = vevent_perspective ? TrackFilters.FindGroupOf(e.Track) : null;

                if (solo && !e.Track.Solo && (tg == null || !tg.Solo))   continue;
                if (e.Mute || e.Track.Mute) continue;
                if (tg != null && tg.Mute)  continue;

                ScriptPortal.Vegas.Media v = EventMarkerHelper.noy(e);
                
                if (v == null) continue;

                // A subclip is replaced by its parent media, with the subclip start as the base
                // offset.
                if (v.IsSubclip())
                {
                    Subclip sc = (Subclip)v;
                    offset = sc.Start;
                    v = sc.ParentMedia;
                }
                else
                {
                    offset = TimeConverter.Zero;
                }

                // The first still in sorted order wins; for media that isn't a still, the offset
                // is reset on the next pass.
                if (MediaHelper.IsStill(v))
                {
                    m = v;
                    // With a subclip start of 2 s, a take offset of 1 s and Time 5 s after the
                    // event start, offset becomes 8 s.
                    offset += e.ActiveTake.Offset + (this.Time - e.Start);
                    break;
                }
            }

            if (m == null) return;

            DateTime dt;

            // When no creation date is known, media properties are loaded, with image caching
            // disabled while VegasState.Vap4090PatchUsed is set.
            if (!MediaHelper.TryGetCreationDate(m, out dt))
            {
                List<ScriptPortal.Vegas.Media> l = new List<ScriptPortal.Vegas.Media> { m };

                if (VegasState.Vap4090PatchUsed)
                {
                    using (VegasState.DisableImageCaching())
                    {
                        MediaHelper.LoadProperties(ExtensionMain.PreviewMode, l);
                    }
                }
                else
                {
                    MediaHelper.LoadProperties(ExtensionMain.PreviewMode, l);
                }
            }

            // A second attempt runs only if dt was left at MinValue; without a date nothing is
            // written.
            if (dt == DateTime.MinValue && !MediaHelper.TryGetCreationDate(m, out dt)) return;

            using (var image = new ImageSaveJob(this.SnapshotFile, false))
            {
                if (image.LoadedInstance != null)
                {
                    try
                    {
                        // All three file dates become the creation date plus offset, so 10:00:00
                        // plus 8 s gives 10:00:08, and the image is then saved again in the
                        // snapshot's format.
                        image.ModificationDate = image.CreationDate = image.LastAccessDate = dt.AddMilliseconds(offset.ToMilliseconds());
                        image.LoadedInstance.Save(this.SnapshotFile, VegasState.ImageFormatFromFileFormat(this.SnapshotFormat));
                    }
                    catch { }
                }
            }
        }
        #endregion
    }
}
