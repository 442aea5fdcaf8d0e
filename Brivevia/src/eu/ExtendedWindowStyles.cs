namespace eu
{
    [System.Flags]
    internal enum ExtendedWindowStyles : uint
    {
        Layered = 0x00080000,
        NoActivate = 0x08000000
    }
}
