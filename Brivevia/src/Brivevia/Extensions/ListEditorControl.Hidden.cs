namespace Brivevia.Extensions
{
    internal partial class ListEditorControl
    {
        /// <summary>
        /// Shows or hides the items of that name (by their text); a hidden item stays in the list.
        /// </summary>
        internal void dcb(string name, bool visible)
        {
            if (visible)
            {
                foreach (object item in list)
                    if (System.Convert.ToString(item) == name && !listBox.Items.Contains(item)) listBox.Items.Add(item);
                return;
            }
            for (int i = listBox.Items.Count - 1; i >= 0; i--)
                if (System.Convert.ToString(listBox.Items[i]) == name) listBox.Items.RemoveAt(i);
        }
    }
}
