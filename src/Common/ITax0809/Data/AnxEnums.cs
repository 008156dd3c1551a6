namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Cg_Module of the capital gain rows: the values of iCGMode.
    /// </summary>
    public enum eModuleCgType
    {
        ST = iCGMode.Short_T,
        LT = iCGMode.Long_T,
        XI = iCGMode.Xmpt_Incm,
        SI = iCGMode.Specu_Incm
    }

    /// <summary>
    /// The same modules as the server's queries name them.
    /// </summary>
    public enum eModule_Anx_Cg_Mn
    {
        CgST = iCGMode.Short_T,
        CgLT = iCGMode.Long_T,
        CgEXSoldIn = iCGMode.Xmpt_Incm,
        SpecIncA = iCGMode.Specu_Incm
    }

    /// <summary>
    /// Cg_SubModule of Anx_Cg_Othr: 0 is a main row, 1 its own expenses, 3 the common expenses
    /// (as SpecInfo numbers them), 2 the deductions and 4, 5 the deemed gains.
    /// </summary>
    public enum eModulesCgSub
    {
        MainExp = 1,
        DEDUCT = 2,
        Common = 3,
        DG_ST = 4,
        DG_LT = 5
    }

    /// <summary>
    /// Cg_Spd: the index (from 1) into iCgSpdType.sCgSpdTypes, whose initials are the codes the
    /// Cg_Spd_Str setter reads ("S", "P", "D").
    /// </summary>
    public enum eSPD
    {
        Regular = iCgSpdType.Shares,
        Premium = iCgSpdType.Property,
        DTAA = iCgSpdType.Debentures
    }

    /// <summary>
    /// The Yes / No codes of the annexure combo boxes (iYesNo).
    /// </summary>
    public enum eBool
    {
        No = BrileNex.Apps0809.Data.iYesNo.No,
        Yes = BrileNex.Apps0809.Data.iYesNo.Yes
    }

    /// <summary>
    /// Module of the tax-paid, challan, distributed-profit and TDS-on-salary rows: the number in
    /// each name.
    /// </summary>
    public enum CoreModules
    {
        O1_AssesseePaid = 1,
        O2_AssesseeChln = 2,
        O3_AssesseeFbtChln = 3,
        O5_CoDstrbtdPft = 5,
        O6_TdsSalary = 6
    }

    /// <summary>
    /// The particulars / notes category every annexure lists besides its own.
    /// </summary>
    public enum eRptTypes
    {
        AnxTaxpayer = CategPartic.Common
    }

    /// <summary>
    /// Particulars categories of the service tax challans: the challan particulars the form adds
    /// and the common ones.
    /// </summary>
    public enum enuAnx
    {
        STaxCred = CategPartic.Challans,
        STaxCash = CategPartic.Common
    }
}
