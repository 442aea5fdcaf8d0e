// Stand-in for the host API (ScriptPortal.Vegas): media bins, the folders of the project's media
// pool. Called members only.
namespace ScriptPortal.Vegas
{
    public partial class MediaBin { }
}
