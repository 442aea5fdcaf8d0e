using System;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Ui.EventRangeSettings;
using Ui.FxModuleMenus;
using Ui.RulerSettings;
using Xunit;

/// <summary>
/// The tool dialogs open modally from the FX module window of their kind, owned by its window.
/// </summary>
public class ToolDialogsTests
{
    [Fact]
    public void RulerToolShowsBothTimesAt300Milliseconds()
    {
        TimecodeEditor[] editors = null;
        Form owner = Show<RulerDialog>("StrobeLight", dialog => editors = dialog.Controls.OfType<TimecodeEditor>().ToArray());
        Assert.Equal(2, editors.Length);
        Assert.All(editors, editor => Assert.Equal(Timecode.FromMilliseconds(300d), editor.Value));
        Assert.All(editors, editor => Assert.Equal(RulerFormat.Time, editor.Properties.Format));
        Assert.IsType<DockWindow>(owner);
    }

    [Fact]
    public void EventRangeToolLoadsItsSettingsAndKeepsTheRangeAtLeastAFrame()
    {
        ExtensionMain.Settings.Set(du.StringTable.EventRangeTimeKey(), Timecode.FromSeconds(5d));
        ExtensionMain.Settings.Set(du.StringTable.EventRangeOptionKey2(), true);
        ExtensionMain.Settings.Set(du.StringTable.EventRangeOptionKey5(), false);
        Timecode loaded = null, cleared = null;
        bool[] options = null;
        Show<EventRangeDialog>("ApplyRemoveFX", dialog =>
        {
            GroupControl[] groups = dialog.Controls.OfType<GroupControl>().ToArray();
            TimecodeEditor range = groups[0].Controls.OfType<TimecodeEditor>().Single();
            loaded = range.Value;
            range.Value = new Timecode();
            cleared = range.Value;
            options = groups[1].Controls.OfType<CheckEdit>().Select(check => check.Checked).ToArray();
        });
        Assert.Equal(Timecode.FromSeconds(5d), loaded);
        Assert.Equal(Timecode.FromFrames(1), cleared);
        Assert.Equal(new[] { false, true, false, false }, options);
    }

    static Form Show<T>(string kind, Action<T> read) where T : Form
    {
        FxModuleMenu menu = FxModulesTests.Open(kind);
        Form owner = null;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog == null)
                return;
            timer.Stop();
            owner = dialog.Owner;
            read(dialog);
            dialog.Close();
        };
        timer.Start();
        FxModulesTests.Tools(menu).Cast<ToolStripItem>().Single().PerformClick();
        timer.Dispose();
        FxModulesTests.Close();
        return owner;
    }
}
