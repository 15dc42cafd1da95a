/*
 * Validates and splits 17-character trade numbers: an eight-digit yyyyMMdd date (years 2000 to
 * 9999, February 29 only in leap years) followed by a nine-digit number. The constructor and
 * DealBSENumberIsValid check the length first, then the anchored pattern; ReplaceBSENumberInString
 * searches text with the unanchored one.
 */
using System;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Veldetec.GALNEREL.Common.Utils
{
    public class DealBSENumberHelper
    {
        /// <summary>
        /// Only take the number and the date
        /// </summary>
        public static string DealBSENumberRegexClean =
            @"(?<Date>([2-9]\d{3}((0[1-9]|1[012])(0[1-9]|1\d|2[0-8])|(0[13456789]|1[012])(29|30)|(0[13578]|1[02])31)|(([2-9]\d)(0[48]|[2468][048]|[13579][26])|(([2468][048]|[3579][26])00))0229))(?<Number>\d{9})";
        /// <summary>
        /// Anchors make the whole input match or nothing, so at most one match can exist.
        /// </summary>
        public static string DealBSENumberRegex = string.Format("^{0}$", DealBSENumberRegexClean);

        private string BseTradeNo;

        public bool IsValid;
        public int? BSENumber;
        public DateTime? Date;

        public DealBSENumberHelper(string aBseTradeNo)
        {
            BSENumber = null;
            Date = null;

            IsValid = false;
            BseTradeNo = aBseTradeNo;


            if (!LengthOfNumberIsValid(aBseTradeNo))
                return;

            Regex regex = new Regex(DealBSENumberRegex);
            var matches = regex.Matches(BseTradeNo);
            // The pattern already rejects impossible dates, so ParseExact does not fail here, and
            // nine digits always fit in an int.
            if (matches.Count == 1)
            {
                IsValid = true;
                foreach (Match m in matches)
                {
                    this.BSENumber = Int32.Parse(m.Groups["Number"].Value);
                    this.Date = DateTime.ParseExact(m.Groups["Date"].Value,
                        "yyyyMMdd",
                        CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// A null argument throws NullReferenceException here, since Length is read without a
        /// check.
        /// </summary>
        private static bool LengthOfNumberIsValid(string number)
        {
            return (number.Length == 17);
        }




        public static string ReplaceBSENumberInString(string aString)
        {
            string result = Regex.Replace(aString,
                DealBSENumberRegexClean,
                GetCleanNumber,
                RegexOptions.Compiled);
            return result;
        }

        /// <summary>
        /// Example: a Number group of 000001234 becomes 1234, so both the date and the leading
        /// zeros disappear from the text.
        /// </summary>
        private static string GetCleanNumber(Match match)
        {
            return (Int32.Parse(match.Groups["Number"].Value).ToString());
        }

        public static bool DealBSENumberIsValid(string aBseTradeNo)
        {
            if (!LengthOfNumberIsValid(aBseTradeNo))
                return false;

            Regex regex = new Regex(DealBSENumberRegex);
            return (regex.IsMatch(aBseTradeNo));
        }
    }
}
