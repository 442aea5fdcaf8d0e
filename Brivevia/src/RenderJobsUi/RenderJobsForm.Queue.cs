using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using ScriptPortal.Vegas;
using Brivevia.Controls;
using Brivevia.Transcoder;
using App.Extension;
using Messaging;
using RenderJobDialogs;
using TranscoderUi;
using VegasHost;

namespace RenderJobsUi
{
    internal sealed partial class RenderJobsForm
    {
        /// <summary>
        /// True while the list shows the history instead of the queue.
        /// </summary>
        private bool showingHistory;

        private RenderJobs shownJobs
        {
            get { return showingHistory ? history : queue; }
        }

        /// <summary>
        /// The list shows one row per job, its columns in their order; the selection drives which
        /// commands are on.
        /// </summary>
        private void setupList()
        {
            TreeView.Columns.AddRange(new[] { _column1, _column2, _column3, _status, _column4, _column5, _column6, _column7, _column8, _column9, _column10, _column11, _column12, _column13, _column14, _column15, _column16 });
            TreeView.HideSelection = false;
            TreeView.AfterSelect += delegate { updateCommands(); };
            TreeView.DoubleClick += delegate { onProperties(this, null); };
            TreeView.AllowDrop = true;
            TreeView.DragEnter += delegate(object sender, DragEventArgs e) { e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None; };
            TreeView.DragDrop += delegate(object sender, DragEventArgs e) { addJobs(e.Data); };
        }

        /// <summary>
        /// Reads the queue from the jobs file and the history from the config file; a missing or
        /// unreadable file gives an empty list.
        /// </summary>
        private void prepareQueue()
        {
            queue = loadJobs(jobsFilePath);
            history = loadJobs(configFilePath);
        }

        private static RenderJobs loadJobs(string path)
        {
            RenderJobs jobs = File.Exists(path) ? Xml.XmlHelper.FromXmlFile<RenderJobs>(path) : null;
            if (jobs == null)
                return new RenderJobs();
            jobs.OnLoaded();
            return jobs;
        }

        private void finishInitialization()
        {
            fillList();
            IsBusy = false;
        }

        /// <summary>
        /// Job updates (a JobUpdateMessage) on the job channel, and FM_ADD_RENDER_ITEM (a position
        /// of the project, in nanoseconds) from the script start.
        /// </summary>
        private bool onMessage(string channelName, string message, object attachment)
        {
            if (InvokeRequired)
                return (bool)Invoke(new Func<bool>(delegate { return onMessage(channelName, message, attachment); }));
            if (channelName == MessagesDomains.D_RENDER_QUEUE && message == Messages.FM_ADD_RENDER_ITEM.ToString() && attachment is long)
            {
                addProjectFrame((long)attachment);
                return true;
            }
            JobUpdateMessage update = attachment as JobUpdateMessage;
            if (channelName != (string)du.StringTable.JobUpdateChannel() || update == null)
                return false;
            RenderJob job = queue.FindById(update.Id);
            if (job == null)
                return false;
            job.Status = update.Status;
            job.ErrorMsg = update.ErrorMsg;
            job.Progress = update.Percent;
            if (job.Status == RenderStatus.Complete || job.Status == RenderStatus.Completed)
            {
                // What happens to a finished job is the completed-jobs action of the options.
                if (options.CompletedJobsAction != CompletedJobsAction.DoNothing)
                    queue.Remove(job);
                if (options.CompletedJobsAction == CompletedJobsAction.MoveToHistory)
                    addToHistory(job);
            }
            saveQueue(job);
            fillList();
            return true;
        }

        /// <summary>
        /// Queues a one-frame range of the open project at the position: the frame the script
        /// start saved a snapshot of.
        /// </summary>
        private void addProjectFrame(long nanos)
        {
            Project project = VegasState.Vegas.Project;
            Source source = new Source();
            source.Type = SourceType.Range;
            source.FilePath = project.FilePath;
            source.RenderStart = Timecode.FromNanos(nanos);
            source.RenderLength = Timecode.FromFrames(1);
            RenderJob job = new RenderJob();
            job.Sources.Add(source);
            job.OutputFolderType = options.OutputFolderType;
            job.CustomOutputFolder = options.OutputFolderName;
            job.SubFolderName = options.SubFolderName;
            job.KeepOriginalAttributes = options.KeepOriginalAttributes;
            job.CreatedTime = DateTime.Now;
            queue.Add(job);
            saveQueue(job);
            fillList();
        }

        /// <summary>
        /// The history keeps the newest jobs up to its capacity.
        /// </summary>
        private void addToHistory(RenderJob job)
        {
            history.Add(job);
            while (history.Count > Math.Max(0, options.HistoryCapacity))
                history.RemoveAt(0);
            saveHistory();
        }

        private void saveHistory()
        {
            Xml.XmlHelper.WriteToXmlFile(history, configFilePath);
        }

        private void fillList()
        {
            RenderJob focused = TreeHelper.GetTag<RenderJob>(TreeView);
            TreeView.BeginUpdate();
            TreeView.Nodes.Clear();
            foreach (RenderJob job in shownJobs)
            {
                TreeListNode node = TreeHelper.AddNode(TreeView, null, job);
                node.Text = job.Name + " - " + job.StatusText;
                if (job == focused)
                    TreeView.FocusedNode = node;
            }
            TreeView.EndUpdate();
            _startStatus.Caption = queue.CountQueued().ToString();
            _deleteStatus.Caption = history.Count.ToString();
            updateCommands();
        }

        private void updateCommands()
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            _startRendering.Enabled = !rendererRunning;
            _retry.Enabled = job != null && job.Status != RenderStatus.Waiting && job.Status != RenderStatus.Rendering;
            _delete.Enabled = _properties.Enabled = _setDestinationFolder.Enabled = _jobNotes.Enabled = job != null;
            _errorLog.Enabled = job != null && !string.IsNullOrEmpty(job.ErrorMsg);
        }

