namespace abb
{
    /// <summary>
    /// Arguments of the TemplateItemHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class awg : wy.ArgsBase
    {
    }
}
