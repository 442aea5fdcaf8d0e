/*
 * Managed declaration of the Windows shell IShellFolder COM interface. Through it a folder parses
 * names into item ID lists, enumerates its items, binds to them, and reads or changes their
 * attributes and names.
 */
namespace Helpers.Windows
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The methods must stay in native vtable order. PreserveSig makes each one return its HRESULT
    /// as an int, and item ID lists and interface pointers travel as raw nint values.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("000214E6-0000-0000-C000-000000000046")]
    internal interface IShellFolder
    {
        /// <summary>
        /// pchEaten receives the number of characters parsed, and pdwAttributes goes in as the
        /// attributes to query and comes back with their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ParseDisplayName(nint hwnd, nint pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, ref uint pchEaten, out nint ppidl, ref ShellAttributes pdwAttributes);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EnumObjects(nint hwnd, EnumerationFlags grfFlags, out nint enumIDList);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToObject(nint pidl, nint pbc, ref Guid riid, out nint ppv);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToStorage(nint pidl, nint pbc, ref Guid riid, out nint ppv);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CompareIDs(nint lParam, nint pidl1, nint pidl2);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CreateViewObject(nint hwndOwner, ref Guid riid, out nint ppv);
        /// <summary>
        /// cidl gives how many item ID lists apidl holds, and rgfInOut comes back holding only the
        /// attributes that all of those items share.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributesOf(uint cidl, [MarshalAs(UnmanagedType.LPArray)] nint[] apidl, ref ShellAttributes rgfInOut);
        /// <summary>
        /// Passing the IContextMenu interface ID as riid requests a context menu object for the
        /// listed items.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetUIObjectOf(nint hwndOwner, uint cidl, [MarshalAs(UnmanagedType.LPArray)] nint[] apidl, ref Guid riid, nint rgfReserved, out nint ppv);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDisplayNameOf(nint pidl, DisplayNameFlags uFlags, nint lpName);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetNameOf(nint hwnd, nint pidl, [MarshalAs(UnmanagedType.LPWStr)] string pszName, DisplayNameFlags uFlags, out nint ppidlOut);
    }
}
