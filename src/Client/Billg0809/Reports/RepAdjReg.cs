/*
 * Builds the bills and receipts adjustment register from an RoBylRcptAdj options object. The
 * constructor copies the bills, receipts and adjustments into keyed collections. DefineLogic
 * selects the company by Adj_CoCtr, writes a header with its name and the date range, and calls
 * ConstructContent. ConstructContent walks each receipt inside the range and emits two table rows
 * for every adjustment made against that receipt, using the adjusted bill's figures.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;

namespace BrileNex.Billg0809.Reports
{
  // -------------------------------------------------------------------------- 
  internal class RepAdjReg : iTaxRLogic
  {
    // Variable definition
    iRow rr;
    /// <summary>
    /// Each AddRowToTable call receives a freshly built array of eleven strings, one per column.
    /// </summary>
    string[] rValues;
    RoBylRcptAdj mRepOptions = null;
    BillsColl   mBillsColl = new BillsColl();
    RcptsColl   mRcptsColl = new RcptsColl();
    AdjColl     mAdjColl = new AdjColl();
    Mst_Byl_Co  mBylCo = null;
    
    /// <summary>
    /// Holds -1 only until DefineLogic copies Adj_CoCtr into it.
    /// </summary>
    long mCoCtr = -1;

    // Body of the List
    int[] iKSz = new int[] { 3, 12, 8, 7, 0, 10, 8, 6, 7, 7, 7 };
    /// <summary>
    /// Has eleven entries, the same as iKSz and every row built below. Text columns are left
    /// aligned and amount columns use decimal alignment.
    /// </summary>
    RHAlignment[] lrc = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Decimal, RHAlignment.Decimal, RHAlignment.Left,
                                            RHAlignment.Left, RHAlignment.Decimal, RHAlignment.Decimal, RHAlignment.Decimal, RHAlignment.Decimal, RHAlignment.Decimal };
    
    // ------------------------------------------------------------------------
    internal RepAdjReg(RoBylRcptAdj pOptions)
      : base(pOptions)
    {
      // Adjustments must already be set on the options object, because its Rcpts and AdjMn are
      // read here.
      this.mRepOptions = pOptions;
      this.mBillsColl.AddRange(this.mRepOptions.BillInfo.BylMn);
      this.mRcptsColl.AddRange(this.mRepOptions.Adjustments.Rcpts);
      this.mAdjColl.AddRange(this.mRepOptions.Adjustments.AdjMn);
    }

    //--------------------------------------------------------------------------
    public override void  DefineLogic()
    {
      // The company counter is read at generation time, not at construction.
      mCoCtr = mRepOptions.Adj_CoCtr;
      mBylCo = mRepOptions.BylCoColl[mCoCtr];

      ConstructCommonHeader(mBylCo.Co_Name, 
                            new string[] { "BILLS & RECEIPTS ADJUSTMENT REGISTER",
                            "[ From " + mRepOptions.Adj_DtFrom_Str + 
                            " To " + mRepOptions.Adj_DtTo_Str + " ]" }
                            );
      ConstructContent();
    }



    //-- Report Specific
    //--------------------------------------------------------------------------
    internal void ConstructContent()
    {
      #region Calculation variable definition
      double amBl;    //-- Bill amount
      double amStx;   //-- Sevice Tax
      double amEdCS;  //-- Education Cess
      double amTDS;   //-- Total TDS
      double amRc;    //-- Total Receipt
      // Serials count adjustments, not receipts. For example, a receipt adjusted against three
      // bills takes serials 1, 2 and 3.
      int prNUR = 1;  //-- Serial number
      #endregion

      string srl_ByL, party;

      iTable iTbl = iTaxRLogic.ConstructDefinedTable(report, 120, iKSz, lrc);
      BylRctAdjHdg(iTbl);
      //-- Assign Client datas to the collection.
      Mst_Cly_Off.AssignCustDetails<Rcpt_Mn>(mRepOptions.ClientGroupHelper.DicClients, mRcptsColl.ToArray());
      //-- Calculate the information.
      foreach (Rcpt_Mn repTbl2 in mRcptsColl.ToArray())
      {
        // The upper bound is exclusive against CalculatedDateTo, one day after DateTo. With DateTo
        // on the 10th, a receipt at 15:00 on the 10th is kept and one at 00:00 on the 11th is not.
        if (repTbl2.Rcpt_Dt >= mRepOptions.DateFrom && repTbl2.Rcpt_Dt < mRepOptions.CalculatedDateTo)
        {
          AdjColl adjRaw = mAdjColl[repTbl2];
          party = repTbl2.Cust_Nm;
          foreach (BylRcpt_Adj adj in adjRaw)
          {
            Bill_Mn blRaw = mBillsColl[adj];
            // The full receipt amount repeats on every adjustment row of the same receipt, while
            // the tax, cess, TDS and adjusted figures are per adjustment.
            amRc = repTbl2.Rcpt_Amt;
            amBl = adj.Adjstd_Amt;
            amStx = adj.S_Tx_Collctd;
            // Both cess fields are summed into one column; for example, 20 and 10 give 30.
            amEdCS = adj.EduCs_Collctd + adj.EduCsHghr_Collctd;
            amTDS = adj.Tds_Dedctd;
            // The printed bill number wraps the serial in the company's prefix and suffix. For
            // example, prefix A/, serial 15 and suffix /08 give A/15/08.
            srl_ByL = mBylCo.Prefix + blRaw.Srl_BillNo + mBylCo.Sufix;

            rValues = new string[] { "" + prNUR++, srl_ByL, FormatHelper.Num2Pic(blRaw.Tot_Net, 1), FormatHelper.Num2Pic(blRaw.STax_EdCss, 1), 
              party, FormatHelper.Num2Pic(adj.Rcpt_No.ToString(), 1), FormatHelper.Num2Pic(amRc, 1), FormatHelper.Num2Pic(amStx, 1),
              FormatHelper.Num2Pic(amEdCS, 1), FormatHelper.Num2Pic(amTDS, 1), FormatHelper.Num2Pic(amBl, 1)};
            rr = AddRowToTable(rValues, iTbl);
                
            // The second line of the pair fills only the bill date and receipt date, placing them
            // under the bill number and receipt number of the line above.
            rValues = new string[] { "", blRaw.Bl_Dt_Str, "", "", "", repTbl2.Rcpt_Dt_Str, "", "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl);
          }
        }
      }
      // After the body, the table is redefined as a single left-aligned column so the closing row
      // spans it. Its first cell is put in '=' line separator mode.
      iTbl.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
      rr = AddRowToTable(iTbl, 1);
      rr[0].SetLineSepMode('=');
    }
    //--------------------------------------------------------------------------
    private void BylRctAdjHdg(iTable iTbl)
    {
      // The text size is set before any row is added to the table.
      iTbl.TextSize = RTextSize.VERYSMALLER;
      rValues = new string[] {"Srl","Bill No. &","Tot-Bill","Svc.Tx+","Client's Name","Receipt No",
                              "Tot-Rcpt","Svc.Tax","Ed.Cess","Tds","Adjstd"};
      rr = AddRowToTable(rValues, iTbl);
      // The returned row's cells receive the second part of each caption. Column 4 keeps only
      // Client's Name.
      rr[0].Text = "No.";
      rr[1].Text = "Bill Date";
      rr[2].Text = "Amount";
      rr[3].Text = "Ed.Cess";
      rr[5].Text = "& Date";
      rr[6].Text = "Amount";
      rr[7].Text = "Collctd";
      rr[8].Text = "Collctd";
      rr[9].Text = "Dedctd.";
      rr[10].Text = "Amount";
      rr.Borders = RBorders.LEFT | RBorders.TOP | RBorders.RIGHT | RBorders.BLINE;
    }
  }
}
