/*
 * Central constants for the program year and for shared data defaults. ConstantsYears derives
 * every year label from the single constant SYr, so changing SYr moves all the others with it.
 * ConstantsData holds the empty and default values used by the data classes, and ConstCs holds
 * product names, resource keys and database file settings.
 */
using System;

namespace BrileNex.Apps0809.Library
{
    [Serializable()]
    internal static class ConstantsYears
    {
        public const int SYr = 2008;
        /// <summary>
        /// Readonly rather than const, so these values are computed when the class is first used.
        /// EYr is the year after SYr, NYr two years after it, and PYr the year before.
        /// </summary>
        public static readonly int EYr = 2008 + 1, NYr = 2008 + 2;
        public static readonly int PYr = 2008 - 1;

        /// <summary>
        /// Each label uses Substring(2, 2) to take the last two digits of a four-digit year.
        /// YearShort runs both years' last two digits together. The dashed forms read as four
        /// digits, a dash and two digits, and the forms ending in 2 leave out the dash.
        /// </summary>
        public static readonly String YearShort = SYr.ToString().Substring(2, 2) + EYr.ToString().Substring(2, 2);
        public static readonly String YearAss = SYr.ToString() + "-" + EYr.ToString().Substring(2, 2);
        public static readonly String YearAss2 = SYr.ToString() + EYr.ToString().Substring(2, 2);
        public static readonly String YearFin = PYr.ToString() + "-" + SYr.ToString().Substring(2, 2);
        public static readonly String YearFin2 = PYr.ToString() + SYr.ToString().Substring(2, 2);
        public static readonly String YearAssNext = EYr.ToString() + "-" + NYr.ToString().Substring(2, 2);
        public static readonly String YearAssNext2 = EYr.ToString() + NYr.ToString().Substring(2, 2);
        /// <summary>
        /// Built from the same years in the same format as YearAss and YearAss2, so each pair holds
        /// equal strings.
        /// </summary>
        public static readonly String YearFinNext = SYr.ToString() + "-" + EYr.ToString().Substring(2, 2);
        public static readonly String YearFinNext2 = SYr.ToString() + EYr.ToString().Substring(2, 2);
    } // end public static class ConstantsYears

    internal static class ConstantsData
    {
        public const String EmptyStr = "";
        public const String EmptyDate = "";
        public const int EmptyInt = 0;
        public const long EmptyLong = 0L;
        /// <summary>
        /// -1 is the id of an unset record, the same value the data classes use as the default and
        /// NullValue of their id fields.
        /// </summary>
        public const long EmptyId = -1L;
        public const double EmptyDbl = 0.0;
        public static readonly decimal EmptyDcml = 0;

        public const char NewLineChar = '\n';
        public const int PFixCdSz = 20;
        public const int CtrStartValue = 1;
        public const int DefoltBylgCoCtr = 1;
        public const int Tds_SectnCdSz = 5;
    } // end public static class ConstantsData

    internal static class ConstXml
    {
        /// <summary>
        /// The same start year as SYr, held as text.
        /// </summary>
        public static readonly string AssYr = ConstantsYears.SYr.ToString();
    } // end public static class ConstXml

    /// <summary>
    /// Description of constants relating to the vendor
    /// </summary>
    internal static class ConstCs
    {
        public const String CsVersion = "8.0.1.2";
        public const String CsBakGImgSrvr = "csBgImgS";
        public const String CsBakGImgCly = "csBgImgC";
        public const String CsLogo = "csLogo";
        public const String CsName = "EXAMPLE SOFTWARE";
        public const String CsMailAcc = "mail@vendor.example";
        public const String CsErrAcc = "error@vendor.example";
        public const String CsLcnsAcc = "license@vendor.example";
        public const String CsWebSite = "www.vendor.example";
        public const String CsTele1 = "(000) 00000000";
        public const String CsAddrs = "1, Sample House,\nSample Junction,\nSample City - 000 000.";
        public const int DemoCount = 15;
        public const String CsHelpFile = "csHelp0809.chm";
        public const String CsDbName = "cs0809";
        /// <summary>
        /// Built from YearShort, so the database file name follows the program year: "cs", then the
        /// four year digits, then ".sdf".
        /// </summary>
        public static readonly String SqlCeDbFileName = "cs" + ConstantsYears.YearShort + ".sdf";
        public static readonly String SqlCeDbPassword = "<db-password>";
    } // end internal static class ConstCs
} // end namespace BrileNex.Apps0809.Library
