namespace BrileNex.Billg0809.Data
{
    /// <summary>
    /// Pay_Mode of a receipt: the Cash and Cheque codes of PayMode (ITax0809.Data).
    /// </summary>
    public enum Modes
    {
        Cash = BrileNex.ITax0809.Data.PayMode.Cash,
        Bank = BrileNex.ITax0809.Data.PayMode.Cheque
    }
}
