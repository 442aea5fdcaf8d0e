// Stand-in for the host API (ScriptPortal.Vegas): a plain in-memory project (tracks, events, takes,
// media, media pool, markers, regions, command markers). Load and Save read and write the
// stand-in's own plain XML project file:
// <Project><Video Width="" Height="" FrameRate="" FieldOrder=""/>
//   <Media Path="" FieldOrder=""/>
//   <Track Type="Video|Audio" Name=""><Event Start="" Length="" Media="" Name="" Selected="true|false"/></Track>
//   <Marker Position="" Label=""/> <Region Position="" Length="" Label=""/>
//   <CommandMarker Position="" Type="" Parameter=""/> <Bin Name=""> (see MediaBin.Items.cs)
//   <Summary Title="" Artist="" Engineer="" Copyright="" Comments=""/>
//   <VideoFX Name="" UniqueID=""><Preset Name=""/></VideoFX> <Transition .../> <Generator Name=""/> (the host's plug-ins)
//   <Renderer Name="" Extension="" ClassID=""><Template Name="" Guid=""/></Renderer> (the host's renderers)</Project>
// Times are in milliseconds. Media may give Width and Height of its video (see VideoMotion.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace ScriptPortal.Vegas
{
    public partial class Project
    {
        public Project()
        {
            Tracks = new Tracks(this);
            MediaPool = new MediaPool();
            Markers = new List<Marker>();
            Regions = new List<Region>();
            CommandMarkers = new List<CommandMarker>();
            Video = new ProjectVideoProperties();
            Last = this;
        }

        public string FilePath { get; set; }
        public Tracks Tracks { get; private set; }
        public MediaPool MediaPool { get; private set; }
        public List<Marker> Markers { get; private set; }
        public List<Region> Regions { get; private set; }
        public List<CommandMarker> CommandMarkers { get; private set; }
        public ProjectVideoProperties Video { get; private set; }

        public Timecode Length
        {
            get
            {
                Timecode end = new Timecode();
                foreach (Track track in Tracks)
                    foreach (TrackEvent ev in track.Events)
                        if (ev.End > end) end = ev.End;
                return end;
            }
        }

        static string Ms(Timecode tc) { return tc.ToMilliseconds().ToString(CultureInfo.InvariantCulture); }
        static Timecode Tc(XmlElement e, string name)
        {
            string text = e.GetAttribute(name);
            return Timecode.FromMilliseconds(text.Length == 0 ? 0 : double.Parse(text, CultureInfo.InvariantCulture));
        }
        static T Parse<T>(XmlElement e, string name, T fallback) where T : struct
        {
            T value;
            return Enum.TryParse(e.GetAttribute(name), true, out value) ? value : fallback;
        }

        public static Project Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            Project project = new Project();
            project.FilePath = fileName;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null) continue;
                switch (e.Name)
                {
                    case "Summary":
                        project.Summary.Read(e);
                        break;
                    case "Video":
                        if (e.HasAttribute("Width")) project.Video.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
                        if (e.HasAttribute("Height")) project.Video.Height = int.Parse(e.GetAttribute("Height"), CultureInfo.InvariantCulture);
                        if (e.HasAttribute("FrameRate")) project.Video.FrameRate = double.Parse(e.GetAttribute("FrameRate"), CultureInfo.InvariantCulture);
                        project.Video.FieldOrder = Parse(e, "FieldOrder", project.Video.FieldOrder);
                        break;
                    case "Media":
                        project.MediaPool.Add(new Media(e.GetAttribute("Path")) { FieldOrder = Parse(e, "FieldOrder", VideoFieldOrder.ProgressiveScan) });
                        VideoStream.ReadSize(project.MediaPool[project.MediaPool.Count - 1], e);
                        project.MediaPool[project.MediaPool.Count - 1].Length = Tc(e, "Length");
                        break;
                    case "Track":
                        Track track = e.GetAttribute("Type") == "Audio" ? (Track)new AudioTrack(project.Tracks.Count, e.GetAttribute("Name")) : new VideoTrack(project.Tracks.Count, e.GetAttribute("Name"));
                        project.Tracks.Add(track);
                        foreach (XmlNode child in e.ChildNodes)
                        {
                            XmlElement ee = child as XmlElement;
                            if (ee == null || ee.Name != "Event") continue;
                            TrackEvent ev = track.IsVideo() ? (TrackEvent)new VideoEvent(Tc(ee, "Start"), Tc(ee, "Length"), ee.GetAttribute("Name")) : new AudioEvent(Tc(ee, "Start"), Tc(ee, "Length"), ee.GetAttribute("Name"));
                            track.Events.Add(ev);
                            ev.Selected = ee.GetAttribute("Selected") == "true";
                            string path = ee.GetAttribute("Media");
                            if (path.Length > 0)
                            {
                                Media media = project.MediaPool.Find(path) ?? project.MediaPool.Add(new Media(path));
                                ev.AddTake(media.GetStream(track.IsVideo() ? MediaType.Video : MediaType.Audio)).Offset = Tc(ee, "Offset");
                            }
                        }
                        break;
                    case "Marker":
                        project.Markers.Add(new Marker(Tc(e, "Position"), e.GetAttribute("Label")));
                        break;
                    case "Region":
                        project.Regions.Add(new Region(Tc(e, "Position"), Tc(e, "Length"), e.GetAttribute("Label")));
                        break;
                    case "CommandMarker":
                        project.CommandMarkers.Add(new CommandMarker(Tc(e, "Position"), e.GetAttribute("Type"), e.GetAttribute("Parameter")));
                        break;
                    case "Bin":
                        MediaBin.Read(project, project.MediaPool.RootMediaBin, e);
                        break;
                }
            }
            return project;
        }

        public void Save(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Project");
            doc.AppendChild(root);
            XmlElement video = doc.CreateElement("Video");
            video.SetAttribute("Width", Video.Width.ToString(CultureInfo.InvariantCulture));
            video.SetAttribute("Height", Video.Height.ToString(CultureInfo.InvariantCulture));
            video.SetAttribute("FrameRate", Video.FrameRate.ToString(CultureInfo.InvariantCulture));
            video.SetAttribute("FieldOrder", Video.FieldOrder.ToString());
            root.AppendChild(video);
            foreach (Media media in MediaPool)
            {
                XmlElement e = doc.CreateElement("Media");
                e.SetAttribute("Path", media.FilePath);
                e.SetAttribute("Length", Ms(media.Length));
                e.SetAttribute("FieldOrder", media.FieldOrder.ToString());
                root.AppendChild(e);
            }
            foreach (Track track in Tracks)
            {
                XmlElement e = doc.CreateElement("Track");
                e.SetAttribute("Type", track.IsVideo() ? "Video" : "Audio");
                e.SetAttribute("Name", track.Name ?? "");
                foreach (TrackEvent ev in track.Events)
                {
                    XmlElement ee = doc.CreateElement("Event");
                    ee.SetAttribute("Start", Ms(ev.Start));
                    ee.SetAttribute("Length", Ms(ev.Length));
                    ee.SetAttribute("Name", ev.Name ?? "");
                    if (ev.ActiveTake != null && ev.ActiveTake.Media != null) { ee.SetAttribute("Media", ev.ActiveTake.Media.FilePath); ee.SetAttribute("Offset", Ms(ev.ActiveTake.Offset)); }
                    VideoMotion.Write(ev as VideoEvent, ee);
                    Fade.Write(ev, ee);
                    e.AppendChild(ee);
                }
                root.AppendChild(e);
            }
            foreach (Marker marker in Markers)
            {
                XmlElement e = doc.CreateElement("Marker");
                e.SetAttribute("Position", Ms(marker.Position));
                e.SetAttribute("Label", marker.Label ?? "");
                root.AppendChild(e);
            }
            foreach (Region region in Regions)
            {
                XmlElement e = doc.CreateElement("Region");
                e.SetAttribute("Position", Ms(region.Position));
                e.SetAttribute("Length", Ms(region.Length));
                e.SetAttribute("Label", region.Label ?? "");
                root.AppendChild(e);
            }
            foreach (CommandMarker marker in CommandMarkers)
            {
                XmlElement e = doc.CreateElement("CommandMarker");
                e.SetAttribute("Position", Ms(marker.Position));
                e.SetAttribute("Type", marker.CommandType ?? "");
                e.SetAttribute("Parameter", marker.CommandParameter ?? "");
                root.AppendChild(e);
            }
            MediaBin.Write(MediaPool.RootMediaBin, root);
            doc.Save(fileName);
            FilePath = fileName;
        }
    }

    public partial class ProjectVideoProperties
    {
        public int Width { get; set; } = 1920;
        public int Height { get; set; } = 1080;
        public double FrameRate { get; set; } = 29.97;
        public VideoFieldOrder FieldOrder { get; set; }
    }

    public partial class Tracks : List<Track>
    {
        public Tracks(Project project) { Project = project; }
        public Project Project { get; private set; }
    }

    public abstract partial class Track
    {
        protected Track(int index, string name)
        {
            Index = index;
            Name = name;
            Events = new List<TrackEvent>();
            AllTracks.Add(new WeakReference(this));
        }

        public int Index { get; set; }
        public string Name { get; set; }
        public bool Selected { get; set; }
        public bool Mute { get; set; }
        public List<TrackEvent> Events { get; private set; }
        public abstract MediaType MediaType { get; }
        public bool IsVideo() { return MediaType == MediaType.Video; }
        public bool IsAudio() { return MediaType == MediaType.Audio; }
    }

    public partial class VideoTrack : Track
    {
        public VideoTrack(int index, string name) : base(index, name) { }
        public override MediaType MediaType { get { return MediaType.Video; } }
    }

    public partial class AudioTrack : Track
    {
        public AudioTrack(int index, string name) : base(index, name) { }
        public override MediaType MediaType { get { return MediaType.Audio; } }
    }

    public abstract partial class TrackEvent
    {
        protected TrackEvent(Timecode start, Timecode length, string name)
        {
            Start = start;
            Length = length;
            Name = name;
            Takes = new List<Take>();
        }

        public string Name { get; set; }
        public Timecode Start { get; set; }
        public Timecode Length { get; set; }
        public Timecode End { get { return Start + Length; } }
        public bool Selected { get; set; }
        public List<Take> Takes { get; private set; }
        public Take ActiveTake { get; set; }
        public abstract MediaType MediaType { get; }
        public bool IsVideo() { return MediaType == MediaType.Video; }
        public bool IsAudio() { return MediaType == MediaType.Audio; }

        public Take AddTake(MediaStream stream)
        {
            Take take = new Take(stream);
            Takes.Add(take);
            ActiveTake = take;
            return take;
        }
    }

    public partial class VideoEvent : TrackEvent
    {
        public VideoEvent(Timecode start, Timecode length, string name) : base(start, length, name) { }
        public override MediaType MediaType { get { return MediaType.Video; } }
    }

    public partial class AudioEvent : TrackEvent
    {
        public AudioEvent(Timecode start, Timecode length, string name) : base(start, length, name) { }
        public override MediaType MediaType { get { return MediaType.Audio; } }
    }

    public partial class Take
    {
        public Take(MediaStream stream)
        {
            MediaStream = stream;
            Offset = new Timecode();
        }

        public MediaStream MediaStream { get; internal set; }
        public Media Media { get { return MediaStream.Parent; } }
        public Timecode Offset { get; set; }
        private string name;
        public string Name { get { return name ?? System.IO.Path.GetFileName(Media.FilePath); } set { name = value; } }
    }

    public partial class Media
    {
        public Media(string filePath)
        {
            FilePath = filePath;
            Streams = new List<MediaStream> { new VideoStream(this), new AudioStream(this) };
            if (IsAudioFile(filePath)) Streams.RemoveAt(0);
        }

        public string FilePath { get; private set; }
        /// <summary>The field order of the media's video.</summary>
        public VideoFieldOrder FieldOrder { get; set; }
        public List<MediaStream> Streams { get; private set; }

        public MediaStream GetStream(MediaType type) { return Streams.Find(delegate(MediaStream s) { return s.MediaType == type; }); }
        public VideoStream GetVideoStreamByIndex(int index) { return (VideoStream)GetStream(MediaType.Video); }
        public AudioStream GetAudioStreamByIndex(int index) { return (AudioStream)GetStream(MediaType.Audio); }
    }

    public abstract partial class MediaStream
    {
        protected MediaStream(Media parent) { Parent = parent; }
        public Media Parent { get; private set; }
        public abstract MediaType MediaType { get; }
    }

    public partial class VideoStream : MediaStream
    {
        public VideoStream(Media parent) : base(parent) { }
        public override MediaType MediaType { get { return MediaType.Video; } }
        public VideoFieldOrder FieldOrder { get { return Parent.FieldOrder; } set { Parent.FieldOrder = value; } }
    }

    public partial class AudioStream : MediaStream
    {
        public AudioStream(Media parent) : base(parent) { }
        public override MediaType MediaType { get { return MediaType.Audio; } }
    }

    public partial class MediaPool : List<Media>
    {
        public Media Find(string filePath)
        {
            return base.Find(delegate(Media m) { return string.Equals(m.FilePath, filePath, StringComparison.OrdinalIgnoreCase); });
        }

        public new Media Add(Media media) { base.Add(media); return media; }
    }

    public partial class Marker
    {
        public Marker(Timecode position, string label) { Position = position; Label = label; }
        public Timecode Position { get; set; }
        public string Label { get; set; }
    }

    public partial class Region : Marker
    {
        public Region(Timecode position, Timecode length, string label) : base(position, label) { Length = length; }
        public Timecode Length { get; set; }
        public Timecode End { get { return Position + Length; } }
    }

    public partial class CommandMarker : Marker
    {
        public CommandMarker(Timecode position, string commandType, string parameter) : base(position, parameter)
        {
            CommandType = commandType;
            CommandParameter = parameter;
        }
        public string CommandType { get; set; }
        public string CommandParameter { get; set; }
    }
}
