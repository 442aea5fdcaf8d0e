namespace abf
{
    /// <summary>
    /// Arguments of the ContextHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awd : wy.ArgsBase
    {
    }
}
