using System;
using System.Drawing;
using Models.PresetModels;

namespace Collections.PresetCollections
{
    internal partial class PresetList
    {
        /// <summary>
        /// The built-in preset is the default one: locked, under the default preset id.
        /// </summary>
        private void LoadBuiltInPresets()
        {
            Add(new PresetEntry { PresetId = new Guid((string)du.StringTable.aedg()), PresetName = string.Empty, IsDefault = true, IsLocked = true, Image = new Bitmap(80, 45) });
        }

        /// <summary>
        /// This build keeps no store of user presets, so none are added.
        /// </summary>
        private void LoadUserPresets()
        {
        }

        /// <summary>
        /// The default preset first, then locked ones, then by name.
        /// </summary>
        private void ApplyOrder()
        {
            Sort((a, b) => a.IsDefault != b.IsDefault ? (a.IsDefault ? -1 : 1) : a.IsLocked != b.IsLocked ? (a.IsLocked ? -1 : 1) : string.Compare(a.PresetName, b.PresetName, StringComparison.CurrentCultureIgnoreCase));
        }
    }
}
