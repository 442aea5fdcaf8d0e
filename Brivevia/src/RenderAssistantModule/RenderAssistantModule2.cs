/*
 * Plugin entry that loads RenderAssistantOptions and takes the default preset, which
 * GetOrCreateDefaultPreset adds hidden if it is absent. It then hooks hhu to RenderStarted and hhs
 * to VegasExit.
 */
using System;
using Brivevia.Transcoder;

namespace RenderAssistantModule
{
	public partial class RenderAssistantModule2 : global::Brivevia.Plugins.PluginEntry
	{
		private readonly RenderAssistantOptions options;
		private RenderAssistantPreset preset;
		private global::RenderAssistant.RenderAssistantTray tray;
		private int state;
		private IntPtr handle;
		
		public RenderAssistantModule2()
		{
			options = global::App.Extension.ExtensionMain.GetOptions<RenderAssistantOptions>();
			preset = options.GetOrCreateDefaultPreset();
			global::VegasHost.VegasState.RenderStarted += new EventHandler(hhu);
			global::VegasHost.VegasState.VegasExit += new EventHandler(hhs);
		}
	}
}
