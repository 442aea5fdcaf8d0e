using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.RenderModule;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The markers and regions window of the View menu, on a project with markers, regions and
/// events: export, import, move and space, keep/delete and markers from events. Tests that
/// replace the host's project run one at a time (collection "Host project").
/// </summary>
[Collection("Host project")]
public class MarkersTests
{
    static Control Open(Vegas host)
    {
        // The markers window is the second command the extension gives the host's View menu.
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host)[1].InvokeCommand();
        return (RenderModuleEntry)Application.OpenForms.OfType<DockWindow>().Last().View;
    }

    static T Named<T>(Control root, string name) where T : Control
    {
        return All(root).OfType<T>().Single(c => c.Name == name);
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

    static void Apply(Control window, string page)
    {
        All(window).OfType<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == page).PerformClick();
        All(window).OfType<SimpleButton>().Single(b => b.Text == "Apply").PerformClick();
    }

    [Fact]
    public void ExportWritesTheProjectsMarkersAsSubRip()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(3), "Second"));
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(1), "First"));
        string file = Path.Combine(Path.GetTempPath(), "markers-" + System.Guid.NewGuid() + ".srt");

        Control window = Open(host);
        Named<ComboBoxEdit>(window, "comboBoxEdit3").EditValue = agk.SubtitleFormat.SubRip;
        Named<ButtonEdit>(window, "buttonEdit1").Text = file;
        Apply(window, "Export");

        Assert.Equal("1\r\n00:00:01,000 --> 00:00:03,000\r\nFirst\r\n\r\n2\r\n00:00:03,000 --> 00:00:04,000\r\nSecond\r\n\r\n", File.ReadAllText(file).Replace("\r\n", "\n").Replace("\n", "\r\n"));
        Assert.Equal("2 markers exported", Named<LabelControl>(window, "labelControl7").Text);
        File.Delete(file);
    }
}
