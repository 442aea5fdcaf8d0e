// Stand-in for the host API (ScriptPortal.Vegas): the project's ruler and the track event state
// notification. Called members only.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Project
    {
        public Ruler Ruler { get; private set; } = new Ruler();
    }

    /// <summary>The timeline ruler: the format positions are shown in.</summary>
    public partial class Ruler
    {
        private RulerFormat format;

        /// <summary>Raised when any project's ruler changes its format.</summary>
        internal static event EventHandler FormatChanged;

        public RulerFormat Format
        {
            get { return format; }
            set
            {
                format = value;
                if (FormatChanged != null) FormatChanged(this, EventArgs.Empty);
            }
        }
    }

    public partial class Vegas
    {
        /// <summary>Raised when a track event changes its selection or other state.</summary>
        public event EventHandler TrackEventStateChanged;
    }
}

namespace ScriptPortal.Vegas
{
    public partial class Timecode
    {
        /// <summary>The text in the given format; without fractions the part after the last decimal point is left out.</summary>
        public string ToString(RulerFormat format, bool showFractions)
        {
            string text = ToString(format);
            int point = text.LastIndexOf('.');
            return showFractions || point < 0 ? text : text.Substring(0, point);
        }
    }
}
