using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Events;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The text generator's ranges: a counter ends on its exact end in either direction, and a range
/// with no values is refused.
/// </summary>
[Collection("Options in the registry")]
public class TextGeneratorTests
{
    /// <summary>
    /// The host's text generator plug-ins, which the dialog needs to open.
    /// </summary>
    internal static void AddGenerators()
    {
        foreach (string name in new[] { Strings.ResourceStrings.Text17, Strings.ResourceStrings.Text19 })
            if (PlugInNodes.PlugInNodeHelpers.GetPlugIn(name, PlugInKind.Generator) == null)
                StartTests.Host.Generators.Add(new PlugInNode(name, null, true));
    }

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static List<string> Counter(TextGenerators.TextGeneratorDialog dialog, int start, int end, int step)
    {
        Field<SpinEdit>(dialog, "spinEdit1").Value = start;
        Field<SpinEdit>(dialog, "spinEdit2").Value = end;
        Field<SpinEdit>(dialog, "spinEdit3").Value = step;
        return dialog.GetValues();
    }

    [Fact]
    public void IntegerCounterEndsOnItsExactEndUpAndDown()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        using (var dialog = new TextGenerators.TextGeneratorDialog(null))
        {
            Assert.Equal(new[] { "1", "5", "9", "10" }, Counter(dialog, 1, 10, 4));
            Assert.Equal(new[] { "10", "6", "2", "1" }, Counter(dialog, 10, 1, 4));
        }
    }

    [Fact]
    public void IntegerCounterRunsAtTheDialogsFirstValues()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        using (var dialog = new TextGenerators.TextGeneratorDialog(null))
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" }, dialog.GetValues());
    }

    [Fact]
    public void EachFormatShowsThePageOfItsControlsBesideTheControlsEveryFormatNeeds()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        using (var dialog = new TextGenerators.TextGeneratorDialog(null))
        {
            var tabs = Field<TabControl>(dialog, "tabControl");
            string[] editors = { "spinEdit1", "spinEdit5", "startTimecodeEditor", "startDateEdit", "memoEdit2" };
            for (int i = editors.Length - 1; i >= 0; i--)
            {
                Field<ComboBoxEdit>(dialog, "numberingFormatCombo").SelectedIndex = i;
                Assert.True(tabs.SelectedTab.Contains(Field<Control>(dialog, editors[i])));
            }
            foreach (string shared in new[] { "numberingFormatCombo", "selectedEventsCheck", "importFileCheck", "exportFileNameEdit", "memoEdit1" })
                Assert.False(tabs.Contains(Field<Control>(dialog, shared)));
        }
    }

    [Fact]
    public void RangeWithoutValuesIsRefusedWithAWarning()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        var messages = new List<string>();
        App.Dialogs.Handlers.DialogHandler handler = delegate(Dialogs.MessageBoxArgs e) { messages.Add(e.Text); return DialogResult.OK; };
        DisplayEvents.OnShow += handler;
        try
        {
            using (var dialog = new TextGenerators.TextGeneratorDialog(null))
            {
                Assert.Null(Counter(dialog, 3, 3, 1));
                Field<ComboBoxEdit>(dialog, "numberingFormatCombo").SelectedIndex = 4;
                Field<MemoEdit>(dialog, "memoEdit2").Text = "";
                Assert.Null(dialog.GetValues());
            }
        }
        finally
        {
            DisplayEvents.OnShow -= handler;
        }
        Assert.Equal(2, messages.Count);
    }

    [Fact]
    public void TextClipSourceKeepsItsOwnGeneratorAndText()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        var source = new Brivevia.Transcoder.Source { TextPlugin = VegasAPI.TextGeneratorPlugin.LegacyText, Name = "Clip edt" };
        using (var dialog = new Brivevia.PlugIns.TextGeneratorDialog(source))
        {
            Assert.Equal(VegasAPI.TextGeneratorPlugin.LegacyText, dialog.TextPlugin);
            Assert.Equal("Clip edt", dialog.ClipText);
        }
    }

    [Fact]
    public void TextFromSelectedEventsTakesEachEventsPlace()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        ExternalEditorTests.OpenProjectWithSelectedEvent(".edt");
        using (var dialog = new TextGenerators.TextGeneratorDialog(null))
        {
            Field<CheckEdit>(dialog, "selectedEventsCheck").Checked = true;
            Field<ComboBoxEdit>(dialog, "sourceNameCombo").SelectedIndex = 1;
            dialog.GetType().GetMethod("OnGenerate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, System.EventArgs.Empty });
        }
        TrackEvent textEvent = System.Linq.Enumerable.Last(StartTests.Host.Project.Tracks).Events[0];
        Assert.Equal("clip.edt", textEvent.Name);
        Assert.Equal(Timecode.FromSeconds(1), textEvent.Start);
        Assert.Equal(Timecode.FromSeconds(2), textEvent.Length);
    }

    [Fact]
    public void MonthlyDateCounterFollowsCalendarMonthsToItsEnd()
    {
        Assert.NotNull(StartTests.Host);
        AddGenerators();
        using (var dialog = new TextGenerators.TextGeneratorDialog(null))
        {
            Field<ComboBoxEdit>(dialog, "numberingFormatCombo").SelectedIndex = 3;
            Field<DateEdit>(dialog, "startDateEdit").DateTime = new System.DateTime(2026, 1, 31);
            Field<DateEdit>(dialog, "endDateEdit").DateTime = new System.DateTime(2026, 4, 30);
            Field<SpinEdit>(dialog, "spinEdit4").Value = 1;
            Field<ComboBoxEdit>(dialog, "timeUnitCombo").SelectedIndex = 5;
            Field<ComboBoxEdit>(dialog, "dateFormatCombo").Text = "yyyy-MM-dd";
            Assert.Equal(new[] { "2026-01-31", "2026-02-28", "2026-03-28", "2026-04-28", "2026-04-30" }, dialog.GetValues());
        }
    }
}
