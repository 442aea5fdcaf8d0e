/*
 * Dialog for entering a free-text comment, with a checkbox for the startup check. The constructor
 * reads both from the extension settings. The checkbox uses the startup-check key, which
 * UpdateCheckRunner also reads, and the memo uses the user-comment key.
 */
using System;
using DevExpress.XtraEditors;
using App.Extension;
using App.Images;
using ado;
using Base;
using du;

namespace NotesDialogs {
	/// <summary>
	/// Простая форма ввода комментариев
	/// </summary>
	internal partial class NotesDialog : DialogBase {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.MemoEdit memo;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private DevExpress.XtraEditors.CheckEdit chkShow;

		public NotesDialog() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			SetDialogResult_DevComponents(ImageIndex.NotesIcon);

			this.btnCancel.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			this.btnOk.Image = ImageIndex.Collection.Images[ImageIndex.Ok];

			// A missing setting gives false, which leaves the box unchecked.
			this.chkShow.Checked = ExtensionMain.Settings.Get<bool>(StringTable.StartupCheckOptionKey(), false);
			string comment = ExtensionMain.Settings.Get<string>(StringTable.UserCommentOptionKey(), String.Empty);
			// A blank or whitespace-only saved comment is not copied, so the memo keeps its
			// initial text.
			if (!StringHelper.IsNullOrWhiteSpace(comment)) {
				this.memo.Text = comment;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
