/*
 * String checks and conversions used by the form code: blank tests, swapping DOS wildcards for SQL
 * ones, normalising newlines, and validating numeric and date text. HasContent treats null and
 * whitespace-only text as empty, and the number and date checks build on it. IsEmpty is stricter
 * and counts whitespace as content.
 */
using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace BrileNex.Apps0809.Library
{
	/// <summary>
	/// Summary description for UtilsString.
	/// </summary>
	internal static class UtilsString
	{
        #region consts           
        /// <summary>
        /// The text a blank numeric box is reset to.
        /// </summary>
        private const string
            StrZero = "0";
        
        #endregion

        public static readonly string NewLineStr = Environment.NewLine;
        public static string GiveNewStrIfValue(string pVal, string pChar){
            // Appends pChar only when pVal has content: ("abc", ",") gives "abc,", while null or "
            // " gives "".
            return HasContent(pVal) ? pVal + pChar : string.Empty;
        }

        #region method ReplaceDosWithSqlWildCardChars
        /// <summary>
        /// The static method is used to convert chars with special meanings in DOS to those in SQL.
        /// </summary>
        /// <param name="pString"></param>
        /// <returns></returns>
        public static string ReplaceDosWithSqlWildCardChars ( this string pString)
        {
            // Replaces every occurrence of each character, so "AB*?" becomes "AB%_", ready for a
            // SQL LIKE pattern.
            StringBuilder sb = new StringBuilder(pString);
            sb.Replace('*','%');
            sb.Replace('?','_');

            return sb.ToString();
        }
		#endregion


        public static string CorrectNewLineChars(string pString)
        {
            // The lookbehind replaces only a \n that has no \r before it, so existing \r\n pairs
            // are kept; on Windows "a\nb\r\nc" becomes "a\r\nb\r\nc".
            return Regex.Replace(pString, "(?<!\r)\n", NewLineStr);
        }

        public static bool HasContent(this string pString)
        {
            return (pString != null) && !String.Empty.Equals(pString.Trim());
        }
        public static bool HasDate(this string pString)
        {
            bool bHasDate = false;
            // Requires content that is not the "dd/mm/yyyy" placeholder; the text is not parsed.
            if (HasContent(pString) && !pString.Equals(UtilsDate.DateFormatUI_ddmmyyyy))
            {
                bHasDate = true;
            }
            return bHasDate;
        }

        // converts string to double on none blank string ! returns false if error in convert
        public static bool IsDouble(string pText)
        {
            bool bOk = false;
            if (UtilsString.HasContent(pText))
            {
                try
                {
                    double ldTest = System.Convert.ToDouble(pText);
                    bOk = true;
                }
                catch { }
            }
            return bOk;
        }
        /// <summary>
        /// Trims the text in every case and writes it back. Blank text becomes "0", and non-numeric
        /// text cancels, keeping focus, with the trimmed text left in the box.
        /// </summary>
        public static void ValidatingDoubleTextBox(TextBox sender, CancelEventArgs e)
        {
            string lText = sender.Text.Trim();
            if (!IsDouble(lText))
            {
                if (UtilsString.HasContent(lText))
                {
                    e.Cancel = true;
                }
                else
                {
                    lText = StrZero;
                }
            }
            sender.Text = lText;
        }

        #region  method IsEmpty
        /// <summary>
        /// Tests whether a string is empty
        /// </summary>
        /// <param name="pStr"></param>
        /// <returns></returns>
        public static bool IsEmpty (string pStr)
        {
            return (null == pStr) || (0 == pStr.Length);
        }
		#endregion

		
	}
}
