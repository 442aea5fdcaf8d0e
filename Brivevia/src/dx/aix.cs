namespace dx
{
    /// <summary>
    /// Arguments of the ArgsHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class aix : wy.ArgsBase
    {
    }
}
