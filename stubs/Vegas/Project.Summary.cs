// Stand-in for the host API (ScriptPortal.Vegas): the project's summary, kept in memory.
namespace ScriptPortal.Vegas
{
    public partial class Project
    {
        private ProjectSummary summary;

        public ProjectSummary Summary { get { return summary ?? (summary = new ProjectSummary()); } }
    }

    public partial class ProjectSummary
    {
        public string Comments { get; set; }
    }
}
