using System;
using agt;
using App.Extension;
using du;
using Brivevia.Commands;

namespace UpdateCheck {
	public partial class UpdatePrompt {

		/// <summary>
		/// The checkbox command mirrors the start-up notice option: invoking it turns the option
		/// over, and the command shows the stored option whenever its menu opens. The check runs
		/// once when the module is made.
		/// </summary>
		public UpdatePrompt() {
			SettingsChangedHandler handler = new SettingsChangedHandler();
			handler.checkBox = new DockCommand(CommandOwner.Owner0, StringTable.StartupCheckCommandName());
			handler.checkBox.Invoked += ToggleOption;
			handler.checkBox.Invoked += handler.OnCheckedChanged;
			handler.checkBox.MenuPopup += handler.OnCheckedChanged;
			handler.OnCheckedChanged(this, EventArgs.Empty);
			Items.Add(handler.checkBox);

			UpdateCheckRunner.UpdateInvoker = UpdateCheckRunner.Instance.CheckForUpdate;
			UpdateCheckRunner.UpdateInvoker();
		}

		private static void ToggleOption(object sender, EventArgs e) {
			bool on = ExtensionMain.Settings.Get<bool>(StringTable.StartupCheckOptionKey(), false);
			ExtensionMain.Settings.Set(StringTable.StartupCheckOptionKey(), !on);
			ExtensionMain.Settings.SaveToOwner();
		}
	}
}
