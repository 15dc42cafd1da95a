/*
 * Extension method that returns the given string, or string.Empty when it is null, so callers can
 * use the result without checking for null.
 */
using System;

namespace Veldetec.GALNEREL.Common.Extensions
{
    public static class StringHelper
    {
        /// <summary>
        ///  StringEmptyWhenNull
        /// </summary>
        /// <param name="possiblenullstring"></param>
        /// <returns></returns>
        public static string EmptyWhenNull(this string possiblenullstring)
        {
            string str = string.Empty;

            if (possiblenullstring != null)
                str = possiblenullstring;

            return str;
        }

    }
}
