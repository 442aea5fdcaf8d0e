namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the external editors, media-info text and text generator, each reading
    /// its own slice of the block from 1033318 up to 1035366.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string ExternalEditor_DefaultArguments()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033318, 16);
        }

        internal static string Various_VegasPro()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033334, 16);
        }

        internal static string ExternalEditor_Fatal_StartError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033350, 16);
        }

        internal static string ExternalEditor_Fatal_CommandFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033366, 16);
        }

        internal static string OpenWithText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033382, 16);
        }

        internal static string CachedCopyText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033398, 16);
        }

        internal static string FileText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033414, 16);
        }

        internal static string EditorFileFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033430, 16);
        }

        internal static string ExtractAudioText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033446, 16);
        }

        internal static string ExtractImageText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033462, 16);
        }

        internal static string CurrentApplicationText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033478, 16);
        }

        internal static string OpenWithDescription()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033494, 16);
        }

        internal static string CommandPrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033510, 16);
        }

        internal static string Options_PredefinedMenu_Custom()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033526, 16);
        }

        internal static string abau()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033542, 16);
        }

        internal static string aako()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033558, 16);
        }

        internal static string aaea()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033574, 16);
        }

        internal static string aatr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033590, 16);
        }

        internal static string abat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033606, 16);
        }

        internal static string abar()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033622, 16);
        }

        internal static string abas()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033638, 16);
        }

        internal static string abal()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033654, 16);
        }

        internal static string abam()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033670, 16);
        }

        internal static string aban()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033686, 16);
        }

        internal static string abao()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033702, 16);
        }

        internal static string abap()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033718, 16);
        }

        internal static string abaq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033734, 16);
        }

        internal static string abak()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033750, 16);
        }

        internal static string ExternalEditor_EditCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033766, 16);
        }

        internal static string ExternalEditor_EditorsCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033782, 16);
        }

        internal static string ExternalEditor_FileMenuCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033798, 16);
        }

        internal static string ExternalEditor_QuickMenuCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033814, 16);
        }

        internal static string ExternalEditor_HookCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033830, 16);
        }

        internal static string ExternalEditor_MediaInfoCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033846, 16);
        }

        internal static string ExternalEditor_HelpCommandName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033862, 16);
        }

        internal static string ExternalEditor_AudioEditorName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033878, 16);
        }

        internal static string ExternalEditor_AudioEditorPath()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033894, 16);
        }

        internal static string ExternalEditor_AudioExtensions()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033910, 16);
        }

        internal static string ExternalEditor_ImageEditorName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033926, 16);
        }

        internal static string ExternalEditor_ImageEditorPath()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033942, 16);
        }

        internal static string ExternalEditor_ImageExtensions()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033958, 16);
        }

        internal static string ProjectSettings_TextKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033974, 16);
        }

        internal static string ProjectSettings_OptionKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1033990, 16);
        }

        internal static string ProjectSettings_FileName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034006, 16);
        }

        internal static string TextGeneratorPluginKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034022, 16);
        }

        internal static string ExportFileNameKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034038, 16);
        }

        internal static string ImportFileNameKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034054, 16);
        }

        internal static string FixedPointFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034070, 16);
        }

        internal static string DecimalFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034086, 16);
        }

        internal static string DefaultCodepage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034102, 16);
        }

        internal static string DoNotChangeLengthText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034118, 16);
        }

        internal static string PanelVersion()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034134, 16);
        }

        internal static string EmptyRangeMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034150, 16);
        }

        internal static string IntegerPatternText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034166, 16);
        }

        internal static string FractionalPatternText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034182, 16);
        }

        internal static string TextGeneratorPresetKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034198, 16);
        }

        internal static string ExternalEditor_OpenFolderError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034214, 16);
        }

        internal static string ProjectSettings_TemplateError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1034230, 16);
        }
    }
}
