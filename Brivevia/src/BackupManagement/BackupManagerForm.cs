/*
 * Backup manager window. The constructor resolves the backup root from BackupOptions, wraps it in
 * a BackupFolder, loads the backup list and starts the background worker. It then subscribes to
 * the host's project, render, activation and playback events and to the Backup and
 * TemporaryBackups messages. A timer drives automatic backups at the configured period in minutes
 * and is enabled only when AutoBackup is set. AutoBackupWorker performs one backup while holding
 * the lock on backupOptions, which guards the shared backupCount and backupSize totals. Dispose
 * releases the container and unregisters the events.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using App.Chat.Messaging;
using App.Extension;
using App.Images;
using BackupFolders;
using BackupRecords;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using du;
using hj;
using ScriptPortal.Vegas;
using Brivevia.Backups;
using Brivevia.PopupMenus;
using Resources;
using VegasHost;

namespace BackupManagement
{
    internal partial class BackupManagerForm : PopupMenuHost
    {
        // Private members
        private IContainer components;
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private TreeListColumn dateColumn;
        private TreeListColumn nameColumn;
        private TreeListColumn sizeColumn;
        private BarButtonItem restoreToLastButton;
        private BarButtonItem restoreButton;
        private BarButtonItem deleteButton;
        private BarButtonItem editButton;
        private BarSubItem backupSubItem;
        private BarButtonItem propertiesButton;
        private BarButtonItem clearOldButton;
        private RepositoryItemPictureEdit lockIcon;
        private RepositoryItemCheckEdit activeProject;
        private BarButtonItem backupRulesButton;
        private BarButtonItem backupNowButton;
        private BarButtonItem refreshButton;
        private TreeListColumn referenceColumn;
        /// <summary>
        /// Number of milliseconds in one minute; the timer interval is the configured period
        /// multiplied by this.
        /// </summary>
        private const int AUTO_BACKUP_INIT_PERIOD = 60000;
        /// <summary>
        /// These running totals are changed by AutoBackupWorker while it holds the lock on
        /// backupOptions.
        /// </summary>
        private int backupCount;
        private long backupSize;
        private BackupOptions backupOptions;
        private BackupFolder backupFolder;
        private readonly string backupProjectFilePath;
        private bool pauseRequested;
        private bool backupPending;
        private bool backupRunning;

        #region Override Methods
        /// <summary>
        /// UnregisterEvents runs only on an explicit dispose, not on the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                UnregisterEvents();

            base.Dispose(disposing);
        }
        #endregion

        #region Constructor

        public BackupManagerForm()
        {
            InitializeComponent();
            IsBusy = true;

            //--- Menu Initialization ---
            restoreToLastButton.ImageIndex = ImageIndex.RestoreLast;
            refreshButton.ImageIndex = ImageIndex.Refresh;
            editButton.ImageIndex = ImageIndex.Edit;
            propertiesButton.ImageIndex = ImageIndex.Properties;
            clearOldButton.ImageIndex = ImageIndex.ClearOldBackup;
            backupRulesButton.ImageIndex = ImageIndex.Settings;
            backupSubItem.ImageIndex = ImageIndex.Backup;
            backupNowButton.ImageIndex = ImageIndex.DefaultImageIndex;

            backupOptions = ExtensionMain.GetOptions<BackupOptions>();

            // A configured root gets a trailing separator. Otherwise the path is the Backups
            // folder name combined under the application data folder.
            backupProjectFilePath = backupOptions.BackupsRootFolder != null
                                       ? FileHelper.EnsureTrailingSeparator(backupOptions.BackupsRootFolder)
                                       : FileHelper.CombineFolder(FileHelper.AppDataFolder, (string)StringTable.BackupsFolder());

            // The BackupFolder constructor unhides this folder if it is hidden.
            backupFolder = new BackupFolder(backupProjectFilePath);
            LoadBackupList();

            // --- Background worker initialization ---
            backgroundWorker.RunWorkerAsync();

            // --- Register the events to handle ---
            VegasState.Vegas.ProjectOpening += new ProjectOpeningEventHandler(ProjectOpening);
            VegasState.ProjectOpened += new MethodInvoker(ProjectOpened);
            // Saving, deactivation and playback start all reuse ProjectOpening; activation and
            // playback stop reuse RenderFinished.
            VegasState.Vegas.ProjectSaving += new EventHandler(ProjectOpening);
            VegasState.Vegas.ProjectSaved += new EventHandler(ProjectSaved);
            VegasState.Vegas.RenderStarted += new EventHandler(RenderStarted);
            VegasState.Vegas.RenderFinished += new RenderStatusEventHandler(RenderFinished);
            VegasState.Vegas.AppDeactivate += new EventHandler(ProjectOpening);
            VegasState.Vegas.AppActivated += new EventHandler(RenderFinished);
            VegasState.Vegas.PlaybackStarted += new EventHandler(ProjectOpening);
            VegasState.Vegas.PlaybackStopped += new EventHandler(RenderFinished);

            // BackupCommandHandler publishes to TemporaryBackups when its panel command runs, and
            // that message arrives at ProjectHeaderCall.
            ExtensionMain.Messenger.Subscribe(new MessageHandler(ProjectHeaderCall), new string[] { ResourceStrings.Backup, ResourceStrings.TemporaryBackups });

            // Start the auto backup period depending on the option
            timer.Interval = backupOptions.AutoBackupPeriod*AUTO_BACKUP_INIT_PERIOD;
            timer.Enabled = backupOptions.AutoBackup;
        }
        #endregion

        /// <summary>
        /// The caller fills all four fields before RunBackup runs. The state argument is ignored.
        /// </summary>
        private sealed class AutoBackupWorker
        {
            public BackupManagerForm Owner;
            public BackupRecord Record;
            public string ProjectPath;
            public string BackupPath;

            internal void RunBackup(object state)
            {
                try
                {
                    // Locking on the shared options object serializes concurrent backups with each
                    // other. Any other code that changes the totals must take the same lock.
                    lock (Owner.backupOptions)
                    {
                        // Count and size are updated only after CreateBackup returns. A throw
                        // skips both updates and the delete, and the catch below shows it.
                        Record.SizeBytes = Owner.backupFolder.CreateBackup(ProjectPath, Record);

                        Owner.backupCount++;
                        Owner.backupSize += Record.SizeBytes;
                        Owner.backupFolder.DeleteBackUp(ProjectPath, BackupPath);
                    }
                }
                catch (Exception ex)
                {
                    // Shown on the window's thread, as an automatic backup runs on a pool thread.
                    Owner.BeginInvoke(new MethodInvoker(delegate { global::Messaging.MessageBus.ShowError(Owner, "Backup failed", ex); }));
                }
            }
        }

        /// <summary>
        /// Strict comparison: a file created exactly at CutoffTime is not counted as newer.
        /// CutoffTime is compared against a UTC time, so it should hold a UTC value.
        /// </summary>
        private sealed class BackupFileFilter
        {
            public DateTime CutoffTime;

            internal bool IsNewerThanCutoff(FileInfo file)
            {
                return file.CreationTimeUtc > CutoffTime;
            }
        }
	}
}
