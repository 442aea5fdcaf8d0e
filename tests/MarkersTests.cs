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
        ExtensionLoader.LoadCommands(typeof(ExtensionMain).Assembly, host).Single(c => c.MenuItemName == du.StringTable.RenderModuleName()).InvokeCommand();
        return Application.OpenForms.OfType<DockWindow>().Select(w => w.View).OfType<RenderModuleEntry>().Last();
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

    [Fact]
    public void DvdArchitectChaptersCountFramesAtTheProjectsFrameRate()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Video.FrameRate = 25;
        foreach (double seconds in new[] { 1, 3.5, 7 })
            host.Project.Markers.Add(new Marker(Timecode.FromSeconds(seconds), "m"));
        string file = TempFile(".txt");
        Control window = Open(host);
        Named<ComboBoxEdit>(window, "comboBoxEdit3").EditValue = agk.SubtitleFormat.DvdArchitectChapters;
        Named<ButtonEdit>(window, "buttonEdit1").Text = file;
        Apply(window, "Export");

        Assert.Equal(new[] { "25\tm", "87\tm", "175\tm" }, File.ReadAllLines(file));
        File.Delete(file);
    }

    static string TempFile(string extension)
    {
        return Path.Combine(Path.GetTempPath(), "markers-" + System.Guid.NewGuid() + extension);
    }

    static Track TrackWithEvents(Vegas host, params double[] startAndLength)
    {
        VideoTrack track = new VideoTrack(0, "V1");
        host.Project.Tracks.Add(track);
        for (int i = 0; i < startAndLength.Length; i += 2)
            track.Events.Add(new VideoEvent(Timecode.FromSeconds(startAndLength[i]), Timecode.FromSeconds(startAndLength[i + 1]), "e" + i / 2));
        return track;
    }

    [Fact]
    public void CustomPatternReplacesEachFieldAndCsvQuotesCommas()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Regions.Add(new Region(Timecode.FromSeconds(2), Timecode.FromSeconds(3), "Intro, part 1"));
        Control window = Open(host);
        Named<ComboBoxEdit>(window, "comboBoxEdit1").EditValue = VegasAPI.MarkerKind.Region;
        string file = TempFile(".txt");
        Named<ButtonEdit>(window, "buttonEdit1").Text = file;

        Named<ComboBoxEdit>(window, "comboBoxEdit3").EditValue = agk.SubtitleFormat.Custom;
        MemoEdit memo = Named<MemoEdit>(window, "memoEdit1");
        memo.Text = "{MarkerNumber}|{ChapterName}||{Unknown}";
        // The field picked in the lookup goes in at the caret.
        memo.SelectionStart = memo.Text.IndexOf("||") + 1;
        LookUpEdit fields = Named<LookUpEdit>(window, "lookUpEdit1");
        fields.EditValue = System.Enum.Parse(fields.EditValue.GetType(), "DvdAtChapters");
        Named<DropDownButton>(window, "dropDownButton1").PerformClick();
        Apply(window, "Export");
        Assert.Equal("1|Intro, part 1|00:00:05.000|{Unknown}", File.ReadAllText(file).Trim());

        Named<ComboBoxEdit>(window, "comboBoxEdit3").EditValue = agk.SubtitleFormat.Csv;
        Apply(window, "Export");
        Assert.Contains("\"Intro, part 1\"", File.ReadAllText(file));
        File.Delete(file);
    }

    [Fact]
    public void ImportAddsNewMarkersUpdatesOnesAtTheSamePositionAndIgnoresUnknownFiles()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(1), "old"));
        string file = TempFile(".xml");
        File.WriteAllText(file, "<Markers><MarkerInfo Type=\"Marker\"><Position>10000000</Position><Label>new</Label></MarkerInfo>"
            + "<MarkerInfo Type=\"Region\"><Position>20000000</Position><Length>30000000</Length><Label>r</Label></MarkerInfo></Markers>");
        Control window = Open(host);

        Named<TextEdit>(window, "textEdit1").Text = file;
        Apply(window, "Import");
        Assert.Equal(new[] { "new" }, host.Project.Markers.Select(m => m.Label));
        Assert.Equal(Timecode.FromSeconds(5), host.Project.Regions.Single().End);

        File.WriteAllText(file, "no markers here");
        Apply(window, "Import");
        Assert.StartsWith("0 markers imported", Named<LabelControl>(window, "labelControl7").Text);
        File.Delete(file);
    }

    [Fact]
    public void MoveSpacesMarkersAndMovesTheNearestToTheCursor()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        foreach (double seconds in new[] { 1.0, 2.0, 4.0 })
            host.Project.Markers.Add(new Marker(Timecode.FromSeconds(seconds), null));
        Control window = Open(host);
        Named<TimecodeEditor>(window, "timecodeEditor1").Value = Timecode.FromSeconds(3);

        Named<ComboBoxEdit>(window, "comboBoxEdit7").EditValue = agl.TimelineMove.SetDistance;
        Apply(window, "Move");
        Assert.Equal(new[] { 1.0, 4.0, 7.0 }, host.Project.Markers.Select(m => m.Position.ToMilliseconds() / 1000));

        host.Transport.CursorPosition = Timecode.FromSeconds(5);
        Named<ComboBoxEdit>(window, "comboBoxEdit7").EditValue = agl.TimelineMove.MovePrevious;
        Apply(window, "Move");
        Assert.Equal(new[] { 1.0, 5.0, 7.0 }, host.Project.Markers.Select(m => m.Position.ToMilliseconds() / 1000));
    }

    [Fact]
    public void KeepBetweenMarkersDeletesEventsOutsideEachPairAndFromEventsMarksTheirEnds()
    {
        Vegas host = StartTests.Host;
        host.NewProject();
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(0), "in"));
        host.Project.Markers.Add(new Marker(Timecode.FromSeconds(10), "out"));
        Track track = TrackWithEvents(host, 1, 2, 8, 4, 12, 1);
        Control window = Open(host);

        Named<ComboBoxEdit>(window, "comboBoxEdit12").EditValue = agb.KeepDeleteMode.KeepBetweenMarkers;
        Apply(window, "Keep / Delete");
        Assert.Equal(new[] { "e0", "e1" }, track.Events.Select(e => e.Name));

        Named<ComboBoxEdit>(window, "comboBoxEdit10").Text = "URL";
        All(window).OfType<ComboBoxEdit>().Single(c => c.Name == "comboBoxEdit14").SelectedIndex = 1;
        Apply(window, "From Events");
        Assert.Equal(new[] { 3.0, 12.0 }, host.Project.CommandMarkers.Select(m => m.Position.ToMilliseconds() / 1000));
        Assert.All(host.Project.CommandMarkers, m => Assert.Equal("URL", m.CommandType));
    }

    [Fact]
    public void PresetListAddsAPatternOnceWhateverItsMarkerKind()
    {
        List<Brivevia.Timeline.Markers.MarkerExportPattern> patterns = new List<Brivevia.Timeline.Markers.MarkerExportPattern>();
        Brivevia.Extensions.ListEditorControl editor = new Brivevia.Extensions.ListEditorControl();
        editor.dbz(patterns, Brivevia.Timeline.Markers.MarkerExportPattern.CreateComparer(), true);
        int changes = 0;
        editor.ListChanged += delegate { changes++; };

        Assert.True(editor.AddItem(new Brivevia.Timeline.Markers.MarkerExportPattern { Value = "{Time}" }));
        Assert.False(editor.AddItem(new Brivevia.Timeline.Markers.MarkerExportPattern { Value = "{Time}", MarkerType = VegasAPI.MarkerKind.Region }));
        Assert.True(editor.AddItem(new Brivevia.Timeline.Markers.MarkerExportPattern { Value = "{Time}", WriteBOM = false }));
        Assert.Equal(2, patterns.Count);
        Assert.Equal(2, changes);
    }
}
