/*
 * Gathers formatting and parsing helpers: single-byte string conversion, Indian digit grouping,
 * emptiness tests for strings, boxed values and controls, lenient number parsing, half-up
 * rounding, and building or reading SQL literal text. The Num2Pic overloads chain three of these.
 * hasPrintContent turns the value's text into a double (blank becomes 0), inIndianKrncy groups and
 * rounds it, and the result is parsed back to decide whether the zero or negative style applies.
 * The Type overload of convertFromQuerySql maps a CLR type to a one-letter code and hands off to
 * the string overload. The character-set strings at the end serve isValidString.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using log4net;
using System.Resources;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Library
{
    internal static class FormatHelper
    {
        /// <summary>
        /// Maps each char to one byte with the same code, so only chars 0 to 255 convert;
        /// Convert.ToByte throws OverflowException for higher ones. Byte2String reverses the
        /// mapping, so a string made only of such chars round-trips.
        /// </summary>
        public static byte[] String2Byte(string src)
        {
            byte[] bytes = new byte[src.Length];
            char[] myChars = src.ToCharArray();
            for (int i = 0; i < src.Length; i++) 
            {
                bytes[i] = Convert.ToByte(myChars[i]);
            }
            return bytes;
        }
        public static string Byte2String(byte[] src)
        {
            StringBuilder sb = new StringBuilder(src.Length);
            foreach (byte b in src)
            {
                sb.Append(Convert.ToChar(b));
            }
            return sb.ToString();
        }
        public static string[] ArrayOfLines(string str)
        {
            // Dropping every CR first makes CRLF and LF endings split the same way. A trailing
            // newline leaves a final empty element, so "a\r\nb\n" gives "a", "b" and "".
            str = str.Replace("\r", "");
            return str.Split("\n".ToCharArray());
        }
        
        /// <summary>
        /// iComa picks the grouping. 0 gives no separators, 1 puts a comma before the last three
        /// digits only, and any other value gives the Indian pattern of pairs above the last three.
        /// The commas are quoted literals and digits fill from the right around them, so 1234567
        /// with iComa 2 gives "12,34,567". The value is rounded to a whole number.
        /// </summary>
        public static string inIndianKrncy(double dVal, int iComa)
        {
            string sRetVal = string.Empty;
            string sFormat = "";
            switch (iComa)
            {
                case 0:
                    sFormat = "0";
                    break;
                case 1:
                    sFormat = "########','##0";
                    break;
                default:
                    sFormat = "#######','##','##0";
                    break;

            }
            // Literal commas are written even when no digit precedes them, so 567 first comes out
            // as ",,567". TrimStart removes those, and for a negative value the loop turns
            // "-,,567" into "-567".
            sRetVal = dVal.ToString(sFormat).TrimStart(",".ToCharArray());
            while (sRetVal.IndexOf("-,") != -1)
            {
                sRetVal=sRetVal.Replace("-,", "-");
            }
            return sRetVal;
        }
        /// <summary>
        /// Same grouping with a fractional part. It uses two decimals unless pDecimals is above 2,
        /// in which case pDecimals zeros are used; 0 or 1 still give two. Example: 1234567.5 with
        /// iComa 2 and pDecimals 3 gives "12,34,567.500".
        /// </summary>
        public static string inIndianKrncy(double dVal, int iComa,int pDecimals)
        {
            string sRetVal = string.Empty;
            string sFormat = "";
            string sDecimals = "00";
            if (pDecimals > 2)
            {
                for (int i = 2; i < pDecimals; i++)
                {
                    sDecimals += "0";
                }
            }
            switch (iComa)
            {
                case 0:
                    sFormat = "0.";
                    break;
                case 1:
                    sFormat = "########','##0.";
                    break;
                default:
                    sFormat = "#######','##','##0.";
                    break;

            }
            sFormat += sDecimals;
            sRetVal = dVal.ToString(sFormat).TrimStart(",".ToCharArray());
            while (sRetVal.IndexOf("-,") != -1)
            {
                sRetVal = sRetVal.Replace("-,", "-");
            }
            return sRetVal;
        }
        /// <summary>
        /// True only when every char of text occurs in validStr, and an empty text is valid. The
        /// loop stops at the first char that is not found.
        /// </summary>
        public static bool isValidString(string text, string validStr)
        {
            bool isValid = true;
            char[] cc = text.ToCharArray();
            for (int i = 0; i < text.Length && isValid; i++)
            {
                if (validStr.IndexOf(cc[i]) == -1)
                {
                    isValid = false;
                }
            }
            return isValid;
        }
        public static bool hasContent(string str)
        {
            // Null, empty and whitespace-only strings count as having no content.
            return (str == null || str.Trim().Equals("")) ? false : true;
        }
        public static bool hasContent(object value)
        {
            // value must not be null, since GetType is called on it. DBNull is empty and a string
            // is tested as text. An exact double, int or float is empty only when zero, and any
            // other type, including decimal, counts as content.
            if (value.GetType().Equals(typeof(DBNull)))
            {
                return false;
            }
            else if (value.GetType().Equals(typeof(string)))
            {
                return hasContent(value.ToString());
            }
            else if (value.GetType().Equals(typeof(double)) || value.GetType().Equals(typeof(int)) || value.GetType().Equals(typeof(float)))
            {
                double amt = Double.Parse(value.ToString());
                return !(amt == 0);
            }
            return true;
        }
        public static bool hasContent(Control ctl)
        {
            bool hasCont = false;
            // Types are compared exactly, so a class derived from TextBox or ComboBox, or any
            // other control, returns false. A DropDownList combo is judged by its SelectedValue
            // and an editable one by its typed text.
            Type conType = ctl.GetType();
            if (conType.Equals(typeof(TextBox)))
            {
                hasCont = !((TextBox)ctl).Text.Trim().Equals("");
            }
            else if (conType.Equals(typeof(ComboBox)))
            {
                switch (((ComboBox)ctl).DropDownStyle)
                {
                    case ComboBoxStyle.DropDownList:
                        hasCont = hasContent(Convert.ToString(((ComboBox)ctl).SelectedValue));
                        break;
                    case ComboBoxStyle.DropDown:
                    case ComboBoxStyle.Simple:
                        hasCont = hasContent(((ComboBox)ctl).Text);
                        break;
                }
            }
            return hasCont;
        }
        public static double hasPrintContent(string val)
        {
            // Blank text yields 0. Anything else goes to Double.Parse, which throws
            // FormatException on non-numeric text.
            val = val.Trim();
            if (hasContent(val))
            {
                return Double.Parse(val);
            }
            return 0;
        }
        
        public static double GiveDbl(object oVal)
        {
            // An empty or whitespace value becomes 0; otherwise the untrimmed text is parsed. oVal
            // must not be null.
            string sValue = (oVal.ToString().Trim().Equals(string.Empty)) ? "0" : oVal.ToString();
            return Double.Parse(sValue);
        }
        public static string GiveDblAsStr(string sValue)
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            // Rounds to two decimals via "N2", parses that back, and prints it with default
            // formatting, so separators vanish and trailing zeros drop. For example, "1234.567"
            // becomes "1,234.57" and then "1234.57". An empty string gives "0".
            string sVal = (sValue.Equals("")) ? "0" : Double.Parse(sValue).ToString("N2");
            nfi.NumberGroupSeparator = "";
            sVal = (sValue.Equals("")) ? "0" : Double.Parse(sVal).ToString(nfi);
            return sVal;
        }
        public static int GiveInt(string pVal)
        {
            int iVal = 0;
            try
            {
                // Any value outside the Int16 range, or not a whole number, lands in the catch and
                // gives 0, so "40000" returns 0.
                iVal = Convert.ToInt16(pVal);
            }
            catch
            {
                iVal = 0;
            }
            return iVal;
        }
        public static string GiveIntAsStr(string sValue)
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            // Same two-step as GiveDblAsStr but with "N0", so "1234.6" ends as "1235".
            string sVal = (sValue.Equals("")) ? "0" : Double.Parse(sValue).ToString("N0");
            nfi.NumberGroupSeparator = "";
            sVal = (sValue.Equals("")) ? "0" : Double.Parse(sVal).ToString(nfi);
            return sVal;
        }
        /// <summary>
        /// Rounds half away from zero at iScale decimals, using only the one digit just past that
        /// position. It scales by 10^(iScale+1), floors the magnitude and checks the last digit.
        /// 1.25 at scale 1 becomes 125, whose last digit 5 gives 130 and then 1.3. 1.249 becomes
        /// 124, giving 120 and 1.2. The sign is restored at the end.
        /// </summary>
        public static double Rounding(double dValue,int iScale)
        {
            double dTemp = Math.Pow(10 , iScale + 1);
            double dSign = (dValue < 0) ? -1 : 1;
            dValue = Math.Floor(Math.Abs(dValue) * dTemp);
            int iLast = (int)(dValue % 10);
            dValue = dValue - iLast + ((iLast < 5) ? 0 : 10);
            dValue = dSign * dValue / dTemp;
            return dValue;
        }
        public static string Num2Pic(object oVal, int iNoOfComa)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, eNegativeStyle.Dash);
        }

        public static string Num2Pic(object oVal, int iNoOfComa,eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, zs, eNegativeStyle.Dash);
        }

        public static string Num2Pic(object oVal, int iNoOfComa, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, eZeroStyle.Zero, ns);
        }

        /// <summary>
        /// oVal's text must be blank or numeric; DBNull prints as blank and so counts as zero. The
        /// test uses the rounded, formatted text, so 0.4 with no decimals is treated as zero.
        /// eZeroStyle.Zero, like any unlisted style, leaves the formatted zero.
        /// eNegativeStyle.Bracket drops the leading '-' and wraps the rest, so "-12,345" becomes
        /// "(12,345)"; other negative styles keep the minus.
        /// </summary>
        public static string Num2Pic(object oVal, int iNoOfComa, eZeroStyle zs,eNegativeStyle ns)
        {
            string str = inIndianKrncy(hasPrintContent(oVal.ToString()), iNoOfComa);
            double val = Convert.ToDouble(str);
            if (val == 0)
            {
                switch (zs)
                {
                    case eZeroStyle.Dash:
                        str = "--";
                        break;
                    case eZeroStyle.Nil:
                        str = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        str = "";
                        break;
                }
            }
            else if (val < 0)
            {
                switch (ns)
                {
                    case eNegativeStyle.Bracket:
                        str = "(" + str.Substring(1) + ")";
                        break;
                }
            }
            return str;
        }
        public static string Num2Pic(object oVal, int iNoOfComa, int iDecimal)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal,eZeroStyle.Zero, eNegativeStyle.Dash);
        }

        public static string Num2Pic(object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, zs, eNegativeStyle.Dash);
        }

        public static string Num2Pic(object oVal, int iNoOfComa, int iDecimal, eNegativeStyle ns)
        {
            return Num2Pic(oVal, iNoOfComa, iDecimal, eZeroStyle.Zero, ns);
        }

        /// <summary>
        /// Same as the four-argument form but with iDecimal places from the three-argument
        /// inIndianKrncy. For example, -1234.5 with iComa 2, two decimals and Bracket gives
        /// "(1,234.50)".
        /// </summary>
        public static string Num2Pic(object oVal, int iNoOfComa, int iDecimal, eZeroStyle zs, eNegativeStyle ns)
        {
            string str = inIndianKrncy(hasPrintContent(oVal.ToString()), iNoOfComa, iDecimal);
            double val = Convert.ToDouble(str);
            if (val == 0)
            {
                switch (zs)
                {
                    case eZeroStyle.Dash:
                        str = "--";
                        break;
                    case eZeroStyle.Nil:
                        str = "- NIL -";
                        break;
                    case eZeroStyle.Blank:
                        str = "";
                        break;
                }
            }
            else if (val < 0)
            {
                switch (ns)
                {
                    case eNegativeStyle.Bracket:
                        str = "(" + str.Substring(1) + ")";
                        break;
                }
            }
            return str;
        }
        public static string convertForSql(string str)
        {
            // Backslashes are doubled before quotes get their backslash. In the opposite order,
            // the backslash added before each quote would itself be doubled. O'Neil becomes
            // O\'Neil.
            str = str.Replace("\\", "\\\\");
            str = str.Replace("'", "\\'");
            return str;
        }
        public static string convertForQuerySql(object obj)
        {
            string value = "";
            // Types are matched exactly. DateTime becomes a quoted yyyy-MM-dd string, DBNull the
            // word null, a string an escaped quoted string, and an int a bare number. Any other
            // value becomes its quoted ToString text, so 12.5 as a double gives '12.5'.
            if (obj.GetType().Equals(typeof(DateTime)))
            {
                value = "'" + convertForSql(((DateTime)obj).ToString("yyyy-MM-dd"))+ "'";
            }
            else if (obj.GetType().Equals(typeof(DBNull)))
            {
                value = "null";
            }
            else if (obj.GetType().Equals(typeof(string)))
            {
                value = "'" + convertForSql(obj.ToString()) + "'";
            }
            else if (obj.GetType().Equals(typeof(int)))
            {
                value = "" + ((int)obj);
            }
            else
            {
                value = "'" + obj.ToString() + "'";
            }
            return value;
        }
        public static string convertFromQuerySql(object value, Type dataType)
        {
            // Only DateTime, double, long and int get their own codes. Every other type uses "s",
            // which the string overload turns into an empty string.
            string dataTypeStr = "s";
            if (dataType.Equals(typeof(DateTime)))
            {
                dataTypeStr = "d";
            }
            else if(dataType.Equals(typeof(double)))
            {
                dataTypeStr = "n";
            }
            else if (dataType.Equals(typeof(long)))
            {
                dataTypeStr = "l";
            }
            else if (dataType.Equals(typeof(int)))
            {
                dataTypeStr = "i";
            }
            return convertFromQuerySql(value, dataTypeStr);
        }
        public static string convertFromQuerySql(object value, string datatype)
        {
            string retValue = "";
            // DBNull gives an empty string under every code. "d" and "m" format a DateTime
            // directly or parse other values with a dd/MM/yyyy or HH:mm pattern. "l" and "i" round
            // to a whole number and "n" to two decimals, both printed without separators and with
            // trailing zeros dropped, so 12.50 gives "12.5". "s" and "t" give an empty string, and
            // an unlisted code returns value.ToString().
            switch (datatype)
            {
                case "d":
                    if (!value.GetType().Equals(typeof(DBNull)))
                    {                        
                        if (value.GetType().Equals(typeof(DateTime)))
						{
							retValue = ((DateTime) value).ToString("dd/MM/yyyy");
						}
						else
						{
                            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                            dtfi.ShortDatePattern = "dd/MM/yyyy";
							DateTime dt = DateTime.Parse(value.ToString(), dtfi);
							retValue = dt.ToString("dd/MM/yyyy");
						}
                    }
                    break;
                case "m":
                    if (!value.GetType().Equals(typeof(DBNull)))
                    {
                        if (value.GetType().Equals(typeof(DateTime)))
                        {
                            retValue = ((DateTime)value).ToString("HH:mm");
                        }
                        else
                        {
                            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
                            dtfi.ShortTimePattern = "HH:mm";
                            DateTime dt = DateTime.Parse(value.ToString(), dtfi);
                            retValue = dt.ToString("HH:mm");
                        }
                    }
                    break;
                case "s":
                    break;
                case "t":
                    break;
                case "l":case "i":
                    if (!value.GetType().Equals(typeof(DBNull)))
                    {
                        NumberFormatInfo nfi = new NumberFormatInfo();
                        retValue = (value.Equals("")) ? "" : Double.Parse(value.ToString()).ToString("N0");
                        nfi.NumberGroupSeparator = "";
                        retValue = (value.Equals("")) ? "" : Double.Parse(retValue).ToString(nfi);
                    }
                    break;
                case "n":
                    if (!value.GetType().Equals(typeof(DBNull)))
                    {
                        NumberFormatInfo nfi = new NumberFormatInfo();
                        retValue = (value.Equals("")) ? "" : Double.Parse(value.ToString()).ToString("N2");
                        nfi.NumberGroupSeparator = "";
                        retValue = (value.Equals("")) ? "" : Double.Parse(retValue).ToString(nfi);
                    }
                    break;
                default:
                    retValue = value.ToString();
                    break;
            }
            return retValue;
        }
        /// <summary>
        /// Character sets for isValidString; numeric also admits '-' and '.', and phone admits
        /// space, '-', '(' and ')'.
        /// </summary>
        public static string alphaNumeric = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaUpper = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string alphaLower = "abcdefghijklmnopqrstuvwxyz";
        public static string alpha      = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
        public static string numeric    = "0123456789-.";
        public static string phone      = "0123456789 -()";

        /// <summary>
        /// Matches 0 to 7 ASCII letters or digits, so an empty string also matches.
        /// </summary>
        public static System.Text.RegularExpressions.Regex rgxCustCd = new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9]{0,7}$");

    }
}
