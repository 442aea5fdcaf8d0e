/*
 * Captures a preview range from the Vegas transport at construction. In loop mode it takes the
 * loop region's start and length. Otherwise it starts at the cursor position and sets Length to
 * null.
 */
using System.Windows.Forms;
using Scripts = ScriptPortal.Vegas;

namespace Tools.Rendering
{
    partial class PreviewRenderer
    {
        private Scripts.Timecode _start;
        private Scripts.Timecode _end;
        private IWin32Window _owner;
        private bool _refresh;
        /// <summary>
        /// _loop is readonly, so the mode chosen at construction is fixed for the renderer's
        /// lifetime.
        /// </summary>
        private readonly bool _loop;
        public static readonly float RenderIteration = 4.50078e-05f;

        public PreviewRenderer(IWin32Window owner, bool loop)
        {
            Owner = owner;
            Refresh = true;
            _loop = loop;
            if (_loop)
            {
                Start = VegasHost.VegasState.Vegas.Transport.LoopRegionStart;
                Length = VegasHost.VegasState.Vegas.Transport.LoopRegionLength;
            }
            else
            {
                Start = VegasHost.VegasState.Vegas.Transport.CursorPosition;
                Length = null;
            }
        }
    }
}
