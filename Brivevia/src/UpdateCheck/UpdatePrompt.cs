/*
 * Startup update prompt. SettingsChangedHandler keeps a dock command's checked state in step with
 * the startup-check setting. When that setting is on, UpdateCheckRunner picks a registry value
 * name by the major assembly version and reads it under a version-specific key. It shows the
 * startup message when the value read is 1.
 */
using System;
using App.Extension;
using du;
using Events;
using Brivevia.Commands;
using Brivevia.Plugins;
using VegasHost;
using Versioning;
using hk;
using js;

namespace UpdateCheck {
	public partial class UpdatePrompt : PluginEntry {

		private sealed class SettingsChangedHandler {
			public DockCommand checkBox;

			/// <summary>
			/// Rereads the stored setting instead of using the sender, so the command always shows
			/// the saved value.
			/// </summary>
			internal void OnCheckedChanged(object sender, EventArgs e) {
				this.checkBox.Checked = ExtensionMain.Settings.Get<bool>(StringTable.StartupCheckOptionKey(), false);
			}
		}

		[Serializable]
		private sealed class UpdateCheckRunner {
			public static System.Windows.Forms.MethodInvoker UpdateInvoker;
			public static readonly UpdateCheckRunner Instance = new UpdateCheckRunner();

			internal void CheckForUpdate() {
				// Does nothing unless the startup check is enabled; a missing setting counts as
				// off.
				if (!ExtensionMain.Settings.Get<bool>(StringTable.StartupCheckOptionKey(), false)) {
					return;
				}
				try {
					string valueName;
					// Several major versions share a value name. Versions 13 and 14 use the V13
					// name, 16 and 17 use the V16 name, and any major version outside 11 to 17
					// uses the default.
					switch (VersionInfo.AssemblyVersion.Major) {
						case 11:
							valueName = StringTable.RegistryValueV11();
							break;
						case 12:
							valueName = StringTable.RegistryValueV12();
							break;
						case 13:
						case 14:
							valueName = StringTable.RegistryValueV13();
							break;
						case 15:
							valueName = StringTable.RegistryValueV15();
							break;
						case 16:
						case 17:
							valueName = StringTable.RegistryValueV16();
							break;
						default:
							valueName = StringTable.RegistryValueDefault();
							break;
					}
					// The key path is formatted from the product name and the same major version.
					string keyPath = string.Format(StringTable.RegistryKeyFormat(), VegasState.RegistryProductName, VersionInfo.AssemblyVersion.Major);
					// 1 is passed as the fallback, and the message appears only when the value
					// read equals 1.
					if (RegistryHelper.GetValue<int>(keyPath, valueName, 1) == 1) {
						DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, StringTable.StartupMessage(), new object[0]);
					}
				} catch (Exception ex) {
					// Any failure is logged and not rethrown.
					ErrorLogger.Log(ex, StringTable.StartupCheckError());
				}
			}
		}
	}
}
