/*
 * Holds fixed code tables for return forms. Each class pairs a value array with one or more
 * description arrays of the same length, so index i of one array belongs with index i of the
 * other. Two classes also turn a code back into its description by a linear search. The advance
 * tax table adds a due date for each entry.
 */
using System;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    public static class CorrAddrs
    {
        public const int Office = 1;
        public const int Res = 2;
        public const int Both = 3;
        /// <summary>
        /// Parallel to iValue and the three constants: the entry for a code sits at index code
        /// minus one, so Both (3) reads sDesc[2].
        /// </summary>
        public static string[] sDesc = { "Office", "Residence", "Office & Residence" };
        public static int[] iValue = { 1,2,3};
    }
    public static class RetFilingSec_IT
    {
        /// <summary>
        /// sCode and sDesc are parallel; GiveDesc searches sCode and returns the description at the
        /// same index.
        /// </summary>
        public static string[] sCode = { "11", "12", "13", "14", "15" };
        public static string[] sDesc = { "Vol.Before Due Date", "Vol.After Due Date","Notice u/s 142(1)",
                                     "Notice u/s 148","Notice u/s 153A"};

        /// <summary>
        /// Returns "" for an unknown or null code.
        /// </summary>
        public static string GiveDesc(string pCurCd)
        {
            // Linear search that stops at the first match; for example "13" finds index 2 and
            // returns "Notice u/s 142(1)".
            string retVal = string.Empty;
            for (int i = 0; i < sCode.Length; i++)
            {
                if (sCode[i].Equals(pCurCd))
                {
                    retVal = sDesc[i];
                    break;
                }
            }
            return retVal;
        }
    }
    public static class RetFilingSec_FBT
    {
        /// <summary>
        /// Index 0 pairs an empty code with an empty description, so a blank selection maps back to
        /// an empty text.
        /// </summary>
        public static string[] sDesc = { "", "Vol.Before Due Date", "Vol.After Due Date",
                            "Notice u/s 115WD(2)", "Notice u/s 115WG" };
        public static string[] sValue = { "", "21", "22", "23", "24" };

        public static string GiveDesc(string pCurCd)
        {
            string retVal = string.Empty;
            for (int i = 0; i < sDesc.Length; i++)
            {
                // Equals is called on pCurCd, so the code must not be null. "" matches index 0 and
                // "22" returns "Vol.After Due Date". Codes are compared exactly, so " 22" finds
                // nothing and yields "".
                if (pCurCd.Equals(sValue[i]))
                {
                    retVal = sDesc[i];
                    break;
                }
            }
            return retVal;
        }
    }
    public static class ResdntlStatus
    {
        public const int Resident = 1;
        public const int NonResident = 2;
        public const int NotOrdResident = 3;
        /// <summary>
        /// iRStat, sRStat and sRStatCode are parallel and start at index 0, so status value v sits
        /// at index v minus one.
        /// </summary>
        public static int[] iRStat = { Resident, 
                                              NonResident,
                                              NotOrdResident};
        public static string[] sRStat = {"Resident",
                                             "Non-Resident",
                                             "Not Ordinary Resident"};
        public static string[] sRStatCode = {"R",
                                             "N",
                                             "O"};
        /// <summary>
        /// sXml has an extra empty first entry so it can be indexed by the status value itself:
        /// sXml[NonResident] gives "NRI".
        /// </summary>
        public static string[] sXml = {"",
                                       "RES",
                                       "NRI",
                                       "NOR"};
    }
    public static class STx_Status
    {
        /// <summary>
        /// sDesc, iValue and sPrnStr are parallel, and each value equals its index; 0 is the
        /// placeholder entry.
        /// </summary>
        public static string[] sDesc = {"-","Individual/Proprietor", "Partnership", "Reg. Public Ltd.Co.","Reg. Private Ltd.Co.",
                                             "Reg. Trust","Society/Co-op. Society","Other"};
        public static int[] iValue = {0,1,2,3,4,5,6,7};
        public static string[] sPrnStr = { "Blank","Ind", "PTNR", "CoP", "CoB", "Trus", "Soc","Othr"};
    }
    public static class STx_SrvcStatus
    {
        public static string[] sDesc = { "Service Provider", "Service Receiver" };
        public static int[] iValue = { 1, 2 };
    }
    public static class PayMode
    {
        public const int Cash = 1;
        public const int Cheque = 2;
        public const int Draft = 3;
        public const int PayOrder = 4;
        public static string[] sDesc = { "Cash", "Cheque", "Draft","Pay Order" };
        public static int[] iValue = { 1,2,3,4 };
    }
    public static class STx_OrglRvsd
    {
        public const int Original = 1;
        public const int Revised = 2;
        public static string[] sDesc = { "Original", "Revised" };
        public static int[] iValue = { 1,2 };
    }
    public static class AdvTaxDates
    {
        public const int All = 0;
        public const int Jun15 = 1;
        public const int Sep15 = 2;
        public const int Dec15 = 3;
        public const int Mar15 = 4;
        public const int Mar31 = 5;

        /// <summary>
        /// sDesc, iValue and sDate are parallel and indexed by the constants above. Entry 0 ("All")
        /// pairs with 1 April 2008, and the two March entries take their year from
        /// ConstantsYears.EYr.
        /// </summary>
        public static string[] sDesc = {"All",("15/06/"+2008),("15/09/" + 2008),
                                    ("15/12/" + 2008),("15/03/"+BrileNex.Apps0809.Library.ConstantsYears.EYr),
                                    ("31/03/"+BrileNex.Apps0809.Library.ConstantsYears.EYr)};
        public static int[] iValue = { 0, 1, 2, 3, 4, 5 };
        public static DateTime[] sDate = {new DateTime(2008,4,1),
                                          new DateTime(2008,6,15),
                                          new DateTime(2008,9,15),
                                          new DateTime(2008,12,15),
                                          new DateTime(BrileNex.Apps0809.Library.ConstantsYears.EYr,3,15),
                                          new DateTime(BrileNex.Apps0809.Library.ConstantsYears.EYr,3,31)};
    }
}
