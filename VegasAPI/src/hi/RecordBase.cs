namespace hi
{
    /// <summary>
    /// A record read from a packed stream.
    /// </summary>
    internal abstract class RecordBase
    {
    }
}
