/*
 * Holds the TDS code tables and a builder for section pick lists. Each code class keeps parallel
 * arrays: iValue holds the codes and sDesc holds their display texts in the same positions, and
 * some classes add short letter codes in sValue or sChar. TdsUtils lists the sections of one
 * return form from Tds_MstSectn.MasterData.
 */
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

namespace BrileNex.eTds0809.Library
{
    static class TdsUtils
    {
        public static System.Collections.IList MasterSectionsCmbAssign(int pForm)
        {
            return MasterSectionsCmbAssign(pForm, false);
        }

        /// <summary>
        /// Keeps master-data order and includes only sections whose Return_Form_No equals pForm.
        /// Each item's text is the section and description joined by " - ", and its value is the
        /// section code. When pWantBlank is set, a " - " item with an empty value goes first.
        /// </summary>
        public static System.Collections.IList MasterSectionsCmbAssign(int pForm, bool pWantBlank)
        {
            System.Collections.Generic.List<ListControlItem> lColl = new System.Collections.Generic.List<ListControlItem>();
            if (pWantBlank)
            {
                lColl.Add(new ListControlItem(" - ", ""));
            }
            foreach (var newSec in BrileNex.eTds0809.Data.Tds_MstSectn.MasterData)
            {
                if (newSec.Return_Form_No == pForm)
                {
                    lColl.Add(new ListControlItem(newSec.Tds_Sectn + " - " + newSec.Desc, newSec.Tds_SectnCd));
                }
            }
            return lColl;
        }
    }

    static class DdctrType
    {
        public const int Govt = 1;
        public const int Othrs = 2;
        public static int[] iValue = { Govt, Othrs };
        public static string[] sDesc = { "Government", "Others" };
        /// <summary>
        /// The letters sit in the same positions as iValue, so Govt's letter is at index 0.
        /// </summary>
        public static string[] sValue = { "C", "O" };
    }

    static class DdcteeType
    {
        public const int Co = 1;
        public const int Othrs = 2;

        public static int[] iValue = { Co, Othrs };
        public static string[] sDesc = { "Company", "Others" };
        /// <summary>
        /// Unlike sDesc, this array starts with an empty entry, so it lines up with the code values
        /// themselves: sValue[Co] is "C" and sValue[Othrs] is "O".
        /// </summary>
        public static string[] sValue = { "", "C", "O" };
    }

    static class EmplyeeCateg
    {
        public const int Women = 1;
        public const int SnrCtzn = 2;
        public const int Othrs = 3;

        public static int[] iValue = { Women, SnrCtzn, Othrs };
        public static string[] sDesc = { "Women", "Senior Citizen", "Others" };
        public static string[] sValue = { "W", "S", "G" };
    }

    static class DdcteeStatus
    {
        public const int CoUpto1C = 1;
        public const int CoAbv1C = 2;
        public const int FirmUpto1C = 5;
        public const int FirmAbv1C = 6;
        public const int I_Huf_Upto = 8;
        public const int I_Huf_Abv = 9;
        public const int CoSoc_LA = 12;

        public static int[] iValue = { CoUpto1C, CoAbv1C, FirmUpto1C, FirmAbv1C, I_Huf_Upto, I_Huf_Abv, CoSoc_LA };
        public static string[] sDesc = { "Company upto 1 Cr", "Company above 1 Cr", "Firm upto 1 Cr", "Firm above 1 Cr", "I/Huf upto 10 Lac", "I/Huf above 10 Lac", "Cop.Socty/LA" };

        public static int ValidStatus(int pVal)
        {
            // Returns pVal when it is one of the listed codes and FirmUpto1C otherwise, so 9 stays
            // 9 while 3 or 0 becomes 5.
            int lStatus = FirmUpto1C;
            foreach (int lValue in iValue)
            {
                if (pVal == lValue) { lStatus = pVal; break; }
            }
            return lStatus;
        }
    }

    static class TdsFormNo
    {
        public const int F24Q = 1;
        public const int F26Q = 4;
        public const int F27Q = 6;
        public const int F27EQ = 8;
        /// <summary>
        /// The form codes are 1, 4, 6 and 8, which are not positions, so iValue[i] and sDesc[i]
        /// pair by index.
        /// </summary>
        public static int[] iValue = { F24Q, F26Q, F27Q, F27EQ };
        public static string[] sDesc = { "Form 24Q", "Form 26Q", "Form 27Q", "Form 27EQ" };
        public static string GetItVal(int pStatNdx)
        {
            // Any code other than F24Q, F27Q or F27EQ gives "26Q", and that includes F26Q (4).
            string lFormStr = "26Q";
            if (pStatNdx == TdsFormNo.F24Q) lFormStr = "24Q";
            else if (pStatNdx == TdsFormNo.F27Q) lFormStr = "27Q";
            else if (pStatNdx == TdsFormNo.F27EQ) lFormStr = "27EQ";
            return lFormStr;
        }
    }

    static class TdsNtryType
    {
        public const int Credit = 1;
        public const int Payment = 2;
        public const int OpeningCr = 3;
        public const int OpeningDr = 4;
        public const int MiscCr = 9;
        public const int MiscDr = 10;

        public static int[] iValue = { Credit, Payment, OpeningCr, OpeningDr, MiscCr, MiscDr };
        public static string[] sDesc = { "Credit", "Payment", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr" };
        /// <summary>
        /// Uses the same positions as sDesc, with the first two texts worded for TCS entries.
        /// </summary>
        public static string[] sDescTcs = { "Debit", "Receipt", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr" };
        /// <summary>
        /// Indexed by the code value, with empty fillers for unused numbers: sValue[Credit] is
        /// "Cr", sValue[OpeningDr] is "Od", and sValue[MiscDr] (10) is "Md".
        /// </summary>
        public static string[] sValue = { "", "Cr", "Py", "Oc", "Od", "", "", "", "", "Mc", "Md" };

    }

    static class TdsChllnType
    {
        public const int Co = 1;
        public const int NonCo = 2;

        public static int[] iValue = { Co, NonCo };
        public static string[] sDesc = { "Company", "Non Co.", };
    }



    static class TdsLowrReason
    {
        public const int Blank = 0;
        public const int S197 = 1;
        public const int S197A = 2;

        public static int[] iValue = { Blank, S197, S197A };
        public static string[] sDesc = { " - ", "197", "197A" };
        /// <summary>
        /// sChar pairs by position with iValue, so Blank has the empty letter.
        /// </summary>
        public static string[] sChar = { "", "A", "B" };
    }

    static class TdsQuarter
    {
        public const int Blank = 0;
        public const int Q1 = 1;
        public const int Q2 = 2;
        public const int Q3 = 3;
        public const int Q4 = 4;
        /// <summary>
        /// Blank (0) is left out of iValue, so a list built from it offers only the four quarters.
        /// </summary>
        public static int[] iValue = { Q1, Q2, Q3, Q4 };
        public static string[] sDesc = { "Quarter - 1", "Quarter - 2", "Quarter - 3", "Quarter - 4" };
    }

}
