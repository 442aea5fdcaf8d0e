using ScriptPortal.Vegas;

namespace abi
{
    /// <summary>
    /// One track event offered to a walk callback; setting Cancel stops the walk.
    /// </summary>
    internal class EventInfo : wy.ArgsBase
    {
        public TrackEvent nmi;

        public TrackEvent Event
        {
            get { return nmi; }
        }

        public EventInfo(TrackEvent trackEvent)
        {
            this.nmi = trackEvent;
        }
    }
}
