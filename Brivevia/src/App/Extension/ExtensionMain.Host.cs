using VegasHost;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// True once there is no host application to talk to.
        /// </summary>
        internal static bool IsVegasDisposed
        {
            get { return VegasState.Vegas == null; }
        }
    }
}
