/*
 * On construction, hands CoreLibrary.Invoke the plugin type and name together with a WaitCallback
 * bound to OnBackgroundWork.
 */
using System.Threading;
using Core;
using Brivevia.Plugins;

namespace Background
{
	[xv.AutoLoad]
	public partial class BackgroundService : PluginEntry
	{
		public BackgroundService()
		{
			CoreLibrary.Invoke(PluginEntry.PluginType, PluginEntry.PluginName, new object[] { new WaitCallback(OnBackgroundWork) });
		}
	}
}
