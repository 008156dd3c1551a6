namespace BrileNex.Fa0809.Reports
{
  /// <summary>
  /// Report entry points of the accounts module. Each asks for its options and runs the report;
  /// none returns a value. Implemented by <see cref="FaReportManager"/>.
  /// </summary>
  internal interface iFaReportManager
  {
    void TrialBal();
    void ProfitLoss();
    void BalSheet();
    void GenLedger();
    void CostCntrSmmry();
    void AccSummry();
    void VchrRegister();
    void StFrmgAcc();
    void DprctnReport();
  }
}
