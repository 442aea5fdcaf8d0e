/*
 * Progress dialog whose constructor picks the icon and title from whether an output file is given.
 * It then sets the bar and status text from LicenseState.NumActiveInstances and wires the button
 * to cancel or retry based on LicenseState.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using aac;
using ado;
using App.Images;
using Styling;


namespace Progress
{
	internal sealed partial class ProgressForm : ShadowForm
	{
		private readonly System.ComponentModel.IContainer components;

		private LabelControl labelControl1;
		private GroupControl groupControl1;
		private LabelControl lbPBInfo;
		private ProgressBarControl progressBar1;
		private SimpleButton btnCancel;
		private SimpleButton bntDetails;

		public ProgressForm(string outputFile)
		{
			InitializeComponent();

			// A null or whitespace path keeps the designer title and text and uses the Render
			// icon.
			if(!StringHelper.IsNullOrWhiteSpace(outputFile))
			{
				SetFormIcon(ImageIndex.Encode);
				Text = "Transcoding Progress";
				labelControl1.Text = outputFile + " - write in progress...";
			}
			else
			{
				SetFormIcon(ImageIndex.Render);
			}
			
			btnCancel.Image = ImageIndex.Icons16.Images[ImageIndex.MB_Stop];
			bntDetails.Image = ImageIndex.Icons16.Images[ImageIndex.MB_ViewDetails];
			// Above 30, the bar is pinned at its Maximum with a waiting message. For example, a
			// count of 12 sets Position to 12 and the text to "12 elements are being
			// processed...".
			if (LicenseState.NumActiveInstances > 30)
			{
				progressBar1.Position = progressBar1.Properties.Maximum;
				lbPBInfo.Text = "Waiting for other transcode to finish...";
			}
			else
			{
				progressBar1.Position = LicenseState.NumActiveInstances;
				lbPBInfo.Text = string.Format("{0} elements are being processed...", LicenseState.NumActiveInstances);
			}

			// The button becomes Cancel only when no cancel is in progress and cancelling is
			// allowed. Otherwise it keeps its designer text and runs the retry handler.
			if (!LicenseState.IsCancelling && LicenseState.CanCancel)
			{
				btnCancel.Text = "&Cancel";
				btnCancel.Click += new EventHandler(OnCancelClicked);
			}
			else
			{
				btnCancel.Click += OnRetryClicked;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}

}
