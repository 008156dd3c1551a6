/*
 * Holds TDS constants: two sizes, string update flags, the FVU version, and int codes for entry
 * modes, challan modes, deductee kinds, return forms and signs, plus a few small enums. Each group
 * of codes numbers the forms in its own way.
 */
#region A D D   N A M E S P A C E S

using tattva2.sql;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Library;
#endregion

namespace BrileNex.eTds0809.Library
{
    #region I N T E R F A C E ( S ) 
    internal static class ConstTds
    {
        public const int DeCtrSz = 8;
        public const int ChlnCtrSz = 5;
        public const string Rec_Update = "1", Rec_DontUpdate = "0";
        public const string FvuVersion = "2.126";
    }
    #endregion

    #region E N U M    T Y P E s
    internal static class TdsDeMode
    {
        /// <summary>
        /// For each form the raw mode is the data mode plus one, e.g. Data27EQ is 5 and Raw27EQ is
        /// 6.
        /// </summary>
        public const int Data26Q = 1, Raw26Q = 2
            , Data27EQ = 5, Raw27EQ = 6, Data27Q = 9, Raw27Q = 10
            , Data24Q = 11, Raw24Q = 12;
    }
    internal static class TdsChllnMode
        {
            /// <summary>
            /// Three codes per form, in the order advance, calculated, raw, running from 1 to 12,
            /// with the forms ordered 26Q, 27EQ, 24Q, 27Q.
            /// </summary>
            public const int Adv26Q = 1
                    , Calcu26Q = 2
                    , Raw26Q = 3
                    , Adv27EQ = 4
                    , Calcu27EQ = 5
                    , Raw27EQ = 6
                    , Adv24Q = 7
                    , Calcu24Q = 8
                    , Raw24Q = 9
                    , Adv27Q = 10
                    , Calcu27Q = 11
                    , Raw27Q = 12;
        }
    internal static class TdsDdctee_Of
    {
        public const int Blank = 0
            , Tds = 1
            , Sal = 2;
    }
    internal enum eTdsOrder
    {
        Deductee = 0,
        Section = 1
    }
    internal enum eRepAllPartic
    {
        All = 0,
        Partic = 1
    }
    internal static class TdsRetForms
    {
        public const int F24Q = 1, F26Q = 2, F27EQ = 3, F27Q = 4;
    }
    internal static class TdsPveNve
    {
        public const int Pve = 0
            , Nve = 1;
    }
    internal enum eTdsQrtr{Q1=1,Q2=2,Q3=3,Q4=4}
    /// <summary>
    /// Values start at 0, so default(eTds_RvsdMode) is C1, not NONE.
    /// </summary>
    internal enum eTds_RvsdMode { C1, C2, C3, C5, C9, CNCL, NONE }
    #endregion
}
