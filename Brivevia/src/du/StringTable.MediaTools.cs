namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the media tools: slices of the block from 1037414 to 1039462.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string MediaBrowserCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037486, 16);
        }

        internal static string BinNameVideo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037502, 16);
        }

        internal static string BinNameAudio()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037518, 16);
        }

        internal static string BinNameImages()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037534, 16);
        }

        internal static string BinNameImageSequences()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037550, 16);
        }

        internal static string BinNameProjects()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037566, 16);
        }

        internal static string PresetNameSeparator()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037582, 16);
        }

        internal static string BatchImportCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037598, 16);
        }

        internal static string MediaFileExtensions()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037614, 16);
        }

        internal static string ProcessFilesCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037630, 16);
        }

        internal static string TagFieldName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037646, 16);
        }

        internal static string MediaBinCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037662, 16);
        }

        internal static string PresetElementName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037678, 16);
        }

        internal static string PresetMemberName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037694, 16);
        }

        internal static string PlugInAttributeName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037710, 16);
        }

        internal static string PlugInMemberName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037726, 16);
        }

        internal static string PlugInAltAttributeName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037742, 16);
        }

        internal static string PlugInAltMemberName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037758, 16);
        }

        internal static string DefaultAutoExtensions()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037774, 16);
        }

        internal static string Proxy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037790, 16);
        }

        internal static string DefaultFilenameTag()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037806, 16);
        }

        internal static string LastPresetName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037822, 16);
        }

        internal static string HistoryTemplate()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037838, 16);
        }

        internal static string ReplaceMediaCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037854, 16);
        }

        internal static string PrimaryGuidText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037870, 72);
        }

        internal static string SecondaryGuidText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1037942, 72);
        }

        internal static string ProxyFileExtension()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1038014, 16);
        }

        internal static string ProxyBuilderCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1038030, 16);
        }

        internal static string ProxyTag()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1038046, 16);
        }
    }
}
