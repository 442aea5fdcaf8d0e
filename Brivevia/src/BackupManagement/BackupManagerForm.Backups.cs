using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using App.Chat.Messaging;
using App.Extension;
using BackupRecords;
using BackupSettings;
using BackupTree;
using Brivevia.Backups;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using du;
using Helpers.FileSystem;
using Resources;
using ScriptPortal.Vegas;
using VegasHost;

namespace BackupManagement
{
    internal partial class BackupManagerForm
    {
        /// <summary>
        /// The saved file of the host's project, or null while it has none.
        /// </summary>
        private static string ProjectPath
        {
            get
            {
                string path = VegasState.Vegas.Project.FilePath;
                return path != null && File.Exists(path) ? path : null;
            }
        }

        /// <summary>
        /// The backup the tree list has selected, or null.
        /// </summary>
        private BackupRecord SelectedRecord
        {
            get { return TreeView.FocusedNode != null ? TreeView.FocusedNode.Tag as BackupRecord : null; }
        }

        /// <summary>
        /// Lists the backups of the current project, newest first.
        /// </summary>
        private void LoadBackupList()
        {
            TreeView.Nodes.Clear();
            string projectPath = ProjectPath;
            if (projectPath == null)
                return;
            foreach (BackupRecord record in backupFolder.GetBackups(projectPath))
            {
                TreeListNode node = new TreeListNode(TreeView.Nodes.Count, null);
                node.Text = string.Format("{0:g}  {1}  {2:N0} KB", record.BackupDate, record.Description, (record.SizeBytes + 1023) / 1024);
                node.Tag = record;
                TreeView.Nodes.Add(node);
            }
        }

        /// <summary>
        /// Makes a backup of the current project. When the per-project count is limited and
        /// reached, the oldest backup makes room for it.
        /// </summary>
        private AutoBackupWorker CreateWorker(bool automatic)
        {
            string projectPath = ProjectPath;
            if (projectPath == null)
                return null;
            AutoBackupWorker worker = new AutoBackupWorker();
            worker.Owner = this;
            worker.ProjectPath = projectPath;
            worker.Record = new BackupRecord();
            worker.Record.IsAutomatic = automatic;
            worker.Record.Description = automatic ? backupOptions.AutoDescription : backupOptions.DefaultDescription;
            var backups = backupFolder.GetBackups(projectPath);
            if (backupOptions.CheckMaxCount && backups.Count > 0 && backups.Count >= backupOptions.MaxCountPerProject)
                worker.BackupPath = backups[backups.Count - 1].BackupPath;
            return worker;
        }

        private void BackupNow(bool automatic)
        {
            AutoBackupWorker worker = CreateWorker(automatic);
            if (worker == null)
                return;
            worker.RunBackup(null);
            DuplicateBackup(worker.Record);
            LoadBackupList();
        }

