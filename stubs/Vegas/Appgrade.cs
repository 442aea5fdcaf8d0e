// Stand-in for the host API (ScriptPortal.Vegas): the host's edition. The stand-in plays the full
// (Pro) edition of the host.
namespace ScriptPortal.Vegas
{
    public static partial class Appgrade
    {
        public static bool IsVegasPro() { return true; }
    }
}
