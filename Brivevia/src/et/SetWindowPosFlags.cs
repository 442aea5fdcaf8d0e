namespace et
{
    [System.Flags]
    internal enum SetWindowPosFlags : uint
    {
        NoZOrder = 0x0004,
        NoActivate = 0x0010,
        HideWindow = 0x0080
    }
}
