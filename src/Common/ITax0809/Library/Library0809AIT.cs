/*
 * Lookup tables and small collections for the income-tax screens. Status keeps a fixed table of
 * assessee statuses, each with a numeric code, a one-character index and a label. Its methods look
 * up a row by that index, map the index to codes for several form fields, and build sorted list
 * items for pickers. AIR_Codes builds list items from its own code table in the same way.
 * ConstEncl2Attch pairs enclosure key strings with display text, filled once by a static
 * constructor. MiscPrmCollection is a list of parameter rows that can be ordered by counter and
 * sub-counter.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Xml.Serialization;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class MiscPrmCollection        : List< Anx_Misc_Prm>
    {
        public MiscPrmCollection() : base () { }
        public MiscPrmCollection(IEnumerable<Anx_Misc_Prm> pList) : base( pList) { }

        public void SortByCounter()
        {
            // List.Sort is not stable, so rows with equal counter and sub-counter pairs may change
            // order.
            Sort(CompareCounter);
        }
        private int CompareCounter(Anx_Misc_Prm lFirst, Anx_Misc_Prm lSecond)
        {
            // Orders by M_Ctr, then by M_SCtr when the counters match; both are subtracted, so a
            // negative result puts the first row earlier.
            return lFirst.M_Ctr != lSecond.M_Ctr
                        ? lFirst.M_Ctr - lSecond.M_Ctr
                        : lFirst.M_SCtr - lSecond.M_SCtr;
        }
    }

    internal class ConstIt
    {
        public const int ModuleLen = 5;
        public const int SeniorCtznAge = 65;
        public const int SectnSz = 5;
    }

    internal static class Status
    {
        /// <summary>
        /// The next three constants are column indexes into the status table below.
        /// </summary>
        public const int code = 0;
        public const int indx = 1;
        public const int text = 2;
        /// <summary>
        /// Holds every index letter of the status table in table order; the shorter strings below
        /// are subsets used with IsStatusTrue.
        /// </summary>
        public const string All = "INH4BPAGDEWCLTO";
        public const string Firms = "BP";
        public const string Company = "LTO";
        public const string PvtTrust = "DEW";
        public const string Huf = "HN";
        public const string Indiv = "I";
        public static bool IsStatusTrue(string indxStatus, string trueStatus)
        {
            // This is a substring test: "B" is in Firms, and "BP" is too, and an empty indxStatus
            // always returns true, since IndexOf of "" is 0.
            return trueStatus.IndexOf(indxStatus) > -1;
        }
        /// <summary>
        /// Codes are not unique: four trust rows share "08", so a code cannot be mapped back to a
        /// single index letter.
        /// </summary>
        public static string[,] status =
        { 
            {"01", "I",   "Individual"}, 
            {"02", "N",   "Non-specified HUF"}, 
            {"03", "H",   "Specified HUF"},
            {"04", "4",   "Liable to Form 4A"}, 
            {"05", "B",   "Firm-Business"}, 
            {"06", "P",   "Firm-Profession"}, 
            {"07", "A",   "Association of Person"}, 
            {"08", "G",   "Charitable Trust"}, 
            {"08", "D",   "Definite Trust"}, 
            {"08", "E",   "Discritionary Trust"}, 
            {"08", "W",   "Trust by Will"}, 
            {"11", "C",   "Co-operative Society"}, 
            {"12", "L",   "Public Company"},
            {"13", "T",   "Private Company"},
            {"15", "O",   "Other than Domestic Co."},
        };
        /// <summary>
        /// Linear scan that returns the first row whose index letter matches, as code-dash-label
        /// text, for example "01-Individual"; an unknown letter gives "".
        /// </summary>
        public static string GetStatusCdTxt(this string sStatNdx)    // from Status to Status Text
        {
            for (int cnt = 0; cnt < status.GetLength(0); cnt++)
            {
                if (sStatNdx.Equals(status[cnt, indx]))
                {
                    return status[cnt, code] + "-" + status[cnt, text];
                }
            }
            return "";
        }
        public static string GetStatusTxt(this string sStatNdx)    // from Status to Status Text
        {
            for (int cnt = 0; cnt < status.GetLength(0); cnt++)
            {
                if (sStatNdx.Equals(status[cnt, indx]))
                {
                    return status[cnt, text];
                }
            }
            return "";
        }
        public static string GetStatusCd(string sStatNdx)    // from Status to Status Code
        {
            for (int cnt = 0; cnt < status.GetLength(0); cnt++)
            {
                if (sStatNdx.Equals(status[cnt, indx]))
                {
                    return status[cnt, code];
                }
            }
            return "";
        }

        /// <summary>
        /// Only B, P and C have their own codes here; every other letter, including an unknown one,
        /// gives "5".
        /// </summary>
        public static string GetStatusCd_F5(string sStatNdx)    // from Status to Cd
        { 
            string returnStat = "5";   // Others
            if (sStatNdx == "B" || sStatNdx == "P")
            {
                returnStat = "1";   // firms are taxed as companies   -- firms and companies have same tax rates
            }
            else if (sStatNdx == "C")
            {
                returnStat = "4";
            }
            return returnStat;
        }

        public static string GetStatusCd_F6(string pStatNdx)    // from Status to Cd
        {   // for s209 dds1 field
            // Only L and T map to a code here; every other letter gives an empty string.
            string returnStat = "";   // Others
            if (pStatNdx == "L")
            {
                returnStat = "6";
            }
            else if (pStatNdx == "T")
            {
                returnStat = "7";
            }
            return returnStat;
        }
        public static string GetStatusFbtCoCd(string sStatNdx)    // from Status to Cd
        {
            // Company letters L and T give "1"; every other letter gives "2".
            string returnStat = "2";   // Firms, Others
            if( sStatNdx == "L" || sStatNdx == "T")
            {
                returnStat = "1";
            }
            return returnStat;
        }

        public static string GetStatusForm2(string sStatNdx)    // from Status to Cd
        {   // IND MRF <=> Individual; HUF MRF <=> Non-Spec HUF + Spec HUF; Must create one Form2 MRF for each
            // N and H share code "2"; any letter not listed gives "5".
            string returnStat = "5";   // Others
            if (sStatNdx == "I")
            {
                returnStat = "1";
            }
            else if (sStatNdx == "H" || sStatNdx == "N")
            {
                returnStat = "2";
            }
            else if (sStatNdx == "B" || sStatNdx == "P")
            {
                returnStat = "3";
            }
            else if (sStatNdx == "C")
            {
                returnStat = "4";
            }
            return returnStat;
        }
        public static string GetStatusForm3(string sStatNdx)    // from Status to Cd
        {
            string returnStat = "";   // Others
            if (sStatNdx == "I")
            {
                returnStat = "01";  // Individual
            }
            else if (sStatNdx == "H" || sStatNdx == "N")
            {
                // N maps to "03" here, although its row in the status table carries "02".
                returnStat = "03";  // HUF
            }
            else if (sStatNdx == "B")
            {
                returnStat = "05";   // Firm (business)
            }
            else if (sStatNdx == "P")
            {
                returnStat = "06";   // Firm (profession)  // firms are carried through firm only
            }
            else if (sStatNdx == "C")
            {
                returnStat = "11";   // Cooperative
            }
            else if (sStatNdx == "G" || sStatNdx == "D" || sStatNdx == "E" || sStatNdx == "W")
            {
                // The four trust letters share "08", matching the table; A, 4, L, T and O are not
                // mapped here and give "".
                returnStat = "08";
            }
            return returnStat;
        }

        public static List<ListControlItem> GetListControlItems()
        {
            List<ListControlItem> ret = new List<ListControlItem>();
            for (int row = 0; row < status.GetLength(0); row++)
            {
                // Each item shows code and label and carries the index letter as its value; the
                // order after Sort comes from ListControlItem's own comparison.
                ret.Add(new ListControlItem(status[row, code] + "-" + status[row, text], status[row, indx]));
            }
            ret.Sort();
            return ret;
        }
    }

    internal class AIR_Codes
    {
        public const int iCode = 0;
        public const int iText = 1;
        public static string[,] AirList = 
        {
             {"", ""},
             {"001", "Cash Deposits"},
             {"002", "Payment by Credit Card"},
             {"003", "Purchase of Mutual Funds"},
             {"004", "Acquiring Bonds or Debentures"},
             {"005", "Acquiring shares"},
             {"006", "Purchase of Immovable Property"},
             {"007", "Sale of Immovable Property"},
             {"008", "Investment in RBI Bonds"}
        };

        public static ArrayList Names()
        {
            ArrayList arr = new ArrayList();
            for (int rowOuter = 0; rowOuter < AirList.GetLength(0); rowOuter++)
            {	// all rows
                string txt = AirList[rowOuter, iCode] + " - " + AirList[rowOuter, iText];
                arr.Add(new ListControlItem(txt, AirList[rowOuter, iCode]));
            }
            return arr;
        }
    }

    static class ConstEncl2Attch
    {
        public const string rpSKyEncl1_SalF16 = "Encl_1sal01_F16";
        public const string rpSKyEncl2_IntHpBcap = "Encl_2hp01_IntBcap";
        public const string rpSKyEncl3_Pl_Ie_Bs = "Encl_3bp01_Pl_Ie_Bs";
        public const string rpSKyEncl4_BrokrBill = "Encl_4cg01_BrokrByl";
        public const string rpSKyEncl4_SaleAgrmt = "Encl_4cg03_SaleAgrt";
        public const string Encl5_DebInt = "Encl_5os01_DebInt";
        public const string Encl5_SecInt = "Encl_5os01_SecInt";
        public const string Encl5_LoanInt = "Encl_5os02_LoanInt";
        public const string rpSKyEncl5_FdInt = "Encl_5os03_FdInt";
        public const string rpSKyEncl5_LicCmsn = "Encl_5os04_LicCmsn";
        public const string rpSKyEncl5_UtiMfCmsn = "Encl_5os05_UtiMfCmsn";
        public const string rpSKyEncl6_80D = "Encl_66a01_80D";
        public const string rpSKyEncl6_80G = "Encl_66a02_80G";
        public const string rpSKyEncl6_80GG = "Encl_66a03_80GG";
        public const string rpSKyEncl6_80JJAA = "Encl_66a05_80JJAA";
        public const string rpSKyEncl6_88_Lip = "Encl_68a01_88_Lip";
        public const string rpSKyEncl6_88_Ppf = "Encl_68a02_88_Ppf";
        public const string rpSKyEncl6_88_Infra = "Encl_68a03_88_Infra";
        public const string rpSKyEncl6_88_PurRHs = "Encl_68a04_88_PurRHs";
        public const string rpSKyEncl6_88_Ulip = "Encl_68a05_88_Ulip";
        public const string rpSKyEncl6_88_Nsc = "Encl_68a06_88_Nsc";
        public const string rpSKyEncl7_XiWarrnts = "Encl_7oth01_XIncm";
        public const string rpSKyEncl7_AgrIncm = "Encl_7oth02_AgrIncm";
        public const string rpSKyEncl7_Tds = "Encl_7oth03_Tds";
        public const string rpSKyEncl7_AdvTxChln = "Encl_7oth04_AdvTxChln";
        public const string rpSKyEncl7_SaTxChln = "Encl_7oth05_SaTxChln";
        public const string rpSKyEncl7_SnrCtzn = "Encl_7oth06_SnrCtzn";
        public const string rpSKyEncl7_Mat = "Encl_7oth07_Mat";

        /// <summary>
        /// Every key constant above gets one entry in the static constructor; a lookup of any other
        /// key throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> sDicEnclText = new Dictionary<string,string>();
        static ConstEncl2Attch()
        {
            sDicEnclText[rpSKyEncl1_SalF16] = "Form 16 - Salary Certificate";
            sDicEnclText[rpSKyEncl2_IntHpBcap] = "Interest Certificate for Borrowed Capital";
            sDicEnclText[rpSKyEncl3_Pl_Ie_Bs] = "P & L / I & E and Balance Sheet";
            sDicEnclText[rpSKyEncl4_BrokrBill] = "Broker's Bill / Contract Note";
            sDicEnclText[rpSKyEncl4_SaleAgrmt] = "Agreement for Sale / Sale Deed / Sales Bill";
            sDicEnclText[Encl5_DebInt] = "Debenture Interest Warrant Counterfoils";
            sDicEnclText[Encl5_SecInt] = "Security Interest Warrant Counterfoils";
            sDicEnclText[Encl5_LoanInt] = "Loan Confirmation Letter";
            sDicEnclText[rpSKyEncl5_FdInt] = "FD Interest Warrant Counterfoils";
            sDicEnclText[rpSKyEncl5_LicCmsn] = "Form 16A - TDS Certificate (LIC)";
            sDicEnclText[rpSKyEncl5_UtiMfCmsn] = "Form 16A - TDS Certificate (UTI/MF/PO)";
            sDicEnclText[rpSKyEncl6_80D] = "80-D    MEDICLAIM Receipt"; 
            sDicEnclText[rpSKyEncl6_80G] = "80-G    DONATION Receipt"; 
            sDicEnclText[rpSKyEncl6_80GG] = "80-GG   Rent Receipts";
            sDicEnclText[rpSKyEncl6_80JJAA] = "80-JJAA CA Audit reports in Form # 10DA";
            sDicEnclText[rpSKyEncl6_88_Lip] = "88  LIC Receipt";
            sDicEnclText[rpSKyEncl6_88_Ppf] = "88  PPF Receipt";
            sDicEnclText[rpSKyEncl6_88_Infra] = "88  Infrastructure Bond Allotment Certificates/Letter";
            sDicEnclText[rpSKyEncl6_88_PurRHs] = "88  Receipts for Purchase of Residential House from Builder/Vendor";
            sDicEnclText[rpSKyEncl6_88_Ulip] = "88  ULIP Receipts";
            sDicEnclText[rpSKyEncl6_88_Nsc] = "88  NSC Certificates";
            sDicEnclText[rpSKyEncl7_XiWarrnts] = "Warrant/Income certificates for amount claimed exempt"; 
            sDicEnclText[rpSKyEncl7_AgrIncm] = "Details of Income & Expenses from Agricultural Income";
            sDicEnclText[rpSKyEncl7_Tds] = "TDS Certificates";
            sDicEnclText[rpSKyEncl7_AdvTxChln] = "Advance Tax Challan";
            sDicEnclText[rpSKyEncl7_SaTxChln] = "Self Assessment Tax Challan";
            sDicEnclText[rpSKyEncl7_SnrCtzn] = "Proof of Senior Citizen";
            sDicEnclText[rpSKyEncl7_Mat] = "115JB Audit Report in Form 29B";
        }
	}
}
