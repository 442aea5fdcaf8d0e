namespace ik
{
    /// <summary>
    /// Arguments of the ItemEventHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class air : wy.ArgsBase
    {
    }
}
