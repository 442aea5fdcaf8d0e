/*
 * Shows batch render progress: a bar for the current job and a total bar whose range is 100 per
 * job, mirrored on the taskbar, plus Skip and Stop events for the owner. WndProc turns the
 * window's close command into a Stop click and blocks the system menu and most non-client right
 * clicks, offering its own popup menu on the close button. Two UI-thread timers run only while the
 * window is shown; the update timer is restarted only when timerActive is set.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Base;
using DevExpress.Utils.Taskbar;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace RenderProgressWindows
{
	sealed partial class RenderProgressDialog : DialogBase
	{
		/// <summary>
		/// Standard Win32 message, system-command and hit-test codes compared against in WndProc.
		/// </summary>
		const int WM_NCLBUTTONDOWN = 0xA1;
		const int WM_NCRBUTTONDOWN = 0xA4;
		const int WM_NCRBUTTONUP = 0xA5;
		const int WM_SYSCOMMAND = 0x112;

		const int SC_MINIMIZE = 0xF020;
		const int SC_CLOSE = 0xF060;
		const int SC_MOUSEMENU = 0xF090;
		const int SC_KEYMENU = 0xF100;
		const int SC_RESTORE = 0xF120;

		const int HTCAPTION = 2;
		const int HTSYSMENU = 3;
		const int HTMENU = 5;
		const int HTMINBUTTON = 8;
		const int HTMAXBUTTON = 9;
		const int HTBORDER = 18;
		const int HTCLOSE = 20;

		System.Timers.Timer hideTimer;
		System.Timers.Timer updateTimer;

		bool timerActive;

		private readonly String outputDir;

		int number1;
		int number2;
		int number3;
		int totalCount;
		int remainingCount;

		bool isShown;

		LabelControl labelControl1;
		LabelControl labelControl2;
		LabelControl labelControl3;
		LabelControl labelControl4;
		LabelControl labelControl5;
		LabelControl labelControl6;
		LabelControl labelControl7;
		LabelControl labelControl8;
		GroupControl groupControl1;
		GroupControl groupControl2;
		SimpleButton skipButton;
		SimpleButton stopButton;
		ProgressBarControl totalProgressBar;
		TreeList jobsTree;
		TreeListColumn treeListColumn1;
		TreeListColumn treeListColumn2;
		TreeListColumn treeListColumn3;
		TreeListColumn treeListColumn4;
		TreeListColumn treeListColumn5;
		LabelControl labelControl9;
		LabelControl labelControl10;
		LabelControl labelControl11;
		SimpleButton trayButton;
		ProgressBarControl jobProgressBar;
		System.ComponentModel.IContainer components;
		PopupMenu popupMenu;
		BarButtonItem barButtonItem1;
		BarManager barManager;
		BarDockControl barDockControlTop;
		BarDockControl barDockControlBottom;
		BarDockControl barDockControlLeft;
		BarDockControl barDockControlRight;
		BarButtonItem barButtonItem2;
		BarEditItem barEditItem1;
		RepositoryItemTrackBar repositoryItemTrackBar1;
		BarButtonItem barButtonItem3;
		BarButtonItem barButtonItem4;
		BarButtonItem barButtonItem5;
		BarButtonItem barButtonItem6;
		TaskbarAssistant taskbarAssistant;
		ThumbnailButton skipThumbnailButton;
		ThumbnailButton stopThumbnailButton;

		public RenderProgressDialog(String outputDir, int count, bool showTrayIcon, bool showSkipButton, int counterWidth)
		{
			this.isShown = true;

			ihn();

			this.dyu(counterWidth);
			skipButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Next];
			stopButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Stop];
			trayButton.Image = App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Back];
			jobsTree.ColumnsImageList = App.Images.ImageIndex.Collection;
			treeListColumn1.ImageIndex = App.Images.ImageIndex.Job;
			treeListColumn2.ImageIndex = App.Images.ImageIndex.Renderer;
			treeListColumn3.ImageIndex = App.Images.ImageIndex.Template;
			treeListColumn4.ImageIndex = App.Images.ImageIndex.Folder;
			treeListColumn5.ImageIndex = App.Images.ImageIndex.StatusRendering;


			trayButton.Visible = showTrayIcon;
			skipButton.Visible = showSkipButton;

			totalProgressBar.Properties.Minimum = 0;
			// Each job spans 100 units; with three jobs the maximum is 300, and the first job done
			// plus half the second corresponds to 150.
			totalProgressBar.Properties.Maximum = count * 100;


			this.totalCount = this.remainingCount = count;

			this.outputDir = this.Text = outputDir;

			// AutoReset false makes this fire once per Start, five seconds later;
			// SynchronizingObject raises Elapsed on the form's thread, so handlers may touch
			// controls.
			this.hideTimer = new System.Timers.Timer(5000.0);
			this.hideTimer.SynchronizingObject = this;
			this.hideTimer.Enabled = false;
			this.hideTimer.AutoReset = false;
			this.hideTimer.Elapsed += new ElapsedEventHandler(this.ifz);

			// AutoReset keeps its default of true, so this repeats every second until stopped.
			this.updateTimer = new System.Timers.Timer(1000.0);
			this.updateTimer.SynchronizingObject = this;
			this.updateTimer.Enabled = false;
			this.updateTimer.Elapsed += new ElapsedEventHandler(this.iga);

			AlertPresets.AlertPresetHelpers.diq(jobProgressBar.LookAndFeel);
			AlertPresets.AlertPresetHelpers.diq(totalProgressBar.LookAndFeel);
			// BeginUpdate and EndUpdate batch the taskbar changes; finally makes EndUpdate run
			// even if an image assignment throws.
			taskbarAssistant.BeginUpdate();
			try
			{
				taskbarAssistant.ProgressCurrentValue = 0;
				taskbarAssistant.ProgressMaximumValue = count * 100;
				// Thumbnail buttons stay visible only with more than one job and a visible Skip
				// button; otherwise both are hidden, Stop included.
				if (count > 1 && showSkipButton)
				{
					skipThumbnailButton.Image = Drawing.ColorNameCache.qsg(App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Next]);
					stopThumbnailButton.Image = Drawing.ColorNameCache.qsg(App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Stop]);
				}
				else
				{
					skipThumbnailButton.Visible = stopThumbnailButton.Visible = false;
				}
			}
			finally
			{
				taskbarAssistant.EndUpdate();
			}
		}

		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_SYSCOMMAND:
					// Windows uses the low four bits of wParam, so they are masked off; for
					// example 0xF093 becomes 0xF090, SC_MOUSEMENU.
					switch (m.WParam.ToInt32() & 0xFFF0)
					{
						case SC_MOUSEMENU:
						case SC_KEYMENU:
							m.Result = IntPtr.Zero;
							return;
						// Closing from the title bar, Alt+F4 or the system menu acts as pressing
						// Stop; returning skips base handling, so the window does not close here.
						case SC_CLOSE:
							this.stopButton.PerformClick();
							m.Result = IntPtr.Zero;
							return;
						// break hands the message to base, so the window still minimizes after its
						// timers are stopped.
						case SC_MINIMIZE:
							this.isShown = false;
							this.hideTimer.Stop();
							this.updateTimer.Stop();
							break;
						case SC_RESTORE:
							this.isShown = true;
							if (this.timerActive)
							{
								this.updateTimer.Start();
							}
							break;
					}
					break;
				// Right-clicks on the caption, borders and buttons are swallowed so no system menu
				// appears; on the close button the button-up instead shows the dialog's popup menu
				// at the cursor.
				case WM_NCRBUTTONDOWN:
					switch (m.WParam.ToInt32())
					{
						case HTCAPTION:
						case HTSYSMENU:
						case HTMINBUTTON:
						case HTMAXBUTTON:
						case HTBORDER:
						case HTCLOSE:
							m.Result = IntPtr.Zero;
							return;
					}
					break;
				case WM_NCRBUTTONUP:
					switch (m.WParam.ToInt32())
					{
						case HTCAPTION:
						case HTSYSMENU:
						case HTMINBUTTON:
						case HTMAXBUTTON:
						case HTBORDER:
							m.Result = IntPtr.Zero;
							return;
						case HTCLOSE:
							this.popupMenu.ShowPopup(Control.MousePosition);
							m.Result = IntPtr.Zero;
							return;
					}
					break;
				case WM_NCLBUTTONDOWN:
					int hitTest = m.WParam.ToInt32();
					// Left clicks on the system-menu icon or menu area are swallowed as well, so
					// the system menu cannot be opened from them.
					if (hitTest == HTSYSMENU || hitTest == HTMENU)
					{
						m.Result = IntPtr.Zero;
						return;
					}
					break;
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// Keeps isShown in step with visibility and pauses both timers while hidden; showing
		/// restarts only the update timer, and only if timerActive is set.
		/// </summary>
		protected override void SetVisibleCore(bool visible)
		{
			base.SetVisibleCore(visible);
			this.isShown = visible;
			if (visible)
			{
				if (this.timerActive)
				{
					this.updateTimer.Start();
				}
			}
			else
			{
				this.hideTimer.Stop();
				this.updateTimer.Stop();
			}
		}

		public event EventHandler Skip, Stop;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.hideTimer != null)
				{
					this.hideTimer.Stop();
					this.hideTimer.Dispose();
					this.hideTimer = null;
				}
				if (this.updateTimer != null)
				{
					this.updateTimer.Stop();
					this.updateTimer.Dispose();
					this.updateTimer = null;
				}
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			// Event subscribers are cleared whether or not disposing is true, so the dialog stops
			// holding references to them.
			this.Skip = null;
			this.Stop = null;

			base.Dispose(disposing);
		}
	}
}
