namespace aem
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// The timecode editor of the dialogs: the ruler timecode editor with limits; its value is
    /// kept between Edit.Minimum and Edit.Maximum, also when a limit is set after the value.
    /// </summary>
    internal partial class TimecodeEditor : global::TimecodeEditor
    {
        private readonly TimecodeEditLimits edit;

        public TimecodeEditor()
        {
            edit = new TimecodeEditLimits(this);
        }

        public Timecode Tc
        {
            get { return Value; }
            set { Value = edit.Clamp(value); }
        }

        public TimecodeEditLimits Edit
        {
            get { return edit; }
        }
    }

    /// <summary>
    /// The bounds of a timecode editor (none until set) and whether it edits a start position.
    /// </summary>
    internal class TimecodeEditLimits
    {
        private readonly TimecodeEditor owner;
        private Timecode minimum, maximum;

        internal TimecodeEditLimits(TimecodeEditor owner)
        {
            this.owner = owner;
        }

        public Timecode Minimum
        {
            get { return minimum; }
            set { minimum = value; owner.Tc = owner.Tc; }
        }

        public Timecode Maximum
        {
            get { return maximum; }
            set { maximum = value; owner.Tc = owner.Tc; }
        }

        public bool TcEditMode { get; set; }

        internal Timecode Clamp(Timecode value)
        {
            if (value != null && minimum != null && value < minimum)
                return minimum;
            if (value != null && maximum != null && value > maximum)
                return maximum;
            return value;
        }
    }
}
