/*
 * Proxy media plugin command. On creation it loads the shared ProxyBuilderOptions and subscribes
 * OnProxyMessage to the messenger's proxy topic. RenameOutputExtension gives a render job's output
 * file the proxy extension.
 */
using System.IO;
using App.Chat.Messaging;
using App.Extension;
using du;
using Brivevia.Plugins;
using Brivevia.ProxyMedia;
using Brivevia.Transcoder;

namespace Brivevia.ProxyCommands
{
    public partial class ProxyMediaCommand : PluginEntry
    {
        private readonly ProxyBuilderOptions _options;
        private string _visitProxyContactLink;

        public ProxyMediaCommand()
        {
            _options = ExtensionMain.GetOptions<ProxyBuilderOptions>();
            ExtensionMain.Messenger.Subscribe(new MessageHandler(OnProxyMessage), new string[] { StringTable.Proxy() });
        }

        internal static void RenameOutputExtension(RenderJob job)
        {
            // Does nothing when the job has no output path or the file does not exist.
            // FileInfo.MoveTo throws if a file with the new name already exists.
            if (job.OutputFile != null)
            {
                var outputFile = new FileInfo(job.OutputFile);
                if (!outputFile.Exists) return;
                string newOutputFilename = Path.ChangeExtension(job.OutputFile, StringTable.ProxyFileExtension());
                if (newOutputFilename != null) outputFile.MoveTo(newOutputFilename);
            }
        }
    }
}
