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
                AddPart(project, stream, new Timecode(), start, length);
            }
            return Vegas.Render(new RenderArgs { Project = project, OutputFile = outputFile, RenderTemplate = template, Start = new Timecode(), Length = length });
        }

        /// <summary>
        /// Puts a part of the stream, from its offset for its length, at the position of the
        /// project, on a new track of its own.
        /// </summary>
        internal static void AddPart(ScriptPortal.Vegas.Project project, MediaStream stream, Timecode position, Timecode offset, Timecode length)
        {
            bool video = stream.MediaType == MediaType.Video;
            Track track = video ? (Track)new VideoTrack(project.Tracks.Count, null) : new AudioTrack(project.Tracks.Count, null);
            TrackEvent part = video ? (TrackEvent)new VideoEvent(position, length, null) : new AudioEvent(position, length, null);
            project.Tracks.Add(track);
            track.Events.Add(part);
            part.AddTake(stream).Offset = offset;
        }
    }
}
