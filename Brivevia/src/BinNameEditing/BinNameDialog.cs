/*
 * Dialog that edits the five media-bin names stored in a BatchImportOptions instance. The
 * constructor copies the video, audio, images, image-sequence and project bin names into their
 * text boxes and keeps the instance in a field for the life of the dialog. Dispose releases the
 * components and clears that reference.
 */
using App.Images;
using Base;
using Brivevia.ProjectMedia;

namespace BinNameEditing {
	internal partial class BinNameDialog : DialogBase {
		/// <summary>
		/// This is the options object passed in, not a copy, so any assignment to its fields is
		/// seen by every other holder of the same instance.
		/// </summary>
		BatchImportOptions sender;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.GroupControl grpBins;
		private DevExpress.XtraEditors.TextEdit tbSequences;
		private DevExpress.XtraEditors.LabelControl lblSequences;
		private DevExpress.XtraEditors.TextEdit tbImages;
		private DevExpress.XtraEditors.LabelControl lblImages;
		private DevExpress.XtraEditors.TextEdit tbProjects;
		private DevExpress.XtraEditors.LabelControl lblProjects;
		private DevExpress.XtraEditors.TextEdit tbAudio;
		private DevExpress.XtraEditors.LabelControl lblAudio;
		private DevExpress.XtraEditors.TextEdit tbVideo;
		private DevExpress.XtraEditors.LabelControl lblVideo;

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="sender"></param>
		public BinNameDialog(BatchImportOptions sender) {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			this.btnSave.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			this.btnClose.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
			// sender must be non-null, because its bin names are read right after it is stored.
			this.sender = sender;
			this.tbVideo.Text = sender.VideoBin;
			this.tbAudio.Text = sender.AudioBin;
			this.tbImages.Text = sender.ImagesBin;
			this.tbSequences.Text = sender.ImageSequencesBin;
			this.tbProjects.Text = sender.ProjectsBin;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				this.sender = null;
			}
			base.Dispose(disposing);
		}
	}
}
