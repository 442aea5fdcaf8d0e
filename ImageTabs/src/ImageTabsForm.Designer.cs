using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace ImageTabs
{
	internal partial class ImageTabsForm
	{
		private IContainer components;
		private XtraTabControl tabPages;
		private PictureEdit pbLicensed;
		private PictureEdit pbThanks;
		private PictureEdit pbError;
		private PictureEdit pbLicensePrompt;
		private LabelControl lblErrorOperationMessage;
		private LabelControl lblActivationErrorOperationMessage;

		private void InitializeComponent()
		{
			tabPages = new XtraTabControl();
			XtraTabPage tabLicensePrompt = new XtraTabPage();
			XtraTabPage tabLicensed = new XtraTabPage();
			XtraTabPage tabThanks = new XtraTabPage();
			XtraTabPage tabError = new XtraTabPage();
			XtraTabPage tabActivationError = new XtraTabPage();
			pbLicensePrompt = new PictureEdit();
			pbLicensed = new PictureEdit();
			pbThanks = new PictureEdit();
			pbError = new PictureEdit();
			lblErrorOperationMessage = new LabelControl();
			lblActivationErrorOperationMessage = new LabelControl();
			SuspendLayout();
			tabPages.Dock = DockStyle.Fill;
			tabPages.TabPages.Add(tabLicensePrompt);
			tabPages.TabPages.Add(tabLicensed);
			tabPages.TabPages.Add(tabThanks);
			tabPages.TabPages.Add(tabError);
			tabPages.TabPages.Add(tabActivationError);
			foreach (PictureEdit picture in new[] { pbLicensePrompt, pbLicensed, pbThanks, pbError })
			{
				picture.Location = new Point(12, 12);
				picture.Size = new Size(64, 64);
			}
			tabLicensePrompt.Controls.Add(pbLicensePrompt);
			tabLicensed.Controls.Add(pbLicensed);
			tabThanks.Controls.Add(pbThanks);
			tabError.Controls.Add(pbError);
			lblErrorOperationMessage.Location = new Point(88, 12);
			lblErrorOperationMessage.Size = new Size(300, 64);
			lblErrorOperationMessage.Text = "{ProductName}";
			tabError.Controls.Add(lblErrorOperationMessage);
			lblActivationErrorOperationMessage.Location = new Point(88, 12);
			lblActivationErrorOperationMessage.Size = new Size(300, 64);
			lblActivationErrorOperationMessage.Text = "{ProductName}";
			tabActivationError.Controls.Add(lblActivationErrorOperationMessage);
			ClientSize = new Size(400, 120);
			Controls.Add(tabPages);
			Name = "ImageTabsForm";
			ResumeLayout(false);
		}
	}
}
