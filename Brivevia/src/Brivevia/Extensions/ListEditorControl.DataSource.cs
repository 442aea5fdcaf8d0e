using System.Collections.Generic;

namespace Brivevia.Extensions
{
    internal partial class ListEditorControl
    {
        /// <summary>
        /// Binds the editor to the list (the name the pan/crop options form calls).
        /// </summary>
        internal void DataSource<T>(IList<T> items, aeq.ComparerBase itemComparer, bool allowEdit)
        {
            dbz<T>(items, itemComparer, allowEdit);
        }
    }
}
