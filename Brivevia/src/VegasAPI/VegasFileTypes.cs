namespace VegasAPI
{
    /// <summary>
    /// The version a saved renderer entry records for the kind of source it came from.
    /// </summary>
    internal static class VegasFileTypes
    {
        internal const int File = 1;
    }
}
