/*
 * Holds the remaining code tables for the income tax data. Each class keeps integer codes, mostly
 * as constants, in an array parallel to its display text, so index i of the value array goes with
 * index i of the text array. A few classes add lookups over those arrays. QdUnits.GetValidCode
 * keeps a listed unit code or falls back to the residual code. DprctnCateg.GetDesc turns a block
 * number into its heading, and iCGMode.GetCgMode maps an eModules value to a capital gains mode.
 */
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Data
{
    public static class QdTypes
    {
        public const int Trdg = 1;
        public const int RawMat = 2;
        public const int FGoods = 3;
        public static int[] iValue = { Trdg, RawMat, FGoods };
    }
    public static class QdUnits
    {
        /// <summary>
        /// Code of the last unit entry; GetValidCode returns it for any code not found in iValue.
        /// </summary>
        public const int Residual = 999;
        /// <summary>
        /// Linear search over iValue. 105 is listed and comes back unchanged, while 200 is not and
        /// becomes 999. Since 999 is itself listed, the result is always a member of iValue.
        /// </summary>
        public static int GetValidCode(int pCode)
        {
            int retVal = Residual;
            for (int i = 0; i < iValue.Length; i++)
            {
                if (pCode == iValue[i])
                {
                    retVal = pCode;
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// sDesc and iValue are parallel with 23 entries each. Codes run 101 to 122 in order and
        /// then Residual, so a code c below 999 sits at index c minus 101.
        /// </summary>
        public static string[] sDesc = { "Grams","Kilograms", "Litre",
                              "Kilolitres", "Metre", "Kilometre",
                              "Numbers", "Quintal", "Ton","Pound","Milligram","Carat",
                              "Numbers 1000s","Kwatt","Mwatt","Inch","Feet",
                              "Sqft","Acre","Cubic Ft","Sq.Metre","Cubic metre","Residual"};
        public static int[] iValue = { 101,102,103,
                              104,105,106,
                              107,108,109,110,111,112,
                              113,114,115,116,117,118,
                              119,120,121,122,Residual};
    }
    public static class iSalCoCategory
    {
        public const int Govt = 1;
        public const int Public = 2;
        public const int Private = 3;
        public const int Non_Co = 4;

        /// <summary>
        /// iCateg and sCateg are parallel; code c sits at index c minus one.
        /// </summary>
        public static int[] iCateg = {iSalCoCategory.Govt,
                                  iSalCoCategory.Public,
                                  iSalCoCategory.Private,
                                  iSalCoCategory.Non_Co};
        public static string[] sCateg = {"Government",
                                     "Public",
                                     "Private",
                                     "Non-Company"};
    }
    public static class iBpSecn44
    {
        public const int Blank = 0;
        public const int AD_44 = 1;
        public const int AE_44 = 2;
        public const int AF_44 = 3;

        /// <summary>
        /// iBpS44 and sBpS44 are parallel and each value equals its index, with Blank (0) shown as
        /// "-".
        /// </summary>
        public static int[] iBpS44 = {iBpSecn44.Blank,
                                      iBpSecn44.AD_44,
                                      iBpSecn44.AE_44,
                                      iBpSecn44.AF_44};
        public static string[] sBpS44 = {"-",
                                         "44AD",
                                         "44AE",
                                         "44AF"};
    }
    public static class iBp44AE
    {
        public const int Heavy = 1;
        public const int Light = 2;

        /// <summary>
        /// Parallel pair: Heavy at index 0, Light at index 1.
        /// </summary>
        public static int[] iBpS44 = { iBp44AE.Heavy, iBp44AE.Light };
        public static string[] sBpS44 = { "Heavy", "Light" };
    }
    public class DprctnCateg
    {
        public const int Blank = 0;
        /// <summary>
        /// Block numbers are spaced 200 apart; iValue, sDesc and sForm below are parallel in this
        /// order.
        /// </summary>
        public const int Bldgs = 100;
        public const int Furntr = 300;
        public const int Plant = 500;
        public const int Intangbl = 700;

        public static int[] iValue = { Blank, Bldgs, Furntr, Plant, Intangbl };
        public static string[] sDesc = {"", "BUILDINGS", "FURNITURE & FITTINGS",
                        "MACHINERY & PLANT","INTANGIBLE ASSETS"};
        /// <summary>
        /// Short label for each block, parallel to sDesc; Blank has an empty label.
        /// </summary>
        public static string[] sForm = { "", "Bldg.", "Furn.", "Mchn.", "Iast." };

        /// <summary>
        /// Linear search over iValue that returns the sDesc entry at the same index. 300 gives
        /// "FURNITURE &amp; FITTINGS", while Blank (0) and any unlisted number both give an empty
        /// string.
        /// </summary>
        public static string GetDesc(int pBlockNo)
        {
            string retVal = string.Empty;
            for (int i = 0; i < iValue.Length; i++)
            {
                if (pBlockNo == iValue[i])
                {
                    retVal = sDesc[i];
                    break;
                }
            }
            return retVal;
        }
    }
    public static class iPrsmIncmModule
    {
        public const int AD_44 = 1;
        public const int AE_44 = 2;
        public const int AF_44 = 3;
        /// <summary>
        /// iCgModes and sCgModes are parallel; code c sits at index c minus one.
        /// </summary>
        public static int[] iCgModes = new int[]{
                           iPrsmIncmModule.AD_44, iPrsmIncmModule.AE_44,
                           iPrsmIncmModule.AF_44};
        public static string[] sCgModes = { "44 AD",
                       "44 AE", "44 AF"};
    }
    public static class iCGMode
    {
        public const int Short_T = 1;
        public const int Long_T = 2;
        public const int Xmpt_Incm = 3;
        public const int Specu_Incm = 4;

        /// <summary>
        /// Starts from Short_T and overrides it by module. CgLT and CgLTN give Long_T, CgXI and
        /// CgXIN give Xmpt_Incm, and BpSI gives Specu_Incm. CgSTN, or any module not named, falls
        /// to the default and stays Short_T.
        /// </summary>
        public static int GetCgMode(eModules pModule)
        {
            int retVal = Short_T;
            switch (pModule)
            {
                case eModules.CgLT:
                case eModules.CgLTN:
                    {
                        retVal = BrileNex.ITax0809.Data.iCGMode.Long_T;
                        break;
                    }
                case eModules.CgXI:
                case eModules.CgXIN:
                    {
                        retVal = BrileNex.ITax0809.Data.iCGMode.Xmpt_Incm;
                        break;
                    }
                case eModules.BpSI:
                    {
                        retVal = BrileNex.ITax0809.Data.iCGMode.Specu_Incm;
                        break;
                    }
                case eModules.CgSTN:
                default:
                    {
                        retVal = BrileNex.ITax0809.Data.iCGMode.Short_T;
                        break;
                    }
            }
            return retVal;
        }

        /// <summary>
        /// The lists hold three modes, Short_T through Xmpt_Incm; Specu_Incm, which GetCgMode can
        /// return, has no entry here.
        /// </summary>
        public static int[] iCgModes = new int[]{
                           iCGMode.Short_T, iCGMode.Long_T,
                           iCGMode.Xmpt_Incm};
        public static string[] sCgModes = {"Short Term", "Long Term",
                       "Exempt Income"};
    }
    public static class iCgSpdType
    {
        public const int Shares = 1;
        public const int Property = 2;
        public const int Debentures = 3;
        /// <summary>
        /// sCgSpdTypes and iCgSpdTypes are parallel, in the order of the constants.
        /// </summary>
        public static string[] sCgSpdTypes = { "Shares", "Property", "Debentures" };
        public static int[] iCgSpdTypes = { iCgSpdType.Shares, iCgSpdType.Property, iCgSpdType.Debentures };
    }

    public static class iClubDtls
    {
        public const int Minor = 0;
        public const int Spouse = 1;
        public const int SonsWife = 2;
        public const int Aop = 3;
        public const int Others = 4;

        /// <summary>
        /// Codes start at 0 here, so each code equals its index in both iClubg and sClubg.
        /// </summary>
        public static int[] iClubg = new int[]{ iClubDtls.Minor,
                                  iClubDtls.Spouse,
                                  iClubDtls.SonsWife, iClubDtls.Aop,iClubDtls.Others};
        public static string[] sClubg = { "Minor Child","Spouse",
                                   "Son's Wife","Aop","Other Persons"};
    }
    public static class ChllnTypes
    {
        /// <summary>
        /// sItSaveVals holds the stored key and sItShowVals the text shown for it, eight entries
        /// each at matching indexes. sFbtSaveVals and sFbtShowVals pair the same way with three
        /// entries.
        /// </summary>
        public static string[] sItSaveVals = { "009Chln_AdvNxt", "009Chln_TdsCur",
                                           "009Chln_TdsNxt", "009Chln_TaxOnRA",
                                           "009Chln_SttCur","009Chln_DivDstrbtn",
                                           "009Chln_WltxTxCur","009Chln_WltxTxNxt"
                                         };
        public static string[] sItShowVals = { "Advance Tax (Next Year)", 
                                         "Tds (Current Year)",
                           "Tds (Next Year)", 
                           "Tax on Regular Assessment",
                           "Security Transaction Tax",
                           "Dividend Distribution Tax",
                           "Wealth Tax  (Curr.Year)",
                           "Wealth Tax  (Next Year)"
                       };
        public static string[] sFbtSaveVals = {"FbtChln_FbtCur",
                                               "FbtChln_FbtNxt",
                                               "FbtChln_FbtSa"};
        public static string[] sFbtShowVals = { 
                           "FBT (Curr.Yr.- Advance Tax)",
                           "FBT (Next Yr.- Advance Tax)",
                           "FBT (SA)"
                       };
    }
    public static class ChllnType
    {
        /// <summary>
        /// Parallel to sDesc and iValue, with each value equal to its index; Blank shows as "-".
        /// </summary>
        public const int Blank = 0;
        public const int Co = 1;
        public const int NonCo = 2;

        public static string[] sDesc = { "-", "Company", "Non Co." };
        public static int[] iValue = { 0, 1, 2};
    }
    public static class CategAnxNotes
    {
        public const int Common = 1;
        public const int Salary = 2;
        public const int HProp = 3;
        public const int BProf = 4;
        public const int CGains = 5;
        public const int Ifos = 6;
        public const int Duc6A = 7;
        public const int SofI = 8;

        /// <summary>
        /// Codes 1 to 8 in a 0-based array, so code c sits at index c minus one in both arrays.
        /// </summary>
        public static int[] iCategAnxNotes = { CategAnxNotes.Common, CategAnxNotes.Salary, 
                                               CategAnxNotes.HProp, CategAnxNotes.BProf,
                                               CategAnxNotes.CGains, CategAnxNotes.Ifos,
                                               CategAnxNotes.Duc6A, CategAnxNotes.SofI
                                             };
        public static string[] sCategAnxNotes = { "Common", "Salary", "House Property", "B & Profession",
                                                  "Capital Gains", "Ifos", "Duc VIA","S of I"
                                                };
    }
    public static class CategPartic
    {
        public const int Common = 1;
        public const int Salary = 2;
        public const int HProp = 3;
        public const int BProf = 4;
        public const int CGains = 5;
        public const int Ifos = 6;
        public const int Duc6A = 7;
        public const int Challans = 8;

        /// <summary>
        /// Same layout as CategAnxNotes, except that code 8 is Challans rather than SofI.
        /// </summary>
        public static int[] iCategPartic = { CategPartic.Common, CategPartic.Salary, CategPartic.HProp, CategPartic.BProf,
                                               CategPartic.CGains, CategPartic.Ifos, CategPartic.Duc6A, CategPartic.Challans };
        public static string[] sCategPartic = { "Common", "Salary", "House Property", "B & Profession", 
                                                  "Capital Gains", "Ifos", "Duc VIA", "Challans" };
    }
}
