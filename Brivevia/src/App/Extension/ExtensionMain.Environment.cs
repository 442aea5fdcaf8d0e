using System;
using System.Collections;
using System.IO;
using agt;
using App.Images;
using App.HelpModule;
using App.ViewModule;
using Brivevia.Commands;
using Brivevia.Edit;
using Brivevia.PasteAttributes;
using Brivevia.ExtensionInterfaces;
using du;
using Messaging;
using hk;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// The environment the host loaded the extension with.
        /// </summary>
        internal static IExtensionEnvironment Environment;

        internal static readonly Messenger Messenger = new Messenger();

        /// <summary>
        /// When on, an open dock view can be closed or re-applied from its menu command.
        /// </summary>
        internal static bool DebugMode;

        /// <summary>
        /// Settings, logs and icons live under the user's application data.
        /// </summary>
        internal static string DataFolder
        {
            get
            {
                string folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Brivevia");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        internal static string AppDataFolder
        {
            get { return DataFolder; }
        }

        /// <summary>
        /// The help file, beside the extension's assembly.
        /// </summary>
        internal static string HelpFile
        {
            get { return Path.Combine(hj.FileHelper.WorkingDir, "Brivevia.chm"); }
        }

        internal static Version HostVersion
        {
            get { return sHostVersion; }
        }

        /// <summary>
        /// Starts a new log file in the data folder with the given first line.
        /// </summary>
        internal static void StartLog(string text)
        {
            ErrorLogger.LogFile = Path.Combine(DataFolder, "Brivevia.log");
            File.Delete(ErrorLogger.LogFile);
            ErrorLogger.Log(text);
        }

        internal static void SetEnvironment(IExtensionEnvironment environment)
        {
            Environment = environment;
            sHostVersion = environment.HostVersion;
            sExtensionVersion = environment.ExtensionVersion;
        }

        /// <summary>
        /// The commands and feature modules the extension offers the host.
        /// </summary>
        internal static ICollection CreateModules()
        {
            ArrayList modules = new ArrayList();

            // The media field-order matcher opens in a dock view.
            DockCommand matcher = new DockCommand(CommandOwner.Owner0, StringTable.ViewModuleName(), ImageIndex.Properties);
            matcher.OpenView<ViewModuleEntry>(new object[0]);
            modules.Add(matcher);

            // The markers and regions tools (export, import, move, keep/delete, from
            // events) open in a dock view.
            DockCommand markers = new DockCommand(CommandOwner.Owner0, StringTable.RenderModuleName(), ImageIndex.Marker);
            markers.OpenView<App.RenderModule.RenderModuleEntry>(new object[0]);
            modules.Add(markers);
            // The marker picker, a checked list of the project's markers with filter.
            DockCommand picker = new DockCommand(CommandOwner.Owner0, StringTable.PickerCommandName(), ImageIndex.Marker);
            picker.OpenDialog<Picker.MarkerPickerForm>(new object[] { App.Media.Formats.MediaFormat.aMarkers, true, null, null }, null, null);
            modules.Add(picker);
            // App dialogs: about with the licence state, what's new in this version,
            // and the support request.
            DockCommand about = new DockCommand(CommandOwner.Owner0, StringTable.AboutCommandName(), ImageIndex.About);
            about.OpenDialog<AboutDialogs.AboutForm>(new object[0], null, null);
            modules.Add(about);
            DockCommand whatsNew = new DockCommand(CommandOwner.Owner0, StringTable.VersionCommandName(), ImageIndex.WhatsNew);
            whatsNew.OpenDialog<VersionDialogs.VersionForm>(new object[] { Version, StringTable.WhatsNewText() }, null, null);
            modules.Add(whatsNew);
            DockCommand support = new DockCommand(CommandOwner.Owner0, StringTable.SupportCommandName(), ImageIndex.Support);
            support.OpenDialog<ProfileDialogs.ProfileForm>(new object[0], null, null);
            modules.Add(support);

            // Paste event attributes: the dialog chooses the attributes to paste; OK saves them.
            PasteEventAttributesOptions pasteOptions = GetOptions<PasteEventAttributesOptions>();
            DockCommand pasteAttributes = new DockCommand(CommandOwner.Owner0, StringTable.PasteAttributesCommandName(), ImageIndex.PasteAttributes);
            pasteAttributes.OpenDialog<PasteEventAttributesForm>(new object[] { pasteOptions, 13 <= HostVersion.Major }, pasteOptions.SaveToOwner, null);
            modules.Add(pasteAttributes);
            // Render queue: the render jobs window opens in a dock view.
            DockCommand renderQueue = new DockCommand(CommandOwner.Owner0, StringTable.SettingsModuleName(), ImageIndex.RenderQueue);
            renderQueue.OpenView<App.SettingsModule.SettingsModuleEntry>(new object[0]);
            modules.Add(renderQueue);

            // Project backups: the backup manager opens in a dock view.
            DockCommand backups = new DockCommand(CommandOwner.Owner0, StringTable.HelpModuleName(), ImageIndex.Backup);
            backups.OpenView<HelpModuleEntry>(new object[0]);
            modules.Add(backups);
            // Pan/crop and picture-in-picture tools open in a dock view.
            DockCommand panCrop = new DockCommand(CommandOwner.Owner0, StringTable.CoreModuleName(), ImageIndex.RotateCW);
            panCrop.OpenView<App.CoreModule.CoreModuleEntry>(new object[0]);
            modules.Add(panCrop);

            // Start-up notice: the module and its checkbox command; the modules marked
            // to load on their own, such as the background service, are made here too.
            UpdateCheck.UpdatePrompt prompt = new UpdateCheck.UpdatePrompt();
            modules.Add(prompt);
            modules.AddRange(prompt.GetItems());
            foreach (Type type in typeof(ExtensionMain).Assembly.GetTypes())
                if (Attribute.IsDefined(type, typeof(xv.AutoLoadAttribute)))
                    modules.Add(Core.CoreLibrary.CreateInstance(type, new object[0]));

            // Presets: the manager of the shared presets.
            DockCommand presets = new DockCommand(CommandOwner.Owner0, StringTable.PresetManagerCommandName(), ImageIndex.Presets);
            presets.OpenDialog<App.Presets.PresetManagerForm>(new object[0], null, null);
            modules.Add(presets);

            // Appearance: the options of the look of the extension's windows and bars.
            DockCommand appearance = new DockCommand(CommandOwner.Owner0, StringTable.OptionsCommandName(), ImageIndex.OptionsIcon);
            appearance.OpenDialog<Options.OptionsForm>(new object[0], null, null);
            modules.Add(appearance);

            // Help: the receiver of the help domain opens the help file.
            Messenger.Unsubscribe(OnHelpMessage, new[] { MessagesDomains.D_HELP_HTML });
            Messenger.Subscribe(OnHelpMessage, new[] { MessagesDomains.D_HELP_HTML });

            // Bookmarks panel: coloured bookmarks kept with the project.
            DockCommand bookmarksPanel = new DockCommand(CommandOwner.Owner0, StringTable.MediaModuleName(), ImageIndex.BookmarkRed);
            bookmarksPanel.OpenView<App.MediaModule.MediaModuleEntry>(new object[0]);
            modules.Add(bookmarksPanel);

            // Snapshot browser: the frame snapshots taken in this process.
            DockCommand snapshotBrowser = new DockCommand(CommandOwner.Owner0, StringTable.PluginModuleName(), ImageIndex.Generate);
            snapshotBrowser.OpenView<App.PluginModule.PluginModuleEntry>(new object[0]);
            modules.Add(snapshotBrowser);
            // Quick select: the quick-select window opens in a dock view.
            DockCommand quickSelect = new DockCommand(CommandOwner.Owner0, StringTable.TransitionModuleName(), ImageIndex.Tracks);
            quickSelect.OpenView<App.TransitionModule.TransitionModuleEntry>(new object[0]);
            modules.Add(quickSelect);
            // Media tools: the relink browser lists the project's media files.
            DockCommand relink = new DockCommand(CommandOwner.Owner0, StringTable.MediaBrowserCommandName(), ImageIndex.MediaIcon);
            relink.OpenDialog<MediaBrowsing.MediaBrowserDialog>(new object[0], null, null);
            modules.Add(relink);
            // Media tools: batch import of a folder's media into bins.
            DockCommand batchImport = new DockCommand(CommandOwner.Owner0, StringTable.BatchImportCommandName(), ImageIndex.BatchImportIcon);
            batchImport.OpenDialog<BatchImport.BatchImportDialog>(new object[0], null, null);
            modules.Add(batchImport);
            // Media tools: media files the host holds open that are not in the project.
            DockCommand openFiles = new DockCommand(CommandOwner.Owner0, StringTable.ProcessFilesCommandName(), ImageIndex.OpenedFiles);
            openFiles.OpenDialog<App.ItemBrowser.ProcessFilesForm>(new object[0], null, null);
            modules.Add(openFiles);
            // Notes: the comment dialog with the saved user comment.
            DockCommand notes = new DockCommand(CommandOwner.Owner0, StringTable.NotesCommandName(), ImageIndex.NotesIcon);
            notes.OpenDialog<NotesDialogs.NotesDialog>(new object[0], null, null);
            modules.Add(notes);
            // Project sweeper: lists the leftover files of the kinds its options name.
            DockCommand sweeper = new DockCommand(CommandOwner.Owner0, StringTable.SweeperCommandName(), ImageIndex.Options16);
            sweeper.OpenDialog<ProjectSweeperUI.ProjectSweeperDialog>(new object[0], null, null);
            modules.Add(sweeper);
            // Project history: the module tracks the projects used; its command shows
            // the recent projects (the menu or the history window, as its options say).
            ProjectHistoryManagement.ProjectHistoryManager history = new ProjectHistoryManagement.ProjectHistoryManager();
            modules.Add(history);
            DockCommand historyMenu = new DockCommand(CommandOwner.Owner0, StringTable.HistoryCommandName(), ImageIndex.ProjectsHistoryIcon);
            historyMenu.SetCallback(StringTable.HistoryCommandName(), history.ShowHistoryMenu, new object[0]);
            modules.Add(historyMenu);
            // Project archive: its options; OK copies the project and its media there.
            DockCommand archive = new DockCommand(CommandOwner.Owner0, StringTable.ArchiveCommandName(), ImageIndex.ProjectArchivingIcon);
            archive.OpenDialog<ArchiveDialogs.ArchiveOptionsForm>(new object[0], null, null);
            modules.Add(archive);
            // Project properties: the project's summary beside the summary presets.
            DockCommand projectProperties = new DockCommand(CommandOwner.Owner0, StringTable.PropertiesCommandName(), ImageIndex.Properties16);
            projectProperties.OpenDialog<ProjectPropertiesUI.ProjectPropertiesDialog>(new object[0], null, null);
            modules.Add(projectProperties);
            // Render tools: quick render of the selected events, loop region or regions.
            DockCommand quickRender = new DockCommand(CommandOwner.Owner0, StringTable.QuickRenderCommandName(), ImageIndex.QuickRender);
            quickRender.OpenDialog<QuickRenderUi.QuickRenderForm>(new object[0], null, null);
            modules.Add(quickRender);
            // Render tools: instant DVD, the timeline rendered and authored to a DVD.
            DockCommand instantDvd = new DockCommand(CommandOwner.Owner0, StringTable.InstantDvdCommandName(), ImageIndex.InstantDvd);
            instantDvd.OpenDialog<App.DvdExport.DvdExportForm>(new object[0], null, null);
            modules.Add(instantDvd);
            // Render tools: smart trim, the project's media trimmed to their used parts.
            DockCommand smartTrim = new DockCommand(CommandOwner.Owner0, StringTable.SmartTrimCommandName(), ImageIndex.SmartTrim);
            smartTrim.OpenDialog<App.SmartTrimDialogs.SmartTrimForm>(new object[0], null, null);
            modules.Add(smartTrim);
            // Toolbar menus: the quick-select, Windows, help and timeline commands.
            DockMenus.ToolbarMenus toolbarMenus = new DockMenus.ToolbarMenus();
            modules.Add(toolbarMenus);
            modules.AddRange(toolbarMenus.GetItems());
            // The track tools and the tools windows open in dock views.
            DockCommand trackTools = new DockCommand(CommandOwner.Owner0, StringTable.TrackModuleName(), ImageIndex.Tracks);
            trackTools.OpenView<App.TrackModule.TrackModuleEntry>(new object[0]);
            modules.Add(trackTools);
            DockCommand tools = new DockCommand(CommandOwner.Owner0, StringTable.ToolsModuleName(), ImageIndex.Settings);
            tools.OpenView<App.ToolsModule.ToolsModuleEntry>(new object[0]);
            modules.Add(tools);
            // The track kind choice counts the project's tracks when it opens.
            object[] trackKinds = new object[1];
            DockCommand trackSelection = new DockCommand(CommandOwner.Owner0, StringTable.TrackSelectionCommandName(), ImageIndex.csd);
            trackSelection.OpenDialog<TrackSelection.TrackSelectionDialog>(trackKinds, null, delegate { trackKinds[0] = VegasHost.VegasState.Vegas.Project.Tracks; });
            modules.Add(trackSelection);
            // The style of classic subtitles.
            DockCommand subtitlesStyle = new DockCommand(CommandOwner.Owner0, StringTable.ClassicSubtitlesCommandName(), ImageIndex.Subtitles);
            subtitlesStyle.OpenDialog<Brivevia.Dialogs.Subtitles.ClassicSubtitlesDialog>(new object[0], null, null);
            modules.Add(subtitlesStyle);
            // The track and event scope options.
            DockCommand trackEventOptions = new DockCommand(CommandOwner.Owner0, StringTable.TrackEventOptionsCommandName(), ImageIndex.ctj);
            trackEventOptions.OpenDialog<TrackEventTools.TrackEventOptionsForm>(new object[0], null, null);
            modules.Add(trackEventOptions);
            // The voice-over silence split, with its stored levels and lengths.
            DockCommand voiceOver = new DockCommand(CommandOwner.Owner0, StringTable.VoiceOverCommandName(), ImageIndex.css);
            voiceOver.OpenDialog<VoiceOverTools.VoiceOverForm>(new object[0], null, null);
            modules.Add(voiceOver);
            // Media tools: the bin picker shows the project's media bins.
            DockCommand mediaBins = new DockCommand(CommandOwner.Owner0, StringTable.MediaBinCommandName(), ImageIndex.ProjectMedia);
            mediaBins.OpenDialog<App.MediaBinViews.MediaBinForm>(new object[0], null, null);
            modules.Add(mediaBins);
            // Media tools: replace project media with alternates found in folders.
            DockCommand replaceMedia = new DockCommand(CommandOwner.Owner0, StringTable.ReplaceMediaCommandName(), ImageIndex.Replace);
            replaceMedia.OpenDialog<MediaReplacement.ReplaceMediaDialog>(new object[] { null, false }, null, null);
            modules.Add(replaceMedia);
            // Media tools: the proxy builder, and the module that gives finished proxy
            // renders the proxy extension.
            DockCommand proxyBuilder = new DockCommand(CommandOwner.Owner0, StringTable.ProxyBuilderCommandName(), ImageIndex.ProxyBuilder);
            proxyBuilder.OpenDialog<ProxyImport.ProxyImportForm>(new object[] { GetOptions<Brivevia.ProxyMedia.ProxyBuilderOptions>(), GetOptions<Brivevia.ProjectMedia.ReplaceMediaOptions>(Brivevia.ProjectMedia.ReplaceMediaOptions.CreateSerializerOverrides()) }, null, null);
            modules.Add(proxyBuilder);
            modules.Add(new Brivevia.ProxyCommands.ProxyMediaCommand());
            // Backup folder commands: check or choose the backup folder, show the panel.
            BackupCommands.BackupCommandHandler backupCommands = new BackupCommands.BackupCommandHandler();
            modules.Add(backupCommands);
            modules.AddRange(backupCommands.GetItems());
            // FX modules: one dock window per kind, listing the tools of that kind.
            foreach (Brivevia.Effects.FXModuleKind kind in Enum.GetValues(typeof(Brivevia.Effects.FXModuleKind)))
                if (kind != Brivevia.Effects.FXModuleKind.NotSpecified)
                {
                    DockCommand fxModule = new DockCommand(CommandOwner.Owner0, kind.ToString(), ImageIndex.MenuButton);
                    fxModule.OpenView<App.EffectsModule.FXModuleEntry>(new object[] { kind });
                    modules.Add(fxModule);
                }
            // External editors: the editors command and its submenu of the module's
            // commands.
            global::ExternalEditors.ExternalEditorMenu externalEditors = new global::ExternalEditors.ExternalEditorMenu();
            modules.Add(externalEditors);
            modules.AddRange(externalEditors.GetItems());
            // Render Assistant: the module follows host renders; its command opens the
            // options, which OK saves.
            modules.Add(new RenderAssistantModule.RenderAssistantModule2());
            Brivevia.Transcoder.RenderAssistantOptions assistantOptions = GetOptions<Brivevia.Transcoder.RenderAssistantOptions>();
            DockCommand assistant = new DockCommand(CommandOwner.Owner0, StringTable.RenderAssistantCommandName(), ImageIndex.cos);
            assistant.OpenDialog<OptionsDialog.RenderAssistantOptionsDialog>(new object[] { assistantOptions }, assistantOptions.SaveToOwner, null);
            modules.Add(assistant);
            // Event tools: the fades, length, trim and names window opens in a dock
            // view; the multichannel mapping commands.
            DockCommand eventTools = new DockCommand(CommandOwner.Owner0, StringTable.ScriptModuleName(), ImageIndex.Fade16);
            eventTools.OpenView<App.ScriptModule.ScriptModuleEntry>(new object[0]);
            modules.Add(eventTools);
            MultichannelUi.MultichannelMappingCommand multichannel = new MultichannelUi.MultichannelMappingCommand();
            modules.Add(multichannel);
            modules.AddRange(multichannel.GetItems());
            return modules;
        }
    }
}
