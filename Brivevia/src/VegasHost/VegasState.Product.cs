namespace VegasHost {

    internal static partial class VegasState {

        /// <summary>
        /// The host's product name as its own registry keys carry it; null when the host's
        /// version information cannot be read.
        /// </summary>
        internal static string RegistryProductName {
            get { return HostInfo == null ? null : HostInfo.ProductName; }
        }
    }
}
