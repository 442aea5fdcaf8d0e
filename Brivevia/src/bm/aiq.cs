namespace bm
{
    /// <summary>
    /// Arguments of the StateChangedHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class aiq : wy.ArgsBase
    {
    }
}
