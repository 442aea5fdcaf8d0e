using System;
using System.Diagnostics;
using System.IO;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Brivevia.Transcoder;
using VegasHost;

namespace RenderAssistantModule
{
	public partial class RenderAssistantModule2
	{
		private ProcessPriorityClass previousPriority;

		/// <summary>
		/// A host render started: the preset's tray follows it, the render priority is applied and
		/// the end of the render is awaited. The renders of a queue run (known by its named mutex)
		/// are followed by the run's own preset.
		/// </summary>
		private void hhu(object sender, EventArgs e)
		{
			if (!options.Active || state != 0 || hhy())
			{
				return;
			}
			state = 1;
			tray = new global::RenderAssistant.RenderAssistantTray(options, preset, true);
			tray.hhh(null);
			if (preset.ChangeRenderPriority)
			{
				hhw(preset.RenderPriority);
			}
			VegasState.RenderFinished += hht;
		}

		private static bool hhy()
		{
			try
			{
				using (System.Threading.Mutex.OpenExisting((string)du.StringTable.RendererMutexName() + global::App.Extension.ExtensionMain.HostVersion.Major.ToString()))
				{
					return true;
				}
			}
			catch
			{
				return false;
			}
		}

		private void hht(object sender, RenderStatusEventArgs e)
		{
			VegasState.RenderFinished -= hht;
			state = 0;
			if (preset.ChangeRenderPriority)
			{
				hhw(previousPriority);
			}
			tray.Dispose();
			tray = null;
			hhv(e.Status, e.RenderArgs == null ? null : e.RenderArgs.OutputFile);
		}

		private void hhw(ProcessPriorityClass priority)
		{
			try
			{
				Process process = Process.GetCurrentProcess();
				previousPriority = process.PriorityClass;
				process.PriorityClass = priority;
			}
			catch (Exception ex)
			{
				hk.ErrorLogger.Log(ex.Message);
			}
		}

		/// <summary>
		/// The preset's actions once the render has ended: sound (outside the silence period),
		/// folder, file, program, mail, push notification and at last the countdown to the mode
		/// after the render. A failed action is logged and the next one runs.
		/// </summary>
		internal void hhv(RenderStatus status, string file)
		{
			bool rendered = file != null && File.Exists(file);
			if (preset.PlaySound && preset.SoundFile != null && !hhx(DateTime.Now))
			{
				Try(delegate
				{
					using (wb.SettingsBinder player = new wb.SettingsBinder(preset.SoundFile, preset.NewAudioVolume / 100f))
					{
						player.Play();
						player.WaitForEnd(options.PlaySoundWaitTimeout);
					}
				});
			}
			if (preset.OpenFolder && rendered)
			{
				Try(delegate { Process.Start(Path.GetDirectoryName(Path.GetFullPath(file))); });
			}
			if (preset.OpenInAssociatedProgram && rendered)
			{
				Try(delegate { Process.Start(file); });
			}
			if (preset.RunProgram && preset.Program != null)
			{
				Try(delegate
				{
					string arguments = preset.PassFileAsArgument && file != null ? "\"" + file + "\"" : string.Empty;
					using (Process process = Process.Start(new ProcessStartInfo(preset.Program, arguments) { UseShellExecute = false }))
					{
						if (preset.WaitForExit)
						{
							process.WaitForExit(options.RunProgramWaitTimeout);
						}
					}
				});
			}
			if (preset.SendEmail && preset.MailProperties != null)
			{
				preset.MailProperties.TrySend(null, false, status, file);
			}
			if (preset.SendPushNotification && preset.PushNotificationProperties != null)
			{
				preset.PushNotificationProperties.TrySend(null, false, status, file);
			}
			if (preset.ShutdownMode != ShutdownMode.DoNothing)
			{
				using (Timers.TimeoutForm f = new Timers.TimeoutForm(preset.WaitSeconds, preset.ShutdownMode, true))
				{
					if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && f.Mode != ShutdownMode.DoNothing)
					{
						ShutdownActions.Run(f.Mode);
					}
				}
			}
		}

		/// <summary>
		/// True when the time of day lies in the preset's silence period; a period whose end is
		/// before its start runs over midnight.
		/// </summary>
		internal bool hhx(DateTime now)
		{
			if (!preset.SilencePeriodEnabled)
			{
				return false;
			}
			TimeSpan t = now.TimeOfDay, start = preset.SilenceStartTime.TimeOfDay, end = preset.SilenceEndTime.TimeOfDay;
			return start <= end ? t >= start && t < end : t >= start || t < end;
		}

		private static void Try(Action action)
		{
			try
			{
				action();
			}
			catch (Exception ex)
			{
				hk.ErrorLogger.Log(ex.Message);
			}
		}

		/// <summary>
		/// The host exits: the handlers are let go and the tray is taken down.
		/// </summary>
		private void hhs(object sender, EventArgs e)
		{
			VegasState.RenderStarted -= hhu;
			VegasState.VegasExit -= hhs;
			VegasState.RenderFinished -= hht;
			if (tray != null)
			{
				tray.Dispose();
				tray = null;
			}
		}
	}
}
