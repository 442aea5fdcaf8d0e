namespace VegasHost {
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    
    internal static partial class VegasState {
        
        private static readonly Dictionary<string, Timer> scheduledTasks = new Dictionary<string, Timer>();
        
        /// <summary>
        /// Runs the task on the UI thread after the interval in milliseconds, again after each
        /// interval when repeat is set; a task scheduled again under the same name replaces it.
        /// </summary>
        internal static void Schedule(string name, MethodInvoker task, int interval, bool repeat) {
            Timer timer;
            if (scheduledTasks.TryGetValue(name, out timer))
                timer.Dispose();
            timer = new Timer();
            timer.Interval = interval;
            timer.Tick += delegate {
                if (!repeat)
                    timer.Stop();
                task();
            };
            scheduledTasks[name] = timer;
            timer.Start();
        }
    }
}
