using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.DvdExport;
using App.SmartTrimDialogs;
using App.Extension;
using Brivevia.DVD;
using Brivevia.QuickRender;
using Brivevia.SmartTrim;
using DevExpress.XtraEditors;
using QuickRenderUi;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The render tools: quick render, instant DVD and smart trim through their View commands.
/// </summary>
public class RenderToolsTests
{
    [Fact]
    public void QuickRenderRendersSelectedEventsAndAddsThemAsTakes()
    {
        string folder = Path.Combine(Path.GetTempPath(), "qr" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string project = Path.Combine(folder, "p.xml");
        File.WriteAllText(project, "<Project><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"2000\" Media=\"" + folder + "/a.avi\" Selected=\"true\"/>"
            + "<Event Start=\"3000\" Length=\"1000\" Media=\"" + folder + "/b.avi\"/></Track>"
            + "<Renderer Name=\"Trim renderer\" Extension=\".mp4\" ClassID=\"00000000-0000-0000-0000-000001039894\"><Template Name=\"T\" Guid=\"00000000-0000-0000-0000-000001040398\"/></Renderer></Project>");
        StartTests.Host.OpenProject(project);
        QuickRenderOptions options = ExtensionMain.GetOptions<QuickRenderOptions>();
        VegasAPI.PlugInPreset template = options.RenderTemplate;
        QuickRenderPostAction afterRender = options.AfterRender;
        options.RenderTemplate = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<QuickRenderForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            Controls(form).OfType<CheckEdit>().Single(edit => edit.Text == "Add takes").Checked = true;
            Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Render").PerformClick();
        };
        timer.Start();
        StartTests.Command<QuickRenderForm>().InvokeCommand();
        options.RenderTemplate = template;
        options.AfterRender = afterRender;
        options.SaveToOwner();

        TrackEvent rendered = VegasState.Project.Tracks[0].Events[0];
        Assert.Equal(2, rendered.Takes.Count);
        Assert.True(File.Exists(rendered.ActiveTake.Media.FilePath));
        Assert.Equal(".mp4", Path.GetExtension(rendered.ActiveTake.Media.FilePath));
        Assert.Single(VegasState.Project.Tracks[0].Events[1].Takes);
    }

    [Fact]
    public void InstantDvdRendersTheTimelineAndHasTheBurningProgramBuildAndBurnTheImage()
    {
        string folder = Path.Combine(Path.GetTempPath(), "dvd" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string project = Path.Combine(folder, "show.xml"), burner = Path.Combine(folder, "burner.sh");
        File.WriteAllText(project, "<Project><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"3000\" Media=\"" + folder + "/a.avi\"/></Track><Marker Position=\"1000\" Label=\"c\"/>"
            + "<Renderer Name=\"D21\" Extension=\".mpg\" ClassID=\"00000000-0000-0000-0000-000001039822\"><Template Name=\"PAL 4:3\"/></Renderer></Project>");
        File.WriteAllText(burner, "#!/bin/sh\necho \"$@\" >> " + folder + "/log\nwhile [ $# -gt 0 ]; do [ \"$1\" = /DEST ] && echo image > \"$2\"; shift; done\n");
        System.Diagnostics.Process.Start("chmod", "+x " + burner).WaitForExit();
        StartTests.Host.OpenProject(project);
        InstantDVDOptions options = ExtensionMain.GetOptions<InstantDVDOptions>();
        InstantDVDOptions saved = new InstantDVDOptions { OutputFolder = options.OutputFolder, OutputType = options.OutputType, Format = options.Format, BurnDisk = options.BurnDisk, ImgBurn = options.ImgBurn };
        options.OutputFolder = folder;
        options.OutputType = OutputType.ISO;
        options.Format = DVDFormat.PALStandard;
        options.BurnDisk = true;
        options.ImgBurn = burner;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<DvdExportForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Create").PerformClick();
        };
        timer.Start();
        StartTests.Command<DvdExportForm>().InvokeCommand();
        options.OutputFolder = saved.OutputFolder;
        options.OutputType = saved.OutputType;
        options.Format = saved.Format;
        options.BurnDisk = saved.BurnDisk;
        options.ImgBurn = saved.ImgBurn;
        options.SaveToOwner();

        Assert.True(File.Exists(Path.Combine(folder, "show.iso")));
        Assert.False(Directory.Exists(Path.Combine(folder, "show.work")));
        string[] log = File.ReadAllLines(Path.Combine(folder, "log"));
        Assert.StartsWith("/MODE BUILD /SRC " + folder + "/show.work/DVD /DEST " + folder + "/show.iso", log[0]);
        Assert.StartsWith("/MODE WRITE /SRC " + folder + "/show.iso", log[1]);
    }

