// Plain stand-in for the device action after a render run: the machine is not put to sleep,
// hibernated, logged off, restarted or powered off; the action is written to the log.
namespace Brivevia.Helpers
{
    internal static class ShutdownActions
    {
        internal static void Run(ShutdownMode mode)
        {
            hk.ErrorLogger.Log(mode.ToString());
        }
    }
}
