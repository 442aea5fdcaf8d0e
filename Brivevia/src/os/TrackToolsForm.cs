using Brivevia.DockableBases;

namespace os
{
    /// <summary>
    /// The panel of the track tools dock window.
    /// </summary>
    internal sealed class TrackToolsForm : DockableBase
    {
    }
}