    [Fact]
    public void SmartTrimCutsTheUsedPartsWithTheCommandLineJoinsThemAndAddsTakes()
    {
        string folder = SmartTrimProject("<Media Path=\"{0}/a.avi\" Length=\"10000\"/><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"2000\" Offset=\"1000\" Media=\"{0}/a.avi\"/>"
            + "<Event Start=\"3000\" Length=\"1000\" Offset=\"6000\" Media=\"{0}/a.avi\"/></Track>");
        File.WriteAllText(Path.Combine(folder, "a.avi"), "AB");
        RunSmartTrim("/bin/cp {0} {1}", "Concatenate the trimmed parts", "Add takes");

        string trimmed = Path.Combine(folder, "SmartTrim", "a.avi");
        Assert.Equal("ABAB", File.ReadAllText(trimmed));
        Assert.Single(Directory.GetFiles(Path.Combine(folder, "SmartTrim")));
        TrackEvent[] events = VegasState.Project.Tracks[0].Events.ToArray();
        Assert.Equal(new[] { 2, 2 }, events.Select(e => e.Takes.Count));
        Assert.Equal(new[] { trimmed, trimmed }, events.Select(e => e.ActiveTake.Media.FilePath));
        Assert.Equal(new[] { 0d, 2000d }, events.Select(e => e.ActiveTake.Offset.ToMilliseconds()));
        MediaBin bin = VegasState.Project.MediaPool.RootMediaBin.OfType<MediaBin>().Single(b => b.Name == "Smart Trim");
        Assert.Equal(trimmed, bin.OfType<Media>().Single().FilePath);
    }

    [Fact]
    public void SmartTrimRendersWithTheHostToNewTracksAndLeavesMediaUsedAllThroughOrPastTheLimit()
    {
        string folder = SmartTrimProject("<Media Path=\"{0}/a.avi\" Length=\"10000\"/><Media Path=\"{0}/b.avi\" Length=\"1000\"/><Media Path=\"{0}/c.avi\" Length=\"1000\"/>"
            + "<Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"2000\" Media=\"{0}/a.avi\"/><Event Start=\"2000\" Length=\"1000\" Media=\"{0}/b.avi\"/><Event Start=\"3000\" Length=\"900\" Media=\"{0}/c.avi\"/></Track>"
            + "<Renderer Name=\"Trim renderer\" Extension=\".mp4\" ClassID=\"00000000-0000-0000-0000-000001039894\"><Template Name=\"T\" Guid=\"00000000-0000-0000-0000-000001040398\"/></Renderer>");
        RunSmartTrim(null, "Skip media used more than", "Add new tracks");

        Assert.Equal(new[] { Path.Combine(folder, "SmartTrim", "a.mp4") }, Directory.GetFiles(Path.Combine(folder, "SmartTrim")));
        Assert.Equal(2, VegasState.Project.Tracks.Count);
        TrackEvent added = VegasState.Project.Tracks[1].Events.Single();
        Assert.Equal(Path.Combine(folder, "SmartTrim", "a.mp4"), added.ActiveTake.Media.FilePath);
        Assert.Equal(2000d, added.Length.ToMilliseconds());
    }

    [Fact]
    public void SmartTrimJoinsOverlappingPartsWidenedByHeadAndTailFramesWithinTheMedia()
    {
        string folder = SmartTrimProject("<Media Path=\"{0}/a.avi\" Length=\"3600\"/><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"1000\" Offset=\"500\" Media=\"{0}/a.avi\"/>"
            + "<Event Start=\"1000\" Length=\"1000\" Offset=\"1200\" Media=\"{0}/a.avi\"/><Event Start=\"2000\" Length=\"500\" Offset=\"3000\" Media=\"{0}/a.avi\"/></Track>"
            + "<Renderer Name=\"Trim renderer\" Extension=\".mp4\" ClassID=\"00000000-0000-0000-0000-000001039894\"><Template Name=\"T\" Guid=\"00000000-0000-0000-0000-000001040398\"/></Renderer>");
        SmartTrimOptions options = ExtensionMain.GetOptions<SmartTrimOptions>();
        int[] frames = { options.HeadFrames, options.TailFrames };
        options.HeadFrames = 1;
        options.TailFrames = 10;
        RunSmartTrim(null, "Add head frames", "Add tail frames", "Add takes");
        options.HeadFrames = frames[0];
        options.TailFrames = frames[1];
        options.SaveToOwner();

        Timecode head = Timecode.FromMilliseconds(500) - Timecode.FromFrames(1), second = Timecode.FromMilliseconds(3000) - Timecode.FromFrames(1);
        Assert.Contains(folder + "/a.avi " + head + " " + (Timecode.FromMilliseconds(2200) + Timecode.FromFrames(10) - head), File.ReadAllText(Path.Combine(folder, "SmartTrim", "a.mp4")));
        Assert.Contains(folder + "/a.avi " + second + " " + (Timecode.FromMilliseconds(3600) - second), File.ReadAllText(Path.Combine(folder, "SmartTrim", "a (1).mp4")));
        Assert.Equal(new[] { "a.mp4", "a.mp4", "a (1).mp4" }, VegasState.Project.Tracks[0].Events.Select(e => Path.GetFileName(e.ActiveTake.Media.FilePath)));
        Assert.Equal(Timecode.FromMilliseconds(1200) - head, VegasState.Project.Tracks[0].Events[1].ActiveTake.Offset);
    }

