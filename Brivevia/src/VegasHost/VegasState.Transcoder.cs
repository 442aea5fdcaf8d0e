namespace VegasHost {
    using System;
    using System.Drawing;
    using ScriptPortal.Vegas;

    internal static partial class VegasState {

        /// <summary>
        /// The host colour as an opaque or translucent Color; each channel runs from 0 to 1.
        /// </summary>
        internal static Color ToColor(OFXColor color) {
            return Color.FromArgb((int)Math.Round(color.A * 255), (int)Math.Round(color.R * 255), (int)Math.Round(color.G * 255), (int)Math.Round(color.B * 255));
        }

        /// <summary>
        /// The name a plug-in is shown under; no name reads as empty.
        /// </summary>
        internal static string GetDisplayName(string plugInName) {
            return plugInName ?? string.Empty;
        }
    }
}
