// Stand-in for the host API (ScriptPortal.Vegas): the project's summary, kept in memory.
namespace ScriptPortal.Vegas
{
    public partial class Project
    {
        private SummaryProperties summary;

        public SummaryProperties Summary { get { return summary ?? (summary = new SummaryProperties()); } }
    }

    public partial class SummaryProperties
    {
        public string Comments { get; set; }
    }
}
