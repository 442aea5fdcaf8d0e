/*
 * Subclasses PresetDialogBase, passing its preset and flag straight through to that constructor.
 */
using ScriptPortal.Vegas;
using System.Windows.Forms;

namespace App.Presets2 {
	class PresetDialog : App.Dialogs.PresetDialogBase {
		bool loaded;

		public PresetDialog(Brivevia.Helpers.ISettingsPreset preset, bool flag) : base(preset, flag) {
    }
	}
}
