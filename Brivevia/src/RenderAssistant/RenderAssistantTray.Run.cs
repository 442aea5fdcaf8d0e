using System;
using System.Drawing;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Brivevia.Transcoder;

namespace RenderAssistant
{
	internal partial class RenderAssistantTray
	{
		private NotifyIcon notifyIcon;

		private RenderAssistantOptions ykt
		{
			get { return options; }
			set { options = value; }
		}

		private RenderAssistantPreset yku
		{
			get { return preset; }
			set { preset = value; }
		}

		/// <summary>
		/// Without a tray icon the run is not followed in the tray.
		/// </summary>
		private bool ykw
		{
			get { return !yku.ShowTrayIcon; }
		}

		/// <summary>
		/// The seconds counted down before the mode after the run.
		/// </summary>
		internal int WaitSeconds
		{
			get { return yku.WaitSeconds; }
		}

		/// <summary>
		/// The renderer and template the run uses, as the log and the tray show them.
		/// </summary>
		internal static string hgy(RenderTemplate t)
		{
			return t == null ? string.Empty : t.Renderer.Name + " - " + t.Name;
		}

		/// <summary>
		/// Shows the tray icon for the run: a click brings the progress window back, its menu
		/// picks the mode after the run or cancels the current job.
		/// </summary>
		internal void hhh(RenderTemplate t)
		{
			enabled = true;
			if (skipMonitoring)
			{
				return;
			}
			icon = (Icon) SystemIcons.Application.Clone();
			notifyIcon = new NotifyIcon();
			notifyIcon.Icon = icon;
			string text = hgy(t);
			notifyIcon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
			notifyIcon.Click += delegate { if (IconClick != null) IconClick(this, EventArgs.Empty); };
			ContextMenu menu = new ContextMenu();
			foreach (ShutdownMode mode in Enum.GetValues(typeof(ShutdownMode)))
			{
				ShutdownMode m = mode;
				MenuItem item = menu.MenuItems.Add(global::Core.CoreLibrary.ToDisplayString(m), delegate
				{
					yku.ShutdownMode = m;
					if (ShutdownModeChanged != null) ShutdownModeChanged(this, new age.ShutdownModeEventArgs(m));
				});
				item.RadioCheck = true;
				item.Checked = m == yku.ShutdownMode;
			}
			menu.MenuItems.Add("-");
			menu.MenuItems.Add(global::Core.CoreLibrary.ToDisplayString(RenderStatus.Canceled), delegate { if (CancelClick != null) CancelClick(this, EventArgs.Empty); });
			notifyIcon.ContextMenu = menu;
			notifyIcon.Visible = true;
		}

		private void hgh(bool disposing)
		{
			enabled = false;
			if (disposing && notifyIcon != null)
			{
				notifyIcon.Visible = false;
				notifyIcon.Dispose();
				notifyIcon = null;
			}
			if (disposing && icon != null)
			{
				icon.Dispose();
				icon = null;
			}
		}
	}
}
