using System.Collections;

using Brivevia.Helpers;
using DevExpress.XtraTreeList.Nodes;

namespace App.Presets
{
    internal partial class PresetManagerForm
    {
        /// <summary>
        /// Lists the shared presets under one node per collection; a preset is checked while it
        /// is visible.
        /// </summary>
        private void LoadPresets()
        {
            tlPresets.SuspendCheckEvents();
            tlPresets.ClearNodes();
            AddCategory("VideoFX", _sharedPresets.VideoFX);
            AddCategory("AudioFX", _sharedPresets.AudioFX);
            AddCategory("Renderers", _sharedPresets.Renderers);
            AddCategory("Transitions", _sharedPresets.Transitions);
            AddCategory("VideoTemplates", _sharedPresets.VideoTemplates);
            AddCategory("SummaryPresets", _sharedPresets.SummaryPresets);
            tlPresets.ResumeCheckEvents();
            _dirty = false;
        }

        private void AddCategory(string category, IEnumerable presets)
        {
            TreeListNode parent = tlPresets.AppendNode(new object[] { category }, null);
            foreach (SettingsPresetBase preset in presets)
                tlPresets.AppendNode(new object[] { preset.Name }, parent).Checked = preset.Visible;
            parent.Expanded = true;
        }
    }
}
