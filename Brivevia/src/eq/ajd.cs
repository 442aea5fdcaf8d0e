namespace eq
{
    /// <summary>
    /// Arguments of the TaskContext callbacks; no caller reads a member yet.
    /// </summary>
    internal class ajd : wy.ArgsBase
    {
    }
}
