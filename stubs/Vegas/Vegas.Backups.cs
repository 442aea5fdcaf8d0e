// Stand-in for the host API (ScriptPortal.Vegas): the application's events around opening and
// saving projects, rendering, playback and activation. The stand-in raises the project and render
// ones; it does not play, and its window's activation is not reported.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        public event ProjectOpeningEventHandler ProjectOpening;
        public event EventHandler ProjectSaving;
        public event EventHandler RenderStarted;
        public event RenderStatusEventHandler RenderFinished;
        public event EventHandler AppActivated;
        public event EventHandler AppDeactivate;
        public event EventHandler PlaybackStarted;
        public event EventHandler PlaybackStopped;

        /// <summary>A render tells its start and its end, with its arguments and status.</summary>
        private void RenderStarting()
        {
            if (RenderStarted != null) RenderStarted(this, EventArgs.Empty);
        }

        private RenderStatus RenderEnded(RenderArgs args, RenderStatus status)
        {
            if (RenderFinished != null) RenderFinished(this, new RenderStatusEventArgs { Status = status, RenderArgs = args });
            return status;
        }
    }
}
