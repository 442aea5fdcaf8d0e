using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Extension;
using App.HelpModule;
using Brivevia.Backups;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;
using Xunit.Abstractions;

// The tests share one host and its project, so they run one at a time, the ones that start the
// extension with that host first (it keeps the host it first meets).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("HostFirstOrderer", "Brivevia.Tests")]

public class HostFirstOrderer : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
    {
        return testCollections.OrderBy(collection => collection.DisplayName.EndsWith(" " + typeof(StartTests).Name) ? 0 : 1);
    }
}

/// <summary>
/// Project backups: the backup manager of the View menu on a saved project of its own (a unique
/// file, so its backups folder is its own), the limits it keeps and the events it follows.
/// </summary>
public class BackupTests
{
    [Fact]
    public void ManagerBacksUpTheProjectAndRestoresTheLastBackup()
    {
        string project = SavedProject("one");
        HelpModuleEntry window = OpenManager();

        Click(window, "Back up now");
        Click(window, "Back up now");
        Assert.Equal(2, Tree(window).Nodes.Count);

        File.WriteAllText(project, "<Project />");
        Click(window, "Restore last");
        Assert.Equal("one", StartTests.Host.Project.Markers.Single().Label);
        window.DockWindow.Close();
    }

    [Fact]
    public void CountLimitDropsTheOldestAndClearOldDeletesBackupsPastThePeriod()
    {
        SavedProject("two");
        HelpModuleEntry window = OpenManager();
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        options.CheckMaxCount = true;
        options.MaxCountPerProject = 2;
        try
        {
            Click(window, "Back up now");
            string oldest = ((BackupRecords.BackupRecord)Tree(window).Nodes[0].Tag).BackupPath;
            Click(window, "Back up now");
            Click(window, "Back up now");
            Assert.Equal(2, Tree(window).Nodes.Count);
            Assert.False(File.Exists(oldest));

            options.AutoDeletePeriod = 1;
            Click(window, "Clear old");
            Assert.Equal(2, Tree(window).Nodes.Count);
            options.AutoDeletePeriod = 0;
            options.AutoDeletePeriodType = PeriodTypes.Days;
            Click(window, "Clear old");
            Assert.Empty(Tree(window).Nodes);
        }
        finally
        {
            options.CheckMaxCount = false;
            options.MaxCountPerProject = 30;
            options.AutoDeletePeriod = 6;
            options.AutoDeletePeriodType = PeriodTypes.Months;
            window.DockWindow.Close();
        }
    }

    [Fact]
    public void OpeningAProjectBacksItUpWhenSetAndTheBackupChannelMakesABackup()
    {
        string project = SavedProject("three");
        HelpModuleEntry window = OpenManager();
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        options.AutoBackupOnProjectOpen = true;
        try
        {
            StartTests.Host.OpenProject(project);
            BackupRecords.BackupRecord record = (BackupRecords.BackupRecord)Tree(window).Nodes.Cast<TreeNode>().Single().Tag;
            Assert.True(record.IsAutomatic);
            Assert.Equal(options.AutoDescription, record.Description);

            ExtensionMain.Messenger.Publish(Resources.ResourceStrings.Backup, "", null);
            Assert.Equal(2, Tree(window).Nodes.Count);
        }
        finally
        {
            options.AutoBackupOnProjectOpen = false;
            window.DockWindow.Close();
        }
    }

    [Fact]
    public void ABackupThatFailsIsShownAndListsNothing()
    {
        SavedProject("five");
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        // A file as the backups folder: no project folder can be made under it.
        options.BackupsRootFolder = Path.GetTempFileName();
        StartTests.Command<HelpModuleEntry>().InvokeCommand();
        options.BackupsRootFolder = null;
        HelpModuleEntry window = (HelpModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View;
        Form error = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            error = Application.OpenForms.OfType<ErrorDialogs.ErrorForm>().FirstOrDefault(form => form.Visible);
            if (error == null) return;
            timer.Dispose();
            error.Close();
        };
        timer.Start();

        Click(window, "Back up now");
        for (DateTime end = DateTime.Now.AddSeconds(5); error == null && DateTime.Now < end; )
            Application.DoEvents();

        Assert.NotNull(error);
        Assert.Empty(Tree(window).Nodes);
        window.DockWindow.Close();
    }

