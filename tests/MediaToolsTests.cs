using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BatchImport;
using MediaBrowsing;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The media tools of the View menu: the relink browser lists the project's media files; batch
/// import brings a folder's files that match the include masks and no exclude mask into bins by
/// kind, and takes away the bins it made and left empty.
/// </summary>
[Collection("Host project")]
public class MediaToolsTests
{
    [Fact]
    public void RelinkBrowserListsTheProjectsMediaFiles()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.MediaPool.Add(new Media("/tmp/i20-media/clip one.mp4"));
        host.Project.MediaPool.Add(new Media("/tmp/i20-media/voice.wav"));
        List<string> rows = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            MediaBrowserDialog dialog = Application.OpenForms.OfType<MediaBrowserDialog>().FirstOrDefault();
            if (dialog == null) return;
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

    static string NewFolder(params string[] files)
    {
        string folder = Path.Combine(Path.GetTempPath(), "i20-import-" + Guid.NewGuid().ToString("N"));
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
            if (dialog == null) return;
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
