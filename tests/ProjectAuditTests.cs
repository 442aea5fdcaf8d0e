using System.Linq;
using ScriptPortal.Vegas;
using TimelineSync;
using Xunit;

/// <summary>
/// The project audit: markers and regions repeated at the same place and effects on bus tracks
/// are reported for the project.
/// </summary>
public class ProjectAuditTests
{
    static AuditReport Audit(Project project)
    {
        return new TimelineSyncPlugin().Run(project, new AuditRuleSet());
    }

    [Fact]
    public void ReportsDuplicatesAndBusEffectsOfTheProject()
    {
        Project project = new Project();
        project.Markers.Add(new Marker(new Timecode(1000), "a"));
        project.Markers.Add(new Marker(new Timecode(1000), "b"));
        project.Regions.Add(new Region(new Timecode(0), new Timecode(500), "r1"));
        project.Regions.Add(new Region(new Timecode(0), new Timecode(500), "r2"));
        BusTrack bus = new BusTrack(project) { Name = "Bus A" };
        bus.Effects.Add(new Effect(new PlugInNode("Reverb", "reverb", false)));
        project.BusTracks.Add(bus);

        AuditReport report = Audit(project);

        Assert.Equal(new[] { "DuplicateMarkers:b", "DuplicateRegions:r2", "BusTrackEffects:Reverb" },
            report.Messages.Select(m => m.Rule + ":" + m.Label));
        Assert.IsType<TimecodeItems.TimecodeItem>(report.Messages[0].Targets.Single());
        Assert.Equal("Bus A", report.Messages[2].Location);
    }

    [Fact]
    public void ReportsEveryRepeatOfAPositionButNotOverlappingRegions()
    {
        Project project = new Project();
        for (int i = 0; i < 3; i++) project.Markers.Add(new Marker(new Timecode(40), "m" + i));
        project.Markers.Add(new Marker(new Timecode(41), "other"));
        project.Regions.Add(new Region(new Timecode(0), new Timecode(500), "r1"));
        project.Regions.Add(new Region(new Timecode(0), new Timecode(400), "shorter"));
        project.Regions.Add(new Region(new Timecode(100), new Timecode(400), "same end"));
        project.BusTracks.Add(new BusTrack(project) { Name = "empty" });

        Assert.Equal(new[] { "m1", "m2" }, Audit(project).Messages.Select(m => m.Label));
    }
}
