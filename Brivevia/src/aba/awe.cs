namespace aba
{
    /// <summary>
    /// Arguments of the ScanHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awe : wy.ArgsBase
    {
    }
}
