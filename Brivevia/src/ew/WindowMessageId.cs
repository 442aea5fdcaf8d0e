namespace ew
{
    using System;

    /// <summary>
    /// Flags of a native menu item.
    /// </summary>
    [Flags]
    internal enum WindowMessageId : uint
    {
        ByPosition = 0x400,
        Separator = 0x800
    }
}
