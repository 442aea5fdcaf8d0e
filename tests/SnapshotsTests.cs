using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using Brivevia.Timeline.Snapshots;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using SnapshotBrowserForms;
using SnapshotForms;
using SnapshotOptionsForms;
using VegasHost;
using Xunit;

/// <summary>
/// Frame snapshots: the capture dialog and its script start, the browser of the View menu, and
/// the snapshot settings.
/// </summary>
[Collection("Options in the registry")]
public class SnapshotsTests
{
    [Fact]
    public void CaptureAtMarkersSavesFramesOfTheProjectsSize()
    {
        Vegas host = StartTests.Host;
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host);
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(1), "snap-a"));
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(2), "snap-b"));

        using (SnapshotCaptureForm capture = new SnapshotCaptureForm(ImageFileFormat.PNG, DeinterlaceMethod.BlendFields))
        {
            capture.Show();
            CheckEdit png = All(capture).OfType<CheckEdit>().Single(check => check.Text == "PNG");
            Assert.True(png.Checked);
            All(capture).OfType<ComboBoxEdit>().Single(combo => combo.Items.Contains("Markers")).SelectedIndex = 1;
            // Without a format the dialog stays open.
            png.Checked = false;
            capture.DialogResult = DialogResult.OK;
            capture.Close();
            Assert.True(capture.Visible);

            png.Checked = true;
            capture.DialogResult = DialogResult.OK;
            capture.Close();
        }
        List<Snapshot> saved = SnapshotBrowserForm.LoadIndex().Where(s => s.Caption == "snap-a" || s.Caption == "snap-b").ToList();
        Assert.Equal(new[] { Timecode.FromSeconds(1), Timecode.FromSeconds(2) }, saved.Select(s => s.Time).OrderBy(t => t.Nanos));
        using (Image frame = Image.FromFile(saved[0].SnapshotFile))
            Assert.Equal(new Size(host.Project.Video.Width, host.Project.Video.Height), frame.Size);
    }

    [Fact]
    public void TimeSnapshotsWithoutTheDeinterlaceArgumentShowsNothing()
    {
        ExtensionLoader.RunScript(typeof(ExtensionMain).Assembly, StartTests.Host, "TIME_SNAPSHOTS", du.StringTable.ImageFormatOption() + "=png");
        Assert.Empty(Application.OpenForms.OfType<SnapshotCaptureForm>());
    }

    [Fact]
    public void SettingsOkWritesTheOptions()
    {
        SnapshotsOptions options = new SnapshotsOptions();
        using (SnapshotOptionsForm settings = new SnapshotOptionsForm(options))
        {
            settings.Show();
            All(settings).OfType<CheckEdit>().Single(check => check.Text == "JPEG").Checked = true;
            All(settings).OfType<CheckEdit>().Single(check => check.Text == "Go to").Checked = true;
            settings.DialogResult = DialogResult.OK;
            settings.Close();
        }
        Assert.Equal(ImageFileFormat.JPEG, options.CaptureFormat);
        Assert.Equal(DoubleClickAction.Goto, options.DoubleClickAction);
        Assert.False(options.UseProjectDeinterlaceMethod);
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

/// <summary>
/// The snapshot browser of the View menu lists the snapshots kept in the folder's index.
/// </summary>
[Collection("Host project")]
public class SnapshotBrowserTests
{
    [Fact]
    public void BrowserListsTheKeptSnapshots()
    {
        Vegas host = StartTests.Host;
        List<CustomCommand> commands = ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host);
        List<Snapshot> index = SnapshotBrowserForm.LoadIndex();
        string file = System.IO.Path.Combine(SnapshotBrowserForm.Folder, "browser-test.png");
        index.Add(Snapshot.Create(file, ImageFileFormat.PNG, null, Timecode.FromSeconds(4), "browsed"));
        SnapshotBrowserForm.SaveIndex(index);

        commands.Single(command => command.MenuItemName == du.StringTable.PluginModuleName()).InvokeCommand();
        Control window = Application.OpenForms.OfType<DockWindow>().Last(w => w.View is App.PluginModule.PluginModuleEntry).View;
        ListView list = SnapshotsTests.All(window).OfType<ListView>().Single();
        ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text.StartsWith("browsed"));
        Assert.Equal(file, ((Snapshot)item.Tag).SnapshotFile);
        window.FindForm().Close();
    }

    [Fact]
    public void ClearAllDeletesEverySnapshotAndLeavesTheBrowserEmpty()
    {
        List<Snapshot> index = SnapshotBrowserForm.LoadIndex();
        for (int i = 0; i < 5; i++)
            index.Add(Snapshot.Create(System.IO.Path.Combine(SnapshotBrowserForm.Folder, "clear-" + i + ".png"), ImageFileFormat.PNG, null, Timecode.FromSeconds(i), "cleared"));
        SnapshotBrowserForm.SaveIndex(index);
        StartTests.Command<App.PluginModule.PluginModuleEntry>().InvokeCommand();
        Control window = Application.OpenForms.OfType<DockWindow>().Last(w => w.View is App.PluginModule.PluginModuleEntry).View;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form question = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && form.Text == window.Text);
            if (question == null) return;
            timer.Stop();
            SnapshotsTests.All(question).OfType<Button>().Single(button => button.Text == "Yes").PerformClick();
        };
        timer.Start();
        BackupTests.Click(window, "Clear all");
        timer.Dispose();

        Assert.Empty(SnapshotsTests.All(window).OfType<ListView>().Single().Items);
        Assert.Empty(SnapshotBrowserForm.LoadIndex());
        Assert.All(index, snapshot => Assert.False(System.IO.File.Exists(snapshot.SnapshotFile)));
        window.FindForm().Close();
    }
}

