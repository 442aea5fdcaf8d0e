/*
 * Builds a dialog with five paired check boxes and pictures, a description label, an options
 * panel, and OK and Cancel buttons. The constructor runs its setup calls first and only then
 * assigns the two button images from the shared image collection. Dispose releases the component
 * container before handing off to the base dialog.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Helpers;
using ScriptPortal.Vegas;
using Brivevia.Tools;
using File = System.IO.File;
using App.Images;
using Base;

namespace OptionsDialogs
{
	internal partial class OptionsDialog2 : DialogBase
	{
		// ***********************************************************************
		private readonly IContainer components;

		private CheckEdit option1Check;
		private PictureEdit option1Picture;
		private CheckEdit option2Check;
		private PictureEdit option2Picture;
		private CheckEdit option3Check;
		private PictureEdit option3Picture;
		private CheckEdit option4Check;
		private PictureEdit option4Picture;
		private CheckEdit option5Check;
		private PictureEdit option5Picture;
		private SimpleButton okButton;
		private SimpleButton cancelButton;
		private LabelControl descriptionLabel;
		private PanelControl optionsPanel;

		// ***********************************************************************
		public OptionsDialog2()
		{
			// Both setup calls must run before the button images are set, because the controls are
			// created there.
			fjp();
			fjm();
			dyu(ImageIndex.cqf);
			// The OK and Cancel images are looked up in the shared collection by the indexes cmy
			// and cmz.
			okButton.Image = ImageIndex.Collection.Images[ImageIndex.cmy];
			cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.cmz];
		}

		// ***********************************************************************
		protected override void Dispose(bool disposing)
		{
			// The container is released only when disposing is true, not during finalization, and
			// only if it exists.
			if (disposing && components != null)
				components.Dispose();
			// Base disposal runs last in every case, after the component container.
			base.Dispose(disposing);
		}
	}
}
