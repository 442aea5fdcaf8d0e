using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Extension;
using App.TransitionModule;
using Brivevia.Timeline.Events;
using Brivevia.Timeline.QuickSelectUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Helpers;
using ScriptPortal.Vegas;
using Xunit;

/// <summary>
/// The quick-select window of the View menu shows the installed quick-select options: their
/// presets and highlight colours. Presets count as duplicates by the settings in use. Opening the
/// window loads the stored options, so it shares a collection with the options tests.
/// </summary>
[Collection("Options in the registry")]
public class QuickSelectTests
{
    [Fact]
    public void WindowShowsTheInstalledPresetsAndHighlightColours()
    {
        QSelectOptions options = ExtensionMain.GetOptions<QSelectOptions>();
        options.AudioTrackColor = "Thistle";
        options.Presets.Clear();
        options.Presets.Add(new QSelectPreset { Name = "Audio only", Video = false });

        StartTests.Command<TransitionModuleEntry>().InvokeCommand();
        QuickSelectForm form = (QuickSelectForm)Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<TransitionModuleEntry>().Last().HostedControl;
        Assert.Equal(new[] { "Audio only" }, All(form).OfType<TreeList>().Single().Nodes.Cast<TreeNode>().Select(node => node.Text));
        Assert.Contains(All(form).OfType<LabelControl>(), label => label.BackColor.ToArgb() == Color.Thistle.ToArgb());
        Assert.Equal(StringCompareMode.Contains, All(form).OfType<ComboBoxEdit>().Single().EditValue);
        form.ParentForm.Close();
    }

    [Fact]
    public void MediaKindButtonsSelectTheEventsOfThatKind()
    {
        TrackEvent[] events = NewProject("clip.mp4", "photo.png", "Solid Color", "Titles Text");
        QuickSelectForm form = Open();
        All(form).OfType<Layout.DirectionPicker>().Single().Direction = Brivevia.Controls.Directions.All;

        Button(form, "Images").Checked = true;
        Assert.Equal(new[] { false, true, false, false, false }, events.Select(e => e.Selected));
        Button(form, "Video").Checked = Button(form, "Text").Checked = true;
        Assert.Equal(new[] { true, true, false, true, false }, events.Select(e => e.Selected));

        All(form).OfType<CheckEdit>().Single(check => check.Text == "Take name").Checked = true;
        All(form).OfType<TextEdit>().Single().Text = "photo";
        Assert.Equal(new[] { false, true, false, false, false }, events.Select(e => e.Selected));
        form.ParentForm.Close();
    }

    [Fact]
    public void SavingKeepsOnePresetPerSettingsAndLoadingSelectsByIt()
    {
        ExtensionMain.GetOptions<QSelectOptions>().Presets.Clear();
        TrackEvent[] events = NewProject("clip.mp4", "photo.png");
        QuickSelectForm form = Open();
        Button(form, "Audio").Checked = true;
        Menu(form, "Save preset").PerformClick();
        Menu(form, "Save preset").PerformClick();
        Assert.Single(ExtensionMain.GetOptions<QSelectOptions>().Presets);

        Menu(form, "Duplicate preset").PerformClick();
        Assert.Equal(2, All(form).OfType<TreeList>().Single().Nodes.Count);

        Button(form, "Audio").Checked = false;
        Button(form, "Video").Checked = true;
        Assert.True(events[0].Selected);
        All(form).OfType<SimpleButton>().Single(button => button.Text == "Load preset").PerformClick();
        Assert.Equal(new[] { false, false, true }, events.Select(e => e.Selected));
        Assert.False(Button(form, "Video").Checked);
        form.ParentForm.Close();
    }

    /// <summary>
    /// A new host project: a video track with an event of each media, the cursor under them all
    /// through their length, and an audio track with one event.
    /// </summary>
    static TrackEvent[] NewProject(params string[] media)
    {
        StartTests.Host.NewProject();
        VideoTrack video = new VideoTrack(0, "video");
        AudioTrack audio = new AudioTrack(1, "audio");
        foreach (string path in media)
            video.Events.Add(new VideoEvent(Timecode.FromSeconds(video.Events.Count), Timecode.FromSeconds(1), path));
        audio.Events.Add(new AudioEvent(new Timecode(), Timecode.FromSeconds(media.Length), "sound"));
        StartTests.Host.Project.Tracks.Add(video);
        StartTests.Host.Project.Tracks.Add(audio);
        foreach (TrackEvent trackEvent in video.Events.Concat(audio.Events))
            trackEvent.AddTake(new Media(trackEvent.Name).GetStream(trackEvent.MediaType));
        return video.Events.Concat(audio.Events).ToArray();
    }

    static QuickSelectForm Open()
    {
        StartTests.Command<TransitionModuleEntry>().InvokeCommand();
        return (QuickSelectForm)Application.OpenForms.OfType<DockWindow>().Select(window => window.View).OfType<TransitionModuleEntry>().Last().HostedControl;
    }

    static CheckButton Button(Control form, string text)
    {
        return All(form).OfType<CheckButton>().Single(button => button.Text == text);
    }

    static ToolStripItem Menu(Control form, string text)
    {
        return All(form).OfType<ToolStrip>().SelectMany(strip => strip.Items.Cast<ToolStripItem>()).Single(item => item.Text == text);
    }

    [Fact]
    public void PresetsDifferOnlyBySettingsInUse()
    {
        QSelectPreset first = new QSelectPreset { Name = "a", TakeNamePattern = "intro", RestartCounter = false };
        QSelectPreset second = new QSelectPreset { Name = "b", TakeNamePattern = "outro" };
        Assert.True(QSelectPreset.CreateComparer().AreEqual(first, second));

        first.TakeName = second.TakeName = true;
        Assert.False(QSelectPreset.CreateComparer().AreEqual(first, second));

        second.TakeNamePattern = "intro";
        first.Every = second.Every = 3;
        Assert.False(QSelectPreset.CreateComparer().AreEqual(first, second));
    }

    [Fact]
    public void OptionsAreCustomOnlyWithPresetsOrChangedColours()
    {
        QSelectOptions options = new QSelectOptions();
        Assert.False(options.HasCustomSettings());
        options.Presets.Add(new QSelectPreset());
        Assert.True(options.HasCustomSettings());
        options.Presets.Clear();
        options.VideoTrackColor = "Red";
        Assert.True(options.HasCustomSettings());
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
