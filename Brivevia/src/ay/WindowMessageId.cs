namespace ay
{
    /// <summary>
    /// Flags of a window menu item.
    /// </summary>
    internal static class WindowMessageId
    {
        public const uint MF_STRING = 0x0000;
        public const uint MF_SEPARATOR = 0x0800;
    }
}
