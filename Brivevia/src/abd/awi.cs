namespace abd
{
    /// <summary>
    /// Arguments of the GroupHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awi : wy.ArgsBase
    {
    }
}
