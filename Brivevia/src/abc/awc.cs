namespace abc
{
    /// <summary>
    /// Arguments of the CreatedHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awc : wy.ArgsBase
    {
    }
}
