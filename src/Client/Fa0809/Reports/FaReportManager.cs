/*
 * Runs the accounts reports. Each public method builds an options object for the current client
 * and shows a generic options dialog over it. Only when the user confirms with OK does it choose a
 * year counter (1 for the current year, 2 otherwise), attach a FaHelper for the chosen dates, and
 * pass the options and a report object to RunReport. GetFaHelperWithBilling builds that helper
 * and, when the billing module holds companies for the current client's Cust_Id, merges their
 * billing adjustments into it. Every public method catches any exception and hands it to the
 * client interface for display instead of rethrowing.
 */
namespace BrileNex.Fa0809.Reports
{
  using System;
  using System.Collections.Generic;
  using ITaxForms = BrileNex.ITax0809.Forms;
  using ITaxRep = BrileNex.ITax0809.Reports;
  using FaForms = BrileNex.Fa0809.Forms;
  using Fa = BrileNex.Fa0809.Data;
  using FaData = BrileNex.Fa0809.Data;
  using FaEnums = BrileNex.Fa0809.Library;
  using BylgForms = BrileNex.Billg0809.Forms;
  using ClientForms = BrileNex.Apps0809.Forms;
  using RepData = BrileNex.Apps0809.Data;
  using AppRep = BrileNex.Apps0809.Reports;
  using ITaxData = BrileNex.ITax0809.Data;
  using ITaxLibrary = BrileNex.ITax0809.Library;
  using BylgData = BrileNex.Billg0809.Data;
  using System.Windows.Forms;
  using Apl = BrileNex.Apps0809.Library;

  /// <summary>
  ///  This class is a Report Manager for the Accounts Module
  /// </summary>
  internal class FaReportManager : iFaReportManager
  {
    private ClientForms.iClientInterface mClientInterface = null;
    /// <summary>
    /// The three data managers are taken once from the client interface in the constructor.
    /// CurrentClient is read from mDataMngrIt on every call, so each report uses whichever client
    /// is current when it is invoked.
    /// </summary>
    private ITaxForms.iGuiITax mDataMngrIt = null;
    private BylgForms.iGuiBylg mDataMngrByl = null;
    private FaForms.iGuiFa mDataMngrFa = null;

    public FaReportManager(ClientForms.iClientInterface pClientInterface)
    {
      this.mClientInterface = pClientInterface;
      this.mDataMngrIt = this.mClientInterface.ITax;
      this.mDataMngrByl = this.mClientInterface.Bylg;
      this.mDataMngrFa = this.mClientInterface.Fa;
    }

    #region Private Methods

    // These methods are Private.
    // These methods cannot be seen outside this dll not even by other classes in this dll.
    private void RunReport(AppRep.ReportOptionsBasic pOptions, ITaxRep.iTaxRLogic pLogic)
    {
      // The form is declared outside the try so the finally can close it if ShowDialog throws; it
      // stays null when DisplayReport is false.
      ClientForms.FrmRepoDisplay frm = null;
      try
      {
        // The report is generated before any form is created, so a failure here never opens the
        // display. The exception escapes to the calling public method, which shows it.
        pLogic.GenerateReport();
        if (pOptions.DisplayReport)
        {
          frm = new ClientForms.FrmRepoDisplay(pOptions, this.mClientInterface);
          frm.ShowDialog();
        }
      }
      finally
      {
        if (frm != null)
        {
          // Errors from Close are swallowed so they cannot replace an exception already leaving
          // the try block.
          try { frm.Close(); }
          catch { }
        }
      }
    }

    #endregion Private Methods

    #region Public Methods

