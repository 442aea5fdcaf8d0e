/*
 * Names eight modes numbered 0 to 7; an unset value is None.
 */
namespace zj
{
    internal enum ProcessingMode : int
    {
        None = 0,
        Editors = 1,
        Mode2 = 2,
        Mode3 = 3,
        Mode4 = 4,
        Mode5 = 5,
        Mode6 = 6,
        Mode7 = 7
    }
}