/// <summary>
/// The browser's Export writes the selected snapshots to the folder of the export dialog.
/// </summary>
[Collection("Host project")]
public class SnapshotExportTests
{
    [Fact]
    public void ExportWritesTheSelectedSnapshotInTheChosenFormatByBaseNameAndNumber()
    {
        string file = System.IO.Path.Combine(SnapshotBrowserForm.Folder, "export-test.png");
        Vegas host = StartTests.Host;
        List<Snapshot> index = SnapshotBrowserForm.LoadIndex();
        index.Add(Snapshot.Create(file, ImageFileFormat.PNG, null, Timecode.FromSeconds(3), ""));
        SnapshotBrowserForm.SaveIndex(index);
        string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "export-" + System.Guid.NewGuid());
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            SnapshotExportForms.SnapshotExportForm export = Application.OpenForms.OfType<SnapshotExportForms.SnapshotExportForm>().FirstOrDefault();
            if (export == null || !export.Visible) return;
            timer.Stop();
            List<ComboBoxEdit> combos = SnapshotsTests.All(export).OfType<ComboBoxEdit>().ToList();
            // The folder is typed over a chosen folder type.
            ComboBoxEdit folderCombo = combos.Single(c => c.Items.Contains(Helpers.FileSystem.DestinationFolder.SameFolder));
            folderCombo.SelectedIndex = 0;
            folderCombo.Text = folder;
            combos.Single(c => c.Items.Contains(ExportFormat.BMP)).EditValue = ExportFormat.BMP;
            SnapshotsTests.All(export).OfType<TextEdit>().Single().Text = "shot";
            SnapshotsTests.All(export).OfType<SpinEdit>().Last().Value = 3;
            SnapshotsTests.All(export).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick();
            // A refused folder keeps the dialog open.
            export.Close();
        };
        timer.Start();

        StartTests.Command<App.PluginModule.PluginModuleEntry>().InvokeCommand();
        Control window = Application.OpenForms.OfType<DockWindow>().Last(w => w.View is App.PluginModule.PluginModuleEntry).View;
        SnapshotsTests.All(window).OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => ((Snapshot)i.Tag).SnapshotFile == file).Selected = true;
        BackupTests.Click(window, "Export");
        window.FindForm().Close();

        string exported = System.IO.Directory.GetFiles(folder).Single();
        Assert.EndsWith("shot001.bmp", exported);
        using (Image image = Image.FromFile(exported))
            Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, image.RawFormat);
    }
}
