/*
 * Builds the printed Form 26Q quarterly TDS return from one deductor's challans and deductee
 * entries. RoTds_Ret26Q carries the client record and the parsed return data (TxtFvuInfo), and
 * both must be set before RepoTds_Ret26Q is constructed, because its constructor reads TxtFvuInfo
 * at once. DefineLogic filters the challans to the form's sections and the quarter's dates, fills
 * a placeholder dictionary from the client and deductor, imports templates, and appends the
 * challan tables. It then adds one deductee annexure per challan and finally hands all placeholder
 * pairs to the report in one call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using abstraction;
using abstraction.reporting;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

namespace BrileNex.eTds0809.Reports
{
  /// <summary>
  /// Options object for the 26Q report; callers set ClyAllData and TxtFvuInfo after construction,
  /// since the constructor leaves both null.
  /// </summary>
  internal class RoTds_Ret26Q : ReportOptionsBasic
  {
    /// <summary>
    /// Parsed return data: challans, deduction entries, deductees, deductor master, form and
    /// quarter numbers.
    /// </summary>
    private Tds_TxtFvuInfo mTxtFvuInfo = null;
    /// <summary>
    /// Client record used for deductor name, TAN and the address placeholders.
    /// </summary>
    private Mst_Cly_Off mClientAllData = null;

    public RoTds_Ret26Q(Mst_Cly_Off pClientInfo, bool pDisplayReport)
      : base(pClientInfo, eModules.TDS_26Q, pDisplayReport)
    {
    }

    public Mst_Cly_Off ClyAllData
    {
      get { return mClientAllData; }
      set { mClientAllData = value; }
    }

    public Tds_TxtFvuInfo TxtFvuInfo
    {
      get { return mTxtFvuInfo; }
      set { mTxtFvuInfo = value; }
    }

  }

  /// <summary>
  /// Report logic for 26Q; report content is appended in the order the Create_ methods and
  /// ImportFile are called, so call order sets page order.
  /// </summary>
  internal class RepoTds_Ret26Q : iTaxRLogic
  {
    /// <summary>
    /// Holds the most recently added row so the caller can style it; every AddRowToTable call
    /// overwrites it.
    /// </summary>
    private iRow rr;
    private static readonly ILog sLogger = LogManager.GetLogger(typeof(RepoTds_Ret26Q).FullName);

    //Link to Repo Options
    private RoTds_Ret26Q mRepOptions = null;
    //local Objects
    private Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
    /// <summary>
    /// Holds all deduction entries; each challan's annexure filters this by challan counter.
    /// </summary>
    private Tds_DE_Coll mDeColl = new Tds_DE_Coll();
    /// <summary>
    /// Challans keyed by Ctr, filled while the first challan table is written and read back to
    /// build one annexure per challan; a duplicate Ctr keeps only the last challan.
    /// </summary>
    private Dictionary<int, Tds_Challan> mDicDataChlln = new Dictionary<int, Tds_Challan>();
    /// <summary>
    /// Placeholder name to text pairs, filled by Create_Repl and applied to the whole report by
    /// Replacement.
    /// </summary>
    private Dictionary<string, string> mDicData2Replace = new Dictionary<string, string>();
    /// <summary>
    /// Suffix for the template copies written to disk; starts at 1 so the first copy is named
    /// ReportFile_1.
    /// </summary>
    private int mFileCtr = 1;

    /// <summary>
    /// Start and end of the printed quarter, set in the constructor from the quarter number.
    /// </summary>
    DateTime mFrom = UtilsDate.DateBad;
    DateTime mTo = UtilsDate.DateBad;

    internal RepoTds_Ret26Q(RoTds_Ret26Q pOptions)
      : base(pOptions)
    {
      // The challan and entry lists are copied into local collections here, so TxtFvuInfo must
      // already be set on the options.
      mRepOptions = pOptions;
      mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
      mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);

      // GiveQtrFromTo returns the quarter's start date at index 0 and end date at index 1.
      DateTime[] dtTime = uTds.GiveQtrFromTo((eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo);
      mFrom = dtTime[0];
      mTo = dtTime[1];
    }

    public override void DefineLogic()
    {
      New_ConstructContent();
    }

    internal void New_ConstructContent()
    {
      // Section codes that belong to the return's form number, used to keep only this form's
      // challans.
      List<string> lLstSectn = new List<string>(new Tds_MstSectn().GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo));

      // Keeps challans whose section is in the form's list, checked against the entries and the
      // quarter's date range.
      Tds_ChllnColl lChllnRt = mChllnColl.FilterByFormQtr(lLstSectn, mRepOptions.TxtFvuInfo.TdsNtrys, mFrom, mTo);

      // With no matching challan nothing is imported, and Create_Repl is skipped, so Replacement
      // passes empty key and value arrays.
      if (lChllnRt.Count > 0)
      {
        lChllnRt.SortByCtr();
        // The placeholder dictionary is filled before the first template import; the replacements
        // themselves are applied only at the end.
        Create_Repl();
        ImportFile(false, "Tds_R26Q");

        // Create_ChllnAnx1Repl also fills mDicDataChlln, so it must run before the per-challan
        // loop below.
        Create_ChllnAnx1Repl(lChllnRt.ToArray());
        Create_ChllnAnx2Repl(lChllnRt.ToArray());
        ImportFile(false, "Tds_R26Q_1");

        foreach (int lChllnCtr in mDicDataChlln.Keys)
        {
          Tds_Challan lCurrChlln = new Tds_Challan();
          // Keys come from the dictionary itself, so the lookup always finds the challan and
          // replaces the new instance.
          mDicDataChlln.TryGetValue(lChllnCtr, out lCurrChlln);
          Create_DdcteeMn(lCurrChlln);

          // Entries tied to this challan, sorted by deductee and payment date before both annexure
          // tables are written.
          Tds_DE_Coll lDataCollChllnCtr = mDeColl.FilterByChllnCtr(lChllnCtr);
          lDataCollChllnCtr.SortByDdeeBPdate();

          Create_DdcteeAnx1Repl(lDataCollChllnCtr.ToArray(), lCurrChlln);
          Create_DdcteeAnx2Repl(lDataCollChllnCtr.ToArray());
          ImportFile(false, "Tds_R26Q_1");
        }
      }

      //Fast Replace
      Replacement();
    }

    //----------------------------------------
    #region P1-Anx_1

    private void Create_ChllnAnx1Repl(Tds_Challan[] pChllns)
    {
      // Challan part one always starts on a new page.
      Report.AddPageBreak();
      iTable tbl1 = ConstructDefinedTable(report, 130, new int[] { 4, 0 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Default });

      string[] lHdg = { "4", "Details of Tax deducted and paid to the credit of the Central Government :" };
      rr = AddRowToTable(lHdg, tbl1);
      // The heading row drops its top border so it joins the edge above it.
      rr.Borders = RBorders.All & ~RBorders.Top;

      tbl1 = ConstructDefinedTable(report, 130, new int[] { 4, 6, 0, 16, 16, 16, 16, 16 }, new RHAlignment[] { RHAlignment.Default, RHAlignment.Center, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right });

      C_Hdg1(tbl1);
      int lSrl = 1;
      foreach (Tds_Challan lChlln in pChllns)
      {
        // Registers each printed challan by counter for the deductee annexures written later.
        mDicDataChlln[lChlln.Ctr] = lChlln;

        Tds_MstSectn lSectn = new Tds_MstSectn().GetBySectnCd(lChlln.Tds_SectnCd);

        // First column is blank padding; serial numbers restart at 1 in each table.
        string[] lVals = 
        { 
          ""
          , (lSrl++).ToString()
          , lSectn.Tds_GovtSectn
          , FormatHelper.Num2Pic(lChlln.Amt_Tax) 
          , FormatHelper.Num2Pic(lChlln.Amt_Surchrg) 
          , FormatHelper.Num2Pic(lChlln.Amt_ECss)   
          , FormatHelper.Num2Pic(lChlln.Amt_Int) 
          , FormatHelper.Num2Pic(lChlln.Amt_Others) 
        };
        rr = AddRowToTable(lVals, tbl1);
      }
      tbl1.Borders = RBorders.All;
      report.AddPara();
    }

    /// <summary>
    /// Second half of the challan table, listed in the same order as part one so the serial numbers
    /// match row for row.
    /// </summary>
    private void Create_ChllnAnx2Repl(Tds_Challan[] pChllns)
    {
      iTable tbl1 = ConstructDefinedTable(report, 95, new int[] { 4, 0 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Default });

      string[] lHdg = { "4", "Details of Tax deducted and paid to the credit of the Central Government  (Continued ...)" };
      rr = AddRowToTable(lHdg, tbl1);
      rr.Borders = RBorders.All & ~RBorders.Top;

      tbl1 = ConstructDefinedTable(report, 95, new int[] { 4, 4, 13, 7, 7, 11, 11, 7 }, new RHAlignment[] { RHAlignment.Default, RHAlignment.Center, RHAlignment.Right, RHAlignment.Default, RHAlignment.Default, RHAlignment.Center, RHAlignment.Default, RHAlignment.Center });

      C_Hdg2(tbl1);
      int lSrl = 1;
      foreach (Tds_Challan lChlln in pChllns)
      {
        string[] lVals = 
        { 
          ""
          , (lSrl++).ToString()
          , FormatHelper.Num2Pic(lChlln.Tot_TaxDepostd)
          , lChlln.ChqDD_No, lChlln.Bnk_BSR_Cd
          , UtilsDate.ValidStringDate(lChlln.TaxPd_toCG_Dt_Str)
          , lChlln.Chln_TvNo
          , iYesNo.sNoYes[lChlln.Buk_Ntry-1]
        };
        rr = AddRowToTable(lVals, tbl1);
      }

      string[] lData = { "5. Details of amounts paid and tax deducted thereon from the Deductees  (See Annexure)", "", "", "", "", "", "", "" };
      // The arguments 0 and 7 are the first and last column indexes of this eight-column table,
      // for a single note row under the challans.
      rr = AddRowToTable(lData, tbl1, 0, 7);

      tbl1.Borders = RBorders.All;
    }

    private void C_Hdg1(iTable iTbl)
    {
      string[] lhdg;
      lhdg = new string[] { "", "Srl No.", "Section Code", "TDS            Rs.", "Surcharge      Rs.", "Education cess  Rs.", "Interest       Rs.", "Others         Rs." };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;

      // Second heading row prints the form's column numbers, 401 to 407, under each heading.
      lhdg = new string[] { "", "401", "402", "403", "404", "405", "406", "407" };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;
    }

    private void C_Hdg2(iTable iTbl)
    {
      string[] lhdg;
      lhdg = new string[] { "", "Srl No", "Total tax deposited Rs. (403+404+405+ 406+407)", "Cheque / DD No. (If any)", "BSR Code", "Date on which Tax deposited", "Transfer Voucher/Challan serial No.2", "Whether TDS deposited by book entry ? (Yes/No)" };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;

      lhdg = new string[] { "", "401", "408", "409", "410", "411", "412", "413" };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;
    }
    #endregion

    #region P2-Anx_2
    /// <summary>
    /// Writes the header block for one challan's deductee annexure on a new page, using the
    /// deductor details from ClyAllData.
    /// </summary>
    private void Create_DdcteeMn(Tds_Challan pChlln)
    {
      Report.AddPageBreak();
      iTable tbl1 = ConstructDefinedTable(report, 100, new int[] { 98}, new RHAlignment[] { RHAlignment.Center });

      string[] lHdg = { "ANNEXURE – DEDUCTEE WISE BREAK-UP OF TDS" };
      rr = AddRowToTable(lHdg, tbl1);
      rr.Borders = RBorders.All & ~RBorders.Top;
      rr.TextStyle = RTextStyle.Bold;

      // Uses the quarter's end date, mTo, in the heading.
      string lHdg2 = "Details of amounts paid/credited during the quarter ended " + UtilsDate.DateToString(mTo, "dd/MM/yyyy") + " and of tax deducted at source";
      string[] lHdgExc = { lHdg2 };
      rr = AddRowToTable(lHdgExc, tbl1);
      rr.Borders = RBorders.All & ~RBorders.Top;


      iTable tbl2 = ConstructDefinedTable(report, 100, new int[] { 50, 0 }, new RHAlignment[] { RHAlignment.Default, RHAlignment.Default });

      string[] lVals2 = { "BSR code of the branch where tax is deposited", pChlln.Bnk_BSR_Cd };
      rr = AddRowToTable(lVals2, tbl2);

      lVals2 = new string[] { "Date on which tax deposited ", UtilsDate.ValidStringDate(pChlln.TaxPd_toCG_Dt_Str) };
      rr = AddRowToTable(lVals2, tbl2);

      lVals2 = new string[] { "Name of Deductor", mRepOptions.ClyAllData.FullName };
      rr = AddRowToTable(lVals2, tbl2);
      // Only the value cell is bolded, so the label stays plain.
      rr[1].TextStyle = RTextStyle.Bold;

      lVals2 = new string[] { "TAN", mRepOptions.ClyAllData.Tds_No };
      rr = AddRowToTable(lVals2, tbl2);
      rr[1].TextStyle = RTextStyle.Bold;

      lVals2 = new string[] { "Challan Serial No.", pChlln.Chln_SrlNo };
      rr = AddRowToTable(lVals2, tbl2);
      rr.TextStyle = RTextStyle.Default;

      Tds_MstSectn lSectn = new Tds_MstSectn().GetBySectnCd(pChlln.Tds_SectnCd);
      lVals2 = new string[] { "Section under which payment made", lSectn.Tds_GovtSectn };
      rr = AddRowToTable(lVals2, tbl2);
     
      // TDS to allocate is the challan total less interest and others, e.g. 10,000 - 200 - 100 =
      // 9,700; Total of the above then shows 10,000.
      lVals2 = new string[] { "Total TDS to be allocated among deductees as in the vertical total of col. 425", FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd - pChlln.Amt_Int - pChlln.Amt_Others) };
      rr = AddRowToTable(lVals2, tbl2);

      lVals2 = new string[] { "Interest", FormatHelper.Num2Pic(pChlln.Amt_Int) };
      rr = AddRowToTable(lVals2, tbl2);

      lVals2 = new string[] { "Others", FormatHelper.Num2Pic(pChlln.Amt_Others) };
      rr = AddRowToTable(lVals2, tbl2);

      lVals2 = new string[] { "Total of the above", FormatHelper.Num2Pic(pChlln.Tot_TaxDepostd) };
      rr = AddRowToTable(lVals2, tbl2);

      tbl2.Borders = RBorders.All;

      report.AddPara();
    }

    /// <summary>
    /// Writes part one of the deductee rows for a challan; the book entry flag comes from the
    /// challan, not the entry.
    /// </summary>
    private void Create_DdcteeAnx1Repl(Tds_DataNtry[] lDataCollChllnCtr, Tds_Challan pCurrChlln)
    {
      iTable tbl1 = ConstructDefinedTable(report, 115, new int[] { 4, 12, 12, 0, 13, 13, 10, 13 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Center, RHAlignment.Center, RHAlignment.Default, RHAlignment.Center, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right });

      D_Hdg1(tbl1);

      int lSrl = 1;

      foreach (Tds_DataNtry lDataRec in lDataCollChllnCtr)
      {
        Tds_MstDdcteeInfo lDdctees = new Tds_MstDdcteeInfo();
        // Resolves each entry's deductee by Ddee_Id from the return's deductee list.
        Tds_MstDdctee lDdctee = lDdctees.GetDedctee(mRepOptions.TxtFvuInfo.Mst_Ddctees, lDataRec.Ddee_Id);

        string[] lVals = 
        { 
          (lSrl++).ToString()
          , lDdctee.De_Type.ToString()
          , lDdctee.De_PAN
          , lDdctee.De_Name
          , lDataRec.Cr_Pay_Date_Str
          , FormatHelper.Num2Pic(lDataRec.Cr_Pay_Amt)
          , iYesNo.sChar_NY[pCurrChlln.Buk_Ntry-1]
          , FormatHelper.Num2Pic(lDataRec.Amt_Tds) 
        };
        rr = AddRowToTable(lVals, tbl1);
      }

      tbl1.Borders = RBorders.All;

      report.AddPara();
    }

    private void D_Hdg1(iTable iTbl)
    {
      string[] lhdg;
      lhdg = new string[] { "Srl No", "Deductee code (01-Co/ 02-Others)", "PAN of Deductee", "Name of Deductee", "Date of Payment / Credit", "Amount Paid / Credited Rs.", "Paid by book entry otherwise", "TDS Rs." };

      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;

      lhdg = new string[] { "414", "415", "416", "417", "418", "419", "420", "421" };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;
    }

    /// <summary>
    /// Part two lists the same entries in the same order, so serial numbers line up with part one.
    /// </summary>
    private void Create_DdcteeAnx2Repl(Tds_DataNtry[] lDataCollChllnCtr)
    {
      iTable tbl1 = ConstructDefinedTable(report, 115, new int[] { 4, 13, 13, 15, 13, 11, 10, 13 }, new RHAlignment[] { RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Center, RHAlignment.Right, RHAlignment.Center });

      D_Hdg2(tbl1);

      int lSrl = 1;

      foreach (Tds_DataNtry lDataRec in lDataCollChllnCtr)
      {

        string[] lVals = 
        { 
          (lSrl++).ToString()
          , FormatHelper.Num2Pic(lDataRec.Amt_Surchrg)
          , FormatHelper.Num2Pic(lDataRec.Amt_ECss)
          , FormatHelper.Num2Pic(lDataRec.Tot_TaxSurEcss_Ddctd)
          , FormatHelper.Num2Pic(lDataRec.Tot_TaxSurEcss_Ddctd)
          , lDataRec.Cr_Pay_Date_Str
          , FormatHelper.Num2Pic(lDataRec.Pc_TotTds,0,4)
          , eTds0809.Library.TdsLowrReason.sChar[lDataRec.Lowr_Dedn_Reason]
        };
        rr = AddRowToTable(lVals, tbl1);
      }

      tbl1.Borders = RBorders.All;
    }

    private void D_Hdg2(iTable iTbl)
    {
      string[] lhdg;
      lhdg = new string[] { "Srl No", "Surcharge      Rs.", "Education Cess Rs.", "Total Tax deducted (421+422+423) Rs.", "Total Tax deposited    Rs.", "Date of deduction", "Rate at which deducted", "Reason for non- Deduction / lower Deduction" };

      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;

      lhdg = new string[] { "414", "422", "423", "424", "425", "426", "427", "428" };
      rr = AddRowToTable(lhdg, iTbl);
      rr.HAlign = RHAlignment.Center;
    }
    #endregion

    /// <summary>
    /// Fills the placeholder dictionary: general keys from the client, personal data, address and
    /// deductor objects, then explicit keys that the indexer overwrites if already present.
    /// </summary>
    private void Create_Repl()
    {
      uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData);
      uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.ClyAllData.ClyPersonal);
      //Address
      uITR.GetCorrAddrs(mDicData2Replace, mRepOptions.ClyAllData, mDicData2Replace);

      uITR.CreateReplFromObject(mDicData2Replace, mRepOptions.TxtFvuInfo.MstDedctr);
      mDicData2Replace["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClyAllData.FullName;
      mDicData2Replace["DEFOLT_ASS_YR"] = ConstantsYears.YearAssNext;
      mDicData2Replace["DEFOLT_FIN_YR"] = ConstantsYears.YearFinNext;

      mDicData2Replace["RDdctr_Addrs"] = mRepOptions.TxtFvuInfo.MstDedctr.RAddrs;
      mDicData2Replace["RDdctr_State"] = States.GetName(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State, false);
      // Ddctr_Type is 1-based: type 1 picks sDesc[0].
      mDicData2Replace["Ddctr_Type"] = DdctrType.sDesc[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];
      // Only the current quarter's tick key is set, e.g. quarter 2 sets Tck_Q2; the other quarter
      // keys are never added.
      mDicData2Replace["Tck_Q" + mRepOptions.TxtFvuInfo.QuarterNo] = "\uF0FC";
      // Quarter 4 uses ConstantsYears.EYr; any other quarter uses the fixed year in the code.
      mDicData2Replace["Qrtr_Year"] = (mRepOptions.TxtFvuInfo.QuarterNo == 4 ? ConstantsYears.EYr : 2008).ToString();

      Tds_MstDdctr lDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
      // QuarterNo 1 to 4 picks index 0 to 3, e.g. quarter 3 takes Q3_RcptNo26_Org.
      string lRcptNo = new string[] { lDdctr.Q1_RcptNo26_Org, lDdctr.Q2_RcptNo26_Org, lDdctr.Q3_RcptNo26_Org, lDdctr.Q4_RcptNo26_Org }[mRepOptions.TxtFvuInfo.QuarterNo - 1];
      // "Yes" whenever the printed quarter's original receipt number has content.
      mDicData2Replace["Qrtr_Filed"] = UtilsString.HasContent(lRcptNo) ? "Yes" : "No";
      mDicData2Replace["Qrtr_RcptNo"] = lRcptNo;
    }

    private void ImportFile(bool pPageBreak, String pFileName)
    {
      if (pPageBreak)
      {
        Report.AddPageBreak();
      }
      // Each import gets its own numbered file, e.g. ReportFile_1, then ReportFile_2; the counter
      // advances after use.
      string lFileName = mRepOptions.ReportFile + "_" + mFileCtr++;
      iFile importedFile = report.AddFile(new FileInfo(lFileName));
      importedFile.ImportPageSetup = true;

      // The named resource is cast to a byte array and written under the same name the report just
      // registered.
      WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(pFileName), lFileName);
    }

    private void WriteFileTo(Byte[] filebytes, String lName)
    {
      FileStream fileStream = null;
      try
      {
        fileStream = new FileStream(lName, FileMode.Create);
        fileStream.Write(filebytes, 0, filebytes.Length);
      }
      finally
      {
        if (fileStream != null)
        {
          // Any exception from Close is swallowed, so an exception from the write is the one that
          // propagates.
          try
          { fileStream.Close(); }
          catch
          { }
        }
      }
    }

    private void Replacement()
    {
      // Dictionary keys and values enumerate in matching order, so the two arrays stay paired
      // index by index.
      List<String> lstKeys = new List<string>(mDicData2Replace.Keys);
      List<String> lstVals = new List<string>(mDicData2Replace.Values);
      report.AddReplacements(lstKeys.ToArray(), lstVals.ToArray());
    }
  }
}
