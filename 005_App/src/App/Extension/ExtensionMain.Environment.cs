using System;
using System.Collections;
using System.IO;
using agt;
using App.Images;
using App.HelpModule;
using App.ViewModule;
using Brivevia.Commands;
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

            // Issue 10: the markers and regions tools (export, import, move, keep/delete, from
            // events) open in a dock view.
            DockCommand markers = new DockCommand(CommandOwner.Owner0, StringTable.RenderModuleName(), ImageIndex.Marker);
            markers.OpenView<App.RenderModule.RenderModuleEntry>(new object[0]);
            modules.Add(markers);
            // Issue 10: the marker picker, a checked list of the project's markers with filter.
            DockCommand picker = new DockCommand(CommandOwner.Owner0, StringTable.PickerCommandName(), ImageIndex.Marker);
            picker.OpenDialog<Picker.MarkerPickerForm>(new object[] { App.Media.Formats.MediaFormat.aMarkers, true, null, null }, null, null);
            modules.Add(picker);
            // App dialogs (issue 22): about with the licence state, what's new in this version,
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
            // Project backups (issue 7): the backup manager opens in a dock view.
            DockCommand backups = new DockCommand(CommandOwner.Owner0, StringTable.HelpModuleName(), ImageIndex.Backup);
            backups.OpenView<HelpModuleEntry>(new object[0]);
            modules.Add(backups);
            // Backup folder commands (issue 7): check or choose the backup folder, show the panel.
            BackupCommands.BackupCommandHandler backupCommands = new BackupCommands.BackupCommandHandler();
            modules.Add(backupCommands);
            modules.AddRange(backupCommands.GetItems());
            return modules;
        }
    }
}
