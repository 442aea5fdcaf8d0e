using System;
using System.Drawing;
using System.Timers;
using ScriptPortal.Vegas;
using Brivevia.Transcoder;
using DevExpress.XtraTreeList.Nodes;

namespace RenderProgressWindows
{
	sealed partial class RenderProgressDialog
	{
		DateTime started;
		TreeListNode currentNode;

		/// <summary>
		/// The image the taskbar lays over the window's button while a mode after the run is set.
		/// </summary>
		internal Image yma
		{
			get { return taskbarAssistant.OverlayIcon; }
			set { taskbarAssistant.OverlayIcon = value; }
		}

		/// <summary>
		/// Job numbers are shown with at least this many digits.
		/// </summary>
		internal void dyu(int counterWidth)
		{
			this.number3 = Math.Max(1, counterWidth);
		}

		/// <summary>
		/// Shows the window and starts the clock of the run.
		/// </summary>
		internal void dyr()
		{
			this.started = DateTime.Now;
			this.timerActive = true;
			this.Show();
		}

		/// <summary>
		/// A job starts: its row in the list, its name, output file and number.
		/// </summary>
		internal void igb(RenderJob job, int index, string outputFile)
		{
			this.number1 = index;
			this.number2 = 0;
			this.labelControl1.Text = job.Name;
			this.labelControl2.Text = outputFile;
			this.labelControl5.Text = (index + 1).ToString("D" + this.number3) + " / " + this.totalCount.ToString("D" + this.number3);
			this.jobProgressBar.Position = 0;
			this.currentNode = this.jobsTree.AppendNode(new object[] { job.Name, job.Renderer, job.Template, outputFile, job.StatusText }, null);
			this.iga(this, null);
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// The job's state and percent; a job that is over counts fully in the total.
		/// </summary>
		internal void igc(RenderStatus status, int percent)
		{
			this.number2 = Math.Max(0, Math.Min(100, percent));
			bool over = status != RenderStatus.Rendering;
			if (over)
			{
				this.remainingCount--;
				this.number2 = 100;
			}
			this.jobProgressBar.Position = percent;
			int total = this.number1 * 100 + this.number2;
			this.totalProgressBar.Position = total;
			this.taskbarAssistant.ProgressCurrentValue = total;
			this.labelControl6.Text = this.remainingCount.ToString();
			if (this.currentNode != null)
			{
				this.currentNode.Text = this.labelControl1.Text + " - " + status;
			}
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// The run is over: the clock stops and the window closes after a few seconds.
		/// </summary>
		internal void igd(TimeSpan elapsed)
		{
			this.timerActive = false;
			this.updateTimer.Stop();
			this.labelControl8.Text = elapsed.ToString(@"hh\:mm\:ss");
			this.skipButton.Enabled = false;
			this.hideTimer.Start();
		}

		void ifz(object sender, ElapsedEventArgs e)
		{
			this.Close();
		}

		void iga(object sender, ElapsedEventArgs e)
		{
			this.labelControl8.Text = (DateTime.Now - this.started).ToString(@"hh\:mm\:ss");
		}

		void skipButton_Click(object sender, EventArgs e)
		{
			if (this.Skip != null)
			{
				this.Skip(this, EventArgs.Empty);
			}
		}

		void stopButton_Click(object sender, EventArgs e)
		{
			if (this.Stop != null)
			{
				this.Stop(this, EventArgs.Empty);
			}
		}

		void trayButton_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
	}
}
