/*
 * Text and number helpers for Windows Forms screens and SQL text. They convert between strings and
 * byte arrays, test whether values or controls hold content, format amounts with Indian-style
 * comma groups and a chosen zero and negative style, round, escape values into query text, turn
 * query results back into display strings, and check PAN, TAN, PIN and BSR code patterns. Num2Pic
 * chains hasPrintContent and inIndianKrncy, then parses the formatted text back to choose its zero
 * or negative style. Both convertFromQuerySql overloads end in the one keyed by a one-letter type
 * code. The CommonLib handlers use isValidString and the numeric check, show a message box and
 * cancel validation on bad input.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace BrileNex.Apps0809.Library
{
	/// <summary>
	/// Stateless helpers apart from the public static character sets and regex near the end, which
	/// any caller can reassign.
	/// </summary>
	static internal class FormatHelper
	{
		public static byte[] String2Byte(string src)
		{
			// Each char becomes one byte, so the output length equals the string length;
			// Convert.ToByte throws OverflowException for any char above 255.
			byte[] dest = new byte[ src.Length];
			char[] srcArr = src.ToCharArray();
			for(int i=0; i < src.Length; i++)
			{
				dest[i] = Convert.ToByte(srcArr[i]);
			}
			return  dest;
		}

		public static string Byte2String(byte[] src)
		{
			StringBuilder dest = new StringBuilder( src.Length);
			foreach( byte b in src)
			{
				// Each byte maps to the char with the same code (0 to 255), so String2Byte
				// followed by this round-trips any string whose chars all fit in a byte.
				dest.Append( Convert.ToChar( b) );
			}
			return dest.ToString();
		}

        /// <summary>
        /// Returns Array of Lines from sValue
        /// </summary>
        /// <param name="str">String to be converted To Lines</param>
        /// <returns>Lines</returns>
        public static string[] ArrayOfLines(string str)    // Removes the \r character and returns Array of Lines based on \n char
        {
            // CR characters are dropped first, so both CRLF and LF line ends split the same way; a
            // trailing newline yields a final empty element, and an empty string yields one empty
            // element.
            str = str.Replace("\r", ""); 
            return  str.Split( "\n".ToCharArray());
        }

        /// <summary>
        /// Formats a rounded whole number with literal commas placed by a custom format, then
        /// strips commas that the format emits ahead of unused leading digit placeholders.
        /// </summary>
        public static string inIndianKrncy(double dVal, int iComa)
        {   // conversion to 9,9(9),9(9),999.9(9) .. .
            string returnStr = string.Empty;
            string fmt="";
            switch (iComa)
            {
                case 0:
                    fmt = "0";
                    break;
                case 1:
                    fmt = "########','##0";
                    break;
                case 2:
                default:
                    // Three digits, a comma, two digits, a comma, then the rest: 1234567 gives
                    // "12,34,567", and 567 first comes out as ",,567" and is trimmed to "567"; a
                    // 9-digit value keeps its extra digits in the front group, as in 123456789 →
                    // "1234,56,789".
                    fmt = "#######','##','##0";
                    break;
            }
            // TrimStart cannot remove commas after a leading minus sign, so -567 first comes out
            // as "-,,567".
            returnStr = dVal.ToString(fmt).TrimStart(",".ToCharArray());

            // The loop collapses the commas after the minus one at a time: "-,,567" → "-,567" →
            // "-567".
            while (returnStr.IndexOf("-,") != -1)
            {   // place the - sign in the right order
                returnStr = returnStr.Replace("-,", "-");
            }
            return returnStr;
        }
        /// <summary>
        /// Same grouping as the overload above, with a fixed run of decimal places appended to the
        /// pattern.
        /// </summary>
        public static string inIndianKrncy(double dVal, int iComa, int pDecimals)
        {   // conversion to 9,9(9),9(9),999.9(9) .. .
            string returnStr = string.Empty;
            string fmt = "";
            string strDecimals = "00";
            // The decimal part is never shorter than two digits: pDecimals of 0, 1 or 2 all give
            // "00", while 4 gives "0000".
            if (pDecimals > 2)
            {
                for (int i = 2; i < pDecimals; i++)
                {
                    strDecimals += "0";
                }
            }
            switch (iComa)
            {
                case 0:
                    fmt = "0.";
                    break;
                case 1:
                    fmt = "########','##0.";
                    break;
                case 2:
                default:
                    fmt = "#######','##','##0.";
                    break;
            }
            fmt += strDecimals;
            returnStr = dVal.ToString(fmt).TrimStart(",".ToCharArray());

            while (returnStr.IndexOf("-,") != -1)
            {   // place the - sign in the right order
                returnStr = returnStr.Replace("-,", "-");
            }
            return returnStr;
        }
        /// <summary>
        /// Returns true for an empty text and stops at the first char not found in validStr; each
        /// char is checked on its own, so order and repeats are not limited.
        /// </summary>
        public static bool isValidString(string text, string validStr)
        {
            bool isValid = true;
            char[] arr = text.ToCharArray();
            for (int i = 0; (i< text.Length) && isValid; i++)
            {
                if (validStr.IndexOf(arr[i]) == -1)
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        public static bool hasContent(string str)
        {
            // Null, empty and whitespace-only strings count as no content.
            return !((str == null) || str.Trim().Equals(""));
        }
        /// <summary>
        /// Callers must not pass null, since GetType would throw. DBNull counts as empty. Strings
        /// are checked after trimming. Double, int and float count only when non-zero. Any other
        /// type, including a zero decimal or long, counts as content.
        /// </summary>
        public static bool hasContent(object value) 
        {
            if (value.GetType().Equals(typeof (System.DBNull)))
            {
                return false;
            }
            else if (value.GetType().Equals(typeof (string)))
            {
                return hasContent(value.ToString());
            }
            else if (value.GetType().Equals(typeof (double))
                        || value.GetType().Equals(typeof (int))
                        || value.GetType().Equals(typeof (float)))
            {
                double val = double.Parse(value.ToString());
                return !(val == 0);
            }
            else
            {
                return true;
            }
        }
        public static bool hasContent(this Control ctl)
        {
            bool bRetval = false;
            // The type match is exact, so a subclass of TextBox or ComboBox, like any other
            // control, returns false.
            Type t = ctl.GetType();
	        if (t.Equals(typeof(TextBox)))
	        {
	            bRetval = !((TextBox)ctl).Text.Trim().Equals("");
	        }
	        else if (t.Equals( typeof(ComboBox)))
	        {
	            switch (((ComboBox)ctl).DropDownStyle)
	            {
                    case ComboBoxStyle.DropDownList:
                        // A DropDownList is judged by its SelectedValue; Convert.ToString turns a
                        // null selection into an empty string, which reads as no content.
                        bRetval = FormatHelper.hasContent( Convert.ToString(((ComboBox)ctl).SelectedValue));
		                break;
                    case ComboBoxStyle.Simple:
	                case ComboBoxStyle.DropDown:
	                    bRetval = FormatHelper.hasContent( ((ComboBox)ctl).Text);
		                break;
	            }
	        }
	        return bRetval;
	    }

        /// <summary>
        /// Blank text gives 0; any other text must parse as a double, or double.Parse throws
        /// FormatException.
        /// </summary>
        public static double hasPrintContent(string val)
        {
            val = val.Trim();
            if (hasContent(val))
            {
                return double.Parse(val);
            }
            else
            {
                return 0;
            }
        }
        public static double GiveDbl(object oVal)
        {
            // Blank text becomes "0"; non-blank text is parsed untrimmed, which double.Parse
            // accepts because its default style allows surrounding white space.
            string sVal = oVal.ToString().Trim().Equals(string.Empty) ? "0" : oVal.ToString();
            return double.Parse( sVal);
        }
        public static string GiveDblAsStr(string sValue)
        {
		    System.Globalization.NumberFormatInfo o = new System.Globalization.NumberFormatInfo();
            // The N2 pass rounds to two decimals in the current culture; the second pass prints
            // that value with an invariant NumberFormatInfo, so "1234.567" → "1,234.57" →
            // "1234.57", and "1234.5" comes back as "1234.5".
            string ret = sValue.Equals( "") ? "0" : double.Parse( sValue).ToString( "N2");

            o.NumberGroupSeparator = "";    // remove comma's; dbl.ToString() alwys reformats with comma's :-(
            ret = sValue.Equals("") ? "0" : double.Parse(ret).ToString(o);
            return ret;
        }
        public static int GiveInt(string pVal)
        {
            int ret;
            // Convert.ToInt16 limits the result to -32768..32767; text that is out of range or not
            // an integer gives 0.
            try { ret = Convert.ToInt16( pVal); }
            catch { ret = 0; }
            return ret;
        }
        public static string GiveIntAsStr(string sValue)
        {   // NOTE - do not use it in grid assgnmnt
		    System.Globalization.NumberFormatInfo o = new System.Globalization.NumberFormatInfo();
            // Same two passes as GiveDblAsStr, but N0 rounds to a whole number first, so "1234.6"
            // ends as "1235".
            string ret = sValue.Equals("") ? "0" : double.Parse(sValue).ToString("N0");
            o.NumberGroupSeparator = "";    // remove comma's; dbl.ToString() alwys reformats with comma's :-(
            ret = sValue.Equals("") ? "0" : double.Parse(ret).ToString(o);
            return ret;
        }
        /// <summary>
        /// Looks only at the first digit past iScale and rounds half away from zero. For 1.25 at
        /// scale 1: Pow 100, 125, end digit 5, 125 - 5 + 10 = 130, 1.3. For -1.25: -125, end digit
        /// -5, since C# remainder keeps the sign, -130, -1.3. For 1.249: 124, end digit 4, 1.2.
        /// </summary>
        public static double Rounding(this double dValue, int iScale)
        {   // Standard library does *wrong* rounding, e.g. MidpointRounding.Toward zero for MS Excel's Roundup
            double Pow = Math.Pow(10, iScale + 1);
            dValue = Math.Truncate(dValue * Pow);
            int endDigit = (int)(((long)dValue) % 10);
            dValue = dValue - endDigit + (Math.Abs(endDigit) < 5 ? 0 : 10 * Math.Sign(endDigit));
            dValue = dValue / Pow;
            return dValue;
        }

        /// <summary>
        /// Indian grouping (two commas, e.g. 12,34,567), zero as "0", negatives with a leading minus.
        /// </summary>
        public static string Num2Pic(this object oVal)
        {
            // The one-argument form uses two commas, a plain "0" for zero and a leading minus for
            // negatives.
            return Num2Pic(oVal, 2);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, eNegativeStyle.Dash);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, zs, eNegativeStyle.Dash);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, ns);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, eZeroStyle zs, eNegativeStyle ns)
        {
            // The input goes through its ToString text, so numbers and numeric strings both work;
            // blank text formats as 0.
            string pRet = inIndianKrncy( FormatHelper.hasPrintContent(oVal.ToString()), iNoOfComa);
            // The zero and sign tests use the formatted, rounded text, so 0.4 with no decimals
            // formats as "0" and takes the zero style.
            double dRetVal = System.Convert.ToDouble(pRet);
            if( dRetVal == 0)
            {
                switch( zs)
                {
                    case eZeroStyle.Zero:   break;
                    case eZeroStyle.Dash:
                        pRet = "--";
                        break;
                    case eZeroStyle.Nil:
                        pRet = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        pRet = "";
                        break;
                }
            }
            else if( dRetVal < 0)
            {
                switch( ns)
                {
                    case eNegativeStyle.Dash: break;
                    case eNegativeStyle.Bracket:
                        // Substring(1) drops the leading minus, so "-12,345" becomes "(12,345)".
                        pRet = "(" + pRet.Substring( 1) + ")";
                        break;
                }
            }
            return pRet;
        }

        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, eZeroStyle.Zero, eNegativeStyle.Dash);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, zs, eNegativeStyle.Dash);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, eZeroStyle.Zero, ns);
        }
        public static string Num2Pic(this object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs, eNegativeStyle ns)
        {
            // Same flow as the overload without decimals, but inIndianKrncy appends at least two
            // decimal places before the zero and negative styles are applied.
            string pRet = inIndianKrncy( FormatHelper.hasPrintContent(oVal.ToString()), iNoOfComa, iDecimal);
            double dRetVal = System.Convert.ToDouble(pRet);
            if (dRetVal == 0)
            {
                switch (zs)
                {
                    case eZeroStyle.Zero:
                        break;
                    case eZeroStyle.Dash:
                        pRet = "--";
                        break;
                    case eZeroStyle.Nil:
                        pRet = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        pRet = "";
                        break;
                }
            }
            else if (dRetVal < 0)
            {
                switch (ns)
                {
                    case eNegativeStyle.Dash:
                        break;
                    case eNegativeStyle.Bracket:
                        pRet = "(" + pRet.Substring(1) + ")";
                        break;
                }
            }
            return pRet;
        }

        public static string convertForSql(string str)
        {
            // Backslashes must be doubled before apostrophes are escaped; in the other order the
            // backslash added for each apostrophe would be doubled as well. For example, it's
            // becomes it\'s.
            str = str.Replace("\\", "\\\\");	// replace 1 char (\) <-> 2 char (\\)
            str = str.Replace("'", "\\'");	// replace apostrophie; escape the (')
            return str;
        }
        public static string convertForQuerySql(object obj)
        {	// data into a query-statement considering(datatype, dbnull, ...)
            string str = "";
            if (obj.GetType().Equals(typeof (DateTime)))
            {
                // Dates are written as quoted yyyy-MM-dd text, so any time of day is dropped.
                str = "'" + convertForSql(((DateTime)obj).ToString("yyyy-MM-dd", null)) + "'";
            }
            else if (obj.GetType().Equals(typeof (System.DBNull)))
            {
                str = "null";
            }
            else if (obj.GetType().Equals(typeof (string)))
            {
                str = "'" + convertForSql(obj.ToString()) + "'"; 
            }
            else if (obj.GetType().Equals(typeof (int)))
            {
                // Only int goes in unquoted; any other type, such as double or long, is wrapped in
                // quotes as its plain ToString text.
                str = "" + (int)obj;
            }
            else
            {
                str = "'" + obj.ToString() + "'";
            }
            return str;
        }

        public static string convertFromQuerySql(object value, Type dataType)
        {
            // Types not listed below fall back to the string code; this overload never yields the
            // time code "m".
            string strDataType = "s";   //string
            if (dataType.Equals(typeof(DateTime)))
            {
                strDataType = "d";  // date
            }
            else if (dataType.Equals(typeof(double)))
            {
                strDataType = "n";  // numeric
            }
            else if (dataType.Equals(typeof(long)))
            {
                strDataType = "l";  // long
            }
            else if (dataType.Equals(typeof(int)))
            {
                strDataType = "i";  // integer
            }
            return convertFromQuerySql(value, strDataType);
        }
        public static string convertFromQuerySql(object value, string datatype)
        {
            string valueString = "";
            System.Globalization.DateTimeFormatInfo dtFormat;
            DateTime date;
            System.Globalization.NumberFormatInfo nFormat = new System.Globalization.NumberFormatInfo();

            switch (datatype)
            {
                case "d":       // date
                    // DBNull leaves the result empty for the date, time and numeric codes. A
                    // DateTime is formatted directly; anything else is parsed as text in
                    // day/month/year order and printed back the same way.
                    if (!(value.GetType().Equals(typeof(System.DBNull))))
                    {
                        if (value.GetType().Equals(typeof(DateTime)))
                        {
                            valueString = ((DateTime)value).ToString("dd/MM/yyyy", null);
                        }
                        else
                        {
                            dtFormat = new System.Globalization.DateTimeFormatInfo();
                            dtFormat.ShortDatePattern = "dd/MM/yyyy";
                            date = DateTime.Parse(value.ToString(), dtFormat);
                            valueString = date.ToString("dd/MM/yyyy", null);
                        }
                    }
                    break;
                case "m":       // time
                    if (!(value.GetType().Equals(typeof(System.DBNull))))
                    {
                        if (value.GetType().Equals(typeof(DateTime)))
                        {
                            valueString = ((DateTime)value).ToString("HH:mm", null);
                        }
                        else
                        {
                            dtFormat = new System.Globalization.DateTimeFormatInfo();
                            dtFormat.ShortTimePattern = "HH:mm";
                            date = DateTime.Parse(value.ToString(), dtFormat);
                            valueString = date.ToString("HH:mm", null);
                        }
                    }
                    break;
                case "l":           // long (Fa Amts), int(month..)
                case "i":           // integer
                    if (!(value.GetType().Equals(typeof(System.DBNull))))
                    {
                        nFormat = new System.Globalization.NumberFormatInfo();
                        // N0 rounds to a whole number in the current culture and the second pass
                        // drops group separators, so 1234.6 → "1,235" → "1235"; only an
                        // empty-string value gives "" here.
                        valueString = value.Equals("") ? "" : double.Parse(value.ToString()).ToString("N0");
                        nFormat.NumberGroupSeparator = "";
                        valueString = value.Equals("") ? "" : double.Parse(valueString).ToString(nFormat);
                    }
                    break;
                case "n":           // numeric
                    if (!(value.GetType().Equals(typeof(System.DBNull))))
                    {
                        nFormat = new System.Globalization.NumberFormatInfo();
                        // The numeric code keeps up to two decimals after rounding, with no group
                        // separators and no trailing zeros.
                        valueString = value.Equals("") ? "" : double.Parse(value.ToString()).ToString("N2");
                        nFormat.NumberGroupSeparator = "";
                        valueString = value.Equals("") ? "" : double.Parse(valueString).ToString(nFormat);
                    }
                    break;
                case "t":        // text
                case "s":        //  string
                default:
                    // Unknown codes also fall back to plain ToString.
                    valueString = value.ToString();
                    break;
            }
            return valueString;
        }

        public static string alphaNumeric = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaLower = "abcdefghijklmnopqrstuvwxyz";
        public static string alpha = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        /// <summary>
        /// '-' and '.' may appear any number of times and in any place, so isValidString alone
        /// passes text such as "1-2.3.".
        /// </summary>
        public static string numeric = "0123456789-.";
        public static string phone = "0123456789 -()";
        /// <summary>
        /// Zero to seven ASCII letters or digits; an empty string matches.
        /// </summary>
        public static Regex rgxCustCd = new Regex("^[a-zA-Z0-9]{0,7}$");
    }

    static internal class UtilsDouble
    {
        public static bool CheckExactValue(this double dblvalue, decimal exactVal = 0)
        {
            // Rounds to four places with Math.Round's default banker's rounding, then compares as
            // decimal, so 0.00004 counts as exactly 0 while 0.00006 does not.
            return (exactVal.Equals(Convert.ToDecimal(Math.Round(dblvalue, 4))));
        }
        public static double GiveDouble(string pText)
        {
            // Returns 0 when the UtilsString check rejects the text or the conversion throws.
            if (UtilsString.IsDouble(pText))
            {
                try { return Convert.ToDouble(pText); }
                catch { }
            }
            return 0;
        }
        public static bool IsDiffZero(double pOne, double pTwo)
        {
            // True when the two values are equal once each is turned into a decimal;
            // Convert.ToDecimal keeps about 15 significant digits and throws OverflowException for
            // NaN, infinity or values outside decimal range.
            return (Convert.ToDecimal(pOne) - Convert.ToDecimal(pTwo)) == 0;
        }
    }

    static internal class UtilsValidation
    {
        public static bool IsNameValid(string pName) { return pName != null && pName.Trim().Length > 0; }

        public static bool IsSalMonthsWorkedValid(string pMonths)
        {   // Validate Salary Worked Months
            bool bValid = false;
            if (pMonths != null)
            {
                try
                {
                    // Text that is not an integer throws and leaves the result false; otherwise
                    // only 1 to 12 after trimming passes.
                    int iMonths = Convert.ToInt32(pMonths.Trim());
                    bValid = iMonths >= 1 && iMonths <= 12;
                }
                catch { }
            }
            return bValid;
        }

        /// <summary>
        /// Five uppercase letters, four digits, one uppercase letter; lowercase input does not
        /// match.
        /// </summary>
        private static Regex sPanRegex = new Regex("^[A-Z]{5,5}[\\d]{4,4}[A-Z]{1,1}$");
        private static Regex sTanRegex = new Regex("^[A-Z]{4,4}[\\d]{5,5}[A-Z]{1,1}$");
        private static Regex sPinRegex = new Regex("^[\\d]{6,6}$");
        private static Regex sBsrCdRegex = new Regex("^[\\d]{7,7}$");

        public static bool IsPanNoValid(string pPanNo)
        {
            bool bRetval = false;
            // These three fixed words pass as well as a real pattern match; callers must not pass
            // null, since Equals would throw.
            if (pPanNo.Equals("PANNOTAVBL") || pPanNo.Equals("PANAPPLIED") || pPanNo.Equals("PANINVALID"))
            {
                bRetval = true;
            }
            else
            {
                bRetval = sPanRegex.IsMatch(pPanNo);
            }
            return bRetval;
        }
        public static bool IsTanNoValid(string pTanNo) { return sTanRegex.IsMatch(pTanNo); }
        public static bool IsPinCdValid(string pPinCd) { return sPinRegex.IsMatch(pPinCd); }
        public static bool IsBsrCdValid(string pPinCd) { return sBsrCdRegex.IsMatch(pPinCd); }
    }

	static class CommonLib
    {
        /// <summary>
        /// Meant as a Validating handler. Setting Cancel keeps focus on the control until its text
        /// uses only letters and digits; an empty text passes.
        /// </summary>
        public static void ValidatingAlphaNum(object sender, CancelEventArgs e)
        {
            Control ctl = (Control)sender;
            if (!FormatHelper.isValidString(ctl.Text, FormatHelper.alphaNumeric))
            {
                MessageBox.Show(Messages.Gen_InvalidChars, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        public static bool ValidatingNumeric(string sValue)
        {
            return ValidatingNumeric(sValue, -1);
        }

        /// <summary>
        /// Validating handler with no limit on decimal places; the error message comes from the
        /// string overload.
        /// </summary>
        public static void ValidatingNumeric(object sender, CancelEventArgs e)
        {
            Control ctl = (Control)sender;
            e.Cancel = !CommonLib.ValidatingNumeric(ctl.Text);
        }
        /// <summary>
        /// Blank text passes. Text double.Parse rejects shows a message and fails. A positive
        /// iDecimals also limits the chars after the first '.': "1.234" fails with 2, and 0 or less
        /// means no limit.
        /// </summary>
        public static bool ValidatingNumeric(string sValue, int iDecimals)
        {
            bool bValidValue = true;
            double dValue = 0;
            if (!sValue.Trim().Equals(""))
            {
                try
                {
                    dValue = double.Parse(sValue);
                }
                catch (FormatException)
                {
                    MessageBox.Show(Messages.Gen_InvalidNumber, Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bValidValue = false;
                }
                if (bValidValue && iDecimals > 0)
                {
                    if (sValue.IndexOf('.') != -1)
                    {    // if present
                        if (sValue.Substring(sValue.IndexOf('.') + 1).Length > iDecimals)
                        {
                            MessageBox.Show("Maximum only " + iDecimals + " Decimals Allowed !!\n",
                                            Messages.Gui_HdgValidationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            bValidValue = false;
                        }
                    }
                }
            }
            return bValidValue;
        }

    }
}
