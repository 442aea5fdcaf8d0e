using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Brivevia.Helpers;

namespace Brivevia.Transcoder
{
	/// <summary>
	/// Contains user picked options for RenderAssistant.
	/// </summary>
	[Serializable]
	public class RenderAssistantPreset : SettingsPresetBase
	{
		/// <summary>
		/// True to show notification tray icon.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowTrayIcon;
		
		/// <summary>
		/// True to show popup tooltip messages.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowPopupMessages;
		
		/// <summary>
		/// True to show a percent done.
		/// </summary>
		[DefaultValue(true)]
		public bool ShowPercent;
		
		/// <summary>
		/// True to improve the render dialog.
		/// </summary>
		[DefaultValue(true)]
		public bool ImproveRenderDialog;

		/// <summary>
		/// Icon Background Color.
		/// </summary>
		[DefaultValue("Maroon")]
		public string BackColor;

		/// <summary>
		/// Icon Foreground Color.
		/// </summary>
		[DefaultValue("White")]
		public string ForeColor;

		/// <summary>
		/// True to open folder upon Vegas rendering completed.
		/// </summary>
		[DefaultValue(false)]
		public bool OpenFolder;

		/// <summary>
		/// True to open rendered media in associated program upon Vegas rendering completed.
		/// </summary>
		[DefaultValue(false)]
		public bool OpenInAssociatedProgram;

		/// <summary>
		/// True to play sound upon Vegas render completed.
		/// </summary>
		[DefaultValue(false)]
		public bool PlaySound;

		/// <summary>
		/// Sound file to play.
		/// </summary>
		[DefaultValue((string)null)]
		public string SoundFile;

		/// <summary>
		/// Audio volume.
		/// </summary>
		[DefaultValue(0)]
		public int AudioVolume;

		/// <summary>
		/// audio volume when VEGAS render completed.
		/// </summary>
		[DefaultValue(100)]
		public int NewAudioVolume;

		/// <summary>
		/// True to set a time range during which the sound doesn't play.
		/// </summary>
		[DefaultValue(true)]
		public bool SilencePeriodEnabled;

		/// <summary>
		/// SilencePeriod begins at this hour and minute.
		/// </summary>
		[DefaultValue(4611686774427387904L)]
		public long SilenceStart;

		/// <summary>
		/// SilencePeriod ends at this hour and minute.
		/// </summary>
		[DefaultValue(4611686306427387904L)]
		public long SilenceEnd;

		/// <summary>
		/// True to run a program after Vegas render completed.
		/// </summary>
		[DefaultValue(false)]
		public bool RunProgram;

		/// <summary>
		/// Fully qualified path of program to run.
		/// </summary>
		[DefaultValue((string)null)]
		public string Program;

		/// <summary>
		/// True to wait until the program exits.
		/// </summary>
		[DefaultValue(false)]
		public bool WaitForExit;

		/// <summary>
		/// True to pass the rendered file as an argument when a program is run.
		/// </summary>
		[DefaultValue(false)]
		public bool PassFileAsArgument;

		/// <summary>
		/// Shut down or restart.
		/// </summary>
		[DefaultValue(ShutdownMode.DoNothing)]
		public ShutdownMode ShutdownMode;

		/// <summary>
		/// Wait before shutting down or restarting.
		/// </summary>
		[DefaultValue(30)]
		public int WaitSeconds;

		/// <summary>
		/// True to send an email.
		/// </summary>
		[DefaultValue(false)]
		public bool SendEmail;

		/// <summary>
		/// Contains properties used when sending email notifications.
		/// </summary>
		public MailProperties MailProperties;

		/// <summary>
		/// True to send a pushover.net based push notification.
		/// </summary>
		[DefaultValue(false)]
		public bool SendPushNotification;


		/// <summary>
		/// Contains properties used when sending push notifications.
		/// </summary>
		public PushNotificationProperties PushNotificationProperties;

		/// <summary>
		/// True to change Vegas render priority.
		/// </summary>
		[DefaultValue(false)]
		public bool ChangeRenderPriority;

		/// <summary>
		/// RenderPriority to set Vegas to.
		/// </summary>
		[DefaultValue(ProcessPriorityClass.Idle)]
		public ProcessPriorityClass RenderPriority;
		
		/// <summary>
		/// True if MailProperties should be serialized.
		/// </summary>
		[XmlIgnore]
		public bool MailPropertiesSpecified
		{
			// XmlSerializer reads this *Specified property and leaves MailProperties out when it
			// is null or still at its defaults.
			get { return MailProperties != null && MailProperties.IsConfigured; }
		}

		/// <summary>
		/// True if PushNotificationProperties should be serialized.
		/// </summary>
		[XmlIgnore]
		public bool PushNotificationPropertiesSpecified
		{
			// Same rule for push settings: an unconfigured object is not written.
			get { return PushNotificationProperties != null && PushNotificationProperties.IsConfigured; }
		}

		internal DateTime SilenceStartTime
		{
			// SilenceStart holds a DateTime in ToBinary form. The getter and setter must stay
			// paired with FromBinary.
			get { return DateTime.FromBinary(SilenceStart); }
			set { SilenceStart = value.ToBinary(); }
		}
		
		internal DateTime SilenceEndTime
		{
			get { return DateTime.FromBinary(SilenceEnd); }
			set { SilenceEnd = value.ToBinary(); }
		}
		
		internal static aeq.ComparerBase CreateComparer()
		{
			return new afc.ComparerFactory<RenderAssistantPreset>(new afc.ComparerFactory<RenderAssistantPreset>.ComparisonCallback(Equalize));
		}
		
