/*
 * Builds a list of preset entries on construction by loading built-in presets, then user presets,
 * then applying the order.
 */
using System.Collections.Generic;
using Models.PresetModels;

namespace Collections.PresetCollections
{
    internal partial class PresetList : List<PresetEntry>
    {
        public PresetList()
        {
            LoadBuiltInPresets();
            LoadUserPresets();
            ApplyOrder();
        }
    }
}
