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

        /// <summary>
        /// Where the code gives a hidden text a form (a GUID it parses, a name that must differ from
        /// the others), that slice holds a neutral placeholder made from its own offset, as
        /// (offset, byte count, form): 'g' a GUID, 'n' a name. Every other text stays blank.
        /// </summary>
        private static readonly (int Offset, int Count, char Form)[] Placeholders =
        {
            (1010342, 16, 'n'), // the options' registry key
            (1016934, 72, 'g'), // markers: MarkersInfo format id, markers window and picker command names
            (1017022, 16, 'n'),
            (1017358, 16, 'n'),
            (1012838, 72, 'g'), // ProjectBookmarks storage key
            (1014886, 72, 'g'), // MediaHelper interface id
            (1009494, 16, 'n'), // time_snapshots image format argument
            (1009334, 16, 'n'), // time_snapshots deinterlace argument
            (1012926, 16, 'n'), // bookmarks dock view instance name
            (1014974, 16, 'n'), (1014990, 16, 'n'), (1015134, 16, 'n'), (1009766, 16, 'n'), // snapshots: snapshot browser view, message channel, index file and folder names
            (1041510, 16, 'n'), (1041686, 16, 'n'), (1041702, 16, 'n'), (1041750, 16, 'n'), (1041766, 16, 'n'), (1041814, 16, 'n'), // app dialogs: setting, registry and value names
            (1041878, 16, 'n'), (1041894, 16, 'n'), (1041910, 16, 'n'), (1041926, 16, 'n'), (1041942, 16, 'n'), (1041958, 16, 'n'), (1041974, 16, 'n'), // app dialogs: start-up notice option and host value names
            (1042134, 16, 'n'), (1042150, 16, 'n'), (1042166, 16, 'n'), (1042182, 16, 'n'), // app dialogs: appearance option, effects key and value names
            (1021030, 16, 'n'), (1021062, 16, 'n'), (1021078, 16, 'n'), (1021094, 16, 'n'), (1021110, 16, 'n'), // render queue: dock instance, file, channel and mutex names
            (1010790, 16, 'n'),
            (1010822, 16, 'n'),
            (1010870, 16, 'n'),
            (1010886, 16, 'n'),
            (1025126, 16, 'n'), // CoreModuleTitle: the pan/crop dock view's instance name
            (1023110, 16, 'n'), (1023126, 16, 'n'), (1023142, 16, 'n'), (1023222, 16, 'n'), (1023254, 16, 'n'), (1023270, 16, 'n'), (1023286, 16, 'n'), // render assistant: message tokens, header and parameter names
            (1023526, 16, 'n'), // render assistant: the render run's control channel
            (1035382, 16, 'n'), (1035430, 16, 'n'), // project tools: notes comment option name, host settings registry key
            (1037502, 16, 'n'), (1037518, 16, 'n'), (1037534, 16, 'n'), (1037550, 16, 'n'), (1037566, 16, 'n'), // media tools: batch import bin names
            (1039462, 72, 'g'), (1039534, 72, 'g'), (1039606, 72, 'g'), (1039678, 72, 'g'), (1039750, 72, 'g'), (1039822, 72, 'g'), (1039894, 72, 'g'), (1039966, 72, 'g'), // render tools: renderer GUIDs
            (1040038, 72, 'g'), (1040110, 72, 'g'), (1040182, 72, 'g'), (1040254, 72, 'g'), (1040326, 72, 'g'), (1040398, 72, 'g'), (1040470, 72, 'g'), (1040542, 72, 'g'), // render tools: template GUIDs
            (1040614, 16, 'n'), (1040630, 16, 'n'), (1040678, 16, 'n'), // render tools: quick render subfolder and bin names, burning program's file name
            (1009718, 16, 'n'), // editors and text tools: icon folder name
            (1028342, 16, 'n'), (1028358, 16, 'n'), (1028374, 16, 'n'), (1028406, 16, 'n'), // FX tools: FX module view, channel and task names, tool id
            (1028422, 16, 'n'), (1028438, 16, 'n'), (1028454, 16, 'n'), (1028470, 16, 'n'), (1028486, 16, 'n'), (1028502, 16, 'n'), (1028534, 16, 'n'), (1028566, 16, 'n'), // FX tools: event range setting names, ruler and event range tool ids
            (1029222, 16, 'n'), (1029302, 16, 'n'), // quick select: quick-select dock view's instance name, the dock view name the toolbar looks for
            (1031270, 16, 'n'), (1031286, 16, 'n'), (1031302, 16, 'n'), (1031318, 16, 'n'), (1031334, 16, 'n'), (1031350, 16, 'n'), (1031366, 16, 'n'), (1031430, 16, 'n'), (1031446, 16, 'n'), // track tools: track tools and tools dock view and command names, tools ruler format setting name, track kind and subtitles style command names, track/event options folder and command names
            (1037646, 16, 'n'), // media tools: the bin picker's tag column field name
            (1037678, 16, 'n'), (1037710, 16, 'n'), (1037726, 16, 'n'), (1037742, 16, 'n'), (1037758, 16, 'n'), (1037790, 16, 'n'), (1037806, 16, 'n'), // media tools: replace-media XML names and override keys, proxy folder and channel, file name tag
            (1037870, 72, 'g'), (1037942, 72, 'g'), // media tools: replace-media project store keys
            (1038014, 16, 'n'), (1038046, 16, 'n'), // media tools: proxy file extension and file name tag
            (1018998, 16, 'n'), (1019014, 16, 'n'), (1019046, 16, 'n'), (1019062, 16, 'n'), // event tools: event tools dock view title and name, multichannel command names
            (1033542, 16, 'n'), (1033766, 16, 'n'), (1033782, 16, 'n'), (1033798, 16, 'n'), (1033814, 16, 'n'), (1033830, 16, 'n'), (1033846, 16, 'n'), (1033862, 16, 'n'), (1033974, 16, 'n'), (1033990, 16, 'n'), (1034006, 16, 'n'), (1034022, 16, 'n'), (1034038, 16, 'n'), (1034054, 16, 'n'), // editors and text tools: hook setting name, external editor command names, media-info and text generator setting names and file name
            (1025590, 16, 'n'), (1025622, 16, 'n'), (1025638, 16, 'n'), // editors and text tools: the text generator plug-ins' names
            (1034198, 16, 'n'), // editors and text tools: the text clip's default preset setting name
            (1027254, 16, 'n'), (1027270, 16, 'n'), (1027286, 16, 'n'), (1027302, 16, 'n'), (1027318, 16, 'n'), (1027334, 16, 'n'), (1027350, 16, 'n'), (1027366, 16, 'n'), // FX tools: curve tool setting names
            (1027398, 16, 'n'), (1027430, 16, 'n'), (1027462, 16, 'n'), (1027494, 16, 'n'), // FX tools: media FX, curve, stabilizer and timecode preset tool ids
            (1025446, 16, 'n'), (1025462, 16, 'n'), (1025478, 16, 'n'), (1025494, 16, 'n'), (1025510, 16, 'n'), (1025526, 16, 'n'), // FX tools: the stabilizer plug-ins' unique IDs (ResourceText09 to 14), which must differ
            (1029196, 2, 'n'), // FX tools: the blur plug-in's unique ID (adqn, the one the host's version reads), which must differ from the other plug-ins'
            (1025270, 16, 'n'), (1025382, 16, 'n'), (1025414, 16, 'n'), // FX tools: the media FX, fixed feature and older stabilizer plug-ins' unique IDs (ResourceText04, 07 and 08 of the host's version), which must differ
            (1023590, 16, 'n'), // render assistant: the Render Assistant options command name
            (1028902, 72, 'g'), (1028974, 72, 'g'), (1029046, 72, 'g'), (1029118, 16, 'n'), (1029134, 16, 'n'), (1029150, 16, 'n'), (1029166, 16, 'n'), // FX tools: blur parameter and default preset GUIDs, tool panel ids
            (1035622, 72, 'g'), (1035694, 16, 'n'), // project tools: project properties id and storage file name
            (1042342, 16, 'n'), (1042358, 16, 'n'), // app dialogs: render presets collector's overwrite mode and name setting names
            (1031462, 16, 'n'), (1031478, 16, 'n'), (1031494, 16, 'n'), (1031510, 16, 'n'), (1031526, 16, 'n'), (1031542, 16, 'n'), // track tools: voice-over setting names and command name
        };

        private static readonly object ycb = BuildTable();

        /// <summary>
        /// Accessors added after the first commit read slices past its end (1010790), each area
        /// of the program in its own block of 2048 bytes (see the partial files beside this one).
        /// </summary>
        private const int TableLength = 1010790 + 18 * 2048;

        private static byte[] BuildTable()
        {
            char[] text = new string(' ', TableLength / 2).ToCharArray();
            foreach (var placeholder in Placeholders)
            {
                string value = placeholder.Form == 'g'
                    ? "00000000-0000-0000-0000-" + placeholder.Offset.ToString("D12")
                    : ("t" + placeholder.Offset).PadRight(placeholder.Count / 2, '0').Substring(0, placeholder.Count / 2);
                value.CopyTo(0, text, placeholder.Offset / 2, value.Length);
            }
            return ((Encoding) ycc).GetBytes(text);
        }
    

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
            return ((Encoding) ycc).GetString((byte[]) ycb, 1012838, 72);
        }

        internal static string aiir()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1009990, 16);
        }
    

        internal static string abnr()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010006, 16);
        }
    

        internal static string LowerField()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010022, 16);
        }

        internal static string Progressive()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010038, 16);
        }

        internal static string RenderJobFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010054, 16);
        }

        internal static string TemplateFormatter()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010070, 16);
        }

        internal static string UpperField()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010086, 16);
        }

        internal static string Vegas_Effects_Name()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010102, 16);
        }

        internal static string Vegas_Pro_Name()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010118, 16);
        }

        internal static string aayc()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010134, 16);
        }

        internal static string aayd()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010150, 16);
        }

        internal static string aaye()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010166, 16);
        }

        internal static string acee()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1014886, 72);
        }

        internal static string dlg_About_Architecture_X64()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010198, 16);
        }

        internal static string dlg_About_Architecture_X86()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010214, 16);
        }

        internal static string dlg_About_FullInfo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010230, 16);
        }

        internal static string dlg_About_OS_1()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010246, 16);
        }

        internal static string dlg_About_OS_2()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010262, 16);
        }

        internal static string dlg_About_OS_3()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010278, 16);
        }

        internal static string dlg_About_OS_4()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010294, 16);
        }

        internal static string dlg_About_OS_5()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010310, 16);
        }

        internal static string plugin_Name()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010326, 16);
        }
    

        internal static string OptionsRegistryKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010342, 16);
        }
    

        internal static string DarkSkin()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010358, 16);
        }

        internal static string DefaultSkin()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010374, 16);
        }

        internal static string DockCreatedLogText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010390, 16);
        }

        internal static string DockNameText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010406, 16);
        }

        internal static string Guid01Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039462, 72);
        }

        internal static string Guid02Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039534, 72);
        }

        internal static string Guid03Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039606, 72);
        }

        internal static string Guid04Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039678, 72);
        }

        internal static string Guid05Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039750, 72);
        }

        internal static string Guid06Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039822, 72);
        }

        internal static string Guid07Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039894, 72);
        }

        internal static string Guid08Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1039966, 72);
        }

        internal static string Guid09Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040038, 72);
        }

        internal static string Guid10Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040110, 72);
        }

        internal static string Guid11Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040182, 72);
        }

        internal static string Guid12Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040254, 72);
        }

        internal static string Guid13Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040326, 72);
        }

        internal static string Guid14Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040398, 72);
        }

        internal static string Guid15Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040470, 72);
        }

        internal static string Guid16Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1040542, 72);
        }

        internal static string ModerateDarkSkin()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010678, 16);
        }

        internal static string PresetPrefixText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010694, 16);
        }

        internal static string PresetSuffixText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010710, 16);
        }

        internal static string RendererLoadErrorText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010726, 16);
        }

        internal static string TemplateLoadErrorText()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010742, 16);
        }

        internal static string ViewModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010758, 16);
        }

        internal static string ViewModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1010774, 16);
        }
    }
}
