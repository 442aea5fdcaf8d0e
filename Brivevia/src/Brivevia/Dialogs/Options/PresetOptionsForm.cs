/*
 * Options dialog on DialogBase. Its constructor builds the designer controls, then sets the
 * options icon and takes the reset, OK and cancel button images from the shared image collection.
 * Finally it clears the info label so no text shows until something else fills it.
 */
using System.ComponentModel;
using System.Windows.Forms;
using App.Images;
using Base;
using Brivevia.Presets;

namespace Brivevia.Dialogs.Options
{
	internal partial class PresetOptionsForm : DialogBase
	{
		private PresetCollection presets;
		private IContainer components;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton resetButton;
		private DevExpress.XtraEditors.GroupControl optionsGroup;
		private DevExpress.XtraEditors.LabelControl infoLabel;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.CheckEdit checkEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEdit4;
		private DevExpress.XtraEditors.CheckEdit checkEdit5;

		public PresetOptionsForm()
		{
			// Must run first, because the icon, image and label assignments below dereference
			// controls that InitializeComponent creates.
			InitializeComponent();
			SetIcon(ImageIndex.Options);
			resetButton.Image = ImageIndex.Collection.Images[ImageIndex.Reset];
			okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			infoLabel.Text = string.Empty;
		}
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on explicit disposal; when
			// disposing is false, managed objects are left to their own finalization.
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