		/// <summary>
		/// Compares only the settings that take effect. Sub-options of a disabled feature are
		/// ignored, so such presets count as equal. The gating flags are read from x, after the
		/// top-level flags have been confirmed equal.
		/// </summary>
		private static bool Equalize(RenderAssistantPreset x, RenderAssistantPreset y)
		{
			// The same reference, or two nulls, are equal. Exactly one null is not.
			if ((object)x == (object)y) return true;
			if (x == null || y == null) return false;
			
			// These feature switches must match before any of their sub-options are compared.
			if (x.OpenInAssociatedProgram != y.OpenInAssociatedProgram
			    || x.OpenFolder != y.OpenFolder
			    || x.ShowTrayIcon != y.ShowTrayIcon
			    || x.ImproveRenderDialog != y.ImproveRenderDialog
			    || x.PlaySound != y.PlaySound
			    || x.RunProgram != y.RunProgram
			    || x.SendEmail != y.SendEmail
			    || x.SendPushNotification != y.SendPushNotification
			    || x.ChangeRenderPriority != y.ChangeRenderPriority
			    || x.ShutdownMode != y.ShutdownMode)
			{
				return false;
			}
			
			// Percent and popup settings only matter while the tray icon is shown.
			if (x.ShowTrayIcon)
			{
				if (x.ShowPercent != y.ShowPercent
				    || x.ShowPopupMessages != y.ShowPopupMessages)
				{
					return false;
				}
				
				// Colors only matter when the percent is drawn.
				if (x.ShowPercent)
				{
					if (!ado.StringHelper.AreEqual(x.BackColor, y.BackColor) || !ado.StringHelper.AreEqual(x.ForeColor, y.ForeColor))
					{
						return false;
					}
				}
			}

			// AudioVolume is never compared. Only the volume, silence window and sound file used
			// on completion are checked.
			if (x.PlaySound)
			{
				if (x.NewAudioVolume != y.NewAudioVolume
				    || x.SilencePeriodEnabled != y.SilencePeriodEnabled
				    || x.SilenceStart != y.SilenceStart
				    || x.SilenceEnd != y.SilenceEnd
				    || !ado.StringHelper.AreEqual(x.SoundFile, y.SoundFile))
				{
					return false;
				}
			}
			
			if (x.RunProgram)
			{
				if (x.WaitForExit != y.WaitForExit
				    || x.PassFileAsArgument != y.PassFileAsArgument
				    || !ado.StringHelper.AreEqual(x.Program, y.Program))
				{
					return false;
				}
			}
			
			// WaitSeconds matters only when some shutdown action is chosen.
			if (x.ShutdownMode != ShutdownMode.DoNothing && x.WaitSeconds != y.WaitSeconds)
			{
				return false;
			}

			if (x.SendEmail)
			{
				MailProperties xmail = x.MailProperties;
				MailProperties ymail = y.MailProperties;
				// A shared instance, or two nulls, counts as equal without comparing fields.
				if ((object)xmail != (object)ymail)
				{
					if (xmail == null) return false;
					if (ymail == null) return false;
					
					if (!(xmail.UseSSL == ymail.UseSSL
						&& xmail.Port == ymail.Port
						&& ado.StringHelper.AreEqual(xmail.Body, ymail.Body)
						&& ado.StringHelper.AreEqual(xmail.From, ymail.From)
						&& ado.StringHelper.AreEqual(xmail.Host, ymail.Host)
						&& ado.StringHelper.AreEqual(xmail.Login, ymail.Login)
						&& ado.StringHelper.AreEqual(xmail.Password, ymail.Password)
						&& ado.StringHelper.AreEqual(xmail.Subject, ymail.Subject)
						&& ado.StringHelper.AreEqual(xmail.To, ymail.To)))
					{
						return false;
					}
				}
			}
			
			if (x.SendPushNotification)
			{
				PushNotificationProperties xpush = x.PushNotificationProperties;
				PushNotificationProperties ypush = y.PushNotificationProperties;
				// Same reference rule as for mail: the fields are compared only when the instances
				// differ.
				if ((object)xpush != (object)ypush)
				{
					if (xpush == null) return false;
					if (ypush == null) return false;
					
					if (!(ado.StringHelper.AreEqual(xpush.Message, ypush.Message)
						&& ado.StringHelper.AreEqual(xpush.PushoverDeviceName, ypush.PushoverDeviceName)
						&& ado.StringHelper.AreEqual(xpush.PushoverUserKey, ypush.PushoverUserKey)))
					{
						return false;
					}
				}
			}

			// RenderPriority is compared only when the priority change is enabled.
			if (x.ChangeRenderPriority)
			{
				if (x.RenderPriority != y.RenderPriority)
				{
					return false;
				}
			}

			return true;
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public RenderAssistantPreset()
		{
			ShowTrayIcon = true;
			ShowPopupMessages = true;
			ShowPercent = true;
			ImproveRenderDialog = true;
			BackColor = (string)du.StringTable.aidp();
			ForeColor = (string)du.StringTable.aidq();
			NewAudioVolume = 100;
			SilencePeriodEnabled = true;
			// Must stay equal to the DefaultValue attributes on SilenceStart and SilenceEnd, or
			// defaults would be serialized.
			SilenceStart = 4611686774427387904;
			SilenceEnd = 4611686306427387904;
			ShutdownMode = ShutdownMode.DoNothing;
			WaitSeconds = 30;
			// New presets always have both sub-objects, so the dialogs and TrySend get a non-null
			// target.
			MailProperties = new MailProperties();
			PushNotificationProperties = new PushNotificationProperties();
			RenderPriority = ProcessPriorityClass.Idle;
		}
	}
}
