using System;

namespace PelraZo.Utilities
{
    /// <summary>
    /// Comparisons of doubles with an absolute tolerance of 1e-9, so values that differ only by
    /// rounding count as equal.
    /// </summary>
    public static class DoubleUtilities
    {
        private const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double a, double b)
        {
            return Math.Abs(a - b) < Tolerance;
        }

        public static bool IsMoreOrEqual(double a, double b)
        {
            return a > b || IsDoublesEqual(a, b);
        }

        public static bool IsLessOrEqual(double a, double b)
        {
            return a < b || IsDoublesEqual(a, b);
        }
    }
}
