namespace BrileNex.Billg0809.Library
{
    /// <summary>
    /// Order and selection of the billing registers; each report's radio group offers the members
    /// it uses (rb&lt;Group&gt;&lt;Name&gt;).
    /// </summary>
    internal enum eRepBillOrder
    {
        Client,
        Group,
        All,
        BillNo,
        BillDt,
    }

    /// <summary>Clients not billed: by the state of their income tax return.</summary>
    internal enum eRepBillRetFiledStat
    {
        Filed,
        NotFiled,
        Both,
    }

    /// <summary>Receipt payment mode, the Pay_Mode codes of Rcpt_Mn (Modes).</summary>
    internal static class ePayMode
    {
        public const int Cash = (int)BrileNex.Billg0809.Data.Modes.Cash;
        public const int Chq = (int)BrileNex.Billg0809.Data.Modes.Bank;
    }
}
