using System;
using Brivevia.Transcoder;
using ScriptPortal.Vegas;

namespace PushSettings
{
	partial class PushSettingsDialog
	{
		/// <summary>
		/// Loads the values of the push settings into the editors.
		/// </summary>
		private void hfr(PushNotificationProperties push)
		{
			textEdit1.Text = push.PushoverUserKey;
			textEdit2.Text = push.PushoverDeviceName;
			messageMemoEdit.Text = push.Message;
		}

		/// <summary>
		/// Writes the editors' values into the push settings; blank key and device are kept as
		/// null.
		/// </summary>
		private void hfs(PushNotificationProperties push)
		{
			push.PushoverUserKey = textEdit1.Text.Length == 0 ? null : textEdit1.Text;
			push.PushoverDeviceName = textEdit2.Text.Length == 0 ? null : textEdit2.Text;
			push.Message = messageMemoEdit.Text;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			hfs(properties);
		}

		/// <summary>
		/// Sends a notification with the values as they stand in the editors; an error is shown.
		/// </summary>
		private void testButton_Click(object sender, EventArgs e)
		{
			PushNotificationProperties push = new PushNotificationProperties();
			hfs(push);
			push.TrySend(this, true, RenderStatus.Complete, null);
		}
	}
}
