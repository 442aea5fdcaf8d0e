namespace sk
{
    /// <summary>
    /// The text generator a run of text events was made with.
    /// </summary>
    internal sealed class TextGeneratorInfo
    {
    }
}
