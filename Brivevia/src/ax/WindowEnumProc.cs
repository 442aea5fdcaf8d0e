namespace ax
{
    /// <summary>
    /// Called for each window an enumeration visits; returning false stops the enumeration.
    /// </summary>
    internal delegate bool WindowEnumProc(nint hWnd, nint param);
}
