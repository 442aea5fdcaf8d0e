using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Transcoder;
using Helpers.Windows;
using Messaging;
using RenderJobsUi;
using TranscoderUi;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The render queue window of the View menu: jobs it is given are saved to its files in the data
/// folder, job updates change them, retried jobs wait again.
/// </summary>
[Collection("Render queue files")]
public class RenderQueueTests
{
    [Fact]
    public void QueueTakesABookmarkFrameFollowsItsUpdatesAndRetriesIt()
    {
        Vegas host = StartTests.Host;
        File.Delete(RenderJobsForm.jobsFilePath);
        File.Delete(RenderJobsForm.configFilePath);

        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host).OfType<DockCommand>().Single(c => c.ImageIndex == ImageIndex.RenderQueue).InvokeCommand();
        DockWindow window = Application.OpenForms.OfType<DockWindow>().Last();
        Assert.True(ExtensionMain.Messenger.IssueWindowMessageToOtherDomains(Messages.FM_ADD_RENDER_ITEM.ToString(), MessagesDomains.D_RENDER_QUEUE, Timecode.FromSeconds(2).Nanos, MessageDestinations.OtherDomains));

        RenderJob job = Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.jobsFilePath).Single();
        Assert.Equal(SourceType.Range, job.FirstSource.Type);
        Assert.Equal(Timecode.FromSeconds(2), job.FirstSource.RenderStart);

        // A failed update is saved with its error; the failed jobs list and Retry put the job back
        // in the queue, waiting.
        job.Status = RenderStatus.Failed;
        job.ErrorMsg = "disk full";
        Assert.True(ExtensionMain.Messenger.Publish((string)du.StringTable.JobUpdateChannel(), null, new JobUpdateMessage(job)));
        Assert.Equal("disk full", Saved().ErrorMsg);
        TreeView list = window.View.Controls.OfType<RenderJobsForm>().Single().Controls.OfType<TreeView>().Single();
        InDialog(delegate(RenderForms.RenderJobsForm failed)
        {
            Item(failed, "Queue").PerformClick();
            Item(failed, "Close").PerformClick();
        });
        Item(window, "Failed jobs").PerformClick();
        Assert.Equal(RenderStatus.Waiting, Saved().Status);
        ExtensionMain.Messenger.Publish((string)du.StringTable.JobUpdateChannel(), null, new JobUpdateMessage(job));
        list.SelectedNode = list.Nodes[0];
        bool notes = false;
        InDialog(delegate(NotesDialogs.NotesDialog dialog) { notes = true; dialog.Close(); });
        Item(window, "Notes").PerformClick();
        Assert.True(notes);
        Item(window, "Retry").PerformClick();
        Assert.Equal(RenderStatus.Waiting, Saved().Status);
        Assert.Null(Saved().ErrorMsg);

        // With "move to history" chosen in the options, a completed job leaves the queue for the
        // history.
        InDialog(delegate(TranscoderOptionsForm form)
        {
            ((ComboBox)RenderJobDialogTests.Named(form, "combo_Completed")).SelectedItem = CompletedJobsAction.MoveToHistory;
            form.AcceptButton.PerformClick();
        });
        Item(window, "Options").PerformClick();
        job.Status = RenderStatus.Completed;
        ExtensionMain.Messenger.Publish((string)du.StringTable.JobUpdateChannel(), null, new JobUpdateMessage(job));
        Assert.Empty(Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.jobsFilePath));
        Assert.Equal(job.ID, Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.configFilePath).Single().ID);
        window.Close();
    }

    /// <summary>
    /// Runs the steps in the dialog of type T once it is open.
    /// </summary>
    internal static void InDialog<T>(Action<T> steps) where T : Form
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            T dialog = Application.OpenForms.OfType<T>().SingleOrDefault();
            if (dialog == null || !dialog.Visible)
                return;
            timer.Stop();
            steps(dialog);
        };
        timer.Start();
    }

    static RenderJob Saved()
    {
        return Xml.XmlHelper.FromXmlFile<RenderJobs>(RenderJobsForm.jobsFilePath).Single();
    }

    internal static ToolStripItem Item(Control root, string text)
    {
        foreach (Control child in root.Controls)
        {
            ToolStrip bar = child as ToolStrip;
            ToolStripItem item = bar != null ? Item(bar.Items, text) : Item(child, text);
            if (item != null)
                return item;
        }
        return null;
    }

    /// <summary>
    /// The item showing the text among the items and their sub menus.
    /// </summary>
    static ToolStripItem Item(ToolStripItemCollection items, string text)
    {
        foreach (ToolStripItem item in items)
        {
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            ToolStripItem found = item.Text == text ? item : menu != null ? Item(menu.DropDownItems, text) : null;
            if (found != null)
                return found;
        }
        return null;
    }
}
