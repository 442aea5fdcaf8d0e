// Stand-in for the host API (ScriptPortal.Vegas): the project's deinterlace setting.
namespace ScriptPortal.Vegas
{
    public partial class ProjectVideoProperties
    {
        public DeinterlaceMethod DeinterlaceMethod { get; set; }
    }
}