        /// <summary>
        /// When set, a copy of the new backup also goes beside the project, in a backups folder
        /// beside it, or in the custom folder.
        /// </summary>
        private void DuplicateBackup(BackupRecord record)
        {
            if (!backupOptions.DuplicateBackup || record.BackupPath == null || !File.Exists(record.BackupPath))
                return;
            string projectFolder = Path.GetDirectoryName(record.ProjectPath);
            string folder;
            switch (backupOptions.DuplicatePlace)
            {
                case DestinationFolder.SameFolder:
                    folder = projectFolder;
                    break;
                case DestinationFolder.SubFolder:
                    folder = Path.Combine(projectFolder, (string)StringTable.BackupsFolder());
                    break;
                default:
                    folder = backupOptions.CustomDuplicatePlace;
                    break;
            }
            // A copy that fails is ignored; the backup itself stands.
            try
            {
                Directory.CreateDirectory(folder);
                File.Copy(record.BackupPath, Path.Combine(folder, Path.GetFileName(record.BackupPath)), true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// An automatic backup runs on a pool thread; the list is reloaded once it is done.
        /// </summary>
        private void StartAutoBackup()
        {
            AutoBackupWorker worker = CreateWorker(true);
            if (worker == null || backupRunning)
                return;
            backupRunning = true;
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                worker.RunBackup(state);
                DuplicateBackup(worker.Record);
                BeginInvoke(new MethodInvoker(delegate
                {
                    backupRunning = false;
                    LoadBackupList();
                }));
            });
        }

        /// <summary>
        /// Overwrites the project file with the backup and opens it in the host.
        /// </summary>
        private void Restore(BackupRecord record)
        {
            if (record == null)
                return;
            backupFolder.RestoreBackup(record);
            VegasState.Vegas.OpenProject(record.ProjectPath);
        }

        /// <summary>
        /// Deletes the current project's backups made before the auto-delete period.
        /// </summary>
        private void ClearOldBackups()
        {
            string projectPath = ProjectPath;
            if (projectPath == null)
                return;
            DateTime now = DateTime.UtcNow;
            BackupFileFilter filter = new BackupFileFilter();
            switch (backupOptions.AutoDeletePeriodType)
            {
                case PeriodTypes.Days:
                    filter.CutoffTime = now.AddDays(-backupOptions.AutoDeletePeriod);
                    break;
                case PeriodTypes.Weeks:
                    filter.CutoffTime = now.AddDays(-7 * backupOptions.AutoDeletePeriod);
                    break;
                default:
                    filter.CutoffTime = now.AddMonths(-backupOptions.AutoDeletePeriod);
                    break;
            }
            lock (backupOptions)
            {
                foreach (BackupRecord record in backupFolder.GetBackups(projectPath))
                {
                    if (filter.IsNewerThanCutoff(new FileInfo(record.BackupPath)))
                        continue;
                    backupFolder.DeleteBackUp(projectPath, record.BackupPath);
                    backupCount--;
                    backupSize -= record.SizeBytes;
                }
            }
            LoadBackupList();
        }

        private void UnregisterEvents()
        {
            VegasState.Vegas.ProjectOpening -= new ProjectOpeningEventHandler(ProjectOpening);
            VegasState.ProjectOpened -= new MethodInvoker(ProjectOpened);
            VegasState.Vegas.ProjectSaving -= new EventHandler(ProjectOpening);
            VegasState.Vegas.ProjectSaved -= new EventHandler(ProjectSaved);
            VegasState.Vegas.RenderStarted -= new EventHandler(RenderStarted);
            VegasState.Vegas.RenderFinished -= new RenderStatusEventHandler(RenderFinished);
            VegasState.Vegas.AppDeactivate -= new EventHandler(ProjectOpening);
            VegasState.Vegas.AppActivated -= new EventHandler(RenderFinished);
            VegasState.Vegas.PlaybackStarted -= new EventHandler(ProjectOpening);
            VegasState.Vegas.PlaybackStopped -= new EventHandler(RenderFinished);
            ExtensionMain.Messenger.Unsubscribe(new MessageHandler(ProjectHeaderCall), new string[] { ResourceStrings.Backup, ResourceStrings.TemporaryBackups });
        }

        #region Host events
        /// <summary>
        /// Opening or saving a project, playback and leaving the host hold automatic backups back.
        /// </summary>
        private void ProjectOpening(object sender, EventArgs e)
        {
            pauseRequested = true;
        }

        private void RenderStarted(object sender, EventArgs e)
        {
            pauseRequested = true;
        }

        /// <summary>
        /// Once the host is idle again, a backup that fell due meanwhile runs.
        /// </summary>
        private void RenderFinished(object sender, EventArgs e)
        {
            pauseRequested = false;
            if (backupPending)
            {
                backupPending = false;
                StartAutoBackup();
            }
        }

        private void ProjectSaved(object sender, EventArgs e)
        {
            RenderFinished(sender, e);
            LoadBackupList();
        }

        private void ProjectOpened()
        {
            pauseRequested = false;
            if (backupOptions.AutoDeleteOldBackups)
                ClearOldBackups();
            if (backupOptions.AutoBackupOnProjectOpen)
                BackupNow(true);
            LoadBackupList();
        }

        /// <summary>
        /// A message on the backup channel makes a backup; one on the backups panel's channel
        /// reloads the list.
        /// </summary>
        private bool ProjectHeaderCall(string channel, string message, object attachment)
        {
            if (channel == ResourceStrings.Backup)
                BackupNow(false);
            else
                LoadBackupList();
            return true;
        }
        #endregion

        #region Handlers
        private void timer_Tick(object sender, EventArgs e)
        {
            if (pauseRequested || backupRunning)
                backupPending = true;
            else
                StartAutoBackup();
        }

        /// <summary>
        /// Counts the backups in the folder and adds up their size.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int count;
            long size = backupFolder.GetFolderSize(out count);
            lock (backupOptions)
            {
                backupCount = count;
                backupSize = size;
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsBusy = false;
        }

        private void backupNowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            BackupNow(false);
        }

        private void restoreToLastButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            string projectPath = ProjectPath;
            if (projectPath == null)
                return;
            var backups = backupFolder.GetBackups(projectPath);
            if (backups.Count > 0)
                Restore(backups[0]);
        }

        private void restoreButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Restore(SelectedRecord);
        }

        /// <summary>
        /// Opens the selected backup itself in the host; its project file stays as it is.
        /// </summary>
        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            BackupRecord record = SelectedRecord;
            if (record != null)
                VegasState.Vegas.OpenProject(record.BackupPath);
        }

        private void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            BackupRecord record = SelectedRecord;
            if (record == null)
                return;
            if (backupOptions.ConfirmDelete && MessageBox.Show(this, record.BackupPath, deleteButton.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            lock (backupOptions)
            {
                backupFolder.DeleteBackUp(record.ProjectPath, record.BackupPath);
                backupCount--;
                backupSize -= record.SizeBytes;
            }
            LoadBackupList();
        }

        private void clearOldButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearOldBackups();
        }

        private void refreshButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadBackupList();
        }

        /// <summary>
        /// Shows the backup rules: the backups of every project and the folder they go to.
        /// </summary>
        private void backupRulesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (BackupTreeForm form = new BackupTreeForm(backupOptions, backupFolder))
                form.ShowDialog(this);
            LoadBackupList();
        }

        /// <summary>
        /// Shows the backup settings; once they are saved, the auto-backup timer follows them.
        /// </summary>
        private void propertiesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (BackupSettingsForm form = new BackupSettingsForm(backupOptions, backupProjectFilePath, backupSize, backupCount))
            {
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            timer.Interval = backupOptions.AutoBackupPeriod*AUTO_BACKUP_INIT_PERIOD;
            timer.Enabled = backupOptions.AutoBackup;
            LoadBackupList();
        }
        #endregion
    }
}
