using System.Collections;

namespace Brivevia.Plugins
{
    public partial class PluginEntry
    {
        /// <summary>
        /// The commands the module offers the host; CreateModules hands them on with the module.
        /// </summary>
        protected readonly ArrayList Items = new ArrayList();

        public ICollection GetItems()
        {
            return Items;
        }

        /// <summary>
        /// The line logged when a module is created: its type's name.
        /// </summary>
        protected virtual string GetLogMessage()
        {
            return GetType().FullName;
        }
    }
}
