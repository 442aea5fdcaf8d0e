namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the render queue, read from its own block of the table (1021030 to
    /// 1023078).
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string SettingsModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021030, 16);
        }

        internal static string SettingsModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021046, 16);
        }

        internal static string ConfigFileName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021062, 16);
        }

        internal static string JobsFileName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021078, 16);
        }

        internal static string JobUpdateChannel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021094, 16);
        }

        internal static string RendererMutexName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021110, 16);
        }

        internal static string NoneItem()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021126, 16);
        }

        internal static string RenderTemplatesTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021142, 16);
        }

        internal static string AudioEffectsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021158, 16);
        }

        internal static string VideoEffectsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021174, 16);
        }

        internal static string GeneratorsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021190, 16);
        }

        internal static string TransitionsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021206, 16);
        }

        internal static string CompositorsTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1021222, 16);
        }
    }
}
