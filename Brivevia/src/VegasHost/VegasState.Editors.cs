using System.Linq;
using ScriptPortal.Vegas;
using App.Extension;

namespace VegasHost {
    internal static partial class VegasState {
        /// <summary>
        /// The extension's command of the category in the command table, or null.
        /// </summary>
        internal static CustomCommand otn(CommandCategory category) {
            return ExtensionMain.ydb.Values.OfType<CustomCommand>().FirstOrDefault(c => c.Category == category);
        }

        /// <summary>
        /// The host side of the custom command menus.
        /// </summary>
        internal static Vegas zdt {
            get { return Vegas; }
        }
    }
}
