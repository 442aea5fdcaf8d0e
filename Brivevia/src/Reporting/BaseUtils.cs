using System;

namespace Reporting
{
    /// <summary>
    /// Tells its followers of each step of a long job: the step's text and how far the job is.
    /// </summary>
    internal class BaseUtils
    {
        public event EventHandler Progress;

        public string Message { get; private set; }

        public int Percent { get; private set; }

        public void Report(int percent, string message)
        {
            Percent = percent;
            Message = message;
            if (Progress != null)
                Progress(this, EventArgs.Empty);
        }
    }
}
