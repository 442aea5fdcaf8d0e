/*
 * Window that manages a render queue and a job history, using TranscoderOptions for its settings.
 * The constructor sets toolbar and status icons, marks the form busy, initializes VegasState,
 * reads the options, builds the list and prepares the queue. It then subscribes to job-update
 * messages and checks whether a renderer is already running before finishInitialization. saveQueue
 * writes the queue to the jobs file under ExtensionMain.DataFolder, and SelectedJobState pairs the
 * current job with its tree node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Transcoder;
using Brivevia.PopupMenus;
using App.Images;
using App.Extension;
using App.Chat.Messaging;
using VegasHost;

namespace RenderJobsUi
{

    internal sealed partial class RenderJobsForm : PopupMenuHost
    {
        /// <summary>
        /// Both paths are built once, when the type is initialized, by joining
        /// ExtensionMain.DataFolder with a file name from du.StringTable. The folder value must
        /// therefore be available before this form type is first used.
        /// </summary>
        internal static readonly string configFilePath = Path.Combine(ExtensionMain.DataFolder, (string)du.StringTable.ConfigFileName());
        internal static readonly string jobsFilePath = Path.Combine(ExtensionMain.DataFolder, (string)du.StringTable.JobsFileName());

        private bool rendererRunning;
        private RenderJobs queue;
        private RenderJobs history;
        private SelectedJobState selected;
        private TranscoderOptions options;
        private Process rendererProcess;
        private string lastPath;
        private string lastName;
        private IContainer components;
        private BarButtonItem _renderQueue;
        private BarButtonItem _removeHistory;
        private BarButtonItem _historyList;
        private BarButtonItem _sortAscending;
        private BarButtonItem _sortDecending;
        private BarButtonItem _setDestinationFolder;
        private BarButtonItem _properties;
        private TreeListColumn _column1;
        private TreeListColumn _column2;
        private TreeListColumn _column3;
        private TreeListColumn _status;
        private BarButtonItem _config;
        private TreeListColumn _column4;
        private BarSubItem _projectPanel;
        private BarButtonItem _barButton1;
        private BarButtonItem _retry;
        private BarButtonItem _startRendering;
        private BarButtonItem _stop;
        private BarButtonItem _pause;
        private BarStaticItem _refreshStatus;
        private BarStaticItem _pauseStatus;
        private BarStaticItem _startStatus;
        private BarStaticItem _stopStatus;
        private BarEditItem _progress;
        private RepositoryItemProgressBar _progressBar;
        private Bar _statusBar;
        private BarButtonItem _configQueue;
        private BarButtonItem _queueHistory;
        private BarButtonItem _renderer;
        private BarButtonItem _barButton2;
        private BarButtonItem _removeQueue;
        private PopupMenu _popupMenu;
        private TreeListColumn _column5;
        private TreeListColumn _column6;
        private TreeListColumn _column7;
        private TreeListColumn _column8;
        private TreeListColumn _column9;
        private RepositoryItemCheckEdit _checkEdit;
        private BarButtonItem _sortPanel;
        private BarButtonItem _jobClicked;
        private TreeListColumn _column10;
        private TreeListColumn _column11;
        private TreeListColumn _column12;
        private RepositoryItemDateEdit _dateEdit;
        private BarStaticItem _deleteStatus;
        private TreeListColumn _column13;
        private TreeListColumn _column14;
        private BarButtonItem _delete;
        private BarButtonItem _refresh;
        private BarSubItem _advancedRendering;
        private BarButtonItem _barButton3;
        private BarButtonItem _barButton4;
        private BarButtonItem _barButton5;
        private BarButtonItem _barButton6;
        private BarButtonItem _barButton7;
        private TreeListColumn _column15;
        private BarButtonItem _barButton8;
        private BarButtonItem _errorLog;
        private BarButtonItem _jobNotes;
        private TreeListColumn _column16;

        public RenderJobsForm()
        {
            InitializeComponent();
            _renderQueue.ImageIndex = ImageIndex.RenderQueue;
            _historyList.ImageIndex = ImageIndex.History;
            _removeHistory.ImageIndex = ImageIndex.ClearHistory;
            _removeQueue.ImageIndex = ImageIndex.ClearQueue;
            _sortAscending.ImageIndex = ImageIndex.SortAscending;
            _sortDecending.ImageIndex = ImageIndex.SortDescending;
            _projectPanel.ImageIndex = ImageIndex.Project;
            _jobNotes.ImageIndex = ImageIndex.Notes;
            // Each chained assignment gives a toolbar button and its matching status-bar item the
            // same image.
            _startRendering.ImageIndex = _startStatus.ImageIndex = ImageIndex.Start;
            _pause.ImageIndex = _pauseStatus.ImageIndex = ImageIndex.Pause;
            _stop.ImageIndex = _stopStatus.ImageIndex = ImageIndex.Stop;
            _refresh.ImageIndex = _refreshStatus.ImageIndex = ImageIndex.Refresh;
            _delete.ImageIndex = _deleteStatus.ImageIndex = ImageIndex.Delete;
            _setDestinationFolder.ImageIndex = ImageIndex.Folder;
            _properties.ImageIndex = ImageIndex.Properties;
            _config.ImageIndex = ImageIndex.Settings;
            _retry.ImageIndex = ImageIndex.Retry;
            _configQueue.ImageIndex = ImageIndex.Cancel;
            _queueHistory.ImageIndex = ImageIndex.Queue;
            _renderer.ImageIndex = ImageIndex.DefaultImageIndex;
            _sortPanel.ImageIndex = ImageIndex.Pause;
            _jobClicked.ImageIndex = ImageIndex.Job;
            _advancedRendering.ImageIndex = ImageIndex.Advanced;
            _errorLog.ImageIndex = ImageIndex.ErrorLog;
            lastName = lastPath = string.Empty;
            // The form is marked busy before any state is loaded.
            IsBusy = true;

            
            // Keep this order: state, options, list, queue, and only then the message
            // subscription. Subscribing last means onMessage cannot be called before the queue is
            // prepared.
            VegasState.Initialize();
            options = ExtensionMain.GetOptions<TranscoderOptions>();
            setupList();
            prepareQueue();
            // onMessage receives messages on two channels: the job-update name from du.StringTable
            // and D_RENDER_QUEUE.
            ExtensionMain.Messenger.Subscribe(new MessageHandler(onMessage), new string[] { (string)du.StringTable.JobUpdateChannel(), Messaging.MessagesDomains.D_RENDER_QUEUE });
        
            // Only the existence of the named mutex matters. Its name is the du.StringTable value
            // with the host's major version appended; for example, major version 17 appends "17".
            // If the mutex exists, the handle is opened and disposed at once and rendererRunning
            // becomes true. If not, OpenExisting throws, and the empty catch leaves the flag
            // false, as it does for any other failure.
            try
            {
                var me = (string)du.StringTable.RendererMutexName();
                var v = ExtensionMain.HostVersion.Major;
                using (Mutex.OpenExisting(me + v.ToString()))
                    rendererRunning = true;
            }
            catch { }
            // Runs last, once rendererRunning is known.
            finishInitialization();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the whole queue, not only the given job, to jobsFilePath.
        /// </summary>
        private void saveQueue(RenderJob job)
        {
            Xml.XmlHelper.WriteToXmlFile(queue, jobsFilePath);
        }

        /// <summary>
        /// Keeps the selected job together with the tree node that displays it.
        /// </summary>
        private class SelectedJobState
        {
            public RenderJob Job;
            public TreeListNode Node;
        }
    }

}
