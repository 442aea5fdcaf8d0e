/*
 * Passes a settings preset and flag unchanged to the gx.aip base constructor.
 */
using ScriptPortal.Vegas;
using System.Windows.Forms;

namespace App.Dialogs {
	class PresetDialogBase : gx.aip {
		bool initialized;
		IWin32Window owner;

		public PresetDialogBase(Brivevia.Helpers.ISettingsPreset preset, bool flag) : base(preset, flag) {
    }
	}
}
