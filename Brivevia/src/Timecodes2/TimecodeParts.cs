/*
 * Splits a timecode into running totals and clock fields. The totals are floored from the
 * millisecond value, except frames, which are rounded using the current project's frame rate. The
 * clock fields are parsed from fixed offsets in the host's Time and TimeAndFrames strings. An open
 * project in VegasState is required.
 */
namespace Timecodes2 {
    using System;
    
    
    internal class TimecodeParts {
        
        public readonly ScriptPortal.Vegas.Timecode Timecode;
        
        public readonly int TotalHours;
        
        public readonly int TotalMinutes;
        
        public readonly int TotalSeconds;
        
        public readonly int TotalMilliseconds;
        
        public readonly int TotalFrames;
        
        public readonly int Hours;
        
        public readonly int Minutes;
        
        public readonly int Seconds;
        
        public readonly int Milliseconds;
        
        public readonly int Frames;
        
        internal TimecodeParts(ScriptPortal.Vegas.Timecode position) {
            // Keeps the caller's value as given; every other field is computed from the normalized
            // position.
            this.Timecode = position;
            position = yj.TimeConverter.Normalize(position);
            // Reads the frame rate from the current project, so this fails when no project is
            // open.
            double num = ((ScriptPortal.Vegas.VideoProperties)(VegasHost.VegasState.CurrentProject.Video)).FrameRate;
            double milliseconds = position.ToMilliseconds();
            double num4 = (milliseconds / 1000);
            double num3 = (num4 / 60);
            double num2 = (num3 / 60);
            // These are whole counts over the full length, not clock fields. For example,
            // 3,725,500 ms gives TotalSeconds 3725, TotalMinutes 62 and TotalHours 1. At 30 fps,
            // TotalFrames is 3725.5 × 30 = 111,765.
            this.TotalHours = ((int)(Math.Floor(num2)));
            this.TotalMinutes = ((int)(Math.Floor(num3)));
            this.TotalSeconds = ((int)(Math.Floor(num4)));
            this.TotalMilliseconds = ((int)(Math.Floor(milliseconds)));
            // Rounded rather than floored, so a position more than half way through a frame counts
            // that frame.
            this.TotalFrames = ((int)(Math.Round((num4 * num))));
            string text = position.ToString(ScriptPortal.Vegas.RulerFormat.Time);
            // The offsets assume the shape hh:mm:ss.fff; for example, "01:02:05.500" gives 1, 2, 5
            // and 500. A string of any other shape is misread or makes Substring or Parse throw.
            this.Hours = int.Parse(text.Substring(0, 2), System.Globalization.CultureInfo.InvariantCulture);
            this.Minutes = int.Parse(text.Substring(3, 2), System.Globalization.CultureInfo.InvariantCulture);
            this.Seconds = int.Parse(text.Substring(6, 2), System.Globalization.CultureInfo.InvariantCulture);
            this.Milliseconds = int.Parse(text.Substring(9, 3), System.Globalization.CultureInfo.InvariantCulture);
            text = position.ToString(ScriptPortal.Vegas.RulerFormat.TimeAndFrames);
            // Takes the two digits at offset 9 of the frames format, where Time has milliseconds.
            this.Frames = int.Parse(text.Substring(9, 2), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
