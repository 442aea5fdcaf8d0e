using System.Linq;
using System.Windows.Forms;
using App.ToolsModule;
using App.TrackModule;
using ScriptPortal.Vegas;
using StartupDialogs;
using VegasHost;
using Xunit;

/// <summary>
/// The track tools and the tools windows of the View menu, and the dialogs of tracks and events.
/// </summary>
[Collection("Options in the registry")]
public class TrackToolsTests
{
    static T Open<TEntry, T>() where TEntry : Brivevia.DockHosts.DockHostControl where T : class
    {
        StartTests.Command<TEntry>().InvokeCommand();
        return Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<TEntry>().Last().HostedControl as T;
    }

    [Fact]
    public void TrackToolsWindowHostsTheTrackToolsPanel()
    {
        os.TrackToolsForm form = Open<TrackModuleEntry, os.TrackToolsForm>();
        Assert.True(form.Loaded);
        form.ParentForm.Close();
    }

    [Fact]
    public void ToolsWindowEditsATimecodeUpToAMinuteInTheRulerFormat()
    {
        SettingsDialog form = Open<ToolsModuleEntry, SettingsDialog>();
        aem.TimecodeEditor editor = form.Controls.OfType<aem.TimecodeEditor>().Single();
        Assert.True(editor.Enabled);
        Assert.Equal(VegasState.Vegas.Project.Ruler.Format, editor.yil.yih);

        editor.yim = Timecode.FromSeconds(90);
        Assert.Equal(Timecode.FromSeconds(60), editor.yim);
        editor.yim = Timecode.FromSeconds(30);
        Assert.Equal(Timecode.FromSeconds(30), editor.yim);
        form.ParentForm.Close();
    }
}
