/*
 * Sets up a dialog for choosing a text generator plug-in, its preset and the text. Only the
 * plug-in types that PlugInNodeHelpers.GetPlugIn finds are added to the type list. The current
 * type comes from the source or from saved settings, and presets load from the plug-in node
 * matching that type.
 */
using System.ComponentModel;
using ScriptPortal.Vegas;
using DevExpress.XtraEditors;
using Brivevia.Transcoder;
using AlertPresets;
using App.Extension;
using App.Images;
using Base;
using PlugInNodes;
using Strings;

// ReSharper disable RedundantNameQualifier
namespace Brivevia.PlugIns {
	internal partial class TextGeneratorDialog : DialogBase {

		/// <summary>
		/// Each is null when its generator plug-in is not found, and that decides whether its type
		/// is listed.
		/// </summary>
		private readonly PlugInNode VegasTitlesT, VegasTitlesTT;
		private System.ComponentModel.IContainer components;
		private ComboBoxEdit cboPreset;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private MemoEdit txtText;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private ComboBoxEdit cmbType;
		private LabelControl labelControl3;

		public TextGeneratorDialog(Source source) {
			InitializeComponent();
			SetIcon(ImageIndex.DialogTextGenerator);
			btnOK.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

			VegasTitlesT = PlugInNodeHelpers.GetPlugIn(ResourceStrings.Text17, ScriptPortal.Vegas.PlugInKind.Generator);
			if(VegasTitlesT != null)
				AlertPresetHelpers.AddItem<VegasAPI.TextGeneratorPlugin>(cmbType, VegasAPI.TextGeneratorPlugin.LegacyText);
			VegasTitlesTT = PlugInNodeHelpers.GetPlugIn(ResourceStrings.Text19, ScriptPortal.Vegas.PlugInKind.Generator);
			if(VegasTitlesTT != null)
				AlertPresetHelpers.AddItem<VegasAPI.TextGeneratorPlugin>(cmbType, VegasAPI.TextGeneratorPlugin.TitlesAndText);

			// A source supplies its own plug-in type. Otherwise the saved setting is read, falling
			// back to TitlesAndText. If the chosen type is not in the list, the first entry is
			// selected.
			VegasAPI.TextGeneratorPlugin title = (source != null ? source.TextPlugin : ExtensionMain.Settings.Get<VegasAPI.TextGeneratorPlugin>(du.StringTable.TextGeneratorPluginKey(), VegasAPI.TextGeneratorPlugin.TitlesAndText));
			if(AlertPresetHelpers.SelectItem<VegasAPI.TextGeneratorPlugin>(cmbType, title) == -1)
				cmbType.SelectedIndex = 0;
			// Presets load only when the node for the selected type exists. The source's preset is
			// used unless it is empty, then the saved preset, then an empty string.
			PlugInNode node = (TextPlugin == VegasAPI.TextGeneratorPlugin.TitlesAndText ? VegasTitlesTT : VegasTitlesT);
			if(node != null) {
				string pre = (source != null && !string.IsNullOrEmpty(source.Preset) ? source.Preset : ExtensionMain.Settings.Get<string>(du.StringTable.TextGeneratorPresetKey(), string.Empty));
				AlertPresetHelpers.InitValues(cboPreset, node, pre);
			}
			if(source != null && !string.IsNullOrEmpty(source.Name))
				txtText.Text = source.Name;
			// Attached last, so the setup selections above do not raise TypeSelectionChanged.
			cmbType.SelectedIndexChanged += TypeSelectionChanged;
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
