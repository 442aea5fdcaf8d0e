namespace gx
{
    /// <summary>
    /// Arguments of the ItemChangedHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class aip : wy.ArgsBase
    {
    }
}
