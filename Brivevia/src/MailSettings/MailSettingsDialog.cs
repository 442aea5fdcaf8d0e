/*
 * Dialog for editing the mail settings held in a MailProperties object. The constructor keeps a
 * reference to the caller's instance, sets the window and button images, and passes that same
 * instance to hew. Dispose drops the reference on every call, but disposes components only when
 * disposing is true.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Brivevia.Transcoder;

namespace MailSettings
{
	internal partial class MailSettingsDialog : global::Base.DialogBase
	{
		private MailProperties properties;
		private IContainer components;
		private LabelControl labelControl1;
		private TextEdit textEdit1;
		private SpinEdit portSpinEdit;
		private MemoEdit bodyMemoEdit;
		private SimpleButton cancelButton;
		private LabelControl labelControl2;
		private TextEdit textEdit2;
		private LabelControl labelControl3;
		private GroupControl groupControl1;
		private LabelControl labelControl4;
		private TextEdit textEdit3;
		private GroupControl groupControl2;
		private GroupControl groupControl3;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		private TextEdit textEdit4;
		private TextEdit textEdit5;
		private GroupControl groupControl4;
		private LabelControl labelControl7;
		private TextEdit textEdit6;
		private LabelControl labelControl8;
		private SimpleButton okButton;
		private SimpleButton testButton;
		private CheckEdit sslCheckEdit;
		
		/// <summary>
		/// The mail argument is both stored in properties and handed to hew, so both refer to the
		/// object the caller owns.
		/// </summary>
		public MailSettingsDialog(MailProperties mail)
		{
			hfa();
			properties = mail;
			dyu(global::App.Images.ImageIndex.cps);
			okButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmy];
			cancelButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cmz];
			testButton.Image = global::App.Images.ImageIndex.Collection.Images[global::App.Images.ImageIndex.cpr];
			
			hew(mail);
		}

		protected override void Dispose(bool disposing)
		{
			// Runs before the disposing check, so the reference is dropped on both the disposing
			// and the finalizing paths.
			properties = null;
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
