using System;
using System.Globalization;

namespace CommonUtils
{
    /// <summary>
    /// Where the program runs from and the culture it formats numbers and money in.
    /// </summary>
    public static class MyApp
    {
        /// <summary>
        /// Folder of the running program, where the files it ships beside itself are found.
        /// </summary>
        public static string StartupPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static readonly CultureInfo CI = CultureInfo.GetCultureInfo("ru-RU");

        /// <summary>
        /// An amount in the program's culture, with two digits after the point: "1 234,50".
        /// </summary>
        public static string ToAmountString(this decimal value)
        {
            return value.ToString("N2", CI);
        }
    }
}
