using System;
using CommonUtils;

namespace Auction
{
    public static class Utils
    {
        /// <summary>
        /// Money as the log shows it, for example "1 500,00 руб.".
        /// </summary>
        public static string FormatMoney(decimal value, string currency)
        {
            return String.Format(MyApp.CI, "{0:N2} {1}", value, currency);
        }

        /// <summary>
        /// The value cut after its first two digits after the point (whole kopecks).
        /// </summary>
        public static decimal FirstDigitsAfterPoint(this decimal value)
        {
            return Math.Truncate(value * 100) / 100;
        }

        /// <summary>
        /// Length of a text, 0 for none.
        /// </summary>
        public static int GetLength(this string value)
        {
            return value == null ? 0 : value.Length;
        }
    }
}
