/*
 * Subtitle style dialog on DialogBase. Its constructor builds the controls and sets the subtitles
 * icon and the OK and cancel images. It then loads the stored ClassicSubtitlesStyle through
 * ExtensionMain.GetOptions into a readonly field and calls ApplyStyle.
 */
using System.ComponentModel;
using App.Images;
using App.Extension;
using Base;
using Brivevia.Timeline;


namespace Brivevia.Dialogs.Subtitles
{
	internal partial class ClassicSubtitlesDialog : DialogBase
	{
		/// <summary>
		/// Assigned once in the constructor, so the dialog keeps the same options object for its
		/// whole lifetime.
		/// </summary>
		private readonly ClassicSubtitlesStyle style;
		private IContainer components;
		private DevExpress.XtraEditors.ColorEdit textColorEdit;
		private DevExpress.XtraEditors.FontEdit fontEdit;
		private DevExpress.XtraEditors.SpinEdit sizeSpinEdit;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ColorEdit backgroundColorEdit;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraEditors.CheckEdit checkEdit2;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;


		public ClassicSubtitlesDialog()
		{
			InitializeComponent();
			SetIcon(ImageIndex.Subtitles);
			okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			// Loaded before ApplyStyle runs, so ApplyStyle sees the stored options and not a null
			// field.
			style = ExtensionMain.GetOptions<ClassicSubtitlesStyle>();
			ApplyStyle();
		}
		protected override void Dispose(bool disposing)
		{
			// Same disposal pattern as the other dialogs: container components are released only
			// when disposing is true.
			if (disposing && (components != null)) { components.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
