using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using App.Extension;
using RenderJobRunner;

namespace RenderJobsUi
{
    internal sealed partial class RenderJobsForm
    {
        /// <summary>
        /// Renders the waiting jobs of the queue; their states come back through the job channel
        /// while the batch runs.
        /// </summary>
        private void onStartRendering(object sender, ItemClickEventArgs e)
        {
            if (rendererRunning)
                return;
            showingHistory = false;
            rendererRunning = true;
            updateCommands();
            try
            {
                using (RenderBatch batch = new RenderBatch(queue, true, options))
                    batch.Run();
            }
            finally
            {
                rendererRunning = false;
                saveQueue(null);
                fillList();
            }
        }

        /// <summary>
        /// Stop cancels the jobs not yet rendered; pause leaves them waiting.
        /// </summary>
        private void onStopRendering(object sender, ItemClickEventArgs e)
        {
            ExtensionMain.Messenger.Publish((string)du.StringTable.ahck(), null, e.Item == _pause ? RenderStatus.Waiting : RenderStatus.Canceled);
        }
    }
}
