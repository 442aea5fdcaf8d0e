namespace ee
{
    /// <summary>
    /// The state of a dialog check box, as the dialog reports it.
    /// </summary>
    internal enum ButtonState : uint
    {
        Unchecked = 0,
        Checked = 1,
        Indeterminate = 2
    }
}
