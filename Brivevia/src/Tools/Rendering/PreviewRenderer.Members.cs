using System.Windows.Forms;
using Scripts = ScriptPortal.Vegas;

namespace Tools.Rendering
{
    partial class PreviewRenderer
    {
        public IWin32Window Owner { get { return _owner; } set { _owner = value; } }

        public bool Refresh { get { return _refresh; } set { _refresh = value; } }

        public Scripts.Timecode Start { get { return _start; } set { _start = value; } }

        /// <summary>
        /// The length to preview; null previews from the start to the end.
        /// </summary>
        public Scripts.Timecode Length { get { return _end != null ? _end - _start : null; } set { _end = value != null ? _start + value : null; } }
    }
}
