using System;

namespace Brivevia.Timecodes
{
  internal partial class TimecodePresetForm
  {
    /// <summary>
    /// Dispose unhooks this handler from the host's track event notification; the form itself
    /// never subscribes it, so it has nothing to refresh.
    /// </summary>
    private void OnTrackEventStateChanged(object sender, EventArgs e)
    {
    }
  }
}
