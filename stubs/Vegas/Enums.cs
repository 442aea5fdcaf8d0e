// Stand-in for the host API (ScriptPortal.Vegas): enumerations the extension uses.
namespace ScriptPortal.Vegas
{
    // Waiting is 0: a render job whose status was never set is still waiting.
    public enum RenderStatus { Complete = 1, Canceled, Failed, Unknown, Quit, Waiting = 0, Rendering = 6, Canceling, Completed }
    public enum ImageFileFormat { None, JPEG, PNG }
    public enum DeinterlaceMethod { None, BlendFields, InterpolateFields }
    public enum VideoDeinterlaceMethod { None, BlendFields, InterpolateFields }
    public enum VideoRenderQuality { Draft, Preview, Good, Best }
    public enum VideoPreviewSize { Full, Half, Quarter, Eighth }
    public enum VideoFieldOrder { ProgressiveScan, UpperFieldFirst, LowerFieldFirst, Undefined }
    public enum MediaType { Unknown, Video, Audio, Text }
}
