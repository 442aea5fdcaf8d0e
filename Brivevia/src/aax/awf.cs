namespace aax
{
    /// <summary>
    /// Arguments of the MappingHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awf : wy.ArgsBase
    {
    }
}
