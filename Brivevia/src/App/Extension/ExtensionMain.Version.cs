using System;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// The extension's own version, as the host loaded it.
        /// </summary>
        internal static Version Version
        {
            get { return sExtensionVersion; }
        }
    }
}
