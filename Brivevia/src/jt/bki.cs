namespace jt
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The command chosen from a file's context menu.
    /// </summary>
    internal delegate void MenuCommandCallback(uint commandId);

    internal static class bki
    {
        /// <summary>
        /// Shows the files' context menu (the items already in the menu first) at the cursor and
        /// hands the chosen command's id to the callback; nothing is shown where the system has
        /// no native menus.
        /// </summary>
        public static void sxl(FileInfo[] files, IntPtr menu, MenuCommandCallback callback)
        {
            int command = ay.NativeMethods.vsi(menu, 0x100, Cursor.Position.X, Cursor.Position.Y, 0, VegasHost.VegasState.Vegas.MainWindow.Handle, IntPtr.Zero);
            if (command != 0)
                callback((uint)command);
        }
    }
}
