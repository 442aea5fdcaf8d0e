using System;
using System.IO;
using System.Windows.Forms;
using App.Storage.Records;
using BackupFolders;
using BackupRecords;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using fa;
using hj;
using VegasHost;
using WindowHooks;

namespace BackupTree
{
    internal partial class BackupTreeForm
    {
        /// <summary>
        /// Shows the open project and the backups folder, then their backups.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            isLoading = true;
            beProject.Text = VegasState.Vegas.Project.FilePath ?? "";
            beBackup.Text = backupOptions.BackupsRootFolder ?? backupFolder.FolderPath;
            isLoading = false;
            LoadTree();
            base.OnLoad(e);
        }

        /// <summary>
        /// Puts the folders the variables stand for in their place.
        /// </summary>
        internal static string ExpandVariables(string path)
        {
            path = path.Replace("$(AppDataDir)", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData))
                       .Replace("$(AppDataUserDir)", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData))
                       .Replace("$(DesktopDir)", Environment.GetFolderPath(Environment.SpecialFolder.Desktop))
                       .Replace("$(MyDocumentsDir)", Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments))
                       .Replace("$(PluginCommonDir)", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            return MediaHooks.ExpandExtraVariables(path);
        }

        /// <summary>
        /// One node per project with backups in the folder, holding its backups of the kinds
        /// shown; with a project given, only that project's.
        /// </summary>
        private void LoadTree()
        {
            backupTree.ClearNodes();
            BackupFolder folder = new BackupFolder(FileHelper.EnsureTrailingSeparator(ExpandVariables(beBackup.Text)));
            string project = ExpandVariables(beProject.Text).Trim();
            string projectFolder = project.Length > 0 ? folder.GetProjectFolder(project) : null;
            int count = 0;
            foreach (string path in folder.GetProjectFolders())
            {
                if (projectFolder != null && path != projectFolder)
                    continue;
                TreeListNode projectNode = new TreeListNode(backupTree.Nodes.Count, null);
                projectNode.Text = Path.GetFileName(path);
                foreach (BackupRecord record in folder.GetBackupsIn(path, null))
                {
                    if (record.IsAutomatic ? !cbShowAuto.Checked : !cbShowManual.Checked)
                        continue;
                    TreeListNode node = new TreeListNode(projectNode.Nodes.Count, null);
                    node.Text = string.Format("{0:g}  {1}  {2:N0} KB", record.BackupDate, Path.GetFileName(record.BackupPath), (record.SizeBytes + 1023) / 1024);
                    node.Tag = record;
                    projectNode.Nodes.Add(node);
                    count++;
                }
                if (projectNode.Nodes.Count > 0)
                {
                    backupTree.Nodes.Add(projectNode);
                    projectNode.Expanded = true;
                }
            }
            statusItem.Caption = string.Format("{0} backups", count);
        }

        private void rule_TextChanged(object sender, EventArgs e)
        {
            if (!isLoading)
                isModified = true;
        }

        private void filter_CheckedChanged(object sender, EventArgs e)
        {
            LoadTree();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTree();
        }

        /// <summary>
        /// Keeps the backups folder, its variables put in place, when it can be written to.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string folder = ExpandVariables(beBackup.Text);
            if (!string.IsNullOrWhiteSpace(folder))
                Directory.CreateDirectory(folder);
            StorageRecord record = FileHelper.GetStorageRecord(folder);
            if ((record.Kind & DirectoryInfoFlags.IsWritable) != DirectoryInfoFlags.IsWritable)
            {
                statusItem.Caption = "The folder cannot be written to.";
                return;
            }
            backupOptions.BackupsRootFolder = folder;
            backupOptions.SaveToOwner();
            isModified = false;
            LoadTree();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = isModified ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }

        private void beProject_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.FileName = beProject.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    beProject.Text = dialog.FileName;
            }
        }

        private void beBackup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = ExpandVariables(beBackup.Text);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    beBackup.Text = dialog.SelectedPath;
            }
        }
    }
}
