/*
 * Tray helper for one render, built from the add-in options and a preset. The constructor stores
 * opt, keeps the result of Clone for the preset, and works out once whether passing the output
 * file to a program is skipped.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using Brivevia.Transcoder;

namespace RenderAssistant
{
	internal partial class RenderAssistantTray : IDisposable
	{
		private readonly bool subscribed;
		private Icon icon;
		private vs.BalloonForm balloon;
		private bool enabled;
		private int lastValue;
		private ProcessPriorityClass previousPriority;
		private string outputPath;
		private RenderAssistantOptions options;
		private RenderAssistantPreset preset;
		private readonly bool skipMonitoring;
		private readonly bool skipPassFile;
		
		public event EventHandler IconClick;
		public event afz.ShutdownModeChangedHandler ShutdownModeChanged;
		public event EventHandler CancelClick;
		
		public RenderAssistantTray(RenderAssistantOptions opt, RenderAssistantPreset options, bool subscribe)
		{
			subscribed = subscribe;
			ykt = opt;
			yku = global::Core.CoreLibrary.Clone<RenderAssistantPreset>(options);
			skipMonitoring = ykw;
			
			// True as soon as any condition fails. For example, a major version of 17, subscribe
			// false, or a Program path that does not exist each make it true.
			skipPassFile = global::Versioning.VersionInfo.AssemblyVersion.Major < 18 || !subscribed || !yku.RunProgram || yku.Program == null || !yku.PassFileAsArgument || !hj.FileHelper.FileExists(yku.Program);
		}

		~RenderAssistantTray()
		{
			hgh(false);
		}
		
		public void Dispose()
		{
			// SuppressFinalize stops the finalizer from calling hgh(false) after hgh(true) has
			// already run.
			hgh(true);
			GC.SuppressFinalize(this);
		}
	}
}
