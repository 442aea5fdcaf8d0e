using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brivevia.Helpers;
using Brivevia.Transcoder;
using Tuples;

namespace OptionsDialog
{
	partial class RenderAssistantOptionsDialog
	{
		/// <summary>
		/// The preset the controls show: the one picked in the list, else the default preset.
		/// </summary>
		private RenderAssistantPreset current;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			current = options.GetOrCreateDefaultPreset();
			hmc(current);
		}

		/// <summary>
		/// Shows the preset in the controls; the mail and push settings are edited on the
		/// dialog's own copies.
		/// </summary>
		private void hmc(RenderAssistantPreset p)
		{
			checkEdit1.Checked = p.ShowTrayIcon;
			checkEdit2.Checked = p.ShowPopupMessages;
			checkEdit3.Checked = p.ShowPercent;
			checkEdit9.Checked = p.ImproveRenderDialog;
			colorEdit1.Color = Color.FromName(p.BackColor ?? string.Empty);
			colorEdit2.Color = Color.FromName(p.ForeColor ?? string.Empty);
			checkEdit4.Checked = p.PlaySound;
			buttonEdit1.Text = p.SoundFile;
			volumeTrackBar.Value = Math.Max(0, Math.Min(100, p.NewAudioVolume));
			snapshot = new OptionsSnapshot { scheduled = p.SilencePeriodEnabled, startTime = p.SilenceStartTime, endTime = p.SilenceEndTime };
			checkEdit5.Checked = p.OpenFolder;
			checkEdit6.Checked = p.OpenInAssociatedProgram;
			checkEdit7.Checked = p.RunProgram;
			buttonEdit2.Text = p.Program;
			checkEdit8.Checked = p.WaitForExit;
			checkEdit14.Checked = p.PassFileAsArgument;
			checkEdit10.Checked = p.SendEmail;
			CopyFields(p.MailProperties ?? new MailProperties(), mailProperties);
			checkEdit11.Checked = p.SendPushNotification;
			CopyFields(p.PushNotificationProperties ?? new PushNotificationProperties(), pushProperties);
			checkEdit12.Checked = p.ChangeRenderPriority;
			global::AlertPresets.AlertPresetHelpers.dhj<ProcessPriorityClass>(priorityComboBox, p.RenderPriority);
			global::AlertPresets.AlertPresetHelpers.dhk<ShutdownMode>(shutdownModeComboBox, p.ShutdownMode);
			spinEdit1.Value = p.WaitSeconds;
			checkEdit13.Checked = options.DisableWakeEvents;
		}

		/// <summary>
		/// Writes the controls into the preset.
		/// </summary>
		private void hmd(RenderAssistantPreset p)
		{
			p.ShowTrayIcon = checkEdit1.Checked;
			p.ShowPopupMessages = checkEdit2.Checked;
			p.ShowPercent = checkEdit3.Checked;
			p.ImproveRenderDialog = checkEdit9.Checked;
			p.BackColor = colorEdit1.Color.Name;
			p.ForeColor = colorEdit2.Color.Name;
			p.PlaySound = checkEdit4.Checked;
			p.SoundFile = buttonEdit1.Text.Length == 0 ? null : buttonEdit1.Text;
			p.NewAudioVolume = volumeTrackBar.Value;
			p.SilencePeriodEnabled = snapshot.scheduled;
			p.SilenceStartTime = snapshot.startTime;
			p.SilenceEndTime = snapshot.endTime;
			p.OpenFolder = checkEdit5.Checked;
			p.OpenInAssociatedProgram = checkEdit6.Checked;
			p.RunProgram = checkEdit7.Checked;
			p.Program = buttonEdit2.Text.Length == 0 ? null : buttonEdit2.Text;
			p.WaitForExit = checkEdit8.Checked;
			p.PassFileAsArgument = checkEdit14.Checked;
			p.SendEmail = checkEdit10.Checked;
			p.MailProperties = global::Core.CoreLibrary.Clone<MailProperties>(mailProperties);
			p.SendPushNotification = checkEdit11.Checked;
			p.PushNotificationProperties = global::Core.CoreLibrary.Clone<PushNotificationProperties>(pushProperties);
			p.ChangeRenderPriority = checkEdit12.Checked;
			p.RenderPriority = (NamedPair<string, ProcessPriorityClass>)priorityComboBox.EditValue;
			p.ShutdownMode = (ShutdownMode)shutdownModeComboBox.EditValue;
			p.WaitSeconds = (int)spinEdit1.Value;
			options.DisableWakeEvents = checkEdit13.Checked;
		}

		private static void CopyFields<T>(T from, T to)
		{
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				field.SetValue(to, field.GetValue(from));
			}
		}

		private void presetListEditor_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (current == null)
			{
				return;
			}
			hmd(current);
			current = (RenderAssistantPreset)presetListEditor.SelectedItem ?? options.GetOrCreateDefaultPreset();
			hmc(current);
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			hmd(current);
			options.Active = activeCheckEdit.Checked;
		}

		private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			BrowseFile(buttonEdit1);
		}

		private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			BrowseFile(buttonEdit2);
		}

		private void BrowseFile(Control edit)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.FileName = edit.Text;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					edit.Text = dialog.FileName;
				}
			}
		}

		/// <summary>
		/// Plays the sound file at the chosen volume, or stops it when it plays.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (binder != null)
			{
				bool wasPlaying = binder.IsPlaying;
				binder.Dispose();
				binder = null;
				if (wasPlaying)
				{
					return;
				}
			}
			try
			{
				binder = new wb.SettingsBinder(buttonEdit1.Text, volumeTrackBar.Value / 100f);
				binder.Play();
			}
			catch (Exception ex)
			{
				global::Events.DisplayEvents.qvn(this, ex);
			}
		}

		private void timeRangeButton_Click(object sender, EventArgs e)
		{
			using (global::TimeRange.TimeRangeDialog dialog = new global::TimeRange.TimeRangeDialog(snapshot))
			{
				dialog.ShowDialog(this);
			}
		}

		private void mailSettingsButton_Click(object sender, EventArgs e)
		{
			using (global::MailSettings.MailSettingsDialog dialog = new global::MailSettings.MailSettingsDialog(mailProperties))
			{
				dialog.ShowDialog(this);
			}
		}

		private void pushSettingsButton_Click(object sender, EventArgs e)
		{
			using (global::PushSettings.PushSettingsDialog dialog = new global::PushSettings.PushSettingsDialog(pushProperties))
			{
				dialog.ShowDialog(this);
			}
		}
	}
}
