namespace aaw
{
    /// <summary>
    /// Arguments of the ChildContextHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awh : wy.ArgsBase
    {
    }
}
