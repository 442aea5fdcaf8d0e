using System.Collections;
using ScriptPortal.Vegas;

namespace VegasHost
{
    internal static partial class VegasState
    {
        /// <summary>
        /// Asks the host for the first item of a collection it fills when first asked (a
        /// renderer's templates), so that it is filled before the caller reads it.
        /// </summary>
        internal static void orz(IEnumerable collection)
        {
            collection.GetEnumerator().MoveNext();
        }

        /// <summary>
        /// Renders a media's own part, from its start for its length, into the file: the host
        /// renders a project of its own holding that part of each of the media's streams.
        /// </summary>
        internal static RenderStatus RenderMedia(Media media, Timecode start, Timecode length, string outputFile, RenderTemplate template)
        {
            ScriptPortal.Vegas.Project project = new ScriptPortal.Vegas.Project();
            foreach (MediaStream stream in media.Streams)
            {
                bool video = stream.MediaType == MediaType.Video;
                Track track = video ? (Track)new VideoTrack(project.Tracks.Count, null) : new AudioTrack(project.Tracks.Count, null);
                TrackEvent part = video ? (TrackEvent)new VideoEvent(new Timecode(), length, null) : new AudioEvent(new Timecode(), length, null);
                project.Tracks.Add(track);
                track.Events.Add(part);
                part.AddTake(stream).Offset = start;
            }
            return Vegas.Render(new RenderArgs { Project = project, OutputFile = outputFile, RenderTemplate = template, Start = new Timecode(), Length = length });
        }
    }
}