    [Fact]
    public void SettingsFromTheManagerAreSavedAndItsBackupButtonMakesABackup()
    {
        SavedProject("four");
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        options.BackupsRootFolder = Path.Combine(Path.GetTempPath(), "backup-folder-" + Guid.NewGuid().ToString("N"));
        HelpModuleEntry window = OpenManager();
        int countBefore = 0, countAfter = 0;
        ExtensionMain.SaveOptions = false;
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate
        {
            timer.Stop();
            Form form = Application.OpenForms.OfType<BackupSettings.BackupSettingsForm>().Single();
            All(form).OfType<CheckEdit>().Single(c => c.Text == "Back up periodically").Checked = true;
            All(form).OfType<SpinEdit>().First(c => c.Enabled && c.Parent.Text == "Automatic backup").Value = 5;
            All(form).OfType<ComboBoxEdit>().Single(c => c.Items.Contains("Weeks")).SelectedItem = "Weeks";
            All(form).OfType<ComboBoxEdit>().Single(c => c.Items.Contains("Sub folder")).Text = "/tmp/elsewhere";
            LabelControl folderSize = All(form).OfType<LabelControl>().Single(l => l.Text.Contains(" backups, "));
            countBefore = int.Parse(folderSize.Text.Split(' ')[0]);
            ClickButton(form, "Back up now");
            countAfter = int.Parse(folderSize.Text.Split(' ')[0]);
            ClickButton(form, "OK");
        };
        try
        {
            timer.Start();
            Click(window, "Properties");
            Assert.True(options.AutoBackup);
            Assert.Equal(5, options.AutoBackupPeriod);
            Assert.Equal(PeriodTypes.Weeks, options.AutoDeletePeriodType);
            Assert.Equal(Helpers.FileSystem.DestinationFolder.Custom, options.DuplicatePlace);
            Assert.Equal("/tmp/elsewhere", options.CustomDuplicatePlace);
            Assert.Single(Tree(window).Nodes);
            Assert.Equal(new[] { 0, 1 }, new[] { countBefore, countAfter });
        }
        finally
        {
            BackupOptions defaults = new BackupOptions();
            options.AutoBackup = defaults.AutoBackup;
            options.AutoBackupPeriod = defaults.AutoBackupPeriod;
            options.AutoDeletePeriodType = defaults.AutoDeletePeriodType;
            options.DuplicatePlace = defaults.DuplicatePlace;
            options.CustomDuplicatePlace = null;
            options.BackupsRootFolder = null;
            ExtensionMain.SaveOptions = true;
            window.DockWindow.Close();
        }
    }

    [Fact]
    public void RulesTreeListsTheProjectsBackupsByKindAndSavesTheFolderWithItsVariables()
    {
        string project = SavedProject("five");
        HelpModuleEntry window = OpenManager();
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        Click(window, "Back up now");
        options.AutoBackupOnProjectOpen = true;
        StartTests.Host.OpenProject(project);
        options.AutoBackupOnProjectOpen = false;
        ExtensionMain.SaveOptions = false;
        string variables = null, savedFolder = null;
        int both = 0, manualOnly = 0;
        bool refused = false;
        Timer timer = new Timer { Interval = 200 };
        timer.Tick += delegate
        {
            timer.Stop();
            Form form = Application.OpenForms.OfType<BackupTree.BackupTreeForm>().Single();
            variables = All(form).OfType<TextEdit>().Single(t => t.ReadOnly).Text;
            TreeList tree = Tree(form);
            both = tree.Nodes.Cast<TreeNode>().Single().Nodes.Count;
            All(form).OfType<CheckEdit>().Single(c => c.Text == "Automatic").Checked = false;
            manualOnly = tree.Nodes.Cast<TreeNode>().Single().Nodes.Count;
            All(form).OfType<ButtonEdit>().Last().Text = "";
            ClickButton(form, "Save");
            refused = All(form).OfType<ToolStrip>().SelectMany(bar => Items(bar.Items)).Any(item => item.Text == "The folder cannot be written to." && item.Placement == ToolStripItemPlacement.Main);
            All(form).OfType<ButtonEdit>().Last().Text = "$(ProjectDir)/$(ProjectName)-backups";
            ClickButton(form, "Save");
            savedFolder = options.BackupsRootFolder;
            ClickButton(form, "Close");
        };
        try
        {
            timer.Start();
            Click(window, "Backup rules");
            Assert.EndsWith("$(PluginCommonDir) | $(ProjectDir) | $(ProjectName)", variables);
            Assert.Equal(2, both);
            Assert.Equal(1, manualOnly);
            Assert.True(refused);
            Assert.Equal(Path.ChangeExtension(project, null) + "-backups", savedFolder);
        }
        finally
        {
            options.BackupsRootFolder = null;
            ExtensionMain.SaveOptions = true;
            window.DockWindow.Close();
        }
    }

