/*
 * Checks names, months worked, and identifier formats such as PAN, TAN, PIN and BSR codes against
 * fixed patterns.
 */
using System;
using System.Text.RegularExpressions;

using log4net;

namespace BrileNex.Apps0809.Library
{
    internal static class UtilsValidation
    {
        /// <summary>
        /// \z anchors at the very end, so a trailing newline fails where $ would let it pass.
        /// </summary>
        private static Regex sPanRegex = new Regex("^[A-Z]{5,5}[\\d]{4,4}[A-Z]{1,1}\\z");
        private static Regex sTanRegex = new Regex("^[A-Z]{4,4}[\\d]{5,5}[A-Z]{1,1}\\z");
        private static Regex sPinRegex = new Regex("^[\\d]{6,6}\\z");
        private static Regex sBsrCdRegex = new Regex("^[\\d]{7,7}\\z");

        public static bool IsNameValid(string pName)
        {
            return (pName != null && pName.Trim().Length > 0);
        }
        public static bool IsSalMonthsWorkedValid(string pMonths)
        {
            bool isValid = false;
            if (pMonths != null)
            {
                try
                {
                    // Non-numeric, fractional or null text gives false; only whole numbers from 1
                    // to 12 pass.
                    int val = Convert.ToInt32(pMonths.Trim());
                    if (val >= 1 && val <= 12)
                    {
                        isValid = true;
                    }
                }
                catch
                {
                }
            }
            return isValid;
        }
        
        public static bool IsPanNoValid(string pPanNo)
        {
            bool isValid = false;
            // Three fixed placeholder words pass. Anything else needs five uppercase letters, four
            // digits and one uppercase letter, such as ABCDE1234F. pPanNo must not be null.
            if (pPanNo.Equals("PANNOTAVBL") || pPanNo.Equals("PANAPPLIED") ||
                pPanNo.Equals("PANINVALID"))
            {
                isValid = true;
            }
            else
            {
                isValid = sPanRegex.IsMatch(pPanNo);
            }
            return isValid;

        }
        public static bool IsTanNoValid(string pTanNo)
        {
            // A TAN is four letters, five digits and one letter; a PIN is six digits and a BSR
            // code seven.
            return (sTanRegex.IsMatch(pTanNo));
        }
        public static bool IsPinCdValid(string pPinCd)
        {
            return (sPinRegex.IsMatch(pPinCd));
        }
        public static bool IsBsrCdValid(string pPinCd)
        {
            return (sBsrCdRegex.IsMatch(pPinCd));
        }
    }
}
