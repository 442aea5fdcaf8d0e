/*
 * Declares shared types only, with no executable code: event-handler delegate signatures, numbered
 * option enums and a family of audit interfaces. The audit interfaces are tied together through
 * their members. An IAuditRunner takes a scope through SetScope, and its Run method receives an
 * IAuditIssueSink and hands back a collection of IAuditCheck objects. Each check exposes
 * IAuditSetting values by array or by name, and each IAuditIssue points back to its check. The
 * sink's one method takes an issue plus any number of IAuditIssueItem entries, whose Options are
 * ItemKind flags. Several enums attach Description attributes, which give each member display text
 * that can be read back through reflection.
 */
namespace ada
{
    /// <summary>
    /// This handler takes only the event data and no sender, so a subscriber cannot tell from the
    /// call itself which object raised the event.
    /// </summary>
    internal delegate void BalloonClickEventHandler(Events2.FlagEventArgs e);
}

namespace cg
{
    internal delegate void ItemChangedHandler(object sender, gx.aip e);
}

namespace hq
{
    internal delegate void StateChangedHandler(object sender, bm.aiq e);
}

namespace jg
{
    internal delegate void ItemEventHandler(object sender, ik.air e);
}

namespace es
{
    internal delegate void ArgsHandler(dx.aix args);
}

namespace er
{
    internal delegate void TaskContext(eq.ajd e);
}

namespace aez
{
    internal delegate void ProgressHandler(ks.ImageEventArgs e);
}

namespace li
{
    internal delegate void CachedMediaFilter(object sender, PickerModels.PickerItemArgs e);
}

namespace aej
{
    internal delegate void CheckChangedHandler(object sender, NodeCheckEvents.NodeCheckChangedEventArgs e);
}

namespace qg
{
    /// <summary>
    /// Members carry explicit values 0 to 4, so reordering or inserting names leaves each existing
    /// number unchanged. Any code that stores or compares the integer depends on these exact
    /// values.
    /// </summary>
    internal enum ExportFormat2 : int
    {
        PlugIns = 0,
        Packages = 1,
        Render = 2,
        Titler = 3,
        Application = 4
    }
}

namespace px
{
    using System.ComponentModel;

    /// <summary>
    /// Each Description holds the text for its source and is read through reflection on the member.
    /// Changing that text alters only the label, never the member's numeric value.
    /// </summary>
    internal enum MarkerSource : int
    {
        [Description("Boris Tracker Data")]
        BorisTracker = 0,
        [Description("After Effects Transform Data")]
        AfterEffects = 1,
        [Description("Final Cut Basic Motion")]
        FinalCut = 2,
        [Description("Mocha")]
        Mocha = 3,
        [Description("SynthEyes")]
        SynthEyes = 4
    }
}

namespace qb
{
    /// <summary>
    /// Only three values are named. Casting any other integer to TrackKind still compiles and
    /// yields an unnamed value, so a switch over it needs a default branch.
    /// </summary>
    internal enum TrackKind : int
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2
    }
}

namespace qe
{
    internal enum EventKind : int
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3,
        Kind4 = 4,
        Kind5 = 5
    }
}

namespace pz
{
    internal enum ClipKind : int
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3
    }
}

namespace qm
{
    using System.ComponentModel;

    /// <summary>
    /// Twelve sources are numbered 0 to 11. Empty is 0, so an uninitialized TakeNameSource field,
    /// or default(TakeNameSource), means Empty.
    /// </summary>
    internal enum TakeNameSource : int
    {
        [Description("Empty")]
        Empty = 0,
        [Description("Active Take Name")]
        ActiveTakeName = 1,
        [Description("Media File Name")]
        MediaFileName = 2,
        [Description("Media Comment")]
        MediaComment = 3,
        [Description("Tape/Camera Name")]
        TapeName = 4,
        [Description("Video Capture Comment")]
        CaptureComment = 5,
        [Description("Recorded Date/Time")]
        RecordedDateTime = 6,
        [Description("User Defined")]
        UserDefined = 7,
        [Description("Copy from Source")]
        CopyFromSource = 8,
        [Description("Timecode")]
        Timecode = 9,
        [Description("File Created Date")]
        FileCreatedDate = 10,
        [Description("File Modified Date")]
        FileModifiedDate = 11
    }
}

namespace agk
{
    using System.ComponentModel;

