using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.ToolsModule;
using App.TrackModule;
using ScriptPortal.Vegas;
using DevExpress.XtraEditors;
using App.Extension;
using Brivevia.Dialogs.Subtitles;
using Brivevia.Timeline;
using StartupDialogs;
using TrackEventTools;
using TrackSelection;
using VoiceOverTools;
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

    [Fact]
    public void BothKindsIsPreselectedOnAnEqualCountAndPickableOnlyWithBothKinds()
    {
        Track video = new VideoTrack(0, "v"), audio = new AudioTrack(1, "a");
        Assert.Equal(new[] { true, true }, Choices(new[] { video, audio }));
        Assert.Equal(new[] { false, true }, Choices(new[] { video, video, audio }));
        Assert.Equal(new[] { false, false }, Choices(new[] { audio }));
        Assert.Equal(new[] { true, false }, Choices(new Track[0]));
    }

    static bool[] Choices(Track[] tracks)
    {
        using (TrackSelectionDialog dialog = new TrackSelectionDialog(tracks))
            return Choices(dialog);
    }

    static bool[] Choices(TrackSelectionDialog dialog)
    {
        CheckEdit both = (CheckEdit)dialog.Controls.Find("checkEdit3", false).Single();
        return new[] { both.Checked, both.Enabled };
    }

    [Fact]
    public void SubtitlesStyleDialogShowsTheStoredStyle()
    {
        ClassicSubtitlesStyle style = ExtensionMain.GetOptions<ClassicSubtitlesStyle>();
        style.FontSize = 14;
        style.TextColor = "White";
        style.BackgroundColor = "96000000";
        object[] shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (ClassicSubtitlesDialog dialog in Application.OpenForms.OfType<ClassicSubtitlesDialog>().ToList())
            {
                ColorEdit[] colors = dialog.Controls.OfType<ColorEdit>().ToArray();
                shown = new object[] { dialog.Controls.OfType<SpinEdit>().Single().Value, colors[0].Color.ToArgb(), colors[1].Color.ToArgb() };
                dialog.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        StartTests.Command<ClassicSubtitlesDialog>().InvokeCommand();
        timer.Dispose();
        Assert.Equal(new object[] { 14m, Color.White.ToArgb(), Color.FromArgb(0x96, 0, 0, 0).ToArgb() }, shown);
    }

    [Fact]
    public void SubtitlesStyleCountsAsCustomOnlyWhenItDiffersFromTheDefaults()
    {
        ClassicSubtitlesStyle style = new ClassicSubtitlesStyle();
        Assert.False(style.HasCustomSettings());
        style.Position = ContentAlignment.TopCenter;
        Assert.True(style.HasCustomSettings());
    }

    [Fact]
    public void TrackEventOptionsStartFromTheTimelinesSelection()
    {
        Timecode length = VegasState.Vegas.Transport.SelectionLength;
        VegasState.Vegas.Transport.SelectionLength = Timecode.FromSeconds(1);
        bool[] shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (TrackEventOptionsForm dialog in Application.OpenForms.OfType<TrackEventOptionsForm>().ToList())
            {
                shown = new[] { "eventSelectedCheckEdit", "timelineCheckEdit" }.Select(name => ((CheckEdit)dialog.Controls.Find(name, false).Single()).Checked).ToArray();
                dialog.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        StartTests.Command<TrackEventOptionsForm>().InvokeCommand();
        timer.Dispose();
        VegasState.Vegas.Transport.SelectionLength = length;
        bool anySelected = VegasState.Vegas.Project.Tracks.Any(track => track.Events.Any(e => e.Selected));
        Assert.Equal(new[] { anySelected, true }, shown);
        Assert.True(Directory.Exists(TrackEventOptionsForm.ReferenceKey));
        Assert.EndsWith(Process.GetCurrentProcess().Id.ToString(), TrackEventOptionsForm.ReferenceKey);
    }

    [Fact]
    public void VoiceOverSplitShowsTheStoredLengthsElseTheDefaults()
    {
        ExtensionMain.ydd.Set(du.StringTable.acox(), 800d);
        object[] shown = null;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            foreach (VoiceOverForm dialog in Application.OpenForms.OfType<VoiceOverForm>().ToList())
            {
                shown = new object[] { ((afs.NumericValueEditor)dialog.Controls.Find("noiseLevelEditor", false).Single()).Value }
                    .Concat(new[] { "timecodeEditor2", "timecodeEditor1" }.Select(name => (object)((aem.TimecodeEditor)dialog.Controls.Find(name, false).Single()).Value)).ToArray();
                dialog.DialogResult = DialogResult.Cancel;
            }
        };
        timer.Start();
        StartTests.Command<VoiceOverForm>().InvokeCommand();
        timer.Dispose();
        ExtensionMain.ydd.Remove(du.StringTable.acox());
        Assert.Equal(new object[] { -40d, Timecode.FromMilliseconds(800), Timecode.FromMilliseconds(100) }, shown);
    }
}
