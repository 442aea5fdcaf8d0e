using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.HelpModule;
using Brivevia.Backups;
using DevExpress.XtraTreeList;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

// The tests share one host and its project, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
        StartTests.Command<HelpModuleEntry>().InvokeCommand();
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
