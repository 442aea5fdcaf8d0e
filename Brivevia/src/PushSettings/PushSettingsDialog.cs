/*
 * Dialog for editing Pushover settings in a PushNotificationProperties object, built the same way
 * as MailSettingsDialog. The constructor keeps the caller's instance, sets the images, and passes
 * that same instance to hfr. Dispose drops the reference on every call, but disposes components
 * only when disposing is true.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Brivevia.Transcoder;

namespace PushSettings
{
	internal partial class PushSettingsDialog : global::Base.DialogBase
	{
		private PushNotificationProperties properties;
		private readonly Container components;
		private MemoEdit messageMemoEdit;
		private SimpleButton cancelButton;
		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private SimpleButton okButton;
		private SimpleButton testButton;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private TextEdit textEdit1;
		private TextEdit textEdit2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private HyperLinkEdit hyperLinkEdit1;
		
		public PushSettingsDialog(PushNotificationProperties push)
		{
			hfv();
			properties = push;
			dyu(global::App.Images.ImageIndex.csb);
			okButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmy];
			cancelButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmz];
			testButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.csc];
			
			// properties and the argument given to hfr are the same object, which the caller owns.
			hfr(push);
		}

		protected override void Dispose(bool disposing)
		{
			properties = null;
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
