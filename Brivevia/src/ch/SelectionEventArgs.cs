namespace ch
{
    using System;

    /// <summary>
    /// Carries the message data a window hook received.
    /// </summary>
    internal class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(IntPtr lParam)
        {
            LParam = lParam;
        }

        public IntPtr LParam { get; private set; }
    }
}
