// Stand-in for the host API (ScriptPortal.Vegas): the name of a bus track, read by the project audit.
namespace ScriptPortal.Vegas
{
    public partial class BusTrack
    {
        public string Name { get; set; }
    }
}
