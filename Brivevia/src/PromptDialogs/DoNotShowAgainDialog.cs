/*
 * Message box that adds a do-not-show-again check box. If the box is ticked when the form closes,
 * it saves true under a prefixed key in the extension settings; if the box is unticked, nothing is
 * written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using App.Extension;
using du;

namespace PromptDialogs
{
	internal partial class DoNotShowAgainDialog: XtraMessageBoxForm
	{
		private readonly string settingKey;
		private readonly string checkText;
		private CheckEdit doNotShowCheck;
		private IContainer components;

		public DoNotShowAgainDialog(string key, string text = "Do not show this message again")
		{
			InitializeComponent();
			settingKey = key;
			checkText = text;
		}

		protected override void OnShown(EventArgs e)
		{
			doNotShowCheck = new CheckEdit { Text = checkText };
			doNotShowCheck.Properties.AutoWidth = true;
			// The form grows by the box height plus 12, and the box sits 6 pixels above the new
			// bottom. With a 150-high client area and a 20-high box, the height becomes 182 and
			// the box top 156, leaving 6 pixels above and below it.
			ClientSize = new Size(ClientSize.Width, ClientSize.Height + doNotShowCheck.Height + 12);
			doNotShowCheck.Location = new Point(12, ClientSize.Height - doNotShowCheck.Height - 6);
			Controls.Add(doNotShowCheck);
			base.OnShown(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			// Reads the check box that OnShown creates.
			if (doNotShowCheck.Checked)
			{
				ExtensionMain.Settings.Set(StringTable.DoNotShowAgainPrefix() + settingKey, doNotShowCheck.Checked);
				ExtensionMain.Settings.SaveToOwner();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
