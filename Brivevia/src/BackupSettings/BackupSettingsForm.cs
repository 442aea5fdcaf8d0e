/*
 * Backup settings dialog. The constructor copies each BackupOptions value into its control, stores
 * the root path and the size and count totals passed by the caller, and then refreshes the folder
 * information display. It keeps a reference to the caller's options object instead of a private
 * copy. Dispose drops that reference.
 */
using System.ComponentModel;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Helpers.FileSystem;
using Brivevia.Backups;

namespace BackupSettings
{
    internal partial class BackupSettingsForm : DialogBase
    {
        // Private members
        private IContainer components;
        private CheckEdit cbAutoBackup;
        private TextEdit autoBackupDescription;
        private SpinEdit teAutoBackupPeriod;
        private CheckEdit cbAutoBackupFile;
        private CheckEdit cbAutoDelete;
        private SpinEdit teAutoDeletePeriod;
        private GroupControl grpAutoBackup;
        private GroupControl grpAutoDelete;
        private SimpleButton btnApply;
        private SimpleButton btnBackup;
        private CheckEdit cbConfirmDeleteBackup;
        private LabelControl lblFolderSize;
        private ProgressBarControl pbFolderSize;
        private TextEdit backupDescription;
        private CheckEdit cbDuplicateBackup;
        private ComboBoxEdit teDuplicateDestination;
        private DXErrorProvider errorProvider;
        private LabelControl lblAutoBackupPeriod;
        private LabelControl lblAutoDeletePeriod;
        private LabelControl lblAutoDescription;
        private LabelControl lblDescription;
        private LabelControl lblDuplicate;
        private LabelControl lblMaxCount;
        private CheckEdit cbMaxCountPerProject;
        private SpinEdit teMaxCountPerProject;
        private GroupControl grpFolder;
        private SimpleButton btnBrowseBackupFolder;
        private ComboBoxEdit teAutoDeletePeriodType;
        private LabelControl lblBackupFolder;
        private TrackBarControl barSizeControl;
        private LabelControl lblMaxSize;
        private readonly string projectBackupsRoot; // Containing folder for temporary backup options
        private BackupOptions _backupOptions = null;
        private long backupSize;
        private int backupCount;
        private bool folderChanged;

        #region Override Methods
        // Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            // The reference is cleared whether or not disposing is true.
            _backupOptions = null;

            base.Dispose(disposing);
        }
        #endregion

        #region Constructor
        // Constructor
        public BackupSettingsForm(BackupOptions backupOptions, string backupProjectFilePath, long backupSize, int backupCount)
        {
            InitializeComponent();
            // This must be assigned before the control setup below, because every line of that
            // setup reads it.
            _backupOptions = backupOptions;
            projectBackupsRoot = backupProjectFilePath;
            this.backupSize = backupSize;
            this.backupCount = backupCount;

            // Apply settings to the form's controls
            btnBrowseBackupFolder.Image = ImageIndex.Collection.Images[ImageIndex.Folder];
            btnApply.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
            btnBackup.Image = ImageIndex.Collection.Images[ImageIndex.Backup];
            SetIcon(ImageIndex.Settings);
            // Converts bytes to whole mebibytes, rounding down. The default 104857600 becomes 100,
            // and one byte over 150 MB still shows as 150.
            barSizeControl.Value = (int)(_backupOptions.BackupFolderMaxSize / (1024 * 1024));
            teMaxCountPerProject.Value = _backupOptions.MaxCountPerProject;
            cbMaxCountPerProject.Checked = _backupOptions.CheckMaxCount;
            cbAutoBackupFile.Checked = _backupOptions.AutoBackupOnProjectOpen;
            cbAutoDelete.Checked = _backupOptions.AutoDeleteOldBackups;
            teAutoDeletePeriod.Value = _backupOptions.AutoDeletePeriod;
            // The enum value is used directly as the combo index, so the combo's items must follow
            // PeriodTypes' numeric order.
            teAutoDeletePeriodType.SelectedIndex = (int)(_backupOptions.AutoDeletePeriodType);
            cbAutoBackup.Checked = _backupOptions.AutoBackup;
            teAutoBackupPeriod.Value = _backupOptions.AutoBackupPeriod;
            cbDuplicateBackup.Checked = _backupOptions.DuplicateBackup;
            // A Custom destination shows the stored path as text. Any other value selects the
            // combo item whose index is the enum value, so the same ordering rule applies.
            if (_backupOptions.DuplicatePlace == DestinationFolder.Custom)
            {
                // Chained assignment: the tooltip gets the path first, then the text gets the same
                // value. A null CustomDuplicatePlace leaves both null.
                teDuplicateDestination.Text = teDuplicateDestination.ToolTip = _backupOptions.CustomDuplicatePlace;
            }
            else
            {
                teDuplicateDestination.SelectedIndex = (int)(_backupOptions.DuplicatePlace);
            }
            autoBackupDescription.Text = _backupOptions.AutoDescription;
            backupDescription.Text = _backupOptions.DefaultDescription;
            cbConfirmDeleteBackup.Checked = _backupOptions.ConfirmDelete;
            // Runs after the size, count and root fields above are set.
            UpdateFolderInfo();
        }
        #endregion
    }
}