    [Fact]
    public void SmartTrimShowsAFailingProgramAndLeavesTheProjectAsItWas()
    {
        string folder = SmartTrimProject("<Media Path=\"{0}/a.avi\" Length=\"10000\"/><Track Type=\"Video\" Name=\"V\"><Event Start=\"0\" Length=\"2000\" Media=\"{0}/a.avi\"/></Track>");
        string info = RunSmartTrim("/bin/false {0} {1}", "Add takes");

        Assert.Contains("/bin/false ended with 1", info);
        Assert.False(Directory.Exists(Path.Combine(folder, "SmartTrim")) && Directory.GetFiles(Path.Combine(folder, "SmartTrim")).Length != 0);
        Assert.Single(VegasState.Project.Tracks[0].Events[0].Takes);
        Assert.Empty(VegasState.Project.MediaPool.RootMediaBin.OfType<MediaBin>().Where(b => b.Name == "Smart Trim"));
    }

    internal static string SmartTrimProject(string body)
    {
        string folder = Path.Combine(Path.GetTempPath(), "st" + Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "p.xml"), "<Project>" + body.Replace("{0}", folder) + "</Project>");
        StartTests.Host.OpenProject(Path.Combine(folder, "p.xml"));
        return folder;
    }

    /// <summary>
    /// Opens smart trim from its command with all events and the given checks; a command line is
    /// typed in its presets editor (none trims with the host's renderer). Returns the dialog's
    /// last note; a dialog left open after the trim is closed. The options are put back after.
    /// </summary>
    static string RunSmartTrim(string commandLine, params string[] checks)
    {
        SmartTrimOptions options = ExtensionMain.GetOptions<SmartTrimOptions>();
        SmartTrimOptions saved = new SmartTrimOptions();
        foreach (System.Reflection.FieldInfo field in typeof(SmartTrimOptions).GetFields())
            field.SetValue(saved, field.GetValue(options));
        saved.Presets = options.Presets.ToList();
        options.CustomCommandLine = false;
        string info = null;
        Timer editorTimer = new Timer { Interval = 100 };
        editorTimer.Tick += delegate
        {
            Form editor = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.GetType().Name == "SmartTrimEditor");
            if (editor == null || !editor.Visible) return;
            editorTimer.Dispose();
            Controls(editor).OfType<MemoEdit>().Single().Text = commandLine;
            Controls(editor).OfType<SimpleButton>().Single(button => button.Text == "OK").PerformClick();
        };
        bool started = false, commandLineOn = false;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<SmartTrimForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            CheckEdit[] edits = Controls(form).OfType<CheckEdit>().ToArray();
            if (!started)
            {
                started = true;
                foreach (string check in new[] { "All events" }.Concat(checks))
                    edits.Single(edit => edit.Text == check).Checked = true;
                if (commandLine != null)
                {
                    // This timer waits while the editor is up, so it does not close the dialog then.
                    timer.Stop();
                    editorTimer.Start();
                    Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Edit...").PerformClick();
                    timer.Start();
                }
                commandLineOn = edits.Single(edit => edit.Text == "Trim with a command-line program").Checked;
                Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Trim").PerformClick();
            }
            else if (Controls(form).OfType<SimpleButton>().Single(button => button.Text == "Close").Enabled)
            {
                timer.Dispose();
                info = Controls(form).OfType<LabelControl>().Last().Text;
                form.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        StartTests.Command<SmartTrimForm>().InvokeCommand();
        timer.Dispose();
        foreach (System.Reflection.FieldInfo field in typeof(SmartTrimOptions).GetFields())
            field.SetValue(options, field.GetValue(saved));
        options.SaveToOwner();
        Assert.Equal(commandLine != null, commandLineOn);
        return info;
    }

    static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
