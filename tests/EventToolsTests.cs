using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlertPresets;
using App.ScriptModule;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Edit;
using Brivevia.PasteAttributes;
using CurveDialogs;
using CurveSelectorDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FadesUi;
using ScriptPortal.Vegas;
using SymmetricTuples;
using VegasHost;
using Xunit;

/// <summary>
/// The event tools of the View menu: the event tools window (fades, event properties, length,
/// trim, names), the multichannel mapping commands, the paste attributes dialog; the curve and
/// fade-pair pickers.
/// </summary>
public class EventToolsTests
{
    [Fact]
    public void PasteAttributesDialogWritesTheCheckedAttributesOnOkOnly()
    {
        PasteEventAttributesOptions options = ExtensionMain.GetOptions<PasteEventAttributesOptions>();
        options.Effects = options.Velocity = true;
        bool saving = ExtensionMain.SaveOptions;
        ExtensionMain.SaveOptions = false;
        bool fades = false;
        try
        {
            // The dialog is modal: a timer answers it as a user would.
            AnswerDialog(form => { fades = Edit(form, "Fade in/out").Enabled; Edit(form, "Effects").Checked = false; Edit(form, "Velocity").Checked = false; Button(form, "OK").PerformClick(); });
            PasteCommand().InvokeCommand();
            Assert.True(fades);
            Assert.False(options.Effects);
            Assert.False(options.Velocity);
            Assert.True(options.PanCrop);

            AnswerDialog(form => { Assert.False(Edit(form, "Effects").Checked); Edit(form, "Effects").Checked = true; Button(form, "Cancel").PerformClick(); });
            PasteCommand().InvokeCommand();
            Assert.False(options.Effects);
        }
        finally
        {
            // The options are shared by the whole process: leave them as found.
            options.Effects = options.Velocity = true;
            ExtensionMain.SaveOptions = saving;
        }
    }

    [Fact]
    public void PasteAttributesFadeOptionIsOfferedOnlyFromVersion13()
    {
        PasteEventAttributesOptions options = new PasteEventAttributesOptions { FadeInOut = true };
        using (PasteEventAttributesForm form = new PasteEventAttributesForm(options, false))
        {
            form.Show();
            Assert.False(Edit(form, "Fade in/out").Enabled);
            Edit(form, "Fade in/out").Checked = false;
            Button(form, "OK").PerformClick();
            Assert.True(options.FadeInOut);
        }
        using (PasteEventAttributesForm form = new PasteEventAttributesForm(options, true))
        {
            form.Show();
            Edit(form, "Fade in/out").Checked = false;
            Button(form, "OK").PerformClick();
            Assert.False(options.FadeInOut);
        }
    }

