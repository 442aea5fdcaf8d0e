/*
 * Declares a private delegate type for PanCropOptionsForm whose handlers receive the list of video
 * events an action affected.
 */
using System.Collections.Generic;
using ScriptPortal.Vegas;

namespace Brivevia.PanCrop.OptionsDialogs
{
    internal partial class PanCropOptionsForm
    {
        #region Private Delegates

        private delegate void AffectedEventsHandler(List<VideoEvent> affectedEvents);

        #endregion Private Delegates
    }
}
