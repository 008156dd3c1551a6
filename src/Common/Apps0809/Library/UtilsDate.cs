/*
 * Date helpers for the financial-year screens. They hold the current and next April-to-March year
 * bounds and the format strings, convert between DateTime and text, and supply WinForms focus and
 * validation handlers for date text boxes. DateBad (DateTime.MinValue) stands for no date, and the
 * text "dd/mm/yyyy" is its on-screen form. DateToString turns DateBad into that text, StringToDate
 * turns it, empty text or unparseable text back into DateBad, and EnterDate and LeaveDate swap the
 * placeholder for an empty box while the user types.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;


namespace BrileNex.Apps0809.Library
{
    #region class UtilsDate

    /// <summary>
    /// Summary description for UtilsDate.
    /// </summary>
    internal static class UtilsDate
	{
		#region date fields

        /// <summary>
        /// Sentinel for "no date", compared by equality throughout.
        /// </summary>
        public static readonly DateTime DateBad = DateTime.MinValue;

        /// <summary>
        /// The _NextDay fields give exclusive upper bounds at midnight after each year's last day;
        /// DateInFinYearRange uses them.
        /// </summary>
        public static readonly DateTime CurrFinStart = new DateTime(ConstantsYears.PYr, 4, 1);
        public static readonly DateTime CurrFinEnd = new DateTime(2008, 3, 31);
        public static readonly DateTime CurrFinEnd_NextDay = CurrFinEnd.AddDays(1);

        public static readonly DateTime NextFinStart = new DateTime(2008, 4, 1);
        public static readonly DateTime NextFinEnd = new DateTime(ConstantsYears.EYr, 3, 31);
        public static readonly DateTime NextFinEnd_NextDay = NextFinEnd.AddDays(1);

        /// <summary>
        /// The static constructor sets this format's ShortDatePattern to dd/MM/yyyy; that
        /// constructor runs after these field initializers.
        /// </summary>
        public static DateTimeFormatInfo DateFormatFI_ddmmyyyy = new DateTimeFormatInfo();
        /// <summary>
        /// Placeholder text shown in empty date boxes. It does not work as a format string, because
        /// lowercase mm means minutes in .NET formats; formatting uses DateFormatFM_ddmmyyyy
        /// instead.
        /// </summary>
        public const string DateFormatUI_ddmmyyyy = "dd/mm/yyyy";
        public const string DateFormatFM_ddmmyyyy = "dd/MM/yyyy";
        public const string DateFormatXml_yyyymmdd = "yyyy-MM-dd";
        public const string DateFormat_ddmmyyyy = "ddMMyyyy";

        /// <summary>
        /// Computed from the dates above. Static initializers run in text order, so these must stay
        /// below the fields they read.
        /// </summary>
        public static readonly string CurrFinStartStr = CurrFinStart.ToString(UtilsDate.DateFormatFM_ddmmyyyy);
        public static readonly string CurrFinEndStr = CurrFinEnd.ToString(UtilsDate.DateFormatFM_ddmmyyyy);
        public static readonly string NextFinStartStr = NextFinStart.ToString(UtilsDate.DateFormatFM_ddmmyyyy);
        public static readonly string NextFinEndStr = NextFinEnd.ToString(UtilsDate.DateFormatFM_ddmmyyyy);

        public static readonly DateTime NscMinDate = new DateTime(2001, 4, 1);
		
		#region static constructor setting DateTimeInfo strings
		
		static UtilsDate()
		{
    		DateFormatFI_ddmmyyyy.ShortDatePattern = DateFormatFM_ddmmyyyy;	
		}
		
		#endregion
		
		#endregion

		#region method DateInFinYearRange

		/// <summary>
		/// Mode 1 checks the current financial year and any other value checks the next. The end
		/// bound is exclusive at midnight after 31 March, so any time on the last day counts as
		/// inside; 23:00 on the final 31 March passes, while 00:00 on the following 1 April fails.
		/// </summary>
		public static bool DateInFinYearRange(this DateTime lDate, int pYearMode)
		{
            DateTime lFYrStartDt;
            DateTime lFYrEndDt;

            if (1 == pYearMode)
            {
                lFYrStartDt = CurrFinStart;
                lFYrEndDt = CurrFinEnd_NextDay;
            }
            else
            {
                lFYrStartDt = NextFinStart;
                lFYrEndDt = NextFinEnd_NextDay;
            }

			return (lDate >= lFYrStartDt && lDate < lFYrEndDt);
		}

		#endregion 

		#region method SetDateInGivenRange
        /// <summary>
        /// Both bounds are inclusive, and DateBad passes through unchanged. An out-of-range date
        /// becomes DateBad when pBlank is true and pSDt otherwise. For example, with a 1 April to
        /// 31 March range and data dated the March before, the result is DateBad with pBlank and
        /// that 1 April otherwise.
        /// </summary>
        public static DateTime SetDateInGivenRange(DateTime pSDt, DateTime pEDt, DateTime pDataDt, bool pBlank)
		{
		    DateTime lSetDt = pDataDt;
            if (HasDate(pDataDt) && (pDataDt < pSDt || pDataDt > pEDt))
            {
                lSetDt = pBlank ? DateBad : pSDt;
            }

			return lSetDt;
		}

		#endregion

        #region method ValidatingDate
        public static void ValidatingDate(
            object sender,
            System.ComponentModel.CancelEventArgs e)
        {
            // Validating handler for date text. Empty text cancels, which keeps focus in the
            // control, and the placeholder is accepted as no date. Other text is parsed with the
            // current culture and rewritten as dd/MM/yyyy. A FormatException shows the error
            // message and cancels.
            Control lControl = (Control)sender;
            if (lControl.Text.Equals(String.Empty))
                e.Cancel = true;
            else if (!lControl.Text.Equals(DateFormatUI_ddmmyyyy))
            {
                try
                {
                    DateTime lDate = DateTime.Parse(lControl.Text);
                    lControl.Text = lDate.ToString(DateFormatFM_ddmmyyyy);
                }
                catch (FormatException)
                {
                    MessageBox.Show(
                        Messages.Gen_InvalidDate,
                        Messages.Gui_HdgValidationError,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region method DateToString

        public static string DateToString(DateTime pDate)
        {
            return DateToString(pDate, DateFormatFM_ddmmyyyy);
        }
        /// <summary>
        /// DateBad produces the placeholder whatever pFormat asks for, so callers detect it by
        /// comparing with DateFormatUI_ddmmyyyy.
        /// </summary>
        public static string DateToString(DateTime pDate, string pFormat)
        {
            string retStr = DateFormatUI_ddmmyyyy; //BAD date
            if (! DateBad.Equals(pDate))
            {
                retStr = pDate.ToString(pFormat);
            }

            return retStr;
        }
        #endregion
        #region method StringToDate
        /// <summary>
        /// Placeholder, empty or unparseable text gives DateBad. Null also ends as DateBad, because
        /// Parse throws and the catch swallows the exception. Parsing follows the current culture.
        /// </summary>
        public static DateTime StringToDate(string pDateStr)
        {
            DateTime dtReturn = DateBad;
            if (!DateFormatUI_ddmmyyyy.Equals(pDateStr) && !String.Empty.Equals(pDateStr))
            {
                try
                {
                    dtReturn = DateTime.Parse(pDateStr);
                }
                catch { } // swallows the bad date
            }

            return dtReturn;
        }

        
		#endregion

		#region helper methods
        /// <summary>
        /// Maps the placeholder to empty and passes any other text, including null, through
        /// unchanged.
        /// </summary>
        public static string ValidStringDate(this string pDateStr)
        {
            return (DateFormatUI_ddmmyyyy == pDateStr) ? String.Empty : pDateStr;
        }
        public static bool HasDate(this DateTime pDate)
        {
            return (!DateBad.Equals(pDate) && !DateFormatUI_ddmmyyyy.Equals(pDate));
        }
        /// <summary>
        /// EnterDate clears the placeholder so typing starts in an empty box; LeaveDate puts the
        /// placeholder back when the box is left blank or whitespace-only.
        /// </summary>
        public static void EnterDate (object sender, EventArgs e)
		{
			Control lBox = (Control) sender;
			if (lBox.Text.Equals(DateFormatUI_ddmmyyyy))
			{
				lBox.Text = "";
			}
		}
        public static void LeaveDate(object sender, EventArgs e)
		{
			Control lBox = (Control) sender;
			if (lBox.Text.Trim().Equals(""))
			{
				lBox.Text = DateFormatUI_ddmmyyyy;
			}
		}

		#endregion

		#region Xml stuff

        public static string DateToXml(DateTime pDate)
        {
            return DateToXml(pDate, false);
        }

		/// <summary>
		/// Formats as yyyy-MM-dd. DateBad yields the placeholder, or "" when pBlank is true.
		/// </summary>
		public static string DateToXml (DateTime pDate, bool pBlank)
		{
			string retStr = DateToString(pDate, DateFormatXml_yyyymmdd);
			retStr = ((pBlank && DateFormatUI_ddmmyyyy.Equals(retStr)) ? "": retStr);
			return retStr;
		}
                
        public static string DateTo_ddmmyyyy(this DateTime pDate)
        {
            return DateTo_ddmmyyyy(pDate, false);
        }

        /// <summary>
        /// Formats as ddMMyyyy with no separators; day 5 of month 6 gives "0506" followed by the
        /// four-digit year. DateBad gives the placeholder, or "" when pBlank is true.
        /// </summary>
        public static string DateTo_ddmmyyyy(this DateTime pDate, bool pBlank)
        {
            string retStr = DateToString(pDate, DateFormat_ddmmyyyy);
            retStr = ((pBlank && retStr == DateFormatUI_ddmmyyyy) ? "" : retStr);
            return retStr;
        }

        /// <summary>
        /// Returns last day of the specified month
        /// </summary>
        /// <param name="pYear"></param>
        /// <param name="pMonth"></param>
        /// <returns></returns>
        public static DateTime EndOfMonth(int pYear, int pMonth)
        {
            // Takes the first day of the following month and steps back one day, so leap years
            // come out right. Month 12 rolls to January of pYear+1: (y, 12) gives 1 January of y+1
            // minus a day, which is 31 December of y, and (y, 2) gives 28 or 29 February.
            int lMonth = (pMonth == 12 ? 1 : (pMonth + 1));
            int lYear = pYear + (pMonth == 12 ? 1 : 0);
            DateTime retDate = new DateTime(lYear, lMonth, 1);
            return retDate.AddDays(-1);
        }
        public static DateTime PrvsMonthEnd(int pYear, int pMonth)
        {
            // The day before the first of pMonth; for month 1 this is 31 December of pYear-1. An
            // invalid month makes the DateTime constructor throw ArgumentOutOfRangeException.
            DateTime retDate = new DateTime(pYear, pMonth, 1);
            return retDate.AddDays(-1);
        }


		#endregion
	}
    #endregion
}
