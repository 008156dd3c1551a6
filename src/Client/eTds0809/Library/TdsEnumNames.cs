using System;

namespace BrileNex.eTds0809.Library
{
    #region E N U M   N A M E S   O F   T H E   T D S   C O D E S
    // The forms name the codes of TdsChllnMode, TdsDeMode, TdsFormNo, TdsChllnType, DdctrType,
    // TdsDdctee_Of and iYesNo by these enum names; each member takes the value of the code it names.

    /// <summary>
    /// Challan modes (TdsChllnMode) as the challan forms name them. ePanLink and eTdsChallan20 are
    /// modes no menu opens the forms with.
    /// </summary>
    internal enum eChllnMode
    {
        ePanLink = 0,
        eTdsChallan20 = 0,
        eTdsRaw = TdsChllnMode.Raw26Q,
        eTdsChallan = TdsChllnMode.Raw26Q,
        eSalary = TdsChllnMode.Raw24Q,
        eTdsChallanSal = TdsChllnMode.Raw24Q,
        eTds3241 = TdsChllnMode.Raw24Q,
        eTcsAdv = TdsChllnMode.Adv27EQ,
        eTcsChallan = TdsChllnMode.Adv27EQ,
        eTcsRaw = TdsChllnMode.Raw27EQ,
        eTcsChallan2 = TdsChllnMode.Raw27EQ,
    }

    /// <summary>Return form numbers (TdsFormNo).</summary>
    internal enum eFormNo
    {
        eTds24Q = TdsFormNo.F24Q,
        eTds26Q = TdsFormNo.F26Q,
        eTds27Q = TdsFormNo.F27Q,
        eTds27EQ = TdsFormNo.F27EQ,
    }

    /// <summary>TDS return form numbers (TdsFormNo).</summary>
    internal enum eTdsForm
    {
        e24Q = TdsFormNo.F24Q,
        e26Q = TdsFormNo.F26Q,
    }

    /// <summary>TCS return form number (TdsFormNo).</summary>
    internal enum eTcsForm
    {
        e27EQ = TdsFormNo.F27EQ,
    }

    /// <summary>Book entry of a challan: the Yes/No codes of the grid's combo (iYesNo).</summary>
    internal enum eBkNtry
    {
        eNo = BrileNex.Apps0809.Data.iYesNo.No,
        eYes = BrileNex.Apps0809.Data.iYesNo.Yes,
    }

    /// <summary>Book entry of a challan, as FrmTds_ChllnAdv names it.</summary>
    internal enum eBukNtryType
    {
        eNotBook = eBkNtry.eNo,
        eBook = eBkNtry.eYes,
    }

    /// <summary>Company or non-company challan (TdsChllnType).</summary>
    internal enum eChllnType
    {
        eCo = TdsChllnType.Co,
        eNonCo = TdsChllnType.NonCo,
    }

    /// <summary>Company or non-company challan, as FrmTds_ChllnAdv names it.</summary>
    internal enum eTdsChllnType
    {
        eCTds = TdsChllnType.Co,
        eNonCTds = TdsChllnType.NonCo,
    }

    /// <summary>Data entry mode (TdsDeMode): eReal is the raw entry of 26Q.</summary>
    internal enum eDeMode
    {
        eReal = TdsDeMode.Raw26Q,
    }

    /// <summary>Deductor type (DdctrType).</summary>
    internal enum eTdsDdctrType
    {
        eGovt = DdctrType.Govt,
    }

    /// <summary>
    /// The form whose sections a calculation report lists: deductee for TDS (26Q), particular for
    /// TCS (27EQ).
    /// </summary>
    internal enum eCalcuNosNatCde
    {
        deductee = TdsFormNo.F26Q,
        particular = TdsFormNo.F27EQ,
    }

    /// <summary>
    /// Challan module and entry set read by FrmTds_Intlz: Chln_Module is the computed challan
    /// module of the form (ArFwReg26, Reg27EQ) and CalAdv_Raw picks the challans of the entries
    /// (Ntries*) or the raw challans (Raw*), as the server's TdsChllnsRetrieve reads them.
    /// </summary>
    internal enum Tds_Challan_Modu
    {
        ArFwReg26 = TdsChllnMode.Calcu26Q,
        Reg27EQ = TdsChllnMode.Calcu27EQ,
        Ntries26 = 1,
        Raw26 = 2,
        Ntries27EQ = 3,
        Raw27EQ = 4,
    }

    /// <summary>Entry modules (TdsDeMode) read by FrmTds_Intlz.</summary>
    internal enum Tds_Ntries_Modu
    {
        EdtBP_26 = TdsDeMode.Data26Q,
        Ntries26 = TdsDeMode.Raw26Q,
        EdtBp27EQ = TdsDeMode.Data27EQ,
        Raw27EQ = TdsDeMode.Raw27EQ,
    }

    /// <summary>Challan modules of the bill/payment raw entries (TdsChllnMode).</summary>
    internal enum TdsModules_DB
    {
        PurchaseAny_31Q = TdsChllnMode.Raw26Q,
        SaleAny_31R = TdsChllnMode.Raw27EQ,
    }

    /// <summary>Entry modules of the bill/payment raw entries (TdsDeMode).</summary>
    internal enum TdsModules2_DB
    {
        BP_ChlnNew = TdsDeMode.Raw26Q,
        TCS_ChlnRaw = TdsDeMode.Raw27EQ,
    }

    /// <summary>Whose deductees a list holds (TdsDdctee_Of).</summary>
    internal enum TdsDeductedBy_DB
    {
        Purchaser = TdsDdctee_Of.Tds,
    }

    /// <summary>Names of the TDS amount slots.</summary>
    internal static class EnumTds
    {
        /// <summary>Index of each tax amount in the double[7] totals of FrmTds_ChllnWrkg.</summary>
        internal enum TxAmts
        {
            Tax = 0,
            Surchrg,
            ECss,
            ECssSH,
            Int,
            Othrs,
            Total,
        }

        public static int AsInt(this TxAmts pAmt)
        {
            return (int)pAmt;
        }

        public static int ToInt32(this Tds_Challan_Modu pModu)
        {
            return (int)pModu;
        }

        public static int ToInt32(this Tds_Ntries_Modu pModu)
        {
            return (int)pModu;
        }
    }
    #endregion
}
