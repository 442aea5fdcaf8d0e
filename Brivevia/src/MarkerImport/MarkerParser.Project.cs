namespace MarkerImport
{
    using ScriptPortal.Vegas;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using VegasAPI;

    internal static partial class MarkerParser
    {
        /// <summary>
        /// Every project marker of the kind.
        /// </summary>
        internal static IList GetMarkers(MarkerKind kind)
        {
            return nsq(kind, Timecode.FromNanos(long.MinValue), Timecode.FromNanos(long.MaxValue), true);
        }

        /// <summary>
        /// Whether markers of the kind have a length (regions).
        /// </summary>
        internal static bool nuw(MarkerKind kind)
        {
            return kind == MarkerKind.Region || kind == MarkerKind.CDRegion || kind == MarkerKind.MediaRegion;
        }

        /// <summary>
        /// Whether markers of the kind are command markers.
        /// </summary>
        internal static bool nuz(MarkerKind kind)
        {
            return kind == MarkerKind.CommandMarker || kind == MarkerKind.MediaCommandMarker;
        }

        /// <summary>
        /// The length of a region; zero for a marker, or when the kind has no length.
        /// </summary>
        internal static Timecode nsv(Marker marker, MarkerKind kind)
        {
            Region region = marker as Region;
            return region != null && nuw(kind) ? region.Length : yj.TimeConverter.Zero;
        }

        /// <summary>
        /// The kind of a project marker.
        /// </summary>
        internal static MarkerKind nur(Marker marker)
        {
            if (marker is CDTrack) return MarkerKind.CDRegion;
            if (marker is CDMarker) return MarkerKind.CDMarker;
            if (marker is Region) return MarkerKind.Region;
            if (marker is CommandMarker) return MarkerKind.CommandMarker;
            return MarkerKind.Marker;
        }

        /// <summary>
        /// Writes one marker to the project: the marker of that kind at that position takes the
        /// label, length, command and comment; when there is none, a new one is added.
        /// </summary>
        internal static void nsr(MarkerKind kind, Timecode position, string label, Timecode length, string command, string comment)
        {
            Project project = VegasHost.VegasState.Project;
            IList found = nsq(kind, position, position, true);
            Marker marker = found.Count > 0 ? (Marker)found[0] : null;
            if (marker == null)
            {
                switch (kind)
                {
                    case MarkerKind.Region:
                        project.Regions.Add((Region)(marker = new Region(position, length, label)));
                        break;
                    case MarkerKind.CommandMarker:
                        project.CommandMarkers.Add((CommandMarker)(marker = new CommandMarker(position, command, label)));
                        break;
                    case MarkerKind.CDMarker:
                        project.CDIndices.Add((CDMarker)(marker = new CDMarker(position, label)));
                        break;
                    case MarkerKind.CDRegion:
                        project.CDTracks.Add((CDTrack)(marker = new CDTrack(position, length, label)));
                        break;
                    default:
                        project.Markers.Add(marker = new Marker(position, label));
                        break;
                }
            }
            marker.Label = label;
            if (marker is Region) ((Region)marker).Length = length;
            CommandMarker commandMarker = marker as CommandMarker;
            if (commandMarker != null)
            {
                commandMarker.CommandType = command;
                commandMarker.CommandParameter = label;
                commandMarker.Comment = comment;
            }
        }

        /// <summary>
        /// Opens the help file at the topic.
        /// </summary>
        internal static void ShowHelp(string topic)
        {
            Help.ShowHelp(null, App.Extension.ExtensionMain.HelpFile, topic);
        }

        /// <summary>
        /// The readers of marker files, tried in turn until one gives markers.
        /// </summary>
        private static readonly MarkerFileLoader[] Loaders = { LoadXml, LoadChapters, LoadText };

        /// <summary>
        /// The ruler format of a text list whose first line names none.
        /// </summary>
        private static RulerFormat textFormat = RulerFormat.Time;

        /// <summary>
        /// Reads the markers and regions of the file and writes them into the project; returns the
        /// number imported. A file no reader understands imports nothing.
        /// </summary>
        internal static int Import(string fileName, IWin32Window owner, RulerFormat textListFormat)
        {
            textFormat = textListFormat;
            foreach (MarkerFileLoader loader in Loaders)
            {
                MarkersInfo markers = loader(fileName, true, true, owner);
                if (markers != null && markers.Count > 0)
                {
                    markers.ApplyAll();
                    return markers.Count;
                }
            }
            return 0;
        }

        private static string ReadText(string fileNameOrText, bool isFile)
        {
            return isFile ? File.ReadAllText(fileNameOrText) : fileNameOrText;
        }

        /// <summary>
        /// The program's own XML list of markers; null when the text is not one.
        /// </summary>
        private static MarkersInfo LoadXml(string fileNameOrText, bool isFile, bool showErrors, IWin32Window messageOwner)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(MarkersInfo));
            using (StringReader reader = new StringReader(ReadText(fileNameOrText, isFile)))
            {
                try
                {
                    return (MarkersInfo)serializer.Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Matroska chapters: each chapter atom becomes a marker, or a region when it has an end.
        /// </summary>
        private static MarkersInfo LoadChapters(string fileNameOrText, bool isFile, bool showErrors, IWin32Window messageOwner)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(MatroskaChapters));
            MatroskaChapters chapters;
            using (StringReader reader = new StringReader(ReadText(fileNameOrText, isFile)))
            {
                try
                {
                    chapters = (MatroskaChapters)serializer.Deserialize(reader);
                }
                catch (InvalidOperationException)
                {
                    return null;
                }
            }
            MarkersInfo markers = new MarkersInfo();
            foreach (EditionEntry entry in chapters.EditionEntries)
                foreach (ChapterAtom atom in entry.ChapterAtoms)
                {
                    Timecode end = atom.EndTime;
                    markers.Add(new MarkerInfo
                    {
                        MarkerKind = end == null ? MarkerKind.Marker : MarkerKind.Region,
                        Position = atom.StartTime,
                        Length = end == null ? null : end - atom.StartTime,
                        Label = atom.ChapterDisplays.Count > 0 ? atom.ChapterDisplays[0].ChapterString : null
                    });
                }
            return markers;
        }

        /// <summary>
        /// A text list of times, one marker per match of the marker pattern; a first line naming
        /// the ruler format sets the format of the others.
        /// </summary>
        private static MarkersInfo LoadText(string fileNameOrText, bool isFile, bool showErrors, IWin32Window messageOwner)
        {
            TextMarkerParser parser = new TextMarkerParser { FallbackFormat = textFormat };
            MarkersInfo markers = new MarkersInfo();
            foreach (Match match in MarkerPatternHolder.MarkerRegex.Matches(ReadText(fileNameOrText, isFile)))
            {
                MarkerInfo marker = parser.ParseTextMarker(match);
                if (marker != null) markers.Add(marker);
            }
            return markers;
        }
    }
}
