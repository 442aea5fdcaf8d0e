using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.MediaBinViews;
using DevExpress.XtraEditors;
using BatchImport;
using Brivevia.PairDialogs;
using MediaBrowsing;
using MediaReplacement;
using ProxyImport;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The media tools of the View menu: the relink browser lists the project's media files, the bin
/// picker its bins as they nest; batch
/// import brings a folder's files that match the include masks and no exclude mask into bins by
/// kind, and takes away the bins it made and left empty; replace media swaps a media for the
/// file of its name found by the searches that are on and logs the pair; the proxy builder renders
/// each video media of the project beside it and hands it over for the proxy extension, or renders
/// files of it that never take a source's place; a
/// finished proxy render handed over on the Proxy channel gets the proxy extension.
/// </summary>
[Collection("Host project")]
public class MediaToolsTests
{
    [Fact]
    public void RelinkBrowserListsTheProjectsMediaFiles()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.MediaPool.Add(new Media("/tmp/media-tools/clip one.mp4"));
        host.Project.MediaPool.Add(new Media("/tmp/media-tools/voice.wav"));
        List<string> rows = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            MediaBrowserDialog dialog = Application.OpenForms.OfType<MediaBrowserDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Stop();
            TreeView tree = dialog.Controls.OfType<TreeView>().Single();
            rows = tree.Nodes.Cast<TreeNode>().Select(node => node.Text).ToList();
            dialog.Close();
        };
        timer.Start();

        StartTests.Command<MediaBrowserDialog>().InvokeCommand();

        Assert.Equal(new[] { "clip one.mp4", "voice.wav" }, rows);
    }

    [Fact]
    public void BinPickerShowsTheProjectsBinsAsTheyNest()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        MediaBin clips = new MediaBin(host.Project, "Clips");
        clips.Add(new MediaBin(host.Project, "Day 1"));
        host.Project.MediaPool.RootMediaBin.Add(clips);
        host.Project.MediaPool.RootMediaBin.Add(new MediaBin(host.Project, "Music"));
        List<string> rows = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            MediaBinForm form = Application.OpenForms.OfType<MediaBinForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Stop();
            TreeView tree = form.Controls.OfType<TreeListPanels.TreeListPanel>().Single().yhb;
            rows = tree.Nodes.Cast<TreeNode>().Select(node => node.Text + "/" + string.Join(",", node.Nodes.Cast<TreeNode>().Select(child => child.Text))).ToList();
            form.Close();
        };
        timer.Start();

        StartTests.Command<MediaBinForm>().InvokeCommand();

        Assert.Equal(new[] { "Clips/Day 1", "Music/" }, rows);
    }

    [Fact]
    public void BatchImportPutsTheMatchingFilesIntoBinsByKind()
    {
        string folder = NewFolder("a.mp4", "b.WAV", "c.png", "notes.txt", "skip.mp4", "sub/d.mp4");

        List<string> bins = Import(folder, "*.mp4 *.wav;*.png", "skip*", out string result);

        Assert.Equal("4", result);
        Assert.Equal(new[] { "Video: a.mp4 d.mp4", "Audio: b.WAV", "Images: c.png" }, bins);
    }

    [Fact]
    public void BatchImportThatMatchesNothingLeavesNoNewBins()
    {
        string folder = NewFolder("a.mp4");

        List<string> bins = Import(folder, "*.mov", "", out string result);

        Assert.Equal("0", result);
        Assert.Empty(bins);
    }

    [Fact]
    public void ReplaceMediaSwapsAMediaForTheFileOfItsNameInItsFolder()
    {
        string folder = NewFolder("clip.mp4", "clip.mov", "other.mov");
        Vegas host = StartTests.Host;
        host.NewProject();
        VideoTrack track = new VideoTrack(0, "V1");
        host.Project.Tracks.Add(track);
        VideoEvent ev = new VideoEvent(Timecode.FromSeconds(0), Timecode.FromSeconds(2), "e");
        track.Events.Add(ev);
        ev.AddTake(host.Project.MediaPool.Add(new Media(Path.Combine(folder, "clip.mp4"))).GetStream(MediaType.Video));
        List<string> logged = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            PairListForm log = Application.OpenForms.OfType<PairListForm>().FirstOrDefault();
            if (log != null)
            {
                timer.Stop();
                logged = log.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Select(node => Path.GetFileName(node.Text)).ToList();
                log.Close();
                return;
            }
            ReplaceMediaDialog dialog = Application.OpenForms.OfType<ReplaceMediaDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible || dialog.Tag != null) return;
            dialog.Tag = "filled";
            List<CheckEdit> boxes = All(dialog).OfType<CheckEdit>().ToList();
            foreach (CheckEdit box in boxes)
                box.Checked = box.Name == "simpleButton3" || box.Name == "ckcFolder";
            // Clicked after this tick, so the log it opens does not hold the timer up.
            dialog.BeginInvoke((MethodInvoker)delegate { dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick(); });
        };
        timer.Start();

        StartTests.Command<ReplaceMediaDialog>().InvokeCommand();

        Assert.Equal(new[] { "clip.mp4" }, logged);
        Assert.Equal(Path.Combine(folder, "clip.mov"), ev.ActiveTake.Media.FilePath);
    }

    [Fact]
    public void ProxyBuilderRendersEachVideoMediaAndRenamesItToTheProxyExtension()
    {
        string folder = BuildProxies(".mxf");

        Assert.False(File.Exists(Path.Combine(folder, "clip.mp4.mxf")));
        Assert.True(File.Exists(Path.ChangeExtension(Path.Combine(folder, "clip.mp4.mxf"), du.StringTable.ProxyFileExtension())));
    }

    [Fact]
    public void ProxyBuilderRendersFilesOfTheMediaItselfNeverOverItsSource()
    {
        string folder = BuildProxies(".mp4", "Render files", "Overwrite existing files");
        string source = Path.Combine(folder, "clip.mp4");

        Assert.Equal("", File.ReadAllText(source));
        Assert.Contains(source + " " + new Timecode() + " " + Timecode.FromMilliseconds(3000), File.ReadAllText(Path.Combine(folder, "clip (1).mp4")));
    }

    /// <summary>
    /// Runs the proxy builder from the View menu on a project holding a 3 s clip.mp4, with a
    /// template whose renderer writes the extension and the named boxes checked; the options are
    /// put back after. Returns the clip's folder.
    /// </summary>
    static string BuildProxies(string extension, params string[] checks)
    {
        string folder = NewFolder("clip.mp4");
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.MediaPool.Add(new Media(Path.Combine(folder, "clip.mp4")) { Length = Timecode.FromMilliseconds(3000) });
        Renderer renderer = new Renderer("Proxy " + Guid.NewGuid()) { FileExtension = extension };
        renderer.Templates.Add(new RenderTemplate(renderer, "Template"));
        host.Renderers.Add(renderer);
        Brivevia.ProxyMedia.ProxyBuilderOptions options = App.Extension.ExtensionMain.GetOptions<Brivevia.ProxyMedia.ProxyBuilderOptions>();
        options.RenderTemplate = new VegasAPI.PlugInPreset(Guid.Empty.ToString(), renderer.Name, "Template");
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            ProxyImportForm form = Application.OpenForms.OfType<ProxyImportForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Stop();
            foreach (CheckEdit check in All(form).OfType<CheckEdit>().Where(c => checks.Contains(c.Text)))
                check.Checked = true;
            form.Controls.OfType<Button>().Single(b => b.Name == "btnOk").PerformClick();
        };
        timer.Start();

        StartTests.Command<ProxyImportForm>().InvokeCommand();
        options.RenderTemplate = null;
        options.UseProxies = true;
        options.Overwrite = false;
        options.SaveToOwner();
        return folder;
    }

    [Fact]
    public void FinishedProxyRenderGetsTheProxyExtension()
    {
        Assert.NotNull(StartTests.Host);
        string folder = NewFolder("clip.mp4");
        string output = Path.Combine(folder, "clip.mp4");

        App.Extension.ExtensionMain.Messenger.Publish(du.StringTable.Proxy(), "", new Brivevia.Transcoder.RenderJob { OutputFile = output });

        Assert.False(File.Exists(output));
        Assert.True(File.Exists(Path.ChangeExtension(output, du.StringTable.ProxyFileExtension())));
    }

    static IEnumerable<Control> All(Control root)
    {
        foreach (Control child in root.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
                yield return grandChild;
        }
    }

    static string NewFolder(params string[] files)
    {
        string folder = Path.Combine(Path.GetTempPath(), "media-import-" + Guid.NewGuid().ToString("N"));
        foreach (string file in files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
            File.WriteAllText(Path.Combine(folder, file), "");
        }
        return folder;
    }

    /// <summary>Runs batch import from the View menu; each bin as "name: files".</summary>
    static List<string> Import(string folder, string includes, string excludes, out string result)
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        string shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            BatchImportDialog dialog = Application.OpenForms.OfType<BatchImportDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Stop();
            dialog.Controls["edFolder"].Text = folder;
            dialog.Controls["tbIncludes"].Text = includes;
            dialog.Controls["tbExcludes"].Text = excludes;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Import").PerformClick();
            shown = dialog.Controls["lblResult"].Text;
            dialog.Close();
        };
        timer.Start();

        StartTests.Command<BatchImportDialog>().InvokeCommand();

        result = shown;
        Dictionary<string, string> kinds = new Dictionary<string, string> { { du.StringTable.BinNameVideo(), "Video" }, { du.StringTable.BinNameAudio(), "Audio" }, { du.StringTable.BinNameImages(), "Images" } };
        return host.Project.MediaPool.RootMediaBin.OfType<MediaBin>().Select(bin => kinds[bin.Name] + ": " + string.Join(" ", bin.OfType<Media>().Select(m => Path.GetFileName(m.FilePath)).OrderBy(n => n))).ToList();
    }
}
