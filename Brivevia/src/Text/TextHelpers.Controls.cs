using System.ComponentModel;
using System.Windows.Forms;

namespace Text
{
    static partial class TextHelpers
    {
        /// <summary>
        /// Whether Shift is held; a mouse wheel notch then moves the tree focus two nodes.
        /// </summary>
        internal static bool zlz
        {
            get { return (Control.ModifierKeys & Keys.Shift) != 0; }
        }

        /// <summary>
        /// Whether Control is held; a mouse wheel notch then moves the tree focus three nodes.
        /// </summary>
        internal static bool zma
        {
            get { return (Control.ModifierKeys & Keys.Control) != 0; }
        }

        /// <summary>
        /// Whether the component is sited in a designer; for null, whether the process runs in
        /// one.
        /// </summary>
        internal static bool IsDesignMode(object component)
        {
            Component sited = component as Component;
            if (sited != null && sited.Site != null && sited.Site.DesignMode)
                return true;
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        internal static bool ray(object component)
        {
            return IsDesignMode(component);
        }
    }
}
