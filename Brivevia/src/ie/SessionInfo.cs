namespace ie
{
    /// <summary>
    /// The current editing session.
    /// </summary>
    internal class SessionInfo
    {
    }
}
