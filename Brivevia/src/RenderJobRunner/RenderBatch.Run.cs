using System;
using System.IO;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Brivevia.Transcoder;

namespace RenderJobRunner
{
	partial class RenderBatch
	{
		public ShutdownMode ShutdownMode
		{
			get { return this.shutdownMode; }
		}

		public string Log
		{
			get { return this.log == null ? string.Empty : this.log.ToString(); }
		}

		/// <summary>
		/// Renders the pending jobs one after the other; each job's state goes to the queue as it
		/// changes. A stop cancels the jobs not yet rendered, a pause leaves them waiting.
		/// </summary>
		public void Run()
		{
			if (this.queue.Count == 0)
			{
				return;
			}

			int total = this.queue.Count;
			this.stopwatch.Start();
			while (this.queue.Count > 0 && !this.statusFlag)
			{
				this.currentJob = this.queue.Dequeue();
				this.activeIndex++;
				this.extraFlag = false;
				if (this.BeforeRender != null)
				{
					this.BeforeRender(this.currentJob);
				}
				this.iag(total);
				if (this.JobComplete != null)
				{
					this.JobComplete(this.currentJob);
				}
			}
			this.stopwatch.Stop();
			this.elapsedTicks = this.stopwatch.ElapsedTicks;

			foreach (RenderJob j in this.queue)
			{
				if (this.extraFlag)
				{
					break;
				}
				j.Status = RenderStatus.Canceled;
				this.iah(j.Status.ToString(), j, false);
			}
			this.currentJob = null;
			this.progressDialog.igd(this.stopwatch.Elapsed);

			// The mode after the run is counted down first; it can be changed or canceled there.
			if (this.shutdownMode != ShutdownMode.DoNothing && this.tray != null)
			{
				using (Timers.TimeoutForm f = new Timers.TimeoutForm(this.tray.WaitSeconds, this.shutdownMode, true))
				{
					if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK && f.Mode != ShutdownMode.DoNothing)
					{
						ShutdownActions.Run(f.Mode);
					}
				}
			}
		}

		/// <summary>
		/// Names, checks and renders the current job.
		/// </summary>
		void iag(int total)
		{
			RenderJob job = this.currentJob;
			job.StartedTime = DateTime.Now;
			job.Status = RenderStatus.Rendering;
			job.Progress = 0;
			this.iah(job.Status.ToString(), job, true);

			string name;
			using (RenderJobCounters.RenderJobCounter c = new RenderJobCounters.RenderJobCounter(job, total, this.counter, this.fileNames))
			{
				name = c.Execute();
			}
			this.counter += this.counterStep;

			using (RenderJobChecks.PixelAspectValidator v = new RenderJobChecks.PixelAspectValidator(job, false, true))
			{
				string warning = v.Execute();
				if (!string.IsNullOrEmpty(warning))
				{
					this.log.AppendLine(warning);
				}
			}

			RenderTemplate t;
			RenderJob.ToPlugInPreset(job).oxz(out t);
			job.TemplateInstance = t;
			if (t == null || !job.HasSources)
			{
				job.Status = RenderStatus.Failed;
				job.ErrorMsg = job.Renderer + " " + job.Template;
			}
			else
			{
				job.OutputFile = Path.Combine(iai(job), Path.ChangeExtension(name, t.Renderer.FileExtension));
				// A file already there, from this run or an earlier one, is replaced, kept (the job
				// is skipped) or left alone for the next free name, as the job's overwrite mode says.
				for (int n = 2; job.OverwriteMode == Helpers.OverwriteMode.Rename && File.Exists(job.OutputFile); n++)
				{
					job.OutputFile = Path.Combine(iai(job), Path.GetFileNameWithoutExtension(name) + " (" + n + ")" + t.Renderer.FileExtension);
				}
				if (job.OverwriteMode == Helpers.OverwriteMode.Skip && File.Exists(job.OutputFile))
				{
					job.Status = RenderStatus.Canceled;
				}
				this.progressDialog.igb(job, this.activeIndex, job.OutputFile);
				// A job skipped from the progress window before its render starts is not rendered.
				if (job.Status == RenderStatus.Rendering)
				{
					this.iaj(job);
					using (RenderJobStates.RenderJobStatus s = new RenderJobStates.RenderJobStatus(job, this.renderStart, this.renderEnd))
					{
						s.Execute();
						job.Status = s.Status;
					}
				}
				job.ErrorMsg = job.Status == RenderStatus.Complete ? null : job.Status.ToString();
			}
			job.Progress = job.Status == RenderStatus.Complete ? 100 : 0;
			job.EndedTime = DateTime.Now;
			this.progressDialog.igc(job.Status, job.Progress);
			this.log.AppendLine(job.Name + " -> " + job.OutputFile + " : " + job.Status);
			this.iah(job.Status.ToString(), job, false);
		}