    /// <summary>
    /// Invokes the Trial Balance Report
    /// </summary>
    public void TrialBal()
    {
      try
      {
        // The year and date fields of repInfo are read only after the dialog closes, so the values
        // chosen in the dialog drive the year counter and date range below.
        RoTrialBal repInfo = new RoTrialBal(this.mClientInterface, this.mDataMngrIt.CurrentClient, true);

        FrmRepOptsFa<RoTrialBal> frmRepOpts =
          new FrmRepOptsFa<RoTrialBal>(RepData.eModules.TrialBal, repInfo);

        // Any result other than OK ends the method without generating a report.
        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          // For example, TB_Year set to Current gives 1, and any other eYear value, such as Next,
          // gives 2.
          int cn = (repInfo.TB_Year == FaEnums.eYear.Current) ? 1 : 2;
          // The helper receives the day after the chosen end date. For example, a DateTo of 31 Mar
          // 2008 is passed as 1 Apr 2008.
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_TrialBal rep = new Rep_TrialBal(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Profit Loss Report
    /// </summary>
    public void ProfitLoss()
    {
      try
      {
        // User parameters and the account info for both year counters (1 and 2) are fetched before
        // the dialog opens, so these retrievals happen even when the user cancels.
        RoProfitLoss repInfo = new RoProfitLoss(this.mClientInterface, this.mDataMngrIt.CurrentClient, this.mDataMngrIt.UserParamRetrieve(new ITaxData.UserParamInfo()), true, this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoProfitLoss> frmRepOpts =
          new FrmRepOptsFa<RoProfitLoss>(RepData.eModules.ProfitLoss, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.PL_Year == FaEnums.eYear.Current) ? 1 : 2;
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_FaPL rep = new Rep_FaPL(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Balance Sheet Report
    /// </summary>
    public void BalSheet()
    {
      try
      {
        RoBalSheet repInfo = new RoBalSheet(this.mClientInterface, this.mDataMngrIt.CurrentClient, true);
        FrmRepOptsFa<RoBalSheet> frmRepOpts = new FrmRepOptsFa<RoBalSheet>(RepData.eModules.BalSheet, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.BS_Year == FaEnums.eYear.Current) ? 1 : 2;
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_FaBS rep = new Rep_FaBS(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the General Ledger Report
    /// </summary>
    public void GenLedger()
    {
      try
      {
        RoGenLedger repInfo = new RoGenLedger(this.mClientInterface, this.mDataMngrIt.CurrentClient, this.mDataMngrIt.UserParamRetrieve(new ITaxData.UserParamInfo()), true, this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoGenLedger> frmRepOpts =
          new FrmRepOptsFa<RoGenLedger>(RepData.eModules.GenLedger, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.GL_Year == FaEnums.eYear.Current) ? 1 : 2;
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_GenLedger rep = new Rep_GenLedger(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Cost Center Summary Report
    /// </summary>
    public void CostCntrSmmry()
    {
      try
      {
        RoCostCntrSmry repInfo =
          new RoCostCntrSmry(this.mClientInterface, this.mDataMngrIt.CurrentClient, true, this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoCostCntrSmry> frmRepOpts =
          new FrmRepOptsFa<RoCostCntrSmry>(RepData.eModules.CostCtrSmry, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.CCS_Year == FaEnums.eYear.Current) ? 1 : 2;
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_FaCostSmmry rep = new Rep_FaCostSmmry(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Account Summary Report
    /// </summary>
    public void AccSummry()
    {
      try
      {
        // The true argument is pDisplayReport, so RunReport opens the display form after
        // generation. The two FaClyAccRetrieve results become CurrAccInfo and NextAccInfo.
        RoAccSmry repInfo =
          new RoAccSmry(this.mClientInterface, this.mDataMngrIt.CurrentClient, true,
          this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoAccSmry> frmRepOpts =
          new FrmRepOptsFa<RoAccSmry>(RepData.eModules.AccSmmry, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.AS_Year == FaEnums.eYear.Current) ? 1 : 2;
          repInfo.FaHelper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_AccSmmry rep = new Rep_AccSmmry(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Voucher Register Report
    /// </summary>
    public void VchrRegister()
    {
      try
      {
        RoVchrReg repInfo =
          new RoVchrReg(this.mClientInterface, this.mDataMngrIt.CurrentClient, true,
          this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoVchrReg> frmRepOpts =
          new FrmRepOptsFa<RoVchrReg>(RepData.eModules.VchrReg, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.VR_Year == FaEnums.eYear.Current) ? 1 : 2;
          // Unlike the other reports that set a FaHelper, the voucher register builds it directly,
          // without merging billing data.
          repInfo.FaHelper = new FaEnums.FaHelper(this.mDataMngrIt.CurrentClient, this.mDataMngrFa.SrvFa, cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_FaVchrReg rep = new Rep_FaVchrReg(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Starting Forming Account Report
    /// </summary>
    public void StFrmgAcc()
    {
      try
      {
        RoStFormingAcc repInfo =
          new RoStFormingAcc(this.mClientInterface, this.mDataMngrIt.CurrentClient, this.mDataMngrIt.UserParamRetrieve(new ITaxData.UserParamInfo()), true,
          this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2));

        FrmRepOptsFa<RoStFormingAcc> frmRepOpts =
          new FrmRepOptsFa<RoStFormingAcc>(RepData.eModules.StFrmgAcc, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.SFA_Year == FaEnums.eYear.Current) ? 1 : 2;
          // This options type exposes its helper as Fa_Helper rather than FaHelper; the value is
          // built the same way as for the other reports.
          repInfo.Fa_Helper = this.GetFaHelperWithBilling(cn, repInfo.DateFrom, repInfo.DateTo.AddDays(1));

          Rep_StFormgAcc rep = new Rep_StFormgAcc(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }
    /// <summary>
    /// Invokes the Depreciation Register Report
    /// </summary>
    public void DprctnReport()
    {
      try
      {
        // The depreciation options also receive FaDprnRetrieve(1), retrieved at construction
        // before the dialog opens.
        RoDprctnReg repInfo =
          new RoDprctnReg(this.mClientInterface, this.mDataMngrIt.CurrentClient, true,
          this.mDataMngrFa.FaClyAccRetrieve(1), this.mDataMngrFa.FaClyAccRetrieve(2), this.mDataMngrFa.FaDprnRetrieve(1));

        FrmRepOptsFa<RoDprctnReg> frmRepOpts = new FrmRepOptsFa<RoDprctnReg>(RepData.eModules.DprnReport, repInfo);

        if (frmRepOpts.ShowDialog() == DialogResult.OK)
        {
          int cn = (repInfo.DPR_Year == FaEnums.eYear.Current) ? 1 : 2;
          // No FaHelper is attached before this report runs; it receives only repInfo.
          Rep_FaDprctnReg rep = new Rep_FaDprctnReg(repInfo);
          this.RunReport(repInfo, rep);
        }
      }
      catch (Exception ex)
      {
        this.mClientInterface.DisplayException(ex);
      }
    }

    #endregion Public Methods

    #region Helpers to Original reports

    /// <summary>
    /// Returns a FaHelper for the current client, the year counter and the date range. When billing
    /// companies belong to that client, their billing data is merged in first; otherwise the plain
    /// helper is returned.
    /// </summary>
    FaEnums.FaHelper GetFaHelperWithBilling(int pYearCN, DateTime pDateFrom, DateTime pDateTo)
    {
      FaEnums.FaHelper _repHelper =
                  new FaEnums.FaHelper(this.mDataMngrIt.CurrentClient, this.mDataMngrFa.SrvFa, pYearCN, pDateFrom, pDateTo);

      // The retrieved MstCo array is copied into a list so that companies belonging to other
      // customers can be removed.
      List<BylgData.Mst_Byl_Co> listmstBylCo = new List<BylgData.Mst_Byl_Co>(this.mDataMngrByl.MstBylCoRetrieve(new BylgData.MstBylCoInfo()).MstCo);

      // The loop runs over a ToArray snapshot because removing items from a List while enumerating
      // it directly throws InvalidOperationException. Only entries whose Cust_Id equals the
      // current client's are kept.
      foreach (BylgData.Mst_Byl_Co mstBylCo in listmstBylCo.ToArray())// Co_Ctr,Cust_Id
        if (mstBylCo.Cust_Id != this.mDataMngrIt.CurrentClient.Cust_Id)
          listmstBylCo.Remove(mstBylCo);

      // With no matching company, the helper is returned without any billing data.
      if (listmstBylCo.Count > 0)
      {
        BylgData.Mst_Byl_Co[] srchArr = listmstBylCo.ToArray();
        // All clients are loaded and wrapped in a ClientGroupHelper with an empty group array. Its
        // DicClients is what the billing helper receives.
        ITaxData.Mst_Cly_Off[] mstClyOfs = this.mDataMngrIt.ClientsRetrieve();

        ITaxData.ClientGroupHelper cGrpHlpr =
          new ITaxData.ClientGroupHelper(
          mstClyOfs, new ITaxData.Mst_Cly_Group[] { });

        FaEnums.FaBillingHelper aFaBllHlpr = new FaEnums.FaBillingHelper(cGrpHlpr.DicClients, _repHelper);

        // brrBylAdj runs parallel to srchArr: index i holds the adjustments retrieved for the
        // company at srchArr[i].Co_Ctr, one AdjRetrieve call per company. ProcessBillingData
        // relies on both arrays being in the same order.
        BylgData.AdjInfo[] brrBylAdj = new BylgData.AdjInfo[srchArr.Length];
        for (int i = 0; i < srchArr.Length; i++)
        {
          BylgData.AdjInfo crrBylAdj = new BylgData.AdjInfo();
          crrBylAdj.CoCtr = srchArr[i].Co_Ctr;
          brrBylAdj[i] = this.mDataMngrByl.AdjRetrieve(crrBylAdj);
        }

        aFaBllHlpr.ProcessBillingData(srchArr, brrBylAdj);
        // The billing helper was built around _repHelper, and its processed results are merged
        // back into it before it is returned.
        _repHelper.Merge(aFaBllHlpr);
      }
      return _repHelper;
    }

    #endregion Helpers to Original reports
  }
}
