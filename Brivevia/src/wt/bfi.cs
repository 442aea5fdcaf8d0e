namespace wt
{
    /// <summary>
    /// The argument of an item event.
    /// </summary>
    internal class bfi : System.EventArgs
    {
    }
}
