using System;
using AlertPresets;
using ScriptPortal.Vegas;

namespace Brivevia.PlugIns {
	internal partial class TextGeneratorDialog {
		/// <summary>
		/// The chosen text generator, its preset and the clip's text.
		/// </summary>
		internal VegasAPI.TextGeneratorPlugin TextPlugin {
			get { return cmbType.SelectedIndex < 0 ? VegasAPI.TextGeneratorPlugin.TitlesAndText : (VegasAPI.TextGeneratorPlugin)(Tuples.NamedPair<string, VegasAPI.TextGeneratorPlugin>)cmbType.SelectedItem; }
		}

		internal string Preset {
			get { return cboPreset.Text; }
		}

		internal string ClipText {
			get { return txtText.Text; }
		}

		/// <summary>
		/// Another generator offers its own presets.
		/// </summary>
		private void TypeSelectionChanged(object sender, EventArgs e) {
			PlugInNode node = (TextPlugin == VegasAPI.TextGeneratorPlugin.TitlesAndText ? VegasTitlesTT : VegasTitlesT);
			cboPreset.Properties.Items.Clear();
			if(node != null)
				AlertPresetHelpers.InitValues(cboPreset, node, null);
		}
	}
}
