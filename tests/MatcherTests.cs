using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.ViewModule;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasHost;
using Xunit;

/// <summary>
/// The media field-order matcher of the View menu, opened in a host window on a project with
/// several media: Apply writes the chosen field order to the checked media only; Cancel writes
/// nothing and closes the window.
/// </summary>
[Collection("Host project")]
public class MatcherTests
{
    [Fact]
    public void ApplyWritesTheChosenFieldOrderToCheckedMediaAndCancelWritesNone()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        Media[] media = { host.Project.MediaPool.Add(new Media("a.avi")), host.Project.MediaPool.Add(new Media("b.avi")), host.Project.MediaPool.Add(new Media("c.avi")) };

        StartTests.Command<ViewModuleEntry>().InvokeCommand();
        ViewModuleEntry window = Application.OpenForms.OfType<DockWindow>().Select(dock => dock.View).OfType<ViewModuleEntry>().Last();
        LookUpEdit list = All(window).OfType<LookUpEdit>().Single();
        ComboBoxEdit fieldOrder = All(window).OfType<ComboBoxEdit>().Single();
        Assert.Equal(3, list.Items.Count);

        Click(window, "Select none");
        list.SetItemChecked(0, true);
        list.SetItemChecked(1, true);
        fieldOrder.SelectedItem = VideoFieldOrder.UpperFieldFirst;
        list.SetItemChecked(1, false);
        Click(window, "Apply");
        List<VideoFieldOrder> applied = new List<VideoFieldOrder> { VideoFieldOrder.UpperFieldFirst, VideoFieldOrder.ProgressiveScan, VideoFieldOrder.ProgressiveScan };
        Assert.Equal(applied, media.Select(m => m.GetVideoStreamByIndex(0).FieldOrder).ToList());

        Click(window, "Select all");
        fieldOrder.SelectedItem = VideoFieldOrder.LowerFieldFirst;
        All(window).OfType<ToolStrip>().SelectMany(bar => bar.Items.OfType<ToolStripItem>()).Single(item => item.Text == "Cancel").PerformClick();
        Assert.Equal(applied, media.Select(m => m.GetVideoStreamByIndex(0).FieldOrder).ToList());
        Assert.False(window.DockWindow.Visible);
    }

    static void Click(Control root, string text)
    {
        All(root).OfType<SimpleButton>().Single(button => button.Text == text).PerformClick();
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