		/// <summary>
		/// Sets the range the job renders. A single range renders where it is in the open project.
		/// Media files (each its whole length, as the host gives a media file it opens) and the
		/// sources of a stitch go one after another into a project of the job's own, which the job
		/// carries for its render: a range as the parts of the open project's events in it, a media
		/// file as the whole of each of its streams.
		/// </summary>
		void iaj(RenderJob job)
		{
			Project project = VegasHost.VegasState.Vegas.Project;
			this.renderStart = job.FirstSource.RenderStart;
			this.renderEnd = this.renderStart + job.FirstSource.RenderLength;
			Project own = job.IsStitch || !job.FirstSource.IsNonMedia() ? new Project() : null;
			job.NativeJob = own;
			if (own == null)
			{
				return;
			}
			this.renderStart = this.renderEnd = new Timecode();
			foreach (Source source in job.Sources)
			{
				Timecode from = source.RenderStart, length = source.RenderLength;
				if (source.IsNonMedia())
				{
					foreach (Track track in project.Tracks)
					{
						foreach (TrackEvent e in track.Events)
						{
							Timecode start = e.Start > from ? e.Start : from;
							Timecode end = e.End < from + length ? e.End : from + length;
							if (start < end && e.ActiveTake != null)
							{
								VegasHost.VegasState.AddPart(own, e.ActiveTake.MediaStream, this.renderEnd + start - from, e.ActiveTake.Offset + start - e.Start, end - start);
							}
						}
					}
				}
				else
				{
					Media media = project.MediaPool.Find(source.FilePath) ?? new Media(source.FilePath);
					length = media.Length;
					foreach (MediaStream stream in media.Streams)
					{
						VegasHost.VegasState.AddPart(own, stream, this.renderEnd, new Timecode(), length);
					}
				}
				this.renderEnd = this.renderEnd + length;
			}
		}

		/// <summary>
		/// The folder a job's output goes to: beside its source, in a sub folder there, or the
		/// job's own folder.
		/// </summary>
		static string iai(RenderJob job)
		{
			string folder = Path.GetDirectoryName(Path.GetFullPath(job.FirstSource.FilePath));
			switch (job.OutputFolderType)
			{
				case Helpers.FileSystem.DestinationFolder.SubFolder:
					return Path.Combine(folder, job.SubFolderName ?? string.Empty);
				case Helpers.FileSystem.DestinationFolder.Custom:
					return job.CustomOutputFolder;
				default:
					return folder;
			}
		}

		/// <summary>
		/// Logs the text and tells the queue about the job's state.
		/// </summary>
		void iah(string text, RenderJob job, bool starting)
		{
			hk.ErrorLogger.rko(text, new object[0]);
			if (job != null)
			{
				App.Extension.ExtensionMain.Messenger.Publish((string)du.StringTable.JobUpdateChannel(), text, new JobUpdateMessage(job));
			}
		}

		/// <summary>
		/// Skip: the current job is given up and the batch goes on with the next.
		/// </summary>
		void iaa(object sender, EventArgs e)
		{
			if (this.currentJob != null)
			{
				this.currentJob.Status = RenderStatus.Canceled;
			}
		}

		/// <summary>
		/// Stop: no further job is rendered; those left are canceled.
		/// </summary>
		void iab(object sender, EventArgs e)
		{
			this.statusFlag = true;
		}

		void iac(object sender, EventArgs e)
		{
			this.progressDialog.Show();
			this.progressDialog.Activate();
		}

		void iad(object sender, age.ShutdownModeEventArgs args)
		{
			this.shutdownMode = args.ShutdownMode;
		}

		/// <summary>
		/// The queue's Stop (Canceled) and Pause (Waiting); after a pause the jobs left wait in the
		/// queue.
		/// </summary>
		bool iae(string channelName, string message, object attachment)
		{
			if (!(attachment is RenderStatus))
			{
				return false;
			}
			this.statusFlag = true;
			this.extraFlag = (RenderStatus)attachment == RenderStatus.Waiting;
			return true;
		}

		void iaf(object sender, RenderStatusEventArgs args)
		{
			if (this.currentJob != null && this.progressDialog != null)
			{
				this.progressDialog.igc(args.Status, this.currentJob.Progress);
			}
		}

		void hzu(bool disposing)
		{
			if (this.progressDialog == null)
			{
				return;
			}
			VegasHost.VegasState.RenderProgress -= new RenderStatusEventHandler(this.iaf);
			if (disposing)
			{
				App.Extension.ExtensionMain.Messenger.Unsubscribe(new App.Chat.Messaging.MessageHandler(this.iae), new string[] { du.StringTable.ahck() });
				if (this.tray != null)
				{
					this.tray.Dispose();
					this.tray = null;
				}
				this.progressDialog.Dispose();
				this.progressDialog = null;
				// The mutex is owned only when this batch created it.
				if (this.mutex != null)
				{
					try
					{
						this.mutex.ReleaseMutex();
					}
					catch (ApplicationException)
					{
					}
					this.mutex.Close();
				}
			}
			App.Extension.ExtensionMain.yde = false;
		}
	}
}
