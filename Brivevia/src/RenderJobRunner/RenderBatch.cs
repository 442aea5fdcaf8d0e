/*
 * Prepares a batch render: it queues only jobs that have no status yet, fixes the counter and
 * shutdown settings, opens a progress dialog and, when the render assistant is active, a tray
 * icon. The dialog's Skip and Stop events, the tray's events, a messenger subscription and the
 * host's RenderProgress event are all routed to this object's handlers. If no job is pending,
 * construction ends early and none of that is set up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Threading;
using ScriptPortal.Vegas;
using Brivevia.Helpers;
using Brivevia.Transcoder;

namespace RenderJobRunner
{
	partial class RenderBatch : IDisposable
	{
		public event nl.RenderJobHandler JobComplete, BeforeRender;

		RenderJob currentJob;

		Queue<RenderJob> queue;
		int counter;

		readonly int counterStep, counterWidth;

		ShutdownMode shutdownMode;
		Timecode renderStart, renderEnd;
		RenderAssistant.RenderAssistantTray tray;
		RenderProgressWindows.RenderProgressDialog progressDialog;

		StringBuilder log;

		readonly Mutex mutex;

		bool statusFlag;
		int activeIndex;

		bool extraFlag;
		readonly bool fromSettings;
		readonly HashSet<string> fileNames;

		readonly Stopwatch stopwatch;
		long elapsedTicks;

		public RenderBatch(string outputDir, IList<RenderJob> jobs, bool isTranscode, int counterWidth, bool showPreCompleteForm = false, string providedPresetName = null)
		: this(outputDir, jobs, isTranscode, null, showPreCompleteForm, providedPresetName, counterWidth)
		{
		}

		public RenderBatch(IList<RenderJob> jobs, bool isTranscode, TranscoderOptions settings)
		: this(null, jobs, isTranscode, settings, true, null, settings.CounterWidth)
		{
		}

		private RenderBatch(string outputDir, IList<RenderJob> jobs, bool isTranscode, TranscoderOptions settings, bool showPreCompleteForm, string providedPresetName, int counterWidth)
		{
			// Only jobs still at the default status are queued, in list order; for example five
			// jobs of which two already carry a status give a queue of three.
			this.queue = new Queue<RenderJob>(jobs.Count);

			foreach (RenderJob j in jobs)
			{
				if (j.Status == default(RenderStatus))
				{
					this.queue.Enqueue(j);
				}
			}

			if (this.queue.Count == 0)
			{
				// Returning here leaves log, progressDialog, tray, mutex, fileNames and stopwatch
				// null, and counter, counterStep, counterWidth and activeIndex at zero.
				return;
			}

			hk.ErrorLogger.rko(du.StringTable.ahou(), new object[0]);
			outputDir = ado.StringHelper.NullIfEmpty(outputDir) ?? du.StringTable.aavj();

			this.counter = 1;
			this.counterStep = 1;
			// The counterWidth argument is stored in the field and also passed on to the
			// progress dialog below.
			this.counterWidth = counterWidth;
			this.shutdownMode = ShutdownMode.DoNothing;
			// Starts at -1, below any valid zero-based index.
			this.activeIndex = -1;

			RenderAssistantOptions preset_options = null;
			RenderAssistantPreset preset = null;

			// Settings override the defaults of 1 for counter start and step, and their preset
			// name replaces any providedPresetName.
			if (settings != null)
			{
				this.fromSettings = true;

				this.counter = settings.CounterStart;
				this.counterStep = settings.CounterStep;
				this.counterWidth = settings.CounterWidth;

				providedPresetName = settings.RenderAssistantPresetName;
			}

			if (showPreCompleteForm)
			{
				preset_options = App.Extension.ExtensionMain.GetOptions<RenderAssistantOptions>();
				preset = preset_options.FindPreset(providedPresetName);

				// From here the parameter means the assistant options are active; it decides the
				// shutdown mode, the dialog's tray flag, the tray icon and the template lines in
				// the log.
				showPreCompleteForm = preset_options.Active;
				if (showPreCompleteForm)
				{
					this.shutdownMode = preset.ShutdownMode;
				}
			}

			this.log = new StringBuilder(4096);

			this.log.AppendLine(string.Format(du.StringTable.ahov(), this.queue.Count));
			this.log.AppendLine();

			hk.ErrorLogger.rko(du.StringTable.ahow(), new object[0]);
			App.Extension.ExtensionMain.yde = true;
			WindowHooks.MediaHooks.ojh();
			WindowHooks.MediaHooks.ojb();

			hk.ErrorLogger.rko(du.StringTable.ahox(), new object[0]);
			// The tray flag needs both an active assistant and the preset's ShowTrayIcon;
			// short-circuit evaluation keeps preset from being read when the assistant is off.
			this.progressDialog = new RenderProgressWindows.RenderProgressDialog(
				outputDir,
				this.queue.Count,
				showPreCompleteForm && preset.ShowTrayIcon,
				isTranscode,
				counterWidth
			);
			this.progressDialog.Skip += new EventHandler(this.iaa);
			this.progressDialog.Stop += new EventHandler(this.iab);
			if (this.shutdownMode != ShutdownMode.DoNothing)
			{
				this.progressDialog.yma = Drawing.ColorNameCache.qsg(App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Close]);
			}
			this.progressDialog.dyr();
			System.Windows.Forms.Application.DoEvents();

			if (showPreCompleteForm)
			{
				hk.ErrorLogger.rko(du.StringTable.ahoy(), new object[0]);
				this.tray = new RenderAssistant.RenderAssistantTray(preset_options, preset, true);
				this.tray.IconClick += new EventHandler(this.iac);
				this.tray.ShutdownModeChanged += new afz.ShutdownModeChangedHandler(this.iad);
				// Cancelling from the tray uses the same handler as the dialog's Skip event.
				this.tray.CancelClick += new EventHandler(this.iaa);

				RenderTemplate t = null;
				RenderJob j = this.queue.Peek();
				String rendererID = j.RendererID;
				String template = j.Template;
				Boolean allIdentical = true;

				// Compares every queued job, the first included, with the first job's renderer and
				// template; one mismatch ends the loop and leaves t null when it is handed to the
				// tray.
				foreach (RenderJob j2 in this.queue)
				{
					if (rendererID != j2.RendererID
					||  template   != j2.Template)
					{
						allIdentical = false;
						break;
					}
				}

				if (allIdentical)
				{
					RenderJob.ToPlugInPreset(j).oxz(out t);

					this.log.AppendLine();
					this.log.AppendLine(RenderAssistant.RenderAssistantTray.hgy(t));
					this.log.AppendLine();
				}

				this.tray.hhh(t);
			}


			App.Extension.ExtensionMain.Messenger.Subscribe(new App.Chat.Messaging.MessageHandler(this.iae), new string[] { du.StringTable.ahck() });



			this.iah(du.StringTable.ahcu(), null, true);
			VegasHost.VegasState.RenderProgress += new RenderStatusEventHandler(this.iaf);

			try
			{
				// Requests initial ownership under a name built from a StringTable entry and the
				// host's major version; this overload does not report whether ownership was
				// granted, and any exception is swallowed, leaving mutex null.
				this.mutex = new Mutex(true, (string)du.StringTable.RendererMutexName() + App.Extension.ExtensionMain.HostVersion.Major.ToString());
			}
			catch
			{
			}

			Defaults.ProjectDefaults.ijz();
			this.fileNames = new HashSet<string>();
			this.stopwatch = new Stopwatch();
		}

		~RenderBatch()
		{
			this.hzu(false);
		}

		/// <summary>
		/// The finalizer passes false and Dispose passes true to hzu; SuppressFinalize then keeps
		/// the finalizer from running a second cleanup.
		/// </summary>
		public void Dispose()
		{
			this.hzu(true);
			GC.SuppressFinalize(this);
		}
	}
}
