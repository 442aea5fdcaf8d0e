using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using DevExpress.XtraEditors;
using NotesDialogs;
using ProjectSweeperUI;
using HistoryDialogs;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The project tools of the View menu: the notes dialog shows the saved user comment; the sweeper
/// lists the leftover files of the kinds its options name; the history keeps the projects saved and
/// opened and reopens one from its window; the archive copies the project and the media its events use.
/// </summary>
[Collection("Host project")]
public class ProjectToolsTests
{
    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    static string NotesText(string comment)
    {
        ExtensionMain.Settings.Set(du.StringTable.UserCommentOptionKey(), comment);
        string text = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            NotesDialog dialog = Application.OpenForms.OfType<NotesDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Stop();
            text = Field<MemoEdit>(dialog, "memo").Text;
            dialog.Close();
        };
        timer.Start();
        StartTests.Command<NotesDialog>().InvokeCommand();
        ExtensionMain.Settings.Remove(du.StringTable.UserCommentOptionKey());
        return text;
    }

    [Fact]
    public void NotesShowTheSavedComment()
    {
        Assert.Equal("check the titles", NotesText("check the titles"));
    }

    [Fact]
    public void NotesSkipABlankComment()
    {
        Assert.Equal("", NotesText("  "));
    }

    static string[] Swept(bool onlyLost, bool subfolders)
    {
        string folder = Path.Combine(Path.GetTempPath(), "project-sweep-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        foreach (string name in new[] { "a.mp4", "a.mp4.sfk", "b.wav.sfap0", "c.veg.bak", "d.txt", "sub/e.mp4.sfl" })
            File.WriteAllText(Path.Combine(folder, name), "");
        Brivevia.Project.ProjectSweeperOptions options = ExtensionMain.GetOptions<Brivevia.Project.ProjectSweeperOptions>();
        options.SweepFolder = folder;
        options.OnlyLost = onlyLost;
        options.IncludeSubfolders = subfolders;
        string[] files = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            ProjectSweeperDialog dialog = Application.OpenForms.OfType<ProjectSweeperDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Stop();
            files = Field<Brivevia.Controls.CheckedTree>(dialog, "checkedTree1").Nodes.Cast<TreeNode>().Select(node => node.Text.Substring(folder.Length + 1)).ToArray();
            dialog.Close();
        };
        timer.Start();
        StartTests.Command<ProjectSweeperDialog>().InvokeCommand();
        options.SweepFolder = null;
        Directory.Delete(folder, true);
        return files;
    }

    [Fact]
    public void SweeperListsTheLeftoverFiles()
    {
        Assert.Equal(new[] { "a.mp4.sfk", "b.wav.sfap0", "c.veg.bak", "sub/e.mp4.sfl" }, Swept(false, true).OrderBy(f => f).ToArray());
    }

    [Fact]
    public void SweeperOnlyLostSkipsFilesWhoseSourceExistsAndStaysInTheFolder()
    {
        Assert.Equal(new[] { "b.wav.sfap0", "c.veg.bak" }, Swept(true, false).OrderBy(f => f).ToArray());
    }

    static string SaveNewProject(Vegas host)
    {
        host.NewProject();
        string file = Path.Combine(Path.GetTempPath(), "project-history-" + System.Guid.NewGuid().ToString("N") + ".xml");
        host.SaveProject(file);
        return file;
    }

    [Fact]
    public void HistoryWindowReopensASavedProject()
    {
        Vegas host = StartTests.Host;
        string first = SaveNewProject(host);
        SaveNewProject(host);
        // An older second entry for the same file: the newest one is the one kept.
        var options = ExtensionMain.GetOptions<Brivevia.Project.ProjectsHistoryOptions>();
        options.Projects.Add(new Brivevia.Project.ProjectHistoryItem { FileName = first, LastUsed = System.DateTime.Now.AddDays(-1) });
        System.DateTime kept = System.DateTime.MinValue;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            ProjectHistoryForm form = Application.OpenForms.OfType<ProjectHistoryForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Stop();
            kept = options.Projects.Single(item => item.FileName == first).LastUsed;
            Brivevia.Controls.WheelTree tree = Field<Brivevia.Controls.WheelTree>(form, "m_wtHistory");
            tree.FocusedNode = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(node => node.Text == first);
            form.DialogResult = DialogResult.OK;
        };
        timer.Start();

        FieldInfo handler = typeof(Brivevia.Commands.DockCommand).GetField("_attachFormHandler", BindingFlags.NonPublic | BindingFlags.Instance);
        VegasHost.ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host).Single(command => handler.GetValue(command) is MethodInvoker invoker && invoker.Target is ProjectHistoryManagement.ProjectHistoryManager).InvokeCommand();

        Assert.Equal(first, host.Project.FilePath);
        Assert.True(kept > System.DateTime.Now.AddHours(-1));
    }

    [Fact]
    public void HistoryPutsTheCursorBackWhereTheProjectWasClosed()
    {
        Vegas host = StartTests.Host;
        string file = SaveNewProject(host);
        host.Transport.CursorPosition = Timecode.FromSeconds(7);
        host.NewProject();
        host.Transport.CursorPosition = Timecode.FromSeconds(0);

        host.OpenProject(file);

        Assert.Equal(Timecode.FromSeconds(7), host.Transport.CursorPosition);
    }

    [Fact]
    public void ArchiveCopiesTheProjectAndTheMediaItsEventsUse()
    {
        Vegas host = StartTests.Host;
        string source = Path.Combine(Path.GetTempPath(), "project-archive-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(source, "clips"));
        File.WriteAllText(Path.Combine(source, "clips", "used.mp4"), "u");
        File.WriteAllText(Path.Combine(source, "clips", "unused.mp4"), "n");
        File.WriteAllText(Path.Combine(source, "p.xml"), "<Project><Media Path=\"" + source + "/clips/used.mp4\"/><Media Path=\"" + source + "/clips/unused.mp4\"/>"
            + "<Track Type=\"Video\" Name=\"V1\"><Event Start=\"0\" Length=\"5\" Media=\"" + source + "/clips/used.mp4\" Name=\"c\"/></Track></Project>");
        host.OpenProject(Path.Combine(source, "p.xml"));
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            ArchiveDialogs.ArchiveOptionsForm form = Application.OpenForms.OfType<ArchiveDialogs.ArchiveOptionsForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Stop();
            Field<ButtonEdit>(form, "m_tbFolder").Text = Path.Combine(source, "archive");
            form.DialogResult = DialogResult.OK;
        };
        timer.Start();

        StartTests.Command<ArchiveDialogs.ArchiveOptionsForm>().InvokeCommand();

        string[] archived = Directory.GetFiles(Path.Combine(source, "archive"), "*", SearchOption.AllDirectories).Select(f => f.Substring(source.Length + 9)).OrderBy(f => f).ToArray();
        Directory.Delete(source, true);
        Assert.Equal(new[] { "clips/used.mp4", "p.xml" }, archived);
    }

    [Fact]
    public void ARenderRunDropsTheCachedProjectDefaults()
    {
        var cache = (System.Collections.Generic.Dictionary<string, Defaults.ProjectDefaults>)typeof(Defaults.ProjectDefaults)
            .GetField("cache", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        StartTests.Host.Project.Summary.Engineer = "ann";
        cache["p"] = new Defaults.ProjectDefaults();
        Assert.Equal("ann", cache["p"].Engineer);

        using (new RenderJobRunner.RenderBatch(new System.Collections.Generic.List<Brivevia.Transcoder.RenderJob> { new Brivevia.Transcoder.RenderJob() }, false, new Brivevia.Transcoder.TranscoderOptions()))
            Assert.Empty(cache);
    }

    static T Properties<T>(System.Func<ProjectPropertiesUI.ProjectPropertiesDialog, T> read)
    {
        T result = default(T);
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            var dialog = Application.OpenForms.OfType<ProjectPropertiesUI.ProjectPropertiesDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Stop();
            result = read(dialog);
            dialog.Close();
        };
        timer.Start();
        StartTests.Command<ProjectPropertiesUI.ProjectPropertiesDialog>().InvokeCommand();
        return result;
    }

    [Fact]
    public void PropertiesShowTheProjectSummaryAndThePresets()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Summary.Title = "Trip";
        host.Project.Summary.Engineer = "ann";
        host.Project.Summary.Comments = "final cut";
        var presets = ExtensionMain.GetOptions<Brivevia.Helpers.GlobalPresets>().SummaryPresets;
        presets.Add(new Brivevia.Helpers.ProjectSummary { Name = "studio", Title = "Trip" });

        string[] shown = Properties(d => new[] { "textEdit1", "textEdit3", "memoEdit1" }.Select(f => Field<TextBoxBase>(d, f).Text)
            .Concat(Field<ge.ListEditorControl>(d, "treeList1").Items.Cast<object>().Select(Convert.ToString)).ToArray());

        presets.RemoveAt(presets.Count - 1);
        Assert.Equal(new[] { "Trip", "ann", "final cut", "studio" }, shown);
    }

    [Fact]
    public void PropertiesPresetsRefuseASummaryEqualToOneThereWhateverItsName()
    {
        var presets = ExtensionMain.GetOptions<Brivevia.Helpers.GlobalPresets>().SummaryPresets;
        presets.Add(new Brivevia.Helpers.ProjectSummary { Name = "studio", Title = "Trip", Engineer = "ann" });

        bool[] added = Properties(d => new[]
        {
            Field<ge.ListEditorControl>(d, "treeList1").AddItem(new Brivevia.Helpers.ProjectSummary { Name = "other", Title = "Trip", Engineer = "ann" }),
            Field<ge.ListEditorControl>(d, "treeList1").AddItem(new Brivevia.Helpers.ProjectSummary { Name = "studio", Title = "Trip", Engineer = "bob" }),
        });

        presets.RemoveRange(presets.Count - 2, 2);
        Assert.Equal(new[] { false, true }, added);
    }
}
