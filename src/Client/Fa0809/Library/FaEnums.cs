namespace BrileNex.Fa0809.Library
{
    #region E N U M    T Y P E s
    /// <summary>
    /// Year a report is run for: the values are the Year_CN codes of iYearMode (1 current, 2 next).
    /// </summary>
    internal enum eYear
    {
        Current = BrileNex.Apps0809.Data.iYearMode.Current,
        Next = BrileNex.Apps0809.Data.iYearMode.Next,
    }

    /// <summary>Balance sheet categories of the groups (GroupTypes).</summary>
    internal enum eFaCatgry
    {
        Cat_Liabs = GroupTypes.BL,
        Cat_Asset = GroupTypes.BA,
    }

    /// <summary>
    /// Account type that takes the year's profit for a company: the surplus as per the P&amp;L
    /// (AccountTypes).
    /// </summary>
    internal enum eFaCoAccntsCode
    {
        Res_Profit = AccountTypes.SRP,
    }

    /// <summary>
    /// Account type that takes the year's profit for a firm: the partners' capital accounts, in
    /// their profit ratios (AccountTypes).
    /// </summary>
    internal enum eFaCaptlPartnrAccntsCode
    {
        Res_Profit = AccountTypes.CAP,
    }

    /// <summary>Debit or credit side of a voucher item (DrCr).</summary>
    internal enum eDrCr
    {
        Debit = DrCr.Dr,
        Credit = DrCr.Cr,
    }

    /// <summary>Voucher register: by voucher date or by voucher number.</summary>
    internal enum eVchrOrder
    {
        VchrDt,
        VchrNo,
    }
    #endregion
}
