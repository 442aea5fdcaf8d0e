using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ScriptPortal.Vegas;

namespace Brivevia.Transcoder
{
	/// <summary>
	/// Contains properties used when sending email notifications.
	/// </summary>
	[Serializable]
	public class MailProperties
	{
		/// <summary>
		/// Email subject.
		/// </summary>
		[DefaultValue("Vegas Render Completed")]
		public string Subject;
		
		/// <summary>
		/// Email body.
		/// </summary>
		[DefaultValue("Render Status: {Status}\r\n{ResultDescription}")]
		public string Body;
		
		/// <summary>
		/// Host for SMTP server.
		/// </summary>
		[DefaultValue((string)null)]
		public string Host;
		
		/// <summary>
		/// Port for SMTP server. Default 25.
		/// </summary>
		[DefaultValue(25)]
		public int Port;
		
		/// <summary>
		/// True to use SSL/TLS.
		/// </summary>
		[DefaultValue(false)]
		public bool UseSSL;
		
		/// <summary>
		/// User account in format required by SMTP server.
		/// </summary>
		[DefaultValue((string)null)]
		public string Login;
		
		/// <summary>
		/// Stored password.
		/// </summary>
		[DefaultValue((string)null)]
		public string Password;
		
		/// <summary>
		/// Sender.
		/// </summary>
		[DefaultValue((string)null)]
		public string From;
		
		/// <summary>
		/// Recipient.
		/// </summary>
		[DefaultValue((string)null)]
		public string To;
		
		/// <summary>
		/// Builds a case-insensitive pattern for one placeholder token. ExplicitCapture keeps the
		/// unnamed groups from capturing.
		/// </summary>
		private static Regex Find(string token)
		{
			return new Regex((string)du.StringTable.abba() + token + (string)du.StringTable.abbb(), RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
		}
		
		/// <summary>
		/// Sends an email according to the information stored in this class.
		/// </summary>
		/// <param name="parent">Window to use as parent if displaying an error.</param>
		/// <param name="throwException">True to display an error if there's one.</param>
		/// <param name="renderStatus">Current render status.</param>
		/// <param name="resultDescription">Optional description of render result.</param>
		/// <returns>False if there's an error.</returns>
		internal bool TrySend(IWin32Window parent, bool throwException, RenderStatus renderStatus, string resultDescription)
		{
			try
			{
				// Replaces every match of the status token in Body. A null Body makes
				// Regex.Replace throw, and the catch below turns that into a false return.
				string body = Find((string)du.StringTable.afkh()).Replace(Body, global::Core.CoreLibrary.ToDisplayString(renderStatus));
				// A null description is replaced with an empty string, so the token is removed
				// instead of throwing.
				body = Find((string)du.StringTable.aids()).Replace(body, resultDescription ?? string.Empty);
				
				// Null or malformed From or To addresses throw here and end in the catch block.
				using (var message = new MailMessage(From, To, Subject, body)
				{
					BodyEncoding = Encoding.UTF8,
					SubjectEncoding = Encoding.UTF8
				})
				{
					message.Headers.Add((string)du.StringTable.aidy(), (string)du.StringTable.aidz());
					
					// The timeout is in milliseconds: 10 * 1000 gives a 10 second limit for each
					// send.
					var client = new SmtpClient
					{
						Host = Host,
						Port = Port,
						EnableSsl = UseSSL,
						DeliveryMethod = SmtpDeliveryMethod.Network,
						UseDefaultCredentials = false,
						Timeout = 10 * 1000
					};
					
					try
					{
						// Credentials are set only when a login is present. Otherwise the client
						// sends without credentials, because default credentials are turned off.
						if (!ado.StringHelper.IsNullOrWhiteSpace(Login))
						{
							// The stored Password is passed through sni before it is used.
							client.Credentials = new NetworkCredential(Login, it.GuidConverter.sni(Password));
						}
						
						client.Send(message);
						return true;
					}
					finally
					{
						if (client != null)
						{
							client.Dispose();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are never rethrown. They are shown only on request, and the caller always
				// gets false.
				if (throwException)
				{
					global::Events.DisplayEvents.qvn(parent, ex);
				}
				return false;
			}
		}
		
		internal bool IsConfigured
		{
			get
			{
				// True as soon as any field differs from the constructor defaults.
				// RenderAssistantPreset uses this to decide whether to serialize the object at
				// all.
				return Host != null || Port != 25 || UseSSL || Login != null || Password != null || From != null || To != null || !ado.StringHelper.AreEqual(Subject, (string)du.StringTable.aidx()) || !ado.StringHelper.AreEqual(Body, (string)du.StringTable.aidr());
			}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public MailProperties()
		{
			Subject = (string)du.StringTable.aidx();
			Body = (string)du.StringTable.aidr();
			// Must match the [DefaultValue(25)] attribute and the 25 checked in IsConfigured.
			Port = 25;
		}
	}
}
