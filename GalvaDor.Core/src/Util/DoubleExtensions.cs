/*
 * Rounding and comparison helpers for doubles that treat differences below a fixed tolerance as
 * equal.
 */
using System;

namespace GalvaDor.Util
{
    /// <summary>
    /// 浮点数的舍入与带容差的比较
    /// </summary>
    public static class DoubleExtensions
    {
        public const double Epsilon = 1e-6;

        public static double Format(this double self, int decimals)
        {
            // Midpoints round away from zero, so 2.5 to 0 decimals gives 3 and -2.5 gives -3,
            // unlike Math.Round's default banker's rounding.
            return Math.Round(self, decimals, MidpointRounding.AwayFromZero);
        }

        public static bool isZero(this double self)
        {
            return Math.Abs(self) < Epsilon;
        }

        public static bool isEqualTo(this double self, double other)
        {
            return Math.Abs(self - other) < Epsilon;
        }

        /// <summary>
        /// With d = self - other, isEqualTo, isGreaterThan and isLessThan split every pair exactly
        /// once: |d| &lt; 1e-6, d &gt;= 1e-6 and d &lt;= -1e-6. For example, 1.0000005 counts as
        /// equal to 1.0 and not greater.
        /// </summary>
        public static bool isGreaterThan(this double self, double other)
        {
            return self - other >= Epsilon;
        }

        public static bool isGreaterThanOrEqualTo(this double self, double other)
        {
            return self - other > -Epsilon;
        }

        public static bool isLessThan(this double self, double other)
        {
            return other - self >= Epsilon;
        }

        public static bool isLessThanOrEqualTo(this double self, double other)
        {
            return other - self > -Epsilon;
        }
    }
}
