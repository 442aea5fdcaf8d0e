namespace abj
{
    /// <summary>
    /// Arguments of the NodeHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class NodeEventArgs : wy.ArgsBase
    {
    }
}
