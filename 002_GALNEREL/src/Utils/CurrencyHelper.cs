using System;

namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>Carries out methods related to manipulations with currencies.</summary>
    public static class CurrencyHelper
    {
        /// <summary>round commission value to two decimal places away from zero</summary>
        /// <param name="aCommission">Commission value for rounding</param>
        /// <returns></returns>
        public static decimal RoundCommission(decimal aCommission)
        {
            return RoundPrecision2AwayFromZero(aCommission);
        }

        public static decimal RoundValue(decimal aValue)
        {
            return RoundPrecision2AwayFromZero(aValue);
        }

        public static decimal RoundValue(decimal aValue, int decimals)
        {
            return decimal.Round(aValue, decimals, MidpointRounding.AwayFromZero);
        }

        private static decimal RoundPrecision2AwayFromZero(decimal aValue)
        {
            // Midpoints go away from zero, so 2.345 becomes 2.35 and -2.345 becomes -2.35, not the
            // banker's 2.34.
            return decimal.Round(aValue, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>Truncates the decimal digits from a given number with several decimal places after zero</summary>
        /// <param name="d">Decimal value for truncating</param>
        /// <param name="decimals">Number of decimal places after zero</param>
        public static decimal TruncateEx(decimal d, int decimals)
        {
            // Throws OverflowException when decimals exceeds 28, or when d * power exceeds the
            // decimal range.
            decimal power = (decimal)Math.Pow(10, decimals);
            // Cuts toward zero instead of rounding, e.g. 2.567 with 2 decimals gives 256.7, then
            // 256, then 2.56, and -2.567 gives -2.56.
            return Math.Truncate(d * power) / power;
        }
    }
}
