namespace Brivevia.Extensions
{
    internal partial class ListEditorControl
    {
        /// <summary>
        /// Selects the item of that name (by its text), if the list holds one; with notify the
        /// editor tells of the new selection.
        /// </summary>
        internal void ApplyPresetToUI(string name, bool notify)
        {
            foreach (object item in Items)
            {
                if (System.Convert.ToString(item) == name)
                {
                    SelectedItem = item;
                    if (notify && SelectedIndexChanged != null) SelectedIndexChanged(this, System.EventArgs.Empty);
                    return;
                }
            }
        }
    }
}
