// Stand-in for the host API (ScriptPortal.Vegas): what kind of media it is. The stand-in's media
// are files: generated media (no file) and image sequences are not made.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public bool IsGenerated() { return false; }
        public bool IsImageSequence() { return false; }
    }
}
