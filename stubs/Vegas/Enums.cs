// Stand-in for the host API (ScriptPortal.Vegas): enumerations the extension uses.
namespace ScriptPortal.Vegas
{
    public enum RenderStatus { Complete, Canceled, Failed, Unknown, Quit }
    public enum ImageFileFormat { None, JPEG, PNG }
    public enum DeinterlaceMethod { None, BlendFields, InterpolateFields }
    public enum VideoDeinterlaceMethod { None, BlendFields, InterpolateFields }
    public enum VideoRenderQuality { Draft, Preview, Good, Best }
    public enum VideoPreviewSize { Full, Half, Quarter, Eighth }
    public enum VideoFieldOrder { ProgressiveScan, UpperFieldFirst, LowerFieldFirst }
    public enum MediaType { Unknown, Video, Audio, Text }
}
