namespace ex
{
    [System.Flags]
    internal enum WindowStyles : uint
    {
        SystemMenu = 0x00080000,
        Caption = 0x00C00000
    }
}