    /// <summary>
    /// The extension in a Description does not pick out a format on its own. BriveviaXml and
    /// MatroskaChapters both use *.xml, and Mp4Chapters and GoProHiLight both use *.mp4, so
    /// choosing a format from a file name alone is ambiguous for those two pairs.
    /// </summary>
    internal enum SubtitleFormat : int
    {
        [Description("Brivevia XML (*.xml)")]
        BriveviaXml = 0,
        [Description("DVD Architect Chapters / Media Markers (*.sfl)")]
        DvdArchitectChapters = 1,
        [Description("DVD Architect Subtitles (*.sub)")]
        DvdArchitectSubtitles = 2,
        [Description("YouTube Subtitles (*.sbv)")]
        YouTubeSubtitles = 3,
        [Description("SubRip Subtitles (*.srt)")]
        SubRip = 4,
        [Description("Matroska (MKV) Chapters (*.xml)")]
        MatroskaChapters = 5,
        [Description("MP4 Chapters (*.mp4)")]
        Mp4Chapters = 6,
        [Description("GoPro HiLight Tags (*.mp4)")]
        GoProHiLight = 7,
        [Description("Position List (*.txt)")]
        PositionList = 8,
        [Description("Comma Separated Values (*.csv)")]
        Csv = 9,
        [Description("Tab Separated Values (*.tsv)")]
        Tsv = 10,
        [Description("Custom Format (text-based)")]
        Custom = 11
    }
}

namespace agl
{
    using System.ComponentModel;

    /// <summary>
    /// Values 0 to 4 move an item, 5 to 7 change a distance, and 8 to 10 change a length. The
    /// Description text limits those last three to regions.
    /// </summary>
    internal enum TimelineMove : int
    {
        [Description("Move to Left")]
        MoveLeft = 0,
        [Description("Move to Right")]
        MoveRight = 1,
        [Description("Move Nearest to Cursor")]
        MoveNearest = 2,
        [Description("Move Next to Cursor")]
        MoveNext = 3,
        [Description("Move Previous to Cursor")]
        MovePrevious = 4,
        [Description("Set Distance")]
        SetDistance = 5,
        [Description("Increase Distance")]
        IncreaseDistance = 6,
        [Description("Decrease Distance")]
        DecreaseDistance = 7,
        [Description("Set Length (Regions Only)")]
        SetLength = 8,
        [Description("Increase Length (Regions Only)")]
        IncreaseLength = 9,
        [Description("Decrease Length (Regions Only)")]
        DecreaseLength = 10
    }
}

namespace agb
{
    using System.ComponentModel;

    /// <summary>
    /// Keep and delete alternate: even values keep and odd values delete, while 0 and 1 act on
    /// regions and 2 and 3 on the span between markers. For example, 3 is odd and at least 2, which
    /// gives DeleteBetweenMarkers.
    /// </summary>
    internal enum KeepDeleteMode : int
    {
        [Description("Keep Inside Regions")]
        KeepInsideRegions = 0,
        [Description("Delete Inside Regions")]
        DeleteInsideRegions = 1,
        [Description("Keep Between Markers")]
        KeepBetweenMarkers = 2,
        [Description("Delete Between Markers")]
        DeleteBetweenMarkers = 3
    }
}

namespace afz
{
    /// <summary>
    /// Uses the sender-plus-arguments shape of standard .NET events.
    /// </summary>
    internal delegate void ShutdownModeChangedHandler(object sender, age.ShutdownModeEventArgs args);
}

namespace nl
{
    /// <summary>
    /// Passes the render job itself rather than wrapping it in an EventArgs object.
    /// </summary>
    internal delegate void RenderJobHandler(Brivevia.Transcoder.RenderJob job);
}

namespace nh
{
    /// <summary>
    /// Receives only a project file name as a string; nothing in the signature guarantees that it
    /// is non-null or a full path.
    /// </summary>
    internal delegate void ProjectFileHandler(string projectFileName);
}

namespace pc
{
    internal delegate void ArchiveFileHandler(ArchiveEvents.ArchiveFileEventArgs e);
}

namespace q
{
    internal enum AuditCheckType : int
    {
        Type0 = 0,
        Type1 = 1,
        Type2 = 2
    }
}

namespace s
{
    /// <summary>
    /// Describes one audit check: its identity and labels, its settings, an on/off switch and a
    /// version. Enabled is the only writable member, so settings are changed through each
    /// IAuditSetting's Value and not through the check.
    /// </summary>
    internal interface IAuditCheck
    {
        System.Guid Id { get; }

        q.AuditCheckType CheckType { get; }

        string Name { get; }

        string Description { get; }

        string ExtendedDescription { get; }

        h.IAuditSetting[] Settings { get; }