        private void saveShown(RenderJob job)
        {
            if (showingHistory)
                saveHistory();
            else
                saveQueue(job);
        }

        private void onShowQueue(object sender, ItemClickEventArgs e)
        {
            showingHistory = false;
            fillList();
        }

        private void onShowHistory(object sender, ItemClickEventArgs e)
        {
            showingHistory = true;
            fillList();
        }

        private void onRefresh(object sender, ItemClickEventArgs e)
        {
            fillList();
        }

        /// <summary>
        /// Deletes the selected job, after asking when the options say so.
        /// </summary>
        private void onDelete(object sender, ItemClickEventArgs e)
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            if (job == null || job.Status == RenderStatus.Rendering)
                return;
            if (options.ConfirmDelete && MessageBox.Show(this, job.Name, _delete.Caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            shownJobs.Remove(job);
            saveShown(job);
            fillList();
        }

        private void onClearQueue(object sender, ItemClickEventArgs e)
        {
            queue.RemoveAll(delegate(RenderJob job) { return job.Status != RenderStatus.Rendering; });
            saveQueue(null);
            fillList();
        }

        private void onClearHistory(object sender, ItemClickEventArgs e)
        {
            history.Clear();
            saveHistory();
            fillList();
        }

        /// <summary>
        /// A finished, failed or canceled job waits in the queue again; from the history it moves
        /// back to the queue.
        /// </summary>
        private void onRetry(object sender, ItemClickEventArgs e)
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            if (job == null || job.Status == RenderStatus.Waiting || job.Status == RenderStatus.Rendering)
                return;
            if (showingHistory)
            {
                history.Remove(job);
                saveHistory();
                queue.Add(job);
            }
            job.Status = RenderStatus.Waiting;
            job.ErrorMsg = null;
            job.Progress = 0;
            job.Started = job.Ended = 0;
            saveQueue(job);
            fillList();
        }

        private void onSortAscending(object sender, ItemClickEventArgs e)
        {
            sortJobs(1);
        }

        private void onSortDescending(object sender, ItemClickEventArgs e)
        {
            sortJobs(-1);
        }

        /// <summary>
        /// Orders the shown jobs by name, then by creation time.
        /// </summary>
        private void sortJobs(int direction)
        {
            shownJobs.Sort(delegate(RenderJob a, RenderJob b)
            {
                int order = string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase);
                return direction * (order != 0 ? order : a.Created.CompareTo(b.Created));
            });
            saveShown(null);
            fillList();
        }

        /// <summary>
        /// Renders the selected job into a folder the user picks.
        /// </summary>
        private void onDestinationFolder(object sender, ItemClickEventArgs e)
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            if (job == null)
                return;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = job.CustomOutputFolder ?? lastPath;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                lastPath = dialog.SelectedPath;
            }
            job.OutputFolderType = Helpers.FileSystem.DestinationFolder.Custom;
            job.CustomOutputFolder = lastPath;
            saveShown(job);
            fillList();
        }

        private void onAdd(object sender, ItemClickEventArgs e)
        {
            addJobs(null);
        }

        /// <summary>
        /// The job dialog adds its jobs to the queue; dropped files start it with their sources.
        /// </summary>
        private void addJobs(IDataObject data)
        {
            showingHistory = false;
            using (RenderJobDialog dialog = new RenderJobDialog(TreeView, queue, data))
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            saveQueue(null);
            fillList();
        }

        /// <summary>
        /// Edits the selected job in the job dialog.
        /// </summary>
        private void onProperties(object sender, ItemClickEventArgs e)
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            if (job == null || job.Status == RenderStatus.Rendering)
                return;
            using (RenderJobDialog dialog = new RenderJobDialog(TreeView))
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
            saveShown(job);
            fillList();
        }

        private void onConfig(object sender, ItemClickEventArgs e)
        {
            using (TranscoderOptionsForm form = new TranscoderOptionsForm(options))
                if (form.ShowDialog(this) == DialogResult.OK)
                    options.SaveToOwner();
        }

        /// <summary>
        /// Lists the failed and canceled jobs of the queue and the history; those put back from
        /// the list wait in the queue again.
        /// </summary>
        private void onFailedJobs(object sender, ItemClickEventArgs e)
        {
            RenderJobs failed = new RenderJobs();
            foreach (RenderJobs jobs in new[] { queue, history })
                failed.AddRange(jobs.FindAll(delegate(RenderJob job) { return job.Status == RenderStatus.Failed || job.Status == RenderStatus.Canceled; }));
            using (RenderForms.RenderJobsForm form = new RenderForms.RenderJobsForm(TreeView, queue, failed))
                if (form.ShowDialog(this) != DialogResult.OK)
                    return;
            saveQueue(null);
            fillList();
        }

        /// <summary>
        /// Shows the selected job's error text.
        /// </summary>
        private void onErrorLog(object sender, ItemClickEventArgs e)
        {
            RenderJob job = TreeHelper.GetTag<RenderJob>(TreeView);
            if (job == null || string.IsNullOrEmpty(job.ErrorMsg))
                return;
            using (MemoDialogs.MemoForm form = new MemoDialogs.MemoForm(job.Name, job.ErrorMsg))
                form.ShowDialog(this);
        }

        /// <summary>
        /// The notes command opens the notes dialog.
        /// </summary>
        private void onJobNotes(object sender, ItemClickEventArgs e)
        {
            using (NotesDialogs.NotesDialog dialog = new NotesDialogs.NotesDialog())
                dialog.ShowDialog(this);
        }
    }
}