    [Fact]
    public void FadePairPickerPicksThePairDoubleClicked()
    {
        using (CurveSelectorForm form = new CurveSelectorForm(CurveType.Fast, CurveType.Slow))
        {
            form.Show();
            Assert.Equal(CurveType.Fast, form.FadeInType);
            PictureEdit picture = form.Controls.OfType<PictureEdit>().Single(p => ((CurvePair<CurveType>)p.Properties.Tag).First == CurveType.Smooth && ((CurvePair<CurveType>)p.Properties.Tag).Second == CurveType.Sharp);
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picture, new object[] { EventArgs.Empty });
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(CurveType.Smooth, form.FadeInType);
            Assert.Equal(CurveType.Sharp, form.FadeOutType);
        }
    }

    [Fact]
    public void CurvePickerHidesTheNoCurveOptionUnlessAskedFor()
    {
        using (CurveForm with = new CurveForm(CurveType.Slow, false, true))
        using (CurveForm without = new CurveForm(CurveType.Slow, true, false))
        {
            with.Show();
            without.Show();
            Assert.Equal(CurveType.Slow, without.CurveType);
            Assert.Equal(6, with.Controls.OfType<PictureEdit>().Count(p => p.Visible));
            Assert.Equal(5, without.Controls.OfType<PictureEdit>().Count(p => p.Visible));
            Assert.Equal(with.Width - 36, without.Width);
        }
    }

    // Fast rises early, Slow late, Smooth and Sharp meet Linear half way; all run from 0 to 1.
    [Theory]
    [InlineData(CurveType.Fast, 0.75)]
    [InlineData(CurveType.Slow, 0.25)]
    [InlineData(CurveType.Linear, 0.5)]
    [InlineData(CurveType.Smooth, 0.5)]
    [InlineData(CurveType.Sharp, 0.5)]
    public void CurveLevelsRunFromSilenceToFullLevel(CurveType type, double half)
    {
        Assert.Equal(0, AlertPresetHelpers.CurveLevel(type, 0), 6);
        Assert.Equal(half, AlertPresetHelpers.CurveLevel(type, 0.5), 6);
        Assert.Equal(1, AlertPresetHelpers.CurveLevel(type, 1), 6);
    }

    [Fact]
    public void EventToolsWindowGivesTheSelectedEventsTheFadesOfItsFadesPage()
    {
        Project project = OpenProject();
        FadesTransitionsOptions options = ExtensionMain.GetOptions<FadesTransitionsOptions>();
        bool saving = ExtensionMain.SaveOptions;
        ExtensionMain.SaveOptions = false;
        FadeTransitionsForm form = OpenWindow();
        try
        {
            Control page = Page(form, "Fades");
            Edit(page, "Fade in length").Checked = true;
            page.Controls.OfType<aem.TimecodeEditor>().First().yim = Timecode.FromSeconds(1);
            Edit(page, "Fade in transition").CheckState = CheckState.Unchecked;
            TrackEvent one = project.Tracks[0].Events[0], two = project.Tracks[0].Events[1];
            one.FadeIn.Transition = new Effect(new PlugInNode("Dissolve", null, false));
            Button(page, "Apply fades").PerformClick();

            Assert.Equal(Timecode.FromSeconds(1), one.FadeIn.Length);
            Assert.Equal(Timecode.FromSeconds(1), project.Tracks[1].Events[0].FadeIn.Length);
            Assert.Null(one.FadeIn.Transition);
            Assert.Equal(new Timecode(), two.FadeIn.Length);
            Assert.Equal(new Timecode(), one.FadeOut.Length);
            Assert.True(options.UseFadeInLength);
        }
        finally
        {
            // The options are shared by the whole process: leave them as found.
            form.ParentForm.Close();
            options.UseFadeInLength = false;
            options.FadeInLengthNanos = 0;
            options.UseFadeInTransition = CheckState.Indeterminate;
            ExtensionMain.SaveOptions = saving;
        }
    }

    // A fixed transition is the chosen preset's plug-in, also at a cut; a random one is any of the
    // host's, which the project file names. The saved project lists them.
    [Fact]
    public void FadeTransitionsAreTheChosenPresetsOrRandomOnesOfTheHost()
    {
        Project project = OpenProject(@"<Transition Name=""Dissolve"" UniqueID=""{dissolve}""/><Transition Name=""Wipe"" UniqueID=""{wipe}""><Preset Name=""Soft""/></Transition>");
        project.Tracks[0].Events[1].Start = Timecode.FromSeconds(3);
        project.Tracks[0].Events[1].Selected = true;
        FadesTransitionsOptions options = ExtensionMain.GetOptions<FadesTransitionsOptions>();
        bool saving = ExtensionMain.SaveOptions;
        ExtensionMain.SaveOptions = false;
        FadeTransitionsForm form = OpenWindow();
        try
        {
            Control page = Page(form, "Fades");
            Edit(page, "Fade in transition").CheckState = CheckState.Checked;
            Edit(page, "Fade out transition").CheckState = CheckState.Checked;
            aft.TransitionCurveEditor[] editors = page.Controls.OfType<aft.TransitionCurveEditor>().ToArray();
            editors[0].yiw = new VegasAPI.PlugInPreset("{wipe}", "Wipe", "Soft");
            editors[1].yix = true;
            Button(page, "Apply fades").PerformClick();
            StartTests.Host.SaveProject();

            Fade fadeIn = project.Tracks[0].Events[0].FadeIn, fadeOut = project.Tracks[0].Events[0].FadeOut;
            Assert.Equal("{wipe}", fadeIn.Transition.PlugIn.UniqueID);
            Assert.Equal("Soft", fadeIn.Transition.Preset);
            Assert.Contains(fadeOut.Transition.PlugIn.Name, new[] { "Dissolve", "Wipe" });
            Assert.Contains(@"<FadeIn Length=""1000"" Transition=""Wipe"" Preset=""Soft"" />", File.ReadAllText(project.FilePath));
        }
        finally
        {
            form.ParentForm.Close();
            StartTests.Host.Transitions.Clear();
            options.UseFadeInTransition = options.UseFadeOutTransition = CheckState.Indeterminate;
            options.FadeInTransition = options.FadeOutTransition = null;
            options.FadeOutRandomTransition = false;
            ExtensionMain.SaveOptions = saving;
        }
    }

    [Fact]
    public void EventToolsWindowSetsResampleModeAndChannelsOfTheSelectedEvents()
    {
        Project project = OpenProject();
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Event");
        Combo(page, 0).EditValue = VideoResampleMode.Disable;
        Button(page, "Apply to events").PerformClick();
        // No remapping chosen: the audio events keep theirs.
        Assert.Equal(ChannelRemapping.None, ((AudioEvent)project.Tracks[1].Events[0]).Channels);
        Combo(page, 1).EditValue = ChannelRemapping.Mono;
        Button(page, "Apply to events").PerformClick();
        form.ParentForm.Close();

        Assert.Equal(VideoResampleMode.Disable, ((VideoEvent)project.Tracks[0].Events[0]).ResampleMode);
        Assert.Equal(VideoResampleMode.Smart, ((VideoEvent)project.Tracks[0].Events[1]).ResampleMode);
        Assert.Equal(ChannelRemapping.Mono, ((AudioEvent)project.Tracks[1].Events[0]).Channels);
        Assert.Equal(ChannelRemapping.None, ((AudioEvent)project.Tracks[2].Events[0]).Channels);
    }

    [Fact]
    public void EventToolsWindowExtendsTheSelectedEventsToTheNextMarker()
    {
        Project project = OpenProject();
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Length");
        Combo(page, 0).SelectedIndex = 2;
        Button(page, "Apply length").PerformClick();
        form.ParentForm.Close();

        Assert.Equal(Timecode.FromSeconds(5), project.Tracks[0].Events[0].Length);
        Assert.Equal(Timecode.FromSeconds(3), project.Tracks[0].Events[1].Length);
    }

    // Extending left keeps the end and the media under the event; a target on the wrong side of
    // an event leaves it as it is.
    [Fact]
    public void LengthToTheLeftMovesTheStartWithItsMediaAndSkipsTargetsPastTheEvent()
    {
        Project project = OpenProject();
        TrackEvent two = project.Tracks[0].Events[1];
        two.Selected = true;
        two.ActiveTake.Offset = Timecode.FromSeconds(3);
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Length");
        Combo(page, 0).SelectedIndex = 4;
        Combo(page, 1).SelectedIndex = 1;
        Button(page, "Apply length").PerformClick();
        Assert.Equal(Timecode.FromSeconds(4), two.Start);
        Assert.Equal(Timecode.FromSeconds(5), two.Length);
        Assert.Equal(Timecode.FromSeconds(1), two.ActiveTake.Offset);
        Assert.Equal(new Timecode(), project.Tracks[0].Events[0].Start);

        Combo(page, 0).SelectedIndex = 3;
        StartTests.Host.Transport.CursorPosition = Timecode.FromSeconds(20);
        Button(page, "Apply length").PerformClick();
        form.ParentForm.Close();
        Assert.Equal(Timecode.FromSeconds(4), two.Start);
        Assert.Equal(Timecode.FromSeconds(4), project.Tracks[0].Events[0].Length);
    }

    [Fact]
    public void EventToolsWindowTrimsTheChosenEdgeToTheLoopRegion()
    {
        Project project = OpenProject();
        StartTests.Host.Transport.SelectionStart = Timecode.FromSeconds(1);
        StartTests.Host.Transport.SelectionLength = Timecode.FromSeconds(2);
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Trim");
        Button(page, "Apply trim").PerformClick();
        TrackEvent one = project.Tracks[0].Events[0];
        Assert.Equal(new Timecode(), one.Start);
        Assert.Equal(Timecode.FromSeconds(3), one.Length);

        Combo(page, 1).EditValue = App.Trimming.Edges.TrimEdge.LeftEdge;
        Button(page, "Apply trim").PerformClick();
        form.ParentForm.Close();
        Assert.Equal(Timecode.FromSeconds(1), one.Start);
        Assert.Equal(Timecode.FromSeconds(2), one.Length);
        Assert.Equal(Timecode.FromSeconds(1), one.ActiveTake.Offset);
        Assert.Equal(Timecode.FromSeconds(3), project.Tracks[0].Events[1].Length);
    }

    [Fact]
    public void EventToolsWindowNamesTheSelectedEventsAfterTheirMediaButNotTheirTakesWhenUnregistered()
    {
        Project project = OpenProject();
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Names");
        // The take option is a registered copy's: unregistered, it starts off.
        Assert.False(Edit(page, "Rename take").Checked);
        Edit(page, "Rename take").Checked = true;
        Combo(page, 0).SelectedIndex = 1;
        page.Controls.OfType<DropDownButton>().Single().PerformClick();
        form.ParentForm.Close();

        Assert.Equal("clip1", project.Tracks[0].Events[0].Name);
        Assert.Equal("clip1.mp4", project.Tracks[0].Events[0].ActiveTake.Name);
        Assert.Equal("two", project.Tracks[0].Events[1].Name);
    }

    [Fact]
    public void EventToolsWindowMakesCrossFadesCentredOnTheCutsOfSelectedEvents()
    {
        Project project = OpenProject();
        TrackEvent one = project.Tracks[0].Events[0], two = project.Tracks[0].Events[1];
        two.Start = Timecode.FromSeconds(4);
        two.Selected = true;
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Fades");
        Combo(page, 1).EditValue = App.Extending.ExtendMode.ExtendEventsAnyway;
        Button(page, "Apply fades").PerformClick();
        form.ParentForm.Close();

        Assert.Equal(Timecode.FromSeconds(4.5), one.End);
        Assert.Equal(Timecode.FromSeconds(3.5), two.Start);
        Assert.Equal(Timecode.FromSeconds(7), two.End);
        Assert.Equal(Timecode.FromSeconds(1), one.FadeOut.Length);
        Assert.Equal(Timecode.FromSeconds(1), two.FadeIn.Length);
    }

    // Only as far as the incoming take has media before it: here none, so the overlap lies after
    // the cut; with no extending, events that only meet get no cross-fade.
    [Fact]
    public void CrossFadesExtendOnlyOverAvailableMediaOrNotAtAll()
    {
        Project project = OpenProject();
        TrackEvent one = project.Tracks[0].Events[0], two = project.Tracks[0].Events[1];
        two.Start = Timecode.FromSeconds(4);
        two.Selected = true;
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Fades");
        Button(page, "Apply fades").PerformClick();
        Assert.Equal(Timecode.FromSeconds(4), one.End);
        Assert.Equal(new Timecode(), two.FadeIn.Length);

        Combo(page, 1).EditValue = App.Extending.ExtendMode.ExtendForAvailableMedia;
        Button(page, "Apply fades").PerformClick();
        form.ParentForm.Close();
        Assert.Equal(Timecode.FromSeconds(4.5), one.End);
        Assert.Equal(Timecode.FromSeconds(4), two.Start);
        Assert.Equal(Timecode.FromSeconds(0.5), two.FadeIn.Length);
    }

    [Fact]
    public void EventToolsWindowPutsTheSelectedEventsInTheChosenOrder()
    {
        Project project = OpenProject();
        TrackEvent one = project.Tracks[0].Events[0], two = project.Tracks[0].Events[1];
        two.Selected = true;
        FadeTransitionsForm form = OpenWindow();
        Control page = Page(form, "Names");
        Combo(page, 2).EditValue = App.Sorting.Orders.SortOrder2.Reverse;
        page.Controls.OfType<DropDownButton>().Single().PerformClick();
        form.ParentForm.Close();

        Assert.Equal(new Timecode(), two.Start);
        Assert.Equal(Timecode.FromSeconds(3), one.Start);
        Assert.Equal("one", one.Name);
    }

    [Fact]
    public void HostMultichannelDialogSavesTheProjectOnOkUnlessUntitled()
    {
        Project project = OpenProject();
        project.Tracks[0].Events[0].Name = "changed";
        AnswerHostDialog("Cancel");
        MultichannelCommands()[0].InvokeCommand();
        Assert.DoesNotContain("changed", File.ReadAllText(project.FilePath));
        AnswerHostDialog("OK");
        MultichannelCommands()[0].InvokeCommand();
        Assert.Contains("changed", File.ReadAllText(project.FilePath));

        StartTests.Host.NewProject();
        AnswerHostDialog("OK");
        MultichannelCommands()[0].InvokeCommand();
        Assert.True(StartTests.Host.Project.IsUntitled);
    }

    [Fact]
    public void CustomMultichannelMappingRemapsEachAudioTracksEvents()
    {
        Project project = OpenProject();
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form dialog = Application.OpenForms.OfType<sg.MultichannelMappingDialog>().FirstOrDefault();
            if (dialog == null || !dialog.Visible) return;
            timer.Dispose();
            dialog.Controls.OfType<ComboBoxEdit>().Last().EditValue = ChannelRemapping.Swap;
            Button(dialog, "OK").PerformClick();
        };
        timer.Start();
        MultichannelCommands()[1].InvokeCommand();

        Assert.Equal(ChannelRemapping.None, ((AudioEvent)project.Tracks[1].Events[0]).Channels);
        Assert.Equal(ChannelRemapping.Swap, ((AudioEvent)project.Tracks[2].Events[0]).Channels);
    }

    [Fact]
    public void CustomMultichannelMappingNeedsTwoAudioTracksWithEvents()
    {
        Project project = OpenProject();
        project.Tracks[2].Events.Clear();
        int shown = 0;
        Events.DisplayEvents.OnShow += Show;
        try
        {
            MultichannelCommands()[1].InvokeCommand();
        }
        finally
        {
            Events.DisplayEvents.OnShow -= Show;
        }
        Assert.Equal(1, shown);

        DialogResult Show(Dialogs.MessageBoxArgs e)
        {
            shown++;
            return DialogResult.OK;
        }
    }

    static Project OpenProject(string plugIns = "")
    {
        string folder = Path.Combine(Path.GetTempPath(), "EventToolsTests");
        Directory.CreateDirectory(folder);
        string file = Path.Combine(folder, "p.xml");
        File.WriteAllText(file, @"<Project>
  <Track Type=""Video"" Name=""V1""><Event Start=""0"" Length=""4000"" Media=""clip1.mp4"" Name=""one"" Selected=""true""/><Event Start=""6000"" Length=""3000"" Media=""clip2.mp4"" Name=""two""/></Track>
  <Track Type=""Audio"" Name=""A1""><Event Start=""0"" Length=""4000"" Media=""clip1.mp4"" Name=""one"" Selected=""true""/></Track>
  <Track Type=""Audio"" Name=""A2""><Event Start=""0"" Length=""2000"" Media=""clip2.mp4"" Name=""a2""/></Track>
  <Marker Position=""5000"" Label=""m""/>
</Project>".Replace("</Project>", plugIns + "</Project>"));
        StartTests.Host.OpenProject(file);
        return StartTests.Host.Project;
    }

    static FadeTransitionsForm OpenWindow()
    {
        StartTests.Command<ScriptModuleEntry>().InvokeCommand();
        return Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<ScriptModuleEntry>().Last().HostedControl as FadeTransitionsForm;
    }

    static Control Page(Control form, string text)
    {
        XtraTabControl tabs = form.Controls.Cast<Control>().SelectMany(panel => panel.Controls.Cast<Control>()).OfType<XtraTabControl>().Single();
        // A button clicks only while it shows: the page is brought to the front as a user would.
        tabs.SelectedTab = tabs.TabPages.Cast<XtraTabPage>().Single(page => page.Text == text);
        return tabs.SelectedTab;
    }

    static ComboBoxEdit Combo(Control page, int index)
    {
        return page.Controls.OfType<ComboBoxEdit>().ElementAt(index);
    }

    static System.Collections.Generic.List<CustomCommand> MultichannelCommands()
    {
        return ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host).OfType<DockCommand>().Where(command => command.ImageIndex == ImageIndex.Audio16).Cast<CustomCommand>().ToList();
    }

    static void AnswerHostDialog(string button)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Multichannel Mapping");
            if (form == null || !form.Visible) return;
            timer.Dispose();
            form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        };
        timer.Start();
    }

    static CustomCommand PasteCommand()
    {
        return ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, StartTests.Host).OfType<DockCommand>().Single(command => command.ImageIndex == ImageIndex.PasteAttributes);
    }

    static void AnswerDialog(System.Action<Form> answer)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form form = Application.OpenForms.OfType<PasteEventAttributesForm>().FirstOrDefault();
            if (form == null || !form.Visible) return;
            timer.Dispose();
            answer(form);
        };
        timer.Start();
    }

    static CheckEdit Edit(Control form, string text)
    {
        return form.Controls.OfType<CheckEdit>().Single(edit => edit.Text == text);
    }

    static SimpleButton Button(Control form, string text)
    {
        return form.Controls.OfType<SimpleButton>().Single(button => button.Text == text);
    }
}
