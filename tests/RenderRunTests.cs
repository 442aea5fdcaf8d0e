using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using Brivevia.Helpers;
using Brivevia.Transcoder;
using Helpers.FileSystem;
using Helpers.Windows;
using RenderJobRunner;
using RenderJobsUi;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// Running the render queue: the waiting jobs go through the host's renderer into their output
/// files, their states back to the queue; stop and pause from the queue end the run early.
/// </summary>
[Collection("Render queue files")]
public class RenderRunTests
{
    [Fact]
    public void StartRendersTheWaitingJobsIntoTheirFiles()
    {
        string folder = Folder();
        RenderJobs jobs = new RenderJobs { Job(folder, "a"), Job(folder, "b") };
        jobs[1].Status = RenderStatus.Complete;
        DockWindow window = StartQueue(jobs);
        Assert.True(RenderQueueTests.Item(window, "Start").Enabled, "start");
        RenderQueueTests.Item(window, "Start").PerformClick();
        window.Close();

        // Only the waiting job is rendered; its state is saved in the queue or the history.
        Assert.Equal(new[] { Path.Combine(folder, "a.out") }, Directory.GetFiles(folder, "*.out"));
        RenderJob saved = Saved(jobs[0]);
        Assert.Equal(RenderStatus.Complete, saved.Status);
        Assert.Equal(Path.Combine(folder, "a.out"), saved.OutputFile);
        Assert.Empty(Application.OpenForms.OfType<RenderProgressWindows.RenderProgressDialog>());
    }

    [Fact]
    public void AfterAPauseTheNextRunRenamesOutputsThatAreThere()
    {
        string folder = Folder();
        RenderJobs jobs = new RenderJobs { Job(folder, "a"), Job(folder, "a"), Job(folder, "a"), Job(folder, "a") };
        int rendered = 0;
        DockWindow window = StartQueue(jobs);
        RenderStatusEventHandler pause = delegate
        {
            if (++rendered == 2)
                RenderQueueTests.Item(window, "Pause").PerformClick();
        };
        StartTests.Host.RenderFinished += pause;
        try
        {
            RenderQueueTests.Item(window, "Start").PerformClick();
            Assert.Equal(2, Directory.GetFiles(folder, "*.out").Length);
            RenderQueueTests.Item(window, "Start").PerformClick();
        }
        finally
        {
            StartTests.Host.RenderFinished -= pause;
            window.Close();
        }

        // Under Rename, the default, each job of the second run takes a name still free.
        Assert.Equal(4, Directory.GetFiles(folder, "*.out").Length);
        Assert.All(jobs, j => Assert.Equal(RenderStatus.Complete, Saved(j).Status));
    }

    [Fact]
    public void AMediaFileRendersItsWholeLengthAndAStitchItsSourcesOneAfterAnother()
    {
        string folder = RenderToolsTests.SmartTrimProject("<Media Path=\"{0}/m.avi\" Length=\"5000\"/><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"8000\" Media=\"{0}/m.avi\"/></Track>");
        RenderJob media = Job(folder, "a"), stitch = Job(folder, "b");
        media.Sources[0] = new Source { Type = SourceType.Media, FilePath = Path.Combine(folder, "m.avi") };
        stitch.Sources.Add(new Source { Type = SourceType.Region, FilePath = stitch.FirstSource.FilePath, RenderStart = Timecode.FromSeconds(4), RenderLength = Timecode.FromSeconds(2) });
        DockWindow window = StartQueue(new RenderJobs { media, stitch });
        RenderQueueTests.Item(window, "Start").PerformClick();
        window.Close();

        // The host renders each from a project of its own: the media's streams, its whole length;
        // the stitch's ranges (1 s and 2 s of the media under them) one after another.
        string file = Path.Combine(folder, "m.avi");
        Assert.Equal(new[] { "00:00:00.000 00:00:05.000", file + " 00:00:00.000 00:00:05.000", file + " 00:00:00.000 00:00:05.000" }, Rendered(media));
        Assert.Equal(new[] { "00:00:00.000 00:00:03.000", file + " 00:00:01.000 00:00:01.000", file + " 00:00:04.000 00:00:02.000" }, Rendered(stitch));
    }

