namespace ao
{
    using System;

    /// <summary>
    /// A failure while reading or applying an OFX look. The message is the format text filled in
    /// with the plug-in and parameter it names.
    /// </summary>
    public class OfxException : Exception
    {
        public OfxException(object format, params object[] args)
            : base(string.Format((string)format, args))
        {
        }

        public OfxException(Exception inner, object format, params object[] args)
            : base(string.Format((string)format, args), inner)
        {
        }
    }
}
