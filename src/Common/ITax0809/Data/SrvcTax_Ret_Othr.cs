/*
 * Holds one row of a generic record: five key values, 25 amount slots, six text slots and five
 * date slots, read and written through properties whose attributes the tattva2 library uses for
 * the column, data and text-box settings. Several read-only properties reinterpret stored values.
 * Ctr is read as a 1-based position that maps to a month, or to an entry in the "STxR02" parameter
 * list. The first three amount slots are read back as choice codes. SrvcTaxRetOthrColl is a list
 * of these rows that can be cut down to the Ctr range 1–6 or 7–12 and ordered by Ctr.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using tattva2;
using tattva2.forms;
using tattva2.sql;
using log4net;
namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Each instance is one row; the five properties marked Column(Key = true) identify it
    /// together, and the first three also carry a Reference attribute pointing at SrvcTax_Ret_Mn.
    /// </summary>
    [Serializable]
    [TableAttribute(typeof(IT0809), Name = "SrvcTax_Ret_Othr")]
    public class SrvcTax_Ret_Othr
    {
        /// <summary>
        /// These starting values equal the NullValue given in each key property's Data attribute
        /// (-1L, 0 and ""), so a new instance already holds the values declared as null.
        /// </summary>
        long mCust_Id = -1;
        int mPremiseCtr = 0;
        string mP_Fix_Cd = "";
        string mR_Module = "";
        /// <summary>
        /// Read by Month, Clause4BStr, PickHalfYear and SortByMonth; all of them treat it as a
        /// 1-based position within the row's R_Module.
        /// </summary>
        int mCtr = 0;
        /// <summary>
        /// Plain amount slots; R_Amt1 to R_Amt3 also hold the numeric codes that Rcvr_Prvdr,
        /// Xmptn_Notfctn and Prov_Assd convert back to int.
        /// </summary>
        double mR_Amt1 = 0;
        double mR_Amt2 = 0;
        double mR_Amt3 = 0;
        double mR_Amt4 = 0;
        double mR_Amt5 = 0;
        double mR_Amt6 = 0;
        double mR_Amt7 = 0;
        double mR_Amt8 = 0;
        double mR_Amt9 = 0;
        double mR_Amt10 = 0;
        double mR_Amt11 = 0;
        double mR_Amt12 = 0;
        double mR_Amt13 = 0;
        double mR_Amt14 = 0;
        double mR_Amt15 = 0;
        double mR_Amt16 = 0;
        double mR_Amt17 = 0;
        double mR_Amt18 = 0;
        double mR_Amt19 = 0;
        double mR_Amt20 = 0;
        double mR_Amt21 = 0;
        double mR_Amt22 = 0;
        double mR_Amt23 = 0;
        double mR_Amt24 = 0;
        double mR_Amt25 = 0;
        string mR_Str1 = "";
        string mR_Str2 = "";
        string mR_Str3 = "";
        string mR_Str4 = "";
        string mR_Str5 = "";
        string mR_Str6 = "";
        /// <summary>
        /// Dates start at UtilsDate.DateBad rather than a zero DateTime, and the R_DateN_Str
        /// properties below convert through the same UtilsDate helpers.
        /// </summary>
        DateTime mR_Date1 = UtilsDate.DateBad;
        DateTime mR_Date2 = UtilsDate.DateBad;
        DateTime mR_Date3 = UtilsDate.DateBad;
        DateTime mR_Date4 = UtilsDate.DateBad;
        DateTime mR_Date5 = UtilsDate.DateBad;

        /// <summary>
        /// Two-character code strings, except "3O", "4B", "6A" and "6B" which mix a digit in; the
        /// class itself never reads them.
        /// </summary>
        public const string Othrs_3Othr = "3O";
        public const string ChrgdVal_3F1 = "F1";
        public const string ChrgdAmt_3F2 = "F2";
        public const string PdST_EC_4A1 = "A1";
        public const string Chlln_4A2 = "A2";
        public const string DocDtls_4B = "4B";
        public const string CnvtAmtPybl_5AA = "AA";
        public const string CnvtSTax_5B1 = "B1";
        public const string CnvtECss_5B2 = "B2";
        public const string IsdSTax_6A = "6A";
        public const string IsdECss_6B = "6B";

        [Column(Key = true), Data(20, NullValue = -1L), TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never), Reference(typeof(SrvcTax_Ret_Mn), Update = RefUpdate.Never, Delete = RefDelete.Never)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }
        [Column(Key = true, NotNull = true), Data(2, NullValue = 0), TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never), Reference(typeof(SrvcTax_Ret_Mn), Update = RefUpdate.Never, Delete = RefDelete.Never)]
        public int Premise_Ctr { get { return mPremiseCtr; } set { mPremiseCtr = value; } }
        [Column(Key = true, NotNull = true), Data(20, NullValue = ""), TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never), Reference(typeof(SrvcTax_Ret_Mn), Update = RefUpdate.Never, Delete = RefDelete.Never)]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }


        [Column(Key = true, NotNull = true), Data(3), TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Module { get { return mR_Module; } set { mR_Module = value; } }
        [Column(Key = true, NotNull = true)]
        [Data(2)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Ctr { get { return mCtr; } set { mCtr = value; } }

        /// <summary>
        /// All 25 amount slots carry the same Data settings: width 15, 2 decimals, and 0.0 for
        /// null.
        /// </summary>
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt1 { get { return mR_Amt1; } set { mR_Amt1 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt2 { get { return mR_Amt2; } set { mR_Amt2 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt3 { get { return mR_Amt3; } set { mR_Amt3 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt4 { get { return mR_Amt4; } set { mR_Amt4 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt5 { get { return mR_Amt5; } set { mR_Amt5 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt6 { get { return mR_Amt6; } set { mR_Amt6 = value; } }

        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt7 { get { return mR_Amt7; } set { mR_Amt7 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt8 { get { return mR_Amt8; } set { mR_Amt8 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt9 { get { return mR_Amt9; } set { mR_Amt9 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt10 { get { return mR_Amt10; } set { mR_Amt10 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt11 { get { return mR_Amt11; } set { mR_Amt11 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt12 { get { return mR_Amt12; } set { mR_Amt12 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt13 { get { return mR_Amt13; } set { mR_Amt13 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt14 { get { return mR_Amt14; } set { mR_Amt14 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt15 { get { return mR_Amt15; } set { mR_Amt15 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt16 { get { return mR_Amt16; } set { mR_Amt16 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt17 { get { return mR_Amt17; } set { mR_Amt17 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt18 { get { return mR_Amt18; } set { mR_Amt18 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt19 { get { return mR_Amt19; } set { mR_Amt19 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt20 { get { return mR_Amt20; } set { mR_Amt20 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt21 { get { return mR_Amt21; } set { mR_Amt21 = value; } }
        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt22 { get { return mR_Amt22; } set { mR_Amt22 = value; } }
        [Data(15, Decimals = 2, NullValue = 0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt23 { get { return mR_Amt23; } set { mR_Amt23 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt24 { get { return mR_Amt24; } set { mR_Amt24 = value; } }

        [Data(15,Decimals=2,NullValue=0.0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public double R_Amt25 { get { return mR_Amt25; } set { mR_Amt25 = value; } }

        /// <summary>
        /// R_Str1 to R_Str4 are declared 15 wide and R_Str5 and R_Str6 25 wide; each treats null as
        /// the empty string.
        /// </summary>
        [Data(15,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str1 { get { return mR_Str1; } set { mR_Str1 = value; } }
        [Data(15,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str2 { get { return mR_Str2; } set { mR_Str2 = value; } }
        [Data(15,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str3 { get { return mR_Str3; } set { mR_Str3 = value; } }
        [Data(15,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str4 { get { return mR_Str4; } set { mR_Str4 = value; } }
        [Data(25,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str5 { get { return mR_Str5; } set { mR_Str5 = value; } }
        [Data(25,NullValue="")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull=false)]
        public string R_Str6 { get { return mR_Str6; } set { mR_Str6 = value; } }

        /// <summary>
        /// Each DateTime property carries Data and Column, while its R_DateN_Str partner carries
        /// the TextBox attribute, so text shown or typed passes through UtilsDate.DateToString and
        /// UtilsDate.StringToDate.
        /// </summary>
        [Data]
        [Column(NotNull=false)]
        public DateTime R_Date1 { get { return mR_Date1; } set { mR_Date1 = value; } }
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Date1_Str { get { return UtilsDate.DateToString(R_Date1); } set { R_Date1 = UtilsDate.StringToDate(value); } }
        [Data]
        [Column(NotNull=false)]
        public DateTime R_Date2 { get { return mR_Date2; } set { mR_Date2 = value; } }
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Date2_Str { get { return UtilsDate.DateToString(R_Date2); } set { R_Date2 = UtilsDate.StringToDate(value); } }
        [Data]
        [Column(NotNull=false)]
        public DateTime R_Date3 { get { return mR_Date3; } set { mR_Date3 = value; } }
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Date3_Str { get { return UtilsDate.DateToString(R_Date3); } set { R_Date3 = UtilsDate.StringToDate(value); } }
        [Data]
        [Column(NotNull=false)]
        public DateTime R_Date4 { get { return mR_Date4; } set { mR_Date4 = value; } }
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Date4_Str { get { return UtilsDate.DateToString(R_Date4); } set { R_Date4 = UtilsDate.StringToDate(value); } }
        [Data]
        [Column(NotNull=false)]
        public DateTime R_Date5 { get { return mR_Date5; } set { mR_Date5 = value; } }
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string R_Date5_Str { get { return UtilsDate.DateToString(R_Date5); } set { R_Date5 = UtilsDate.StringToDate(value); } }

        public static SrvcTax_Ret_Othr[] ConstructGridDisplayData(SrvcTax_Ret_Othr[] pItems, string pModule)
        {
            List<SrvcTax_Ret_Othr> lResult = new List<SrvcTax_Ret_Othr>();

            return lResult.ToArray();
        }

        /// <summary>
        /// Adds one abbreviated month name per entry of months, under keys "Month.&lt;n&gt;" with n
        /// counting up from ctr.
        /// </summary>
        public static void MonthReplacements(Dictionary<string, string> pRepl, int[] months, int ctr)
        {
            int mtn;
            DateTime ldt;
            foreach (int im in months)
            {
                mtn = im;
                // The year only anchors the DateTime, since the month name does not depend on it;
                // a month outside 1–12 makes the constructor throw ArgumentOutOfRangeException.
                ldt = new DateTime(2008, mtn, 1);
                // For example, months {4, 5} with ctr 1 set Month.1 = "Apr" and Month.2 = "May" in
                // the current culture; an existing entry with the same key is overwritten.
                pRepl["Month." + ctr] = ldt.ToString("MMM");
                // ctr is passed by value, so the caller's own counter does not move.
                ctr++;
            }
        }

        public int Month
        {
            get
            {
                // Ctr 1 to 12 map to April through March. Ctr 1 gives (1+3)%12 = 4 and Ctr 10
                // gives 13%12 = 1. Ctr 9 is special-cased because (9+3)%12 is 0, which is not a
                // month.
                return (this.Ctr == 9 ? 12 : (Ctr + 3) % 12);
            }
        }

        public string MonthStr
        {
            get
            {
                // The month name comes from the current culture; a Month of 0 here would throw,
                // which the Ctr 9 case above prevents.
                DateTime ldt = new DateTime(2008, Month, 1);
                return ldt.ToString("MMMM");
            }
        }

        /// <summary>
        /// Read-only, so the Data(10) attribute only describes it for display; the value is the
        /// abbreviated name, e.g. "Apr" for Ctr 1.
        /// </summary>
        [Data(10)]
        public string MonthStrShort
        {
            get
            {
                DateTime ldt = new DateTime(2008, Month, 1);
                return ldt.ToString("MMM");
            }
        }

        public string Clause4BStr
        {
            get
            {
                // Treats Ctr as a 1-based index into the parameter list stored under "STxR02" and
                // returns that entry's P_Items text.
                Parameter[] p = MasterParams.Instance["STxR02"];
                // Ctr of 0 or below, or past the end of the list, yields the empty string instead
                // of an index exception.
                if (Ctr > 0 && Ctr <= p.Length)
                    return p[Ctr - 1].P_Items;
                return string.Empty;
            }
        }

        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Tot_Amt
        {
            get
            {
                // Sums R_Amt1 to R_Amt23 only; R_Amt24 and R_Amt25 are left out, while any codes
                // held in R_Amt1 to R_Amt3 are included.
                return R_Amt1 + R_Amt2 + R_Amt3 + R_Amt4 + R_Amt5 + R_Amt6 + R_Amt7 + R_Amt8 + R_Amt9 + R_Amt10 + R_Amt11 + R_Amt12 + R_Amt13 + R_Amt14 + R_Amt15 + R_Amt16 + R_Amt17 + R_Amt18 + R_Amt19 + R_Amt20 + R_Amt21 + R_Amt22 + R_Amt23;
            }
        }

        public int Rcvr_Prvdr
        {
            get
            {
                // Convert.ToInt32 rounds to nearest with halves to even, so 2.4 and 2.5 become 2
                // while 1.5 also becomes 2.
                int lPrvdr = Convert.ToInt32(this.mR_Amt1);
                // A stored code of 2 selects STx_SrvcStatus.iValue[1]; any other value, including
                // the default 0, selects iValue[0].
                return lPrvdr == 2 ? STx_SrvcStatus.iValue[1] : STx_SrvcStatus.iValue[0];
            }
            set
            {
                mR_Amt1 = Convert.ToDouble(value);
            }
        }

        public int Xmptn_Notfctn
        {
            get
            {
                int ltn = Convert.ToInt32(this.mR_Amt2);
                // Only 2 reads back as 2; 0, 1 or any other code reads as 1, so an unset slot
                // looks like choice 1.
                return (ltn == 2 ? 2 : 1);
            }
            set
            {
                mR_Amt2 = Convert.ToDouble(value);
            }
        }

        public int Prov_Assd
        {
            get
            {
                int pa = Convert.ToInt32(this.mR_Amt3);
                // Same mapping as Xmptn_Notfctn, applied to R_Amt3.
                return (pa == 2 ? 2 : 1);
            }
            set
            {
                mR_Amt3 = Convert.ToDouble(value);
            }
        }
    }

    /// <summary>
    /// A List of rows with Ctr-based filtering and ordering added; both methods change this list in
    /// place.
    /// </summary>
    public class SrvcTaxRetOthrColl : List<SrvcTax_Ret_Othr>
    {
        public SrvcTaxRetOthrColl()
        {
        }

        public SrvcTaxRetOthrColl(IEnumerable<SrvcTax_Ret_Othr> pItems)
            : base(pItems)
        {
        }

        public void PickHalfYear(bool pFirstHalf)
        {
            // First half keeps Ctr 1–6 (April–September through Month), second half keeps Ctr 7–12
            // (October–March).
            int pre = 1, cur = 6;
            if (!pFirstHalf)
            {
                pre = 7;
                cur = 12;
            }
            // Walks a ToArray snapshot so that Remove on the list itself does not break the
            // enumeration.
            foreach (SrvcTax_Ret_Othr unit in ToArray())
            {
                // Remove deletes the first element equal to unit, so if one instance appears
                // twice, each pass over it removes one copy.
                if (unit.Ctr < pre || unit.Ctr > cur)
                    Remove(unit);
            }
        }

        public void SortByMonth()
        {
            // Orders by Ctr and not by Month, which keeps the April-to-March order: Ctr 9
            // (December) comes before Ctr 10 (January).
            Sort(new Comparison<SrvcTax_Ret_Othr>(SortByMonth));
        }

        private int SortByMonth(SrvcTax_Ret_Othr lFirst, SrvcTax_Ret_Othr lSecond)
        {
            // List.Sort is not stable, so rows that share a Ctr may come out in any order relative
            // to each other.
            return lFirst.Ctr.CompareTo(lSecond.Ctr);
        }
    }
}
