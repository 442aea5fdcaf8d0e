/*
 * Dialog built from a BackupFolder and BackupOptions handed in by its caller. It contains a tree
 * of backups, filter check boxes, project and backup editors, save, refresh and close buttons, and
 * a status bar with a marquee progress item. The constructor only stores the two references,
 * assigns images and fills the path-variable hint. Dispose clears the tree and releases both
 * references.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using App.Images;
using Base;
using BackupFolders;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Backups;
using Brivevia.Controls;
using WindowHooks;

namespace BackupTree
{
    [Guid("51A413C3-9D80-4cd3-B6AC-6CDD51746CC6")]
    internal partial class BackupTreeForm : DialogBase
    {
        private BackupFolder backupFolder;
        private bool isLoading;
        private bool isModified;
        private BackupOptions backupOptions;
        private CheckEdit cbShowAuto;
        private ButtonEdit beProject;
        private CheckEdit cbShowManual;
        private LabelControl lblProject;
        private ButtonEdit beBackup;
        private LabelControl lblBackup;
        private LabelControl lblVariables;
        private TextEdit teProjectVars;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        private WheelTree backupTree;
        private TreeListColumn colDate;
        private TreeListColumn colName;
        private TreeListColumn colSize;
        private SimpleButton btnRefresh;
        private BarManager barManager;
        private Bar statusBar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private IContainer components;
        private BarStaticItem statusItem;
        private PanelControl panelControl;
        private BarEditItem progressItem;
        private RepositoryItemMarqueeProgressBar marqueeProgressBar;

        #region Constructor
        public BackupTreeForm(BackupOptions options, BackupFolder folder)
        {
            InitializeComponent();

            backupFolder = folder;
            backupOptions = options;

            // The bar items look up their images by index in the shared collection.
            this.barManager.Images = ImageIndex.Collection;

            SetIcon(ImageIndex.DefaultImageIndex);

            btnSave.Image = ImageIndex.Collection.Images[ImageIndex.Save];
            btnRefresh.Image = ImageIndex.Collection.Images[ImageIndex.Refresh];
            btnClose.Image = ImageIndex.Collection.Images[ImageIndex.Ok];

            // The built-in tokens are separated by " | ". MediaHooks.ExtraVariables is appended
            // directly, with no separator added here.
            teProjectVars.Text = @"$(AppDataDir) | $(AppDataUserDir) | $(DesktopDir) | $(MyDocumentsDir) | $(PluginCommonDir)" +
                                 MediaHooks.ExtraVariables;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only on an explicit dispose: the tree nodes are cleared while the tree is still
                // alive, then the references are dropped, then the container is disposed.
                backupTree.ClearNodes();
                backupOptions = null;
                backupFolder = null;

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
