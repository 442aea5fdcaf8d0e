namespace aaz
{
    /// <summary>
    /// Arguments of the PresetHandler callbacks; no caller reads a member yet.
    /// </summary>
    internal class PresetEventArgs : wy.ArgsBase
    {
    }
}
