/*
 * Subscribes each new job list panel to messenger messages under the job-list key, routing them to
 * OnMessage.
 */
using App.Chat.Messaging;
using App.Extension;
using Brivevia.Plugins;

namespace Brivevia.JobList {
	public partial class JobListPanel : PluginEntry {

		public JobListPanel() {
			ExtensionMain.Messenger.Subscribe(new MessageHandler(OnMessage), new string[] { Properties.Resources.JobList_Message });
		}
	}
}
