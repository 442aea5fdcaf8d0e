namespace abl
{
    /// <summary>
    /// Arguments of the MenuHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class MenuEventArgs : wy.ArgsBase
    {
    }
}
