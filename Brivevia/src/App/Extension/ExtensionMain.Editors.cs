using System.Collections;
using DevExpress.XtraBars;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// The commands kept by processing mode, such as the external editors command.
        /// </summary>
        internal static Hashtable ydb
        {
            get { return ItemTable.Items; }
        }

        /// <summary>
        /// The bar manager of the extension's popup menus.
        /// </summary>
        internal static BarManager BarManager
        {
            get { return BarManagerHolder.Manager; }
        }
    }
}