    [Theory]
    [InlineData(RenderStatus.Canceled)]
    [InlineData(RenderStatus.Waiting)]
    public void StopCancelsTheJobsLeftAndPauseLeavesThemWaiting(RenderStatus control)
    {
        string folder = Folder();
        List<RenderJob> jobs = new List<RenderJob> { Job(folder, "a"), Job(folder, "b"), Job(folder, "c") };
        jobs[0].Template = "no such template";
        using (RenderBatch batch = new RenderBatch(jobs, true, new TranscoderOptions()))
        {
            batch.JobComplete += delegate(RenderJob job)
            {
                if (job == jobs[1])
                    ExtensionMain.Messenger.Publish((string)du.StringTable.ahck(), null, control);
            };
            batch.Run();
        }

        Assert.Equal(RenderStatus.Failed, jobs[0].Status);
        Assert.Equal(RenderStatus.Complete, jobs[1].Status);
        Assert.Equal(control, jobs[2].Status);
        // With several jobs the output name carries the job's number.
        Assert.StartsWith("b", Path.GetFileName(Directory.GetFiles(folder, "*.out").Single()));
    }

    [Fact]
    public void ThePresetsModeIsCountedDownAfterTheRunAndCanBeChanged()
    {
        RenderAssistantOptions assistant = ExtensionMain.GetOptions<RenderAssistantOptions>();
        RenderAssistantPreset preset = new RenderAssistantPreset { Name = "run-" + Guid.NewGuid().ToString("N"), ShutdownMode = ShutdownMode.Sleep, WaitSeconds = 10 };
        assistant.Presets.Add(preset);
        string countdown = null;
        int logged = File.ReadAllLines(hk.ErrorLogger.LogFile).Length;
        try
        {
            RenderQueueTests.InDialog(delegate(Timers.TimeoutForm form)
            {
                countdown = form.Controls.OfType<DevExpress.XtraEditors.LabelControl>().Last().Text;
                form.Controls.OfType<DevExpress.XtraEditors.RadioGroup>().Single().EditValue = Convert.ToDecimal(ShutdownMode.Hibernate);
                form.AcceptButton.PerformClick();
            });
            using (RenderBatch batch = new RenderBatch(new List<RenderJob> { Job(Folder(), "a") }, true, new TranscoderOptions { RenderAssistantPresetName = preset.Name }))
                batch.Run();
        }
        finally
        {
            assistant.Presets.Remove(preset);
        }

        // The wait is at least 30 seconds; the mode picked in the countdown is the one done.
        Assert.Equal("0:30", countdown);
        Assert.Contains(File.ReadAllLines(hk.ErrorLogger.LogFile).Skip(logged), line => line.EndsWith(" " + ShutdownMode.Hibernate));
    }

