// Stand-in for the host API (ScriptPortal.Vegas): the media, project video, renderer and plug-in
// members that render jobs and their source properties read. Called members only.
using System;

namespace ScriptPortal.Vegas
{
    public enum AudioResampleQuality { Good }
    public enum VideoAlphaType { Undefined, Premultiplied, PremultipliedDirty }
    public enum VideoOutputRotation { RotateNone, None = RotateNone, Unrotated = RotateNone }
    public enum VideoResampleMode { Smart, Force, Disable }
    public enum ChannelRemapping { None, DisableLeft, DisableRight, Mono, Swap, FourPointOne }
    public enum PlugInKind { Video, Audio, Transition, Generator }

    /// <summary>The host's COM interface of a media file.</summary>
    public partial interface IMediaCOM { }

    public partial class Media
    {
        public bool HasVideo() { return GetStream(MediaType.Video) != null; }
    }

    public partial class VideoStream
    {
        public double PixelAspectRatio { get; set; } = 1;
        public VideoOutputRotation Rotation { get; set; }
        public VideoAlphaType AlphaChannel { get; set; }
        public OFXColor BackgroundColor { get; set; } = new OFXColor(0, 0, 0);
    }

    public partial class ProjectVideoProperties
    {
        public double PixelAspectRatio { get; set; } = 1;
        public VideoOutputRotation OutputRotation { get; set; }
    }

    public partial class Renderer
    {
        public Guid ClassID { get; set; }
    }

    public partial class Vegas
    {
        public PlugInNode AudioFX { get; } = new PlugInNode("Audio FX", null, false);
        public PlugInNode Transitions { get; } = new PlugInNode("Transitions", null, false);
        public PlugInNode Generators { get; } = new PlugInNode("Generators", null, false);
    }
}
