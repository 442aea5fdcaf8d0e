/*
 * Managed declaration of the shell IContextMenu2 COM interface, which redeclares IContextMenu's
 * three methods and adds HandleMenuMsg for menu messages sent while the menu is shown.
 */
namespace Helpers.Windows {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// The methods follow the native vtable order, with inherited methods first, so reordering them
    /// would call the wrong native slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214f4-0000-0000-c000-000000000046")]
    internal interface IContextMenu2 {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int QueryContextMenu(nint hmenu, uint iMenu, uint idCmdFirst, uint idCmdLast, ContextMenuFlags uFlags);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int InvokeCommand(ref InvokeCommandInfo info);
        /// <summary>
        /// Unlike IContextMenu, this GetCommandString fills a StringBuilder marshalled as a wide
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetCommandString(uint idcmd, CommandStringFlags uflags, uint reserved, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder commandstring, int cch);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int HandleMenuMsg(uint uMsg, nint wParam, nint lParam);
    }
}