    [Fact]
    public void FolderCommandOpensTheBackupsWindowOnAWritableFolderAndThePanelCommandPublishesItsOpening()
    {
        SavedProject("six");
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        string folder = Path.Combine(Path.GetTempPath(), "backup-folder-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        options.BackupsRootFolder = folder;
        List<string> opened = new List<string>();
        App.Chat.Messaging.MessageHandler listener = delegate(string channel, string message, object attachment) { opened.Add(message); return true; };
        ExtensionMain.Messenger.Subscribe(listener, new[] { Resources.ResourceStrings.TemporaryBackups });
        try
        {
            BackupCommand("ChooseBackupFolder").InvokeCommand();
            HelpModuleEntry window = (HelpModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View;
            Assert.Equal(folder, options.BackupsRootFolder);
            Click(window, "Back up now");
            Assert.Single(Directory.GetDirectories(folder));
            window.DockWindow.Close();

            // A missing folder offers the folder chooser; the folder chosen there is kept and the
            // Backups window opens.
            options.BackupsRootFolder = Path.Combine(folder, "missing");
            ExtensionMain.SaveOptions = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form chooser = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Text == "Browse For Folder");
                if (chooser == null) return;
                timer.Dispose();
                TreeView folders = All(chooser).OfType<TreeView>().Single();
                folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                chooser.Controls.OfType<Button>().Single(button => button.Text == "OK").PerformClick();
            };
            timer.Start();
            BackupCommand("ChooseBackupFolder").InvokeCommand();
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), options.BackupsRootFolder);
            ((HelpModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View).DockWindow.Close();
            options.BackupsRootFolder = folder;

            BackupCommand("ShowBackupPanel").InvokeCommand();
            window = (HelpModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View;
            Assert.Equal(new[] { du.StringTable.OpenedEvent() }, opened);
            Assert.Single(Tree(window).Nodes);
            window.DockWindow.Close();
        }
        finally
        {
            ExtensionMain.Messenger.Unsubscribe(listener, new[] { Resources.ResourceStrings.TemporaryBackups });
            options.BackupsRootFolder = null;
            ExtensionMain.SaveOptions = true;
        }
    }

    /// <summary>
    /// The command of the backup command handler whose Invoked runs the named handler.
    /// </summary>
    static CustomCommand BackupCommand(string handler)
    {
        FieldInfo invoked = typeof(CustomCommand).GetField("Invoked", BindingFlags.NonPublic | BindingFlags.Instance);
        return ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host)
            .Single(command => ((Delegate)invoked.GetValue(command) ?? new EventHandler(delegate { })).Method.Name == handler);
    }

    static void ClickButton(Control form, string text)
    {
        All(form).OfType<SimpleButton>().Single(b => b.Text == text).PerformClick();
    }

    /// <summary>
    /// A new project with one marker, saved to a file no other test uses, open in the host.
    /// </summary>
    internal static string SavedProject(string label)
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Markers.Add(new Marker(new Timecode(1000), label));
        string path = Path.Combine(Path.GetTempPath(), "backup-test-" + Guid.NewGuid().ToString("N") + ".xml");
        host.SaveProject(path);
        return path;
    }

    /// <summary>
    /// The backup manager opens from its command in the host's View menu.
    /// </summary>
    internal static HelpModuleEntry OpenManager()
    {
        // Each window keeps its backups in a folder of its own, so earlier runs' backups don't count.
        BackupOptions options = ExtensionMain.GetOptions<BackupOptions>();
        options.BackupsRootFolder = Path.Combine(Path.GetTempPath(), "backups-" + Guid.NewGuid().ToString("N"));
        StartTests.Command<HelpModuleEntry>().InvokeCommand();
        options.BackupsRootFolder = null;
        return (HelpModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View;
    }

    internal static TreeList Tree(Control window)
    {
        return All(window).OfType<TreeList>().Single();
    }

    internal static void Click(Control window, string text)
    {
        All(window).OfType<ToolStrip>().SelectMany(bar => Items(bar.Items)).First(item => item.Text == text).PerformClick();
    }

    static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        foreach (ToolStripItem item in items)
        {
            yield return item;
            ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
            if (dropDown != null)
                foreach (ToolStripItem child in Items(dropDown.DropDownItems))
                    yield return child;
        }
    }

    internal static IEnumerable<Control> All(Control root)
    {
        foreach (Control child in root.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
                yield return grandChild;
        }
    }
}
