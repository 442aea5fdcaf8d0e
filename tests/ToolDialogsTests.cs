using System;
using System.Collections.Generic;
using Brivevia.Controls;
using Brivevia.EffectSelection;
using Brivevia.EffectTracks;
using Brivevia.MotionTrackPicker;
using Brivevia.MotionTracks;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using Brivevia.Timecodes;
using Ui.CurveSettings;
using Ui.EventRangeSettings;
using Ui.MediaFxSettings;
using Ui.FxModuleMenus;
using Ui.RulerSettings;
using Ui.StabilizerSettings;
using Brivevia.Effects;
using Strings;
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

    [Fact]
    public void CurveToolLoadsItsSettingsAndListsNoNoneCurve()
    {
        ExtensionMain.Settings.Set(du.StringTable.CurveTypeKey(), CurveType.Sharp);
        ExtensionMain.Settings.Set(du.StringTable.CurveTimeKey2(), Timecode.FromSeconds(3d));
        ExtensionMain.Settings.Set(du.StringTable.CurveCheckKey(), true);
        Timecode[] times = null;
        ComboBoxEdit[] combos = null;
        bool check = false;
        Show<CurveDialog>("RocketSpeed", dialog =>
        {
            times = dialog.Controls.OfType<TimecodeEditor>().Select(editor => editor.Value).ToArray();
            combos = dialog.Controls.OfType<ComboBoxEdit>().ToArray();
            check = dialog.Controls.OfType<CheckEdit>().Single().Checked;
        });
        Timecode frame = Timecode.FromFrames(1), second = Timecode.FromSeconds(1d);
        Assert.Equal(new[] { frame, Timecode.FromSeconds(3d), frame, frame, second, second }, times);
        Assert.Equal(CurveType.Sharp, combos[0].EditValue);
        Assert.DoesNotContain(CurveType.None, combos[0].Properties.Items.Cast<object>());
        Assert.Equal("Normal", combos[1].EditValue.ToString());
        Assert.True(check);
    }

    [Fact]
    public void MediaFxToolListsThePresetsOfItsPlugInAndStartsOnEventFx()
    {
        // The host's plug-in comes from the project file.
        string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "media-fx-" + Guid.NewGuid().ToString("N") + ".xml");
        System.IO.File.WriteAllText(file, "<Project><VideoFX Name=\"Media FX\" UniqueID=\"" + ResourceStrings.Text04 + "\"><Preset Name=\"Warm\"/><Preset Name=\"Cold\"/></VideoFX></Project>");
        StartTests.Host.OpenProject(file);
        ComboBoxEdit[] combos = null;
        try
        {
            Show<MediaFxDialog>("ApplyRemoveFX", dialog => combos = dialog.Controls.OfType<ComboBoxEdit>().ToArray(), 1);
        }
        finally
        {
            StartTests.Host.VideoFX.RemoveAll(plugIn => plugIn.Name == "Media FX");
        }
        Assert.Equal(new object[] { "Warm", "Cold" }, combos[0].Properties.Items.Cast<object>());
        Assert.Equal("Warm", combos[0].EditValue);
        Assert.Equal("EventFx", combos[1].EditValue.ToString());
        Show<MediaFxDialog>("ApplyRemoveFX", dialog => combos = dialog.Controls.OfType<ComboBoxEdit>().ToArray(), 1);
        Assert.Empty(combos[0].Properties.Items);
    }

    [Fact]
    public void TimecodePresetToolStartsAtTenSecondsAndSetsTheProjectRate()
    {
        Timecode start = null;
        decimal rate = 0;
        Show<TimecodePresetForm>("RocketSpeed", dialog =>
        {
            start = dialog.Controls.OfType<TimecodeEditor>().Single().Value;
            DevExpress.XtraBars.PopupMenu menu = (DevExpress.XtraBars.PopupMenu)typeof(TimecodePresetForm).GetField("tCommonRatesMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog);
            menu.Items[0].PerformClick();
            rate = dialog.Controls.OfType<SpinEdit>().Last().Value;
        }, 1);
        Assert.Equal(Timecode.FromSeconds(10d), start);
        Assert.Equal(System.Convert.ToDecimal(StartTests.Host.Project.Video.FrameRate), rate);
    }

    [Fact]
    public void StabilizerToolListsTheFoundStabilizersAndSelectsTheSavedOneWithItsPreset()
    {
        PlugInNode[] plugIns = { Stabilizer(ResourceStrings.Text09, "Fast", "Smooth"), Stabilizer(ResourceStrings.Text13, "Steady"), Stabilizer(ResourceStrings.Text12, "Fix") };
        BatchStabilizationOptions options = ExtensionMain.GetOptions<BatchStabilizationOptions>();
        options.Plugin = StabilizerType.BCCOpticalStabilizer;
        options.Preset = "Steady";
        object[] listed = null, presets = null, cmosPresets = null, reloaded = null;
        int selected = -1;
        bool cmosApply = false, cmosApplyWithout = true;
        try
        {
            Show<StabilizerDialog>("BatchStabilizer", dialog =>
            {
                GroupControl[] groups = dialog.Controls.OfType<GroupControl>().ToArray();
                ComboBoxEdit[] combos = groups[0].Controls.OfType<ComboBoxEdit>().ToArray();
                listed = combos[0].Properties.Items.Cast<object>().ToArray();
                selected = combos[0].SelectedIndex;
                presets = new[] { combos[1].EditValue };
                cmosPresets = groups[2].Controls.OfType<ComboBoxEdit>().Single().Properties.Items.Cast<object>().ToArray();
                cmosApply = groups[2].Controls.OfType<CheckEdit>().First().Checked;
                combos[0].SelectedIndex = 0;
                reloaded = combos[1].Properties.Items.Cast<object>().Concat(new[] { combos[1].EditValue }).ToArray();
            });
            StartTests.Host.VideoFX.Remove(plugIns[2]);
            Show<StabilizerDialog>("BatchStabilizer", dialog =>
                cmosApplyWithout = dialog.Controls.OfType<GroupControl>().ElementAt(2).Controls.OfType<CheckEdit>().First().Checked);
        }
        finally
        {
            foreach (PlugInNode plugIn in plugIns)
                StartTests.Host.VideoFX.Remove(plugIn);
            options.Plugin = StabilizerType.Vegas16;
            options.Preset = null;
        }
        Assert.Equal(2, listed.Length);
        Assert.Equal(1, selected);
        Assert.Equal(new object[] { "Steady" }, presets);
        Assert.Equal(new object[] { "Fix" }, cmosPresets);
        Assert.True(cmosApply);
        Assert.Equal(new object[] { "Fast", "Smooth", "Fast" }, reloaded);
        Assert.False(cmosApplyWithout);
    }

    static PlugInNode Stabilizer(string id, params string[] presets)
    {
        PlugInNode plugIn = new PlugInNode(id, id, true);
        foreach (string preset in presets)
            plugIn.Presets.Add(new EffectPreset(preset));
        StartTests.Host.VideoFX.Add(plugIn);
        return plugIn;
    }

    static Form Show<T>(string kind, Action<T> read, int tool = 0) where T : Form
    {
        FxModuleMenu menu = FxModulesTests.Open(kind);
        Form owner = null;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog == null || !dialog.Visible)
                return;
            timer.Stop();
            owner = dialog.Owner;
            read(dialog);
            dialog.Close();
        };
        timer.Start();
        FxModulesTests.Tools(menu).Cast<ToolStripItem>().ElementAt(tool).PerformClick();
        timer.Dispose();
        FxModulesTests.Close();
        return owner;
    }
}
