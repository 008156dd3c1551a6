/*
 * Runs the billing reports, and every public method follows the same sequence. It loads the
 * records the report starts from and wraps them in a report-specific options object. It then shows
 * a FrmRepOptsBillg options form for that object. Only when the user confirms with OK does it load
 * the remaining data, build the matching report logic object and pass both to RunReport. Data
 * keyed by a value held in the options object, such as the company counter used to fetch
 * adjustments, is fetched after the dialog closes. The three fields are set once in the
 * constructor and shared by every report method, and each public method catches any exception from
 * the sequence and shows it through the client interface instead of letting it reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Forms;

namespace BrileNex.Billg0809.Reports
{
  // --------------------------------------------------------------------------
  internal class BillingReportManager : iBylgReportManager
  {
  #region Variable definition
    /// <summary>
    /// Supplies the current client, the data managers and exception display, and is passed on to
    /// options objects and display forms.
    /// </summary>
    iClientInterface mClientInterface = null;
    /// <summary>
    /// Data managers are taken from the client interface at construction. The ITax side supplies
    /// clients, groups, user parameters and whole-table reads.
    /// </summary>
    iGuiITax         mDataMngrIt = null;
    /// <summary>
    /// The Bylg side supplies bills, receipts, adjustments, company masters and category masters.
    /// </summary>
    iGuiBylg         mDataMngrByl = null;
  #endregion

    // ------------------------------------------------------------------------
    public BillingReportManager(iClientInterface pClientInterface)
    {
      mClientInterface = pClientInterface;
      // Both managers are read only once, here, so this manager keeps using the objects it
      // received even if the client interface later exposes others.
      mDataMngrIt = mClientInterface.ITax;
      mDataMngrByl = mClientInterface.Bylg;
    }

    // ------------------------------------------------------------------------
    void RunReport(ReportOptionsBasic pOptions, iTaxRLogic pLogic)
    {
      // Generates the report through the logic object, then shows it modally when the options ask
      // for display. The form variable starts null so the finally block closes only a form that
      // was created. If GenerateReport throws, no form exists and the exception moves on to the
      // calling report method's catch.
      FrmRepoDisplay frepo = null;

      try
      {
        pLogic.GenerateReport();
        // When DisplayReport is false the report is generated but no window opens. Bill and
        // Receipt pass their caller's flag; every other report method passes true.
        if (pOptions.DisplayReport)
        {
          frepo = new FrmRepoDisplay(pOptions, mClientInterface);
          // ShowDialog blocks until the viewer is closed, so the finally block runs only after
          // viewing ends.
          frepo.ShowDialog();
        }
      }
      finally
      {
        // An error raised by Close is swallowed so that it cannot replace an exception already
        // leaving the try block.
        if (frepo != null) 
          try { frepo.Close(); } catch { }
      }
    }

    #region iReportManager Member

    // ------------------------------------------------------------------------
    public void Bill(bool pDisplayReport, Bill_Mn[] pBills)
    {
      // Prints the bills handed in by the caller rather than loading all bills, as the register
      // reports do.
      try
      {
        // Display the parameters.
        RoBill repop = new RoBill(mClientInterface, 
          mDataMngrIt.CurrentClient, pDisplayReport, pBills,
          mDataMngrByl.MstBylCoRetrieve(new MstBylCoInfo()));
        // User parameters are added before the form opens, so the options object already holds
        // them while the form is shown.
        repop.UserParams.AddRange(mDataMngrIt.UserParamRetrieve(new UserParamInfo()).UserPrm);
        FrmRepOptsBillg<RoBill> fparm = new FrmRepOptsBillg<RoBill>(
          eModules.ByProceedsLetter, repop);
        // Any result other than OK, such as a cancel, skips the remaining loads and generation, so
        // nothing is produced.
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Client Datas.
          repop.Clients.AddRange(mDataMngrIt.ClientsRetrieve());
          // The result of RetrieveAllData is cast to a Mst_Cly_Prsnl array. If it is another array
          // type, the cast throws and the catch below reports the error.
          repop.ClyPrsnl = (Mst_Cly_Prsnl[])mDataMngrIt.RetrieveAllData(typeof(Mst_Cly_Prsnl));
          RepBilling repo = new RepBilling(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        // Failures from loading, from the form or from generation all end here. The error is shown
        // to the user and the method returns normally.
        mClientInterface.DisplayException(e);
        return;
      }
    }
    
    // ------------------------------------------------------------------------
    public void Receipt(bool pDisplayReport, Rcpt_Mn[] pRcpts, long pCoCtr)
    {
      // Adjustments for the receipts are keyed by the caller's pCoCtr rather than by a value held
      // in the options object, which is why they can be loaded before the form opens.
      try
      {
        AdjInfo adjInfo = new AdjInfo();
        adjInfo.CoCtr = pCoCtr;

        // Display the paramemters.
        RoRcpt repop = new RoRcpt(mClientInterface, 
          mDataMngrIt.CurrentClient, pDisplayReport, pRcpts,
          mDataMngrByl.MstBylCoRetrieve(new MstBylCoInfo()),
          mDataMngrByl.AdjRetrieve(adjInfo));
        FrmRepOptsBillg<RoRcpt> fparm = new FrmRepOptsBillg<RoRcpt>(
          eModules.ByProceedsLine, repop);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Client Datas.
          repop.Clients.AddRange(mDataMngrIt.ClientsRetrieve());
          RepReceipts repo = new RepReceipts(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void BillRegister()
    {
      // Loads every bill with an unfiltered BillInfo and shows the register options. After OK, it
      // loads the adjustments for the company counter held in the options and runs RepBylReg.
      try
      {
        // Retrieve Bills and Options for BillRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoBillReg repop = new RoBillReg(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoBillReg> fparm = new FrmRepOptsBillg<RoBillReg>(
          eModules.ByProceedsRegister, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          // BYR_FirmNo is read only after ShowDialog returns, so the fetch uses the value the
          // options hold when the form closes.
          adjInfo.CoCtr = repop.BYR_FirmNo;
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);
          RepBylReg repo = new RepBylReg(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void PndgBillReg()
    {
      // Same flow as BillRegister, using the pending-register options and RepPndgBylReg; the
      // adjustment company comes from BlPR_CoCtr.
      try
      {
        // Retrieve Bills and Options for BillRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoPndgReg repop = new RoPndgReg(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoPndgReg> fparm = new FrmRepOptsBillg<RoPndgReg>(
          eModules.PendingRegister, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          adjInfo.CoCtr = repop.BlPR_CoCtr;
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);
          RepPndgBylReg repo = new RepPndgBylReg(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void PymntReminder()
    {
      // Same flow for reminder letters. After OK it loads adjustments for BlFRL_CoCtr and also
      // attaches a ClientGroupHelper built from every client and every group.
      try
      {
        // Retrieve Bills and Options for BillRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoRmndrLttr repop = new RoRmndrLttr(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoRmndrLttr> fparm = new FrmRepOptsBillg<RoRmndrLttr>(
          eModules.FeesRminderLetters, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          adjInfo.CoCtr = repop.BlFRL_CoCtr;
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);
          //-- Retrieve Client Datas.
          repop.ClientGroupHelper = new ClientGroupHelper(mDataMngrIt.ClientsRetrieve(), mDataMngrIt.GroupsRetrieve().Groups);
          RepRmndrLttr repo = new RepRmndrLttr(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void SrvcTaxChargedReg()
    {
      // Loads all bills before the form. After OK it loads no adjustments, only the client and
      // group helper, before building RepSrvcTxChgd.
      try
      {
        // Retrieve Bills and Options for BillRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoSrvcTxChgd repop = new RoSrvcTxChgd(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoSrvcTxChgd> fparm = new FrmRepOptsBillg<RoSrvcTxChgd>(
          eModules.ServiceTaxBilled, repop);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          repop.ClientGroupHelper = new ClientGroupHelper(mDataMngrIt.ClientsRetrieve(), mDataMngrIt.GroupsRetrieve().Groups);
          RepSrvcTxChgd repo = new RepSrvcTxChgd(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void ClyNotBilled()
    {
      // Loads all bills before the form. After OK it loads the whole Mst_Cly_Misc table and a
      // client and group helper, and passes both to RepClyNotByld through the options object.
      try
      {
        // Retrieve Bills and Options for BillRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoClyNotByld repop = new RoClyNotByld(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoClyNotByld> fparm = new FrmRepOptsBillg<RoClyNotByld>(
          eModules.ClientNotBilled, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          repop.ClientMiscs = (Mst_Cly_Misc[])mDataMngrIt.RetrieveAllData(typeof(Mst_Cly_Misc));
          repop.ClientGroupHelper = new ClientGroupHelper(mDataMngrIt.ClientsRetrieve(), mDataMngrIt.GroupsRetrieve().Groups);
          RepClyNotByld repo = new RepClyNotByld(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void RcptRegister()
    {
      // Receipt counterpart of BillRegister: all receipts are loaded with an unfiltered RcptInfo,
      // and the adjustments for BlRR_CoCtr are loaded after OK.
      try
      {
        // Retrieve Receipts and Options for RcptRegister Report
        RcptInfo rcptInfo = new RcptInfo();
        rcptInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        rcptInfo.RcptYr = 0;      // Query against FirmRespTable - Fetch all rows
        RoRcptReg repop = new RoRcptReg(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.RcptRetrieve(rcptInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoRcptReg> fparm = new FrmRepOptsBillg<RoRcptReg>(
          eModules.ReceiptRegister, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          adjInfo.CoCtr = repop.BlRR_CoCtr;
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);
          
          RepRcptReg repo = new RepRcptReg(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void SrvcTaxCollctdReg()
    {
      // Loads all receipts. After OK it loads both the adjustments for BlSTR_CoCtr and the client
      // and group helper.
      try
      {
        // Retrieve Receipts and Options for RcptRegister Report
        RcptInfo rcptInfo = new RcptInfo();
        rcptInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        rcptInfo.RcptYr = 0;      // Query against FirmRespTable - Fetch all rows
        RoSrvcTxColld repop = new RoSrvcTxColld(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.RcptRetrieve(rcptInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoSrvcTxColld> fparm = new FrmRepOptsBillg<RoSrvcTxColld>(
          eModules.ServiceTaxRcvd, repop);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          adjInfo.CoCtr = repop.BlSTR_CoCtr;
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);

          repop.ClientGroupHelper = new ClientGroupHelper(mDataMngrIt.ClientsRetrieve(), mDataMngrIt.GroupsRetrieve().Groups);
          RepSrvcTxColld repo = new RepSrvcTxColld(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void AdjRegister()
    {
      // Feeds RepAdjReg. All bills go into RoBylRcptAdj before the form, and its constructor
      // copies their company masters into BylCoColl, which RepAdjReg later indexes by Adj_CoCtr.
      try
      {
        // Retrieve Bills and Options for AdjRegister Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoBylRcptAdj repop = new RoBylRcptAdj(mClientInterface, 
          mDataMngrIt.CurrentClient, true, mDataMngrByl.BillRetrieve(blInfo));

        // Display the Report Option screen
        FrmRepOptsBillg<RoBylRcptAdj> fparm = new FrmRepOptsBillg<RoBylRcptAdj>(
          eModules.ByldRctAdjmts, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve Adjustment Datas.
          AdjInfo adjInfo = new AdjInfo();
          adjInfo.CoCtr = repop.Adj_CoCtr;
          // Must come before the RepAdjReg constructor, which immediately copies Adjustments.Rcpts
          // and Adjustments.AdjMn into its own collections.
          repop.Adjustments = mDataMngrByl.AdjRetrieve(adjInfo);

          RepAdjReg repo = new RepAdjReg(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }

    // ------------------------------------------------------------------------
    public void Bill4Categ()
    {
      // RoBill4Categ takes the display flag before the bill data and takes the client last,
      // matching its constructor. The category master is loaded only after OK and replaces the
      // empty MstCategInfo the options object starts with.
      try
      {
        // Retrieve Bills for Bill-4-Category Report
        BillInfo blInfo = new BillInfo();
        blInfo.CustId = -1;     // Query against FirmRespTable - Fetch all rows
        blInfo.Byl_Yr = 0;      // Query against FirmRespTable - Fetch all rows
        RoBill4Categ repop = new RoBill4Categ(mClientInterface, 
          true, mDataMngrByl.BillRetrieve(blInfo), mDataMngrIt.CurrentClient);

        // Display the Report Option screen
        FrmRepOptsBillg<RoBill4Categ> fparm = new FrmRepOptsBillg<RoBill4Categ>(
          eModules.ByldPlusCatgry, repop, mClientInterface);
        if (fparm.ShowDialog() == DialogResult.OK)
        {
          //-- Retrieve BylMCategInfo .
          repop.BylMCategInfo = mDataMngrByl.MstBylCatgryRetrieve(new MstCategInfo());

          RepByl4Categ repo = new RepByl4Categ(repop);
          RunReport(repop, repo);
        }
      }
      catch (Exception e)
      {
        mClientInterface.DisplayException(e);
        return;
      }
    }
    #endregion
  }
}
