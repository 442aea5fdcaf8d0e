namespace Brivevia.Utilities
{
    /// <summary>
    /// A status message and who it comes from.
    /// </summary>
    internal class StatusPublisher
    {
        public StatusPublisher(string caption, string message)
        {
            Identification = new Source { Caption = caption };
            Message = message;
        }

        public Source Identification { get; private set; }
        public string Message { get; private set; }

        internal class Source
        {
            public string Caption;
        }
    }
}
