using System;
using System.Windows.Forms;
using App.Extension;
using App.Storage.Records;
using BackupFolders;
using Brivevia.Backups;
using fa;
using Helpers.FileSystem;
using hj;
using Resources;

namespace BackupSettings
{
    internal partial class BackupSettingsForm
    {
        /// <summary>
        /// Shows the backup folder, the size and count of its backups against the size limit, and
        /// which settings apply while their check boxes are off.
        /// </summary>
        private void UpdateFolderInfo()
        {
            if (!folderChanged)
                lblBackupFolder.Text = projectBackupsRoot;
            lblMaxSize.Text = string.Format("Maximum {0} MB", barSizeControl.Value);
            lblFolderSize.Text = string.Format("{0} backups, {1:N1} MB", backupCount, backupSize / (1024.0 * 1024.0));
            pbFolderSize.Properties.Maximum = barSizeControl.Value;
            pbFolderSize.Position = (int)(backupSize / (1024 * 1024));
            errorProvider.SetError(pbFolderSize, backupSize > (long)barSizeControl.Value * 1024 * 1024 ? "The backups take more than the maximum size." : "");
            teMaxCountPerProject.Enabled = cbMaxCountPerProject.Checked;
            teAutoBackupPeriod.Enabled = cbAutoBackup.Checked;
            teAutoDeletePeriod.Enabled = teAutoDeletePeriodType.Enabled = cbAutoDelete.Checked;
            teDuplicateDestination.Enabled = cbDuplicateBackup.Checked;
        }

        /// <summary>
        /// Writes the controls back to the options and saves them.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            _backupOptions.BackupFolderMaxSize = (long)barSizeControl.Value * 1024 * 1024;
            _backupOptions.MaxCountPerProject = (int)teMaxCountPerProject.Value;
            _backupOptions.CheckMaxCount = cbMaxCountPerProject.Checked;
            _backupOptions.AutoBackupOnProjectOpen = cbAutoBackupFile.Checked;
            _backupOptions.AutoDeleteOldBackups = cbAutoDelete.Checked;
            _backupOptions.AutoDeletePeriod = (int)teAutoDeletePeriod.Value;
            _backupOptions.AutoDeletePeriodType = (PeriodTypes)teAutoDeletePeriodType.SelectedIndex;
            _backupOptions.AutoBackup = cbAutoBackup.Checked;
            _backupOptions.AutoBackupPeriod = (int)teAutoBackupPeriod.Value;
            _backupOptions.DuplicateBackup = cbDuplicateBackup.Checked;
            // A typed path that is not one of the listed places is a custom destination.
            int place = teDuplicateDestination.Properties.Items.IndexOf(teDuplicateDestination.Text);
            if (place >= 0)
            {
                _backupOptions.DuplicatePlace = (DestinationFolder)place;
            }
            else
            {
                _backupOptions.DuplicatePlace = DestinationFolder.Custom;
                _backupOptions.CustomDuplicatePlace = teDuplicateDestination.Text;
            }
            _backupOptions.AutoDescription = autoBackupDescription.Text;
            _backupOptions.DefaultDescription = backupDescription.Text;
            _backupOptions.ConfirmDelete = cbConfirmDeleteBackup.Checked;
            if (folderChanged)
                _backupOptions.BackupsRootFolder = lblBackupFolder.Text;
            _backupOptions.SaveToOwner();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Asks the backup manager for a backup and shows the folder as it is then.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            ExtensionMain.Messenger.Publish(ResourceStrings.Backup, null, null);
            backupSize = new BackupFolder(FileHelper.EnsureTrailingSeparator(projectBackupsRoot)).GetFolderSize(out backupCount);
            UpdateFolderInfo();
        }

        /// <summary>
        /// Only a folder that can be written to is taken.
        /// </summary>
        private void btnBrowseBackupFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog browseFolder = new FolderBrowserDialog())
            {
                browseFolder.SelectedPath = lblBackupFolder.Text;
                if (browseFolder.ShowDialog(this) != DialogResult.OK)
                    return;
                StorageRecord record = FileHelper.GetStorageRecord(browseFolder.SelectedPath);
                if ((record.Kind & DirectoryInfoFlags.IsWritable) != DirectoryInfoFlags.IsWritable)
                {
                    errorProvider.SetError(btnBrowseBackupFolder, "The folder cannot be written to.");
                    return;
                }
                errorProvider.SetError(btnBrowseBackupFolder, "");
                folderChanged = true;
                lblBackupFolder.Text = browseFolder.SelectedPath;
            }
        }

        private void barSizeControl_ValueChanged(object sender, EventArgs e)
        {
            UpdateFolderInfo();
        }

        private void cbMaxCountPerProject_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFolderInfo();
        }

        private void cbAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFolderInfo();
        }

        private void cbAutoDelete_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFolderInfo();
        }

        private void cbDuplicateBackup_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFolderInfo();
        }
    }
}
