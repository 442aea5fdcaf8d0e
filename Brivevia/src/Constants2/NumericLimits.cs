/*
 * Holds a shared tolerance of one millionth as a static field.
 */
namespace Constants2
{
    internal static class NumericLimits
    {
        public static double Epsilon = 1e-06;
    }
}
