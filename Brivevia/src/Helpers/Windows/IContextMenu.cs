/*
 * Managed declaration of the Windows shell IContextMenu COM interface. QueryContextMenu fills a
 * native menu handle with an item's commands, and InvokeCommand later runs one of them.
 */
namespace Helpers.Windows
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214e4-0000-0000-c000-000000000046")]
    internal interface IContextMenu
    {
        /// <summary>
        /// PreserveSig makes each method hand back its HRESULT as an int instead of throwing, so
        /// callers must test the result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int QueryContextMenu(nint hmenu, uint iMenu, uint idCmdFirst, uint idCmdLast, ContextMenuFlags uFlags);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int InvokeCommand(ref InvokeCommandInfo info);
        /// <summary>
        /// The command string is written into a caller-supplied byte buffer, and cch gives that
        /// buffer's size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetCommandString(uint idcmd, CommandStringFlags uflags, uint reserved, [MarshalAs(UnmanagedType.LPArray)] byte[] commandstring, int cch);
    }
}
