/*
 * A list of timecode ranges that also tracks a chosen start bound, a chosen end bound and a
 * current time. SetValue(int, bool) takes the Start or End of the range at an index as the
 * matching bound and marks the object dirty. SetValue(Timecode) stores the time, finds the first
 * range that contains it and records whether one was found. The GetValue overloads return the
 * stored values.
 */
namespace Keyframes {
    internal class TimecodeKeyframe : RangeCollections.TimecodeList<ScriptPortal.Vegas.Timecode>, App.Scripting.Automation.IScriptAutomation {
        
        private int currentIndex;
        
        private bool isActive;
        
        private ScriptPortal.Vegas.Timecode currentTime;
        
        private int startIndex;
        
        private int endIndex;
        
        private bool isDirty;
        
        private ScriptPortal.Vegas.Timecode rangeStart;
        
        private ScriptPortal.Vegas.Timecode rangeEnd;

        public void SetValue(int value, bool flag) {
            // True sets the start side from the range's Start; false sets the end side from the
            // range's End. The index field is assigned before the indexer is read.
            if (flag) {
                this.startIndex = value;
                this.rangeStart = this[value].Start;
            } else {
                this.endIndex = value;
                this.rangeEnd = this[value].End;
            }
            this.isDirty = true;
        }

        public void SetValue(ScriptPortal.Vegas.Timecode value) {
            // Both range ends are inclusive. When ranges overlap, the first match wins. If nothing
            // matches, the index is -1, so isActive becomes false while currentTime is still
            // stored.
            this.currentIndex = this.FindIndex(r => r.Start <= value && value <= r.End);
            this.isActive = this.currentIndex >= 0;
            this.currentTime = value;
        }

        public ScriptPortal.Vegas.Timecode GetValue(bool flag) {
            return flag ? this.rangeStart : this.rangeEnd;
        }

        public ScriptPortal.Vegas.Timecode GetValue() {
            return this.currentTime;
        }
    }
}
