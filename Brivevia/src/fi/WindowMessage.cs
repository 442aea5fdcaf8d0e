namespace fi
{
    /// <summary>
    /// Window messages sent to the host's windows and dialogs.
    /// </summary>
    internal enum WindowMessage : uint
    {
        Close = 0x0010,
        SysCommand = 0x0112,
        EndDialog = 0x0111,
        BM_CLICK = 0x00F5,
        FindItem = 0x1000 + 65,
        SelectItem = 0x1000 + 11,
        GetItemEditor = 0x1000 + 15
    }
}
