using hk;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// Where the use of the extension's features is recorded.
        /// </summary>
        internal static readonly ActivityLog Activity = new ActivityLog();
    }

    /// <summary>
    /// Records the use of a feature: what was used, what was done and an optional label. The usage
    /// server is not part of the extension; each record is written to the log.
    /// </summary>
    internal sealed class ActivityLog
    {
        internal void Record(string name, string action, string label)
        {
            ErrorLogger.Log(name + action + label);
        }
    }
}
