namespace Keyframes {
    /// <summary>
    /// Timecode list that also takes part in script automation; the fields track a current position
    /// and a start and end range.
    /// </summary>
    internal class TimecodeKeyframe : wp.TimecodeList<ScriptPortal.Vegas.Timecode>, App.Scripting.Automation.IScriptAutomation {
        
        private int currentIndex;
        
        private bool isActive;
        
        private ScriptPortal.Vegas.Timecode currentTime;
        
        private int startIndex;
        
        private int endIndex;
        
        private bool isDirty;
        
        private ScriptPortal.Vegas.Timecode rangeStart;
        
        private ScriptPortal.Vegas.Timecode rangeEnd;
    }
}
