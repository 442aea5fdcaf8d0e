using Brivevia.Transcoder;

namespace Brivevia.ProxyCommands
{
    public partial class ProxyMediaCommand
    {
        /// <summary>
        /// A message on the Proxy channel hands over a finished render job; its output gets the
        /// proxy extension.
        /// </summary>
        private bool OnProxyMessage(string channelName, string message, object attachment)
        {
            RenderJob job = attachment as RenderJob;
            if (job == null) return false;
            RenameOutputExtension(job);
            return true;
        }
    }
}
