using System;

namespace Text
{
    static partial class TextHelpers
    {
        /// <summary>
        /// Whether the system draws window effects: Windows from version 6 on.
        /// </summary>
        internal static bool SupportsEffects
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }
    }
}
