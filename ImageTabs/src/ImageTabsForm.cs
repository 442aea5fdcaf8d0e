/*
 * Sets up a form that shows license, thanks, error and license-prompt images on tab pages whose
 * headers are hidden. It also fills the product name into two error messages. Images come by key
 * from one shared image collection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ImageTabs
{
	internal partial class ImageTabsForm : BaseForm
	{
	    protected override void Dispose(bool disposing)
	    {
	        // Only an explicit dispose releases the designer components, and the base class is
	        // disposed in every case.
	        if (disposing && components != null)
	        {
	            components.Dispose();
	        }
	        base.Dispose(disposing);
	    }
	    public ImageTabsForm() {
	        InitializeComponent();
			
	        pbLicensed.Image = SharedResources.ImageStore.GetImageCollection().Images[SharedResources.ImageStore.LicensedImageKey];
	        pbThanks.Image = SharedResources.ImageStore.GetImageCollection().Images[SharedResources.ImageStore.ThanksImageKey];
	        pbError.Image = SharedResources.ImageStore.GetImageCollection().Images[SharedResources.ImageStore.ErrorImageKey];
	        pbLicensePrompt.Image = SharedResources.ImageStore.GetImageCollection().Images[SharedResources.ImageStore.LicensePromptImageKey];
	        // With headers hidden, the user cannot pick a page by clicking a tab.
	        tabPages.ShowTabHeader = DefaultBoolean.False;
	        // Replaces each occurrence of the product name token in the designer text. If the
	        // token is absent, the text stays unchanged.
	        lblErrorOperationMessage.Text = lblErrorOperationMessage.Text.Replace(Common.TextTokens.GetProductNameToken(),Common.ProductInfo.ProductName);
	        lblActivationErrorOperationMessage.Text = lblActivationErrorOperationMessage.Text.Replace(Common.TextTokens.GetProductNameToken(),Common.ProductInfo.ProductName);
	    }
	}
}
