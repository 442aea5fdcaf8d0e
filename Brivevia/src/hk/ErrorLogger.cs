namespace hk
{
    using System;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// Appends lines to the extension's log file; a failure to write is swallowed, since logging
    /// must never stop the caller.
    /// </summary>
    internal static class ErrorLogger
    {
        private static readonly object Sync = new object();

        /// <summary>
        /// The log file; until it is set nothing is written.
        /// </summary>
        internal static string LogFile;

        public static void rko(string format, object[] args)
        {
            Log(string.Format(format, args));
        }

        public static void Log(string text)
        {
            lock (Sync)
            {
                if (LogFile == null)
                    return;
                try
                {
                    File.AppendAllText(LogFile, DateTime.Now.ToString("s", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        /// <summary>
        /// Logs a numbered step of the caller.
        /// </summary>
        public static void Log(double step, string text)
        {
            Log(step.ToString(CultureInfo.InvariantCulture) + " " + text);
        }

        public static void Log(Exception exc, string text)
        {
            Log(text + Environment.NewLine + exc);
        }

        public static void LogError(Exception exc, string text)
        {
            Log(exc, text);
        }
    }
}