        /// <summary>
        /// IndexerName renames the compiled indexer from the default Item to Setting. Reflection,
        /// and languages without C# indexer syntax, see a property called Setting, while C# callers
        /// still write check[name].
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Setting")]
        h.IAuditSetting this[string name] { get; }

        bool Enabled { get; set; }

        System.Version Version { get; }
    }
}

namespace t
{
    internal enum SettingType : int
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3,
        Kind4 = 4
    }
}

namespace h
{
    /// <summary>
    /// Minimum, Maximum, DefaultValue and Value are typed object, so a caller must cast them to the
    /// runtime type that matches Kind before comparing or editing them. The interface itself
    /// enforces no range between Minimum and Maximum.
    /// </summary>
    internal interface IAuditSetting
    {
        string Caption { get; }
        string ToolTip { get; }
        t.SettingType Kind { get; }
        bool Required { get; }
        object Minimum { get; }
        object Maximum { get; }
        object DefaultValue { get; }
        string DefaultCaption { get; }
        object Value { get; set; }
    }
}

namespace f
{
    /// <summary>
    /// Links an issue to the IAuditCheck it came from. Position is a 64-bit value, and Selected is
    /// the only writable member.
    /// </summary>
    internal interface IAuditIssue
    {
        s.IAuditCheck Check { get; }

        long Position { get; }

        string Caption { get; }

        string Details { get; }

        string CheckName { get; }

        bool Selected { get; set; }
    }
}

namespace g
{
    internal interface IAuditIssueSink
    {
        /// <summary>
        /// Because items is a params array, a caller may list the items inline or pass none. With
        /// no items written in the call, items is an empty array rather than null, but a caller can
        /// still pass null explicitly, so a non-null items is not guaranteed.
        /// </summary>
        void RemoveIssues(f.IAuditIssue issue, params j.IAuditIssueItem[] items);
    }
}

namespace a
{
    internal interface IAuditRunner
    {
        /// <summary>
        /// Checks come back through an out parameter, so any implementation must assign the
        /// collection before Run returns normally. The sink is supplied by the caller.
        /// </summary>
        void Run(g.IAuditIssueSink sink, out System.Collections.Generic.ICollection<s.IAuditCheck> checks);
        void SetScope(Brivevia.Project.Audit.AuditScope scope);
    }
}

namespace i
{
    /// <summary>
    /// A flags enum: each option is a distinct bit, so values can be combined. For example, Target | Info
    /// is 9.
    /// </summary>
    [System.Flags]
    internal enum ItemKind : int
    {
        /// <summary>
        /// Zero means no flags. Enum.HasFlag(ItemKind.None) is true for every value, so test for
        /// None with equality instead.
        /// </summary>
        None = 0,
        Target = 1,
        Option = 2,
        Action = 4,
        Info = 8,
        Constant = 16,
        CustomData = 32,
        Storage = 64,
        /// <summary>
        /// 128 is the highest bit in use, so all flags together make 255.
        /// </summary>
        Option8 = 128,
    }
}

namespace j
{
    /// <summary>
    /// Options holds ItemKind flags, so one item can carry several kinds at once; for example,
    /// Action | Storage is 68. The interface extends IDisposable, so an item can be used in a using
    /// block, and its Update event uses the plain EventHandler signature.
    /// </summary>
    internal interface IAuditIssueItem : System.IDisposable
    {
        i.ItemKind Options { get; }

        string CheckName { get; }

        string Instructions { get; }

        string MenuCaption { get; }

        int Key { get; }

        bool IsMuted { get; }

        event System.EventHandler Update;

        void Navigate();
    }
}

namespace u
{
    /// <summary>
    /// Takes no input and returns only a bool, so whatever state it tests must come from captured
    /// variables or from its target object.
    /// </summary>
    internal delegate bool RepeatPredicate();
}

namespace agt
{
    /// <summary>
    /// Ten owners are numbered 0 to 9 with no descriptive names, so only the numbers tell them
    /// apart.
    /// </summary>
    internal enum CommandOwner : int
    {
        Owner0 = 0,
        Owner1 = 1,
        Owner2 = 2,
        Owner3 = 3,
        Owner4 = 4,
        Owner5 = 5,
        Owner6 = 6,
        Owner7 = 7,
        Owner8 = 8,
        Owner9 = 9
    }
}

namespace ags
{
    /// <summary>
    /// GetItems returns the non-generic ICollection, so elements come out as object and each caller
    /// must cast them. Count is available without enumerating.
    /// </summary>
    internal interface PluginBase
    {
        System.Collections.ICollection GetItems();
    }
}

namespace yr
{
    internal enum ScopeOption : int
    {
        Option0 = 0,
        Option1 = 1,
        Option2 = 2
    }
}