    [Fact]
    public void TheAssistantsCommandEditsTheDefaultPresetWithItsMailAndSilenceSettings()
    {
        RenderAssistantPreset preset = ExtensionMain.GetOptions<RenderAssistantOptions>().GetOrCreateDefaultPreset();
        RenderAssistantPreset before = Core.CoreLibrary.Clone(preset);
        try
        {
            RenderQueueTests.InDialog(delegate(OptionsDialog.RenderAssistantOptionsDialog form)
            {
                RenderQueueTests.InDialog(delegate(MailSettings.MailSettingsDialog mail)
                {
                    BackupTests.All(mail).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = "mail.test";
                    mail.AcceptButton.PerformClick();
                });
                ((Button)Control("Mail...", form)).PerformClick();
                RenderQueueTests.InDialog(delegate(TimeRange.TimeRangeDialog range)
                {
                    ((CheckBox)Control("Always", range)).Checked = true;
                    range.AcceptButton.PerformClick();
                });
                ((Button)Control("Silence", form)).PerformClick();
                ((CheckBox)Control("Send email", form)).Checked = true;
                form.AcceptButton.PerformClick();
            });
            StartTests.Command<OptionsDialog.RenderAssistantOptionsDialog>().InvokeCommand();

            Assert.True(preset.SendEmail);
            Assert.Equal("mail.test", preset.MailProperties.Host);
            // "Always" clears the scheduled choice: the sound is never held back.
            Assert.False(preset.SilencePeriodEnabled);
        }
        finally
        {
            preset.SendEmail = before.SendEmail;
            preset.MailProperties = before.MailProperties;
            preset.SilencePeriodEnabled = before.SilencePeriodEnabled;
        }
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, false)]
    [InlineData(true, true)]
    public void AHostRenderSendsTheMailOnlyWhileTheAssistantIsActiveAndNoQueueRuns(bool active, bool queueRun)
    {
        RenderAssistantOptions options = ExtensionMain.GetOptions<RenderAssistantOptions>();
        RenderAssistantPreset preset = options.GetOrCreateDefaultPreset();
        StartTests.Command<OptionsDialog.RenderAssistantOptionsDialog>();
        using (MailServer.SmtpStandIn server = new MailServer.SmtpStandIn(0))
        {
            options.Active = active;
            preset.SendEmail = true;
            preset.MailProperties = new MailProperties { Host = "localhost", Port = server.Port, From = "render@localhost", To = "me@localhost" };
            try
            {
                string file = Path.Combine(Folder(), "host.out");
                if (queueRun)
                    using (RenderBatch batch = new RenderBatch(new List<RenderJob> { Job(Folder(), "a") }, true, new TranscoderOptions()))
                        batch.Run();
                else
                    Assert.Equal(RenderStatus.Complete, StartTests.Host.Render(file, null, Timecode.FromSeconds(0), Timecode.FromSeconds(1)));
            }
            finally
            {
                options.Active = true;
                preset.SendEmail = false;
                preset.MailProperties = new MailProperties();
            }
            // The renders of a queue run are followed by the run's own preset.
            Assert.Equal(active && !queueRun, server.Messages.Any(m => m.Contains("me@localhost")));
        }
    }

    [Fact]
    public void TheMailTestShowsTheErrorWhenNoServerAnswers()
    {
        List<string> shown = new List<string>();
        App.Dialogs.Handlers.DialogHandler show = e => { shown.Add(e.Text); return DialogResult.OK; };
        Events.DisplayEvents.OnShow += show;
        try
        {
            RenderQueueTests.InDialog(delegate(MailSettings.MailSettingsDialog mail)
            {
                ((Button)Control("Test", mail)).PerformClick();
                mail.CancelButton.PerformClick();
            });
            using (MailSettings.MailSettingsDialog dialog = new MailSettings.MailSettingsDialog(new MailProperties { Host = "localhost", Port = 1, From = "render@localhost", To = "me@localhost" }))
                dialog.ShowDialog();
        }
        finally
        {
            Events.DisplayEvents.OnShow -= show;
        }
        Assert.Single(shown);
    }

    static Control Control(string text, Control root)
    {
        return BackupTests.All(root).First(c => c.Text == text);
    }

    /// <summary>
    /// The render queue window of the View menu, opened on the jobs (no history).
    /// </summary>
    static DockWindow StartQueue(RenderJobs jobs)
    {
        Xml.XmlHelper.WriteToXmlFile(jobs, RenderJobsForm.jobsFilePath);
        File.Delete(RenderJobsForm.configFilePath);
        StartTests.Command<App.SettingsModule.SettingsModuleEntry>().InvokeCommand();
        return Application.OpenForms.OfType<DockWindow>().Last();
    }

    /// <summary>
    /// The job as the queue or the history saved it.
    /// </summary>
    static RenderJob Saved(RenderJob job)
    {
        return new[] { RenderJobsForm.jobsFilePath, RenderJobsForm.configFilePath }.Where(File.Exists)
            .SelectMany(f => Xml.XmlHelper.FromXmlFile<RenderJobs>(f)).Single(j => j.ID == job.ID);
    }

    /// <summary>
    /// What the host rendered into the job's output: the range, then each media part in it.
    /// </summary>
    static string[] Rendered(RenderJob job)
    {
        string[] lines = File.ReadAllLines(Saved(job).OutputFile);
        lines[0] = lines[0].Substring("Run test renderer/Run test template ".Length);
        return lines;
    }

    static string Folder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "render-run-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// A job rendering a second of a source in the folder with the test renderer, into the folder.
    /// </summary>
    static RenderJob Job(string folder, string name)
    {
        Vegas host = StartTests.Host;
        if (!host.Renderers.Any(r => r.Name == "Run test renderer"))
        {
            Renderer renderer = new Renderer("Run test renderer") { FileExtension = ".out" };
            renderer.Templates.Add(new RenderTemplate(renderer, "Run test template"));
            host.Renderers.Add(renderer);
        }
        string source = Path.Combine(folder, name + ".veg");
        File.WriteAllText(source, string.Empty);
        RenderJob job = new RenderJob { Renderer = "Run test renderer", Template = "Run test template", OutputFolderType = DestinationFolder.Custom, CustomOutputFolder = folder };
        job.Sources.Add(new Source { Type = SourceType.Range, FilePath = source, RenderStart = Timecode.FromSeconds(1), RenderLength = Timecode.FromSeconds(1) });
        return job;
    }
}
