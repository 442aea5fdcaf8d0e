using System;
using System.Drawing;
using Brivevia;
using Brivevia.AddIns;
using du;
using Xml.Overrides;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// The registry key, under the current user, that holds the options.
        /// </summary>
        internal static string OptionsKey
        {
            get { return (string)StringTable.OptionsRegistryKey(); }
        }

        /// <summary>
        /// When off, changed options stay in memory and are not written to the registry.
        /// </summary>
        internal static bool SaveOptions = true;

        /// <summary>
        /// The options of one add-in, parsed from the stored options on first use; an add-in with
        /// no stored options gets new ones with default values.
        /// </summary>
        internal static T GetOptions<T>(GuidAttributeOverrides overrides = null) where T : AddInOptions, new()
        {
            return OptionsHolder.Options.GetOptions<T>(overrides);
        }

        /// <summary>
        /// The named values that belong to no add-in's own options.
        /// </summary>
        internal static MiscellaneousParams Settings
        {
            get { return sMiscParams ?? (sMiscParams = GetOptions<MiscellaneousParams>()); }
        }

        internal static MiscellaneousParams ydd
        {
            get { return Settings; }
        }

        /// <summary>
        /// When set, the panels leave their controls unwired.
        /// </summary>
        internal static bool yda;

        internal static UISettings Appearance
        {
            get { return sUISettings ?? (sUISettings = GetOptions<UISettings>()); }
        }

        /// <summary>
        /// The screen's resolution relative to 96 dpi, read once.
        /// </summary>
        internal static SizeF UIScaleFactor
        {
            get
            {
                if (sScale.IsEmpty)
                    using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
                        sScale = new SizeF(graphics.DpiX / 96f, graphics.DpiY / 96f);
                return sScale;
            }
        }
    }
}
