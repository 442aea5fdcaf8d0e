using System;
using System.Collections.Generic;
using Brivevia.Helpers;

namespace SettingsPresets
{
    /// <summary>
    /// Orders and finds settings presets by name.
    /// </summary>
    internal static class PresetComparers2
    {
        /// <summary>
        /// The presets ordered by name, ascending unless descending is set.
        /// </summary>
        internal static List<T> Sorted<T>(IEnumerable<T> presets, bool descending) where T : SettingsPresetBase
        {
            List<T> sorted = new List<T>(presets);
            sorted.Sort(delegate(T a, T b) { return (descending ? -1 : 1) * string.Compare(a.Name, b.Name, StringComparison.CurrentCultureIgnoreCase); });
            return sorted;
        }

        /// <summary>
        /// The first preset with the name, or null.
        /// </summary>
        internal static T dkb<T>(IEnumerable<T> presets, string name, bool ignoreCase) where T : SettingsPresetBase
        {
            foreach (T preset in presets)
                if (string.Equals(preset.Name, name, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal))
                    return preset;
            return null;
        }
    }
}
