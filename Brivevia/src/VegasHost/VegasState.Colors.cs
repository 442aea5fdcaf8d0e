using System;
using System.Drawing;
using System.Globalization;
using ScriptPortal.Vegas;

namespace VegasHost
{
    internal static partial class VegasState
    {
        /// <summary>
        /// The host colour (channels 0..1) as a system colour.
        /// </summary>
        internal static Color ToSystemColor(OFXColor color)
        {
            if (color == null)
                return Color.Empty;
            return Color.FromArgb(ToByte(color.A), ToByte(color.R), ToByte(color.G), ToByte(color.B));
        }

        /// <summary>
        /// A system colour's name (a known name, or eight hex digits ARGB as Color.Name gives it)
        /// back as a host colour; an empty name gives null.
        /// </summary>
        internal static OFXColor FromColorName(string name)
        {
            if (String.IsNullOrEmpty(name))
                return null;
            int argb;
            Color color = name.Length == 8 && Int32.TryParse(name, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb)
                ? Color.FromArgb(argb)
                : Color.FromName(name);
            return new OFXColor(color.R / 255d, color.G / 255d, color.B / 255d, color.A / 255d);
        }

        private static int ToByte(double channel)
        {
            return (int)Math.Round(Math.Max(0d, Math.Min(1d, channel)) * 255d);
        }
    }
}
