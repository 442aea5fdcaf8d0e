namespace du
{
    using System.Text;

    internal sealed partial class StringTable
    {
        /// <summary>
        /// The table's bytes are not in the first commit: a blank placeholder of spaces in the
        /// table's encoding stands in, just long enough for every slice, so each text reads blank.
        /// </summary>
        private static readonly object ycc = Encoding.Unicode;

        private static readonly object ycb = ((Encoding) ycc).GetBytes(new string(' ', TableLength / 2));

        private const int TableLength = 1010022;
    

        internal static string BarManagerFormText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009302, 16);
        }

        internal static string ColorPickerMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009318, 16);
        }

        internal static string DeinterlaceOption()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009334, 16);
        }

        internal static string EditClassName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009350, 16);
        }

        internal static string EditLibraryName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009366, 16);
        }

        internal static string ExecutePrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009382, 16);
        }

        internal static string ExtensionLoadingMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009398, 16);
        }

        internal static string HiddenWindowTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009414, 16);
        }

        internal static string IconFileSuffix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009430, 16);
        }

        internal static string IconSaveError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009446, 16);
        }

        internal static string IconVersionPrefix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009462, 16);
        }

        internal static string ImageDomainDataKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009478, 16);
        }

        internal static string ImageFormatOption()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009494, 16);
        }

        internal static string InvokeErrorText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009510, 16);
        }

        internal static string LogFolderText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009526, 16);
        }

        internal static string NamedFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009542, 16);
        }

        internal static string NamedFormat2()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009558, 16);
        }

        internal static string NullText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009574, 16);
        }

        internal static string NumberFormatText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009590, 16);
        }

        internal static string OptionsCommandKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009606, 16);
        }

        internal static string OptionsFormCaption()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009622, 16);
        }

        internal static string ProjectRate()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009638, 16);
        }

        internal static string ScriptIndexError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009654, 16);
        }

        internal static string ScriptIndexProperty()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009670, 16);
        }

        internal static string ScriptPropertiesError()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009686, 16);
        }

        internal static string ScriptPropertiesFieldName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009702, 16);
        }

        internal static string ScriptsFolderName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009718, 16);
        }

        internal static string SequenceIdentifier()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009734, 16);
        }

        internal static string ShowDockableForm()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009750, 16);
        }

        internal static string SnapshotsFolderName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009766, 16);
        }

        internal static string Space()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009782, 16);
        }

        internal static string StateLogText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009798, 16);
        }

        internal static string TempFolderText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009814, 16);
        }

        internal static string TemplateNameOther()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009830, 16);
        }

        internal static string TemplateNamePro()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009846, 16);
        }

        internal static string TemplateProviderNameOther()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009862, 16);
        }

        internal static string TemplateProviderNamePro()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009878, 16);
        }

        internal static string Underscore()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009894, 16);
        }

        internal static string UnnamedFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009910, 16);
        }

        internal static string UnnamedFormat2()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009926, 16);
        }

        internal static string XmlMarker()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009942, 16);
        }

        internal static string XmlPattern()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009958, 16);
        }

        internal static string aavt()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009974, 16);
        }

        internal static string aiir()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009990, 16);
        }
    

        internal static string abnr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010006, 16);
        }
    }
}
