using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ScriptPortal.Vegas;

namespace Brivevia.Transcoder
{
	/// <summary>
	/// Contains properties used when sending push notifications.
	/// </summary>
	[Serializable]
	public class PushNotificationProperties
	{
		/// <summary>
		/// Push notification message.
		/// </summary>
		[DefaultValue("Render Status: {Status}\r\n{ResultDescription}")]
		public string Message;
		
		/// <summary>
		/// Pushover.net User ID.
		/// </summary>
		[DefaultValue((string)null)]
		public string PushoverUserKey;
		
		/// <summary>
		/// Specific pushover device name.
		/// </summary>
		[DefaultValue((string)null)]
		public string PushoverDeviceName;
		
		/// <summary>
		/// Same placeholder pattern as MailProperties.Find. Tokens are matched case-insensitively.
		/// </summary>
		private static Regex Find(string token)
		{
			return new Regex((string)du.StringTable.abba() + token + (string)du.StringTable.abbb(), RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);
		}
		
		/// <summary>
		/// Sends a push notification according to the information stored in this class.
		/// </summary>
		/// <param name="parent">Form to use a parent if displaying an error.</param>
		/// <param name="throwException">True to display an error if there's one.</param>
		/// <param name="renderStatus">Current render status.</param>
		/// <param name="resultDescription">Optional description of render result.</param>
		/// <returns>False if there's an error.</returns>
		internal bool TrySend(IWin32Window parent, bool throwException, RenderStatus renderStatus, string resultDescription)
		{
			try
			{
				// Fills in the status token. A null Message throws, and the catch below turns that
				// into false.
				string message = Find((string)du.StringTable.afkh()).Replace(Message, global::Core.CoreLibrary.ToDisplayString(renderStatus));
				message = Find((string)du.StringTable.aids()).Replace(message, resultDescription ?? string.Empty);
				
				var push = new global::Web.HttpRequest((string)du.StringTable.aidt())
				{
					Type = global::Web.HttpRequest.HttpMethodKind.Post
				};
				push.Params.Add((string)du.StringTable.aidu(), (string)du.StringTable.aidv());
				// The user key goes through sni before it is sent.
				push.Params.Add((string)du.StringTable.aafx(), it.GuidConverter.sni(PushoverUserKey));
				push.Params.Add((string)du.StringTable.aafz(), message);
				
				// The device parameter is added only when a device name is set.
				if (!ado.StringHelper.IsNullOrWhiteSpace(PushoverDeviceName))
				{
					push.Params.Add((string)du.StringTable.aidw(), PushoverDeviceName);
				}
				
				// Any failure from the request ends up in the catch block and returns false.
				push.rhm();
				return true;
			}
			catch (Exception ex)
			{
				if (throwException)
				{
					global::Events.DisplayEvents.qvn(parent, ex);
				}
				return false;
			}
		}
		
		internal bool IsConfigured
		{
			// True when any field differs from the constructor defaults. This controls whether the
			// object is serialized.
			get { return PushoverUserKey != null || PushoverDeviceName != null || !ado.StringHelper.AreEqual(Message, (string)du.StringTable.aidr()); }
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public PushNotificationProperties()
		{
			Message = (string)du.StringTable.aidr();
		}
	}
}
