using System;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using du;
using Events;

namespace TextGenerators
{
    internal partial class TextGeneratorDialog
    {
        /// <summary>
        /// Ticks of one step of the unit; a month counts as 30 days and a year as 365 for the
        /// layout, while the values themselves move by calendar months and years.
        /// </summary>
        private static long GetStepTicks(long step, TimeUnit unit)
        {
            switch (unit)
            {
                case TimeUnit.Minutes: return TimeSpan.FromMinutes(step).Ticks;
                case TimeUnit.Hours: return TimeSpan.FromHours(step).Ticks;
                case TimeUnit.Days: return TimeSpan.FromDays(step).Ticks;
                case TimeUnit.Weeks: return TimeSpan.FromDays(7 * step).Ticks;
                case TimeUnit.Months: return TimeSpan.FromDays(30 * step).Ticks;
                case TimeUnit.Years: return TimeSpan.FromDays(365 * step).Ticks;
                default: return TimeSpan.FromSeconds(step).Ticks;
            }
        }

        private abstract partial class ValueRangeBase
        {
            /// <summary>
            /// The number of values, the time each value is given, the whole run and its length
            /// in frames.
            /// </summary>
            public long Count
            {
                get { return count; }
                protected set { count = value; }
            }

            public Timecode Interval
            {
                get { return interval; }
                protected set { interval = value; }
            }

            public Timecode Duration
            {
                get { return duration; }
                protected set { duration = value; }
            }

            public Timecode FrameLength
            {
                get { return frameLength; }
                protected set { frameLength = value; }
            }
        }

        /// <summary>
        /// Reset moves each range on to its next value by its signed step.
        /// </summary>
        private sealed partial class IntegerRange
        {
            public override void Reset() => Current = Current + signedStep;
        }

        private sealed partial class FractionalRange
        {
            public override void Reset() => Current = Current + signedStep;
        }

        private sealed partial class TimecodeRange
        {
            public override void Reset() => Current = Current + signedStep;
        }

        private sealed partial class DateRange
        {
            public override void Reset()
            {
                if (unit == TimeUnit.Months)
                    Current = Current.AddMonths((int)signedStep);
                else if (unit == TimeUnit.Years)
                    Current = Current.AddYears((int)signedStep);
                else
                    Current = Current.AddTicks(signedStep < 0 ? -stepTicks : stepTicks);
            }
        }

        private sealed partial class TextListRange
        {
            public override void Reset() => index++;

            public override void Rewind() => index = 0;

            public override bool IsAtLimit() => index >= items.Length - 1;

            /// <summary>
            /// A list with no line gives nothing to generate.
            /// </summary>
            public override bool Validate(IWin32Window owner)
            {
                if (items.Length == 0)
                {
                    DisplayEvents.ShowMessage(owner, StringTable.EmptyRangeMessage(), new object[0]);
                    return false;
                }
                return true;
            }
        }
    }
}
