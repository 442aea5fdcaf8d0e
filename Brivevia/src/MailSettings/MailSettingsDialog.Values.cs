using System;
using Brivevia.Transcoder;
using ScriptPortal.Vegas;

namespace MailSettings
{
	partial class MailSettingsDialog
	{
		/// <summary>
		/// Loads the values of the mail settings into the editors.
		/// </summary>
		private void hew(MailProperties mail)
		{
			textEdit1.Text = mail.Host;
			portSpinEdit.Value = mail.Port;
			sslCheckEdit.Checked = mail.UseSSL;
			textEdit2.Text = mail.Login;
			textEdit3.Text = mail.Password;
			textEdit4.Text = mail.From;
			textEdit5.Text = mail.To;
			textEdit6.Text = mail.Subject;
			bodyMemoEdit.Text = mail.Body;
		}

		/// <summary>
		/// Writes the editors' values into the mail settings; blank fields are kept as null.
		/// </summary>
		private void hex(MailProperties mail)
		{
			mail.Host = Value(textEdit1.Text);
			mail.Port = (int)portSpinEdit.Value;
			mail.UseSSL = sslCheckEdit.Checked;
			mail.Login = Value(textEdit2.Text);
			mail.Password = Value(textEdit3.Text);
			mail.From = Value(textEdit4.Text);
			mail.To = Value(textEdit5.Text);
			mail.Subject = textEdit6.Text;
			mail.Body = bodyMemoEdit.Text;
		}

		private static string Value(string text)
		{
			return text.Length == 0 ? null : text;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			hex(properties);
		}

		/// <summary>
		/// Sends a mail with the values as they stand in the editors; an error is shown.
		/// </summary>
		private void testButton_Click(object sender, EventArgs e)
		{
			MailProperties mail = new MailProperties();
			hex(mail);
			mail.TrySend(this, true, RenderStatus.Complete, null);
		}
	}
}
