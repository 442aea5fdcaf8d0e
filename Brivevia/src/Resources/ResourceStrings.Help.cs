using System.Windows.Forms;

namespace Resources
{
	internal static partial class ResourceStrings
	{
		/// <summary>
		/// Opens the help file at the topic.
		/// </summary>
		internal static void dkr(IWin32Window owner, string topic, string keyword)
		{
			Help.ShowHelp(owner as Control, App.Extension.ExtensionMain.HelpFile, HelpNavigator.Topic, topic);
		}
	}
}
