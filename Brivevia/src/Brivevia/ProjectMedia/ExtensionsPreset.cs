/*
 * A preset that lists plug-ins with their chosen presets; its hint text is built once from that
 * list and then cached.
 */
using System;
using System.Text;
using du;
using VegasAPI;

namespace Brivevia.ProjectMedia {
	/// <summary>
	/// Настройки расширений
	/// </summary>
	[Serializable]
	public class ExtensionsPreset : Brivevia.Helpers.Preset {
		private string hint;

		public override string Hint {
			get {
				// The hint is built on the first read and cached, so later changes to PlugIns do
				// not show up in it.
				if (this.hint != null) {
					return this.hint;
				}
				// Builds one line per plug-in, joining the name and preset with the separator from
				// the string table. With no plug-ins the hint is an empty string, which is cached
				// as well.
				var sb = new System.Text.StringBuilder();
				foreach (PlugInPreset ex in this.PlugIns) {
					sb.AppendLine(ex.Name + StringTable.PresetNameSeparator() + ex.Preset);
				}
				this.hint = sb.ToString();
				return this.hint;
			}
		}
	}
}
