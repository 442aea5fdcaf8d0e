using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using DevExpress.XtraEditors;
using Picker;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The marker picker of the View menu, a dialog with a checked tree of the project's markers:
/// the filter keeps the rows whose name holds its text, "Checked only" keeps the checked rows, OK
/// hands back the checked markers.
/// </summary>
[Collection("Host project")]
public class MarkerPickerTests
{
    [Fact]
    public void FilterAndCheckedOnlyNarrowTheTreeAndOkGivesTheCheckedMarkers()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        Marker intro = new Marker(Timecode.FromSeconds(1), "Intro");
        host.Project.Markers.AddRange(new[] { new Marker(Timecode.FromSeconds(9), "Outro"), new Marker(Timecode.FromSeconds(5), "Intro again"), intro });
        List<int> rows = new List<int>();
        List<object> picked = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            MarkerPickerForm picker = Application.OpenForms.OfType<MarkerPickerForm>().FirstOrDefault();
            if (picker == null || !picker.Visible) return;
            timer.Stop();
            TreeView tree = All(picker).OfType<TreeView>().Single();
            rows.Add(tree.Nodes.Count);
            All(picker).OfType<ButtonEdit>().Single().Text = "intro";
            rows.Add(tree.Nodes.Count);
            Assert.Equal("Marker 3: Intro", tree.Nodes[0].Text);
            ((DevExpress.XtraTreeList.Nodes.TreeListNode)tree.Nodes[0]).Checked = true;
            All(picker).OfType<ButtonEdit>().Single().Text = "";
            All(picker).OfType<CheckEdit>().Single().Checked = true;
            rows.Add(tree.Nodes.Count);
            All(picker).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick();
            picked = picker.CheckedItems;
        };
        timer.Start();

        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host).Single(c => c.MenuItemName == du.StringTable.PickerCommandName()).InvokeCommand();

        Assert.Equal(new[] { 3, 2, 1 }, rows);
        Assert.Equal(new object[] { intro }, picked);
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
}
