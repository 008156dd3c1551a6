using BrileNex.Billg0809.Data;

namespace BrileNex.Billg0809.Reports
{
  /// <summary>
  /// Report entry points of the billing module; none returns a value. Implemented by
  /// <see cref="BillingReportManager"/>.
  /// </summary>
  internal interface iBylgReportManager
  {
    void Bill(bool pDisplayReport, Bill_Mn[] pBills);
    void Receipt(bool pDisplayReport, Rcpt_Mn[] pRcpts, long pCoCtr);
    void BillRegister();
    void PndgBillReg();
    void PymntReminder();
    void SrvcTaxChargedReg();
    void ClyNotBilled();
    void RcptRegister();
    void SrvcTaxCollctdReg();
    void AdjRegister();
    void Bill4Categ();
  }
}
