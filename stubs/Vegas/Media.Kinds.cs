// Stand-in for the host API (ScriptPortal.Vegas): what kind of media it is. The stand-in's media
// are files (generated media: see Media.Generated.cs); image sequences are not made.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public bool IsImageSequence() { return false; }
    }
}
