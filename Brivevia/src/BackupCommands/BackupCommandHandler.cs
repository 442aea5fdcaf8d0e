/*
 * Registers two dock commands with the plugin host. Both commands route to handlers on one shared
 * BackupFolderCommands instance, so they use the same Host command. The folder handler reads
 * BackupOptions and checks whether the configured folder (or the default) exists and is writable.
 * If it does not pass, the user picks folders until a writable one is found, and that folder is
 * saved back to the options before the view opens. The panel handler refreshes the view when no
 * dock view named BackupView exists, then always publishes an opened message on the
 * TemporaryBackups channel.
 */
using System;
using System.Windows.Forms;
using agt;
using App.Extension;
using App.Images;
using App.HelpModule;
using App.Encoding.Codepages;
using App.Storage.Records;
using du;
using fa;
using hj;
using Brivevia.Backups;
using Brivevia.Commands;
using Brivevia.Plugins;
using Resources;
using VegasHost;

namespace BackupCommands
{
    /// <summary>
    /// Constructing this entry fills Items with exactly two commands: the folder command first,
    /// then the panel command.
    /// </summary>
    public class BackupCommandHandler : PluginEntry
    {
        public BackupCommandHandler()
        {
            // The backup folder command checks the folder before it opens the Backups window; the
            // panel command shows that window through it.
            BackupFolderCommands commands = new BackupFolderCommands();
            // Host is assigned before either handler is attached, because both handlers
            // dereference it when an Invoked event fires.
            commands.Host = new DockCommand(CommandOwner.Owner0, StringTable.BackupFolderCommandName(), ImageIndex.Folder);
            commands.Host.Invoked += commands.ChooseBackupFolder;
            DockCommand panel = new DockCommand(CommandOwner.Owner0, StringTable.BackupPanelCommandName(), ImageIndex.Backup);
            panel.Invoked += commands.ShowBackupPanel;
            Items.Add(commands.Host);
            Items.Add(panel);
        }

        /// <summary>
        /// Holds the command handlers so that both of them reach the same Host command.
        /// </summary>
        private sealed class BackupFolderCommands
        {
            public DockCommand Host;

            internal void ChooseBackupFolder(object sender, EventArgs e)
            {
                try
                {
                    var backupSettings = ExtensionMain.GetOptions<BackupOptions>();

                    // A null BackupsRootFolder falls back to the default folder; that fallback is
                    // only written to the options if the user later picks a folder.
                    string backupFolderPath = backupSettings.BackupsRootFolder ?? FileHelper.DefaultBackupFolder;
                    StorageRecord record = FileHelper.GetStorageRecord(backupFolderPath);
                    // IsWritable is a bit flag, so the AND must give back the whole flag. For
                    // example, a Kind with only IsHidden set ANDs to zero, which is not
                    // IsWritable, so the user is prompted.
                    if (!FileHelper.PathExists(backupFolderPath) || (record.Kind & DirectoryInfoFlags.IsWritable) != DirectoryInfoFlags.IsWritable)
                    {
                        // Without an interactive session, nothing is shown or saved and no view is
                        // opened.
                        if (!ExtensionMain.IsInteractive)
                        {
                            return;
                        }
                        using (var browseFolder = new FolderBrowserDialog())
                        {
                            browseFolder.Description = string.Concat("Please select a location to save backup files.", Environment.NewLine,
                                                                     "You can use the Backup/Remap command in the Tools menu to configure Vegas to use your SAN or NAS's third-party or shared version",
                                                                     Environment.NewLine,
                                                                     "of the VEGAS Backup temporary folder.");

                            // Each folder chosen here is tested only for the writable bit.
                            // Cancelling the dialog at any round returns without saving the
                            // options or opening the view.
                            do
                            {
                                if (browseFolder.ShowDialog(VegasState.Vegas.MainWindow) == DialogResult.OK)
                                {
                                    backupFolderPath = browseFolder.SelectedPath;
                                    record = FileHelper.GetStorageRecord(backupFolderPath);
                                }
                                else
                                {
                                    return;
                                }
                            }
                            while ((record.Kind & DirectoryInfoFlags.IsWritable) != DirectoryInfoFlags.IsWritable);

                            // The options are saved only once a writable folder has been chosen.
                            backupSettings.BackupsRootFolder = backupFolderPath;
                            backupSettings.SaveToOwner();
                        }
                    }

                    // This is reached either when the existing folder passed the check or after a
                    // new folder was saved.
                    Host.OpenView<HelpModuleEntry>(new object[0]);
                    Host.UpdateView();
                }
                catch
                {
                }
            }

            /// <summary>
            /// Receives the panel command's Invoked event.
            /// </summary>
            internal void ShowBackupPanel(object sender, EventArgs e)
            {
                if (!VegasState.Vegas.FindDockView("BackupView"))
                {
                    Host.UpdateView();
                    VegasState.SetCommandState(Codepage.BackupView, false);
                }

                // This is published whether or not the dock view already existed.
                // BackupManagerForm subscribes ProjectHeaderCall to this channel.
                ExtensionMain.Messenger.Publish(ResourceStrings.TemporaryBackups, (string)StringTable.OpenedEvent(), null);
            }
        }
    }
}