namespace sn
{
    internal enum StateOption : int
    {
        State0 = 0,
        State1 = 1,
        State2 = 2
    }
}

namespace sd
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// Every member except Clear takes a string key, and GetValue and SetValue also take a
    /// Timecode. The optional expire argument defaults to false; C# copies an optional default into
    /// each call site at compile time, so changing it affects only callers that are recompiled.
    /// </summary>
    public interface EffectBase
    {
        object GetValue(string key, Timecode time, bool expire = false);
        bool SetValue(string key, object value, Timecode time, bool expire = false);
        System.Collections.Generic.IList<sh.ParameterKeyBase> GetKeys(string key);
        void Remove(string key);
        void SetDefault(string key, object value);
        bool Contains(string key);
        void Clear();
    }
}

namespace sh
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// Holds one value at one Timecode. Both are settable, so a key obtained from GetKeys can be
    /// changed in place through this interface.
    /// </summary>
    public interface ParameterKeyBase
    {
        object Value { get; set; }
        Timecode Time { get; set; }
    }
}

namespace sj
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// GetMedia and AddMedia take the same Timecode and path pair, with AddMedia putting the Media
    /// first. The cache extends IDisposable, and Clear is a separate member from Dispose.
    /// </summary>
    public interface MediaCache : System.IDisposable
    {
        Media GetMedia(Timecode time, string path);
        void AddMedia(Media media, Timecode time, string path);
        void Clear();
    }
}

namespace tj
{
    internal delegate void ActionCallback(abi.EventInfo e);
}

namespace sy
{
    internal delegate void EventCallback(aay.SelectingEventArgs e);
}

namespace ti
{
    internal delegate void BusTrackHandler(abk.BusTrackEventArgs e);
}

namespace tk
{
    internal delegate void PresetHandler(aaz.PresetEventArgs e);
}

namespace tf
{
    internal delegate void NodeHandler(abj.NodeEventArgs e);
}

namespace tl
{
    internal delegate void MenuHandler(abl.MenuEventArgs e);
}

namespace tb
{
    internal delegate void VideoAudioEventHandler(EventAdapters.VideoAudioEventContext e);
}

namespace te
{
    internal delegate void AudioStreamHandler(abn.AudioStreamArgs e);
}

namespace sz
{
    internal delegate void MediaBinHandler(ClipBinAdapters.MediaBinContext e);
}

namespace sw
{
    internal delegate void SelectionChangedArgs(MediaBinAdapters.MediaInBinContext e);
}

namespace ta
{
    internal delegate void ContextHandler(abf.awd e);
}

namespace sv
{
    internal delegate void ChildContextHandler(aaw.awh e);
}

namespace tc
{
    internal delegate void RecordingHandler(abe.awj e);
}

namespace td
{
    internal delegate void TemplateItemHandler(abb.awg e);
}

namespace tm
{
    internal delegate void CreatedHandler(abc.awc e);
}

namespace aao
{
    internal delegate void ScanHandler(aba.awe e);
}

namespace aap
{
    internal delegate void MappingHandler(aax.awf e);
}

namespace aaf
{
    internal delegate void GroupHandler(abd.awi e);
}

namespace aar
{
    internal delegate void TemplateHandler(abm.TemplateEventArgs e);
}

namespace aag
{
    internal delegate void RendererHandler(abg.RendererEventArgs e);
}

namespace aan
{
    internal enum AnchorMode : int
    {
        Anchor0 = 0,
        Anchor1 = 1,
        Anchor2 = 2
    }
}

namespace aaj
{
    using System.ComponentModel;

    /// <summary>
    /// Members place something relative to a cut: before it, centered on it or after it, valued 0,
    /// 1 and 2.
    /// </summary>
    internal enum ColorSpaceMode : int
    {
        [Description("Before Cut")]
        BeforeCut = 0,
        [Description("Centered on Cut")]
        CenteredOnCut = 1,
        [Description("After Cut")]
        AfterCut = 2
    }
}

namespace aam
{
    using System.ComponentModel;

    /// <summary>
    /// Follows the same before, centered, after order and values as ColorSpaceMode, but measured
    /// against an overlap instead of a cut. The two are separate types, so converting between them
    /// needs an explicit cast.
    /// </summary>
    internal enum OverlapPosition : int
    {
        [Description("Before Overlap")]
        BeforeOverlap = 0,
        [Description("Centered on Overlap")]
        CenteredOnOverlap = 1,
        [Description("After Overlap")]
        AfterOverlap = 2
    }
}
