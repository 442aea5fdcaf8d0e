namespace ge
{
    /// <summary>
    /// The list editor under the name its callers here import.
    /// </summary>
    internal class ListEditorControl : Brivevia.Extensions.ListEditorControl
    {
    }
}
