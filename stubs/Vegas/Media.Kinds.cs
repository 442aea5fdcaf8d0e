// Stand-in for the host API (ScriptPortal.Vegas): what kind of media it is. Image sequences are not
// made (generated media: Media.Generated.cs).
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public bool IsImageSequence() { return false; }
    }
}
