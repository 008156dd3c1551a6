/*
 * Builds a revised quarterly TDS text return. It parses the previously filed caret-delimited file,
 * compares its deductor, challan and deductee records with the current quarter's data, and writes
 * correction records into the report. The constructor loads the previous file into mPrvs_Hdr, and
 * DefineLogic then runs either the cancellation path or ConstructContent, followed by IsDataValid.
 * ConstructContent fills lookup dictionaries from both data sets and runs detection passes that
 * raise the AnyC flags and store challans and entries under prefixed keys such as "C2_" or "C3C_".
 * It then emits one batch per detected kind through DoModule. mRvsnMode must be set before each
 * DoModule because the batch, challan and deductee builders branch on it, while mSrl and mBatchSrl
 * number records across all batches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using Microsoft.Win32;
using TXTextControl;

using abstraction.reporting;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;


using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Forms;


namespace BrileNex.eTds0809.Reports
{
    /// <summary>
    /// Compute tds 26Q text file
    /// </summary>
    internal class Rep_Tds_TxtRvsd26Q : iTaxRLogic
    {

        #region . . . Constructor & Fields

        /// <summary>
        /// Options object that supplies the quarter, form number, previous file name, cancel flag
        /// and data sets; DefineLogic also writes the validation result back into it.
        /// </summary>
        private RoTds_Txt_Rvsd mRepOptions = null;
        
        /// <summary>
        /// All challans from the options; ConstructContent narrows them to the selected form's
        /// sections and the quarter's date range.
        /// </summary>
        private Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
        
        /// <summary>
        /// All deduction entries from the options; DoModule and SetChlln_C2_C3_C5 pick a challan's
        /// entries from here with FilterByChllnCtr.
        /// </summary>
        private Tds_DE_Coll mDeColl = new Tds_DE_Coll();

        /// <summary>
        /// Validation messages keyed by any string; a non-empty dictionary makes IsDataValid write
        /// the error file and ask the user whether to continue.
        /// </summary>
        internal Dictionary<string, string> mDicErrMssg = new Dictionary<string, string>();

        /// <summary>
        /// Previous file's deductee name mapped to PAN, filled by SetPrvsYrChallnHdr; a name seen
        /// twice keeps the PAN of the last record read. SetChlln_C2_C3_C5 uses it to spot a changed
        /// PAN.
        /// </summary>
        internal Dictionary<string, string> mDicDdcteePrvs_NmPAN = new Dictionary<string, string>();
        /// <summary>
        /// Ddctees of previous yr.hdr.obj
        /// </summary>
        internal Dictionary<string, string> mDicDdcteePrvs_PANNm = new Dictionary<string, string>();
        
        /// <summary>
        /// Chlns of previous yr.hdr.obj
        /// </summary>
        internal Dictionary<string, CC_Hdr> mDicChllnHdrPrvs = new Dictionary<string, CC_Hdr>();
        
        /// <summary>
        /// chlns currently Filtered on form, quarter, abs
        /// </summary>
        internal Dictionary<string, Tds_Challan> mDicChllnsCurr = new Dictionary<string, Tds_Challan>();

        /// <summary>
        /// Ddctee of previous yr.hdr.obj
        /// </summary>
        internal Dictionary<string, DD_Hdr> mDicDdcteeHdrPrvs_Nm = new Dictionary<string, DD_Hdr>();
        /// <summary>
        /// Ddctee of previous yr.hdr.obj
        /// </summary>
        internal Dictionary<string, DD_Hdr> mDicDdcteeHdrPrvs_PAN = new Dictionary<string, DD_Hdr>();
        /// <summary>
        /// Ntries currently created sofar
        /// </summary>
        internal Dictionary<string, Tds_DataNtry> mDicNtrysCurr = new Dictionary<string, Tds_DataNtry>();
        
        /// <summary>
        /// Ntries on current data in-line with prev.yr for deletn process 
        /// </summary>
        internal Dictionary<string, Tds_DataNtry> mDicNtrysCurrChkDel = new Dictionary<string, Tds_DataNtry>();


        /// <summary>
        /// Revision kind currently being emitted. ConstructContent sets it before each DoModule
        /// call, and its enum name becomes the batch Trnsctn_Type.
        /// </summary>
        private eTds_RvsdMode mRvsnMode = eTds_RvsdMode.C1;
        /// <summary>
        /// Raised by SetDdctr_C1 when deductor details differ from the previous file; BatchHdr_Vals
        /// turns it into a "1"/"0" batch update indicator for C2 and C3 batches.
        /// </summary>
        private bool AnyC1 = false;
        /// <summary>
        /// Raised by AnalyzeChlln on any challan difference; CD_Hdr_Vals reads it in C3 mode to
        /// decide between current and previous challan fields.
        /// </summary>
        private bool AnyC2 = false;
        /// <summary>
        /// Raised when an entry changed (AnalyzeNtry) or has no match in the previous file.
        /// </summary>
        private bool AnyC3 = false;
        /// <summary>
        /// Raised when a deductee name from the previous file now maps to a different PAN.
        /// </summary>
        private bool AnyC5 = false;
        /// <summary>
        /// Raised by SetChlln_C9 when a current challan is absent from the previous file.
        /// </summary>
        private bool AnyC9 = false;
        /// <summary>
        /// Quarter start and end, both set in the constructor from TxtR_Qrtr and used to filter
        /// challans.
        /// </summary>
        private DateTime mFrom = UtilsDate.DateBad;
        private DateTime mTo = UtilsDate.DateBad;

        /// <summary>
        /// Highest Ddctee_RecoNo seen among the previous file's name-keyed deductees, updated in
        /// AnyNtryDeletion.
        /// </summary>
        private int mLastDdcteeSrl_Prvs = 0;

        /// <summary>
        /// Parsed tree of the previous file: file header, batches, challans and their deductees.
        /// </summary>
        private File_Hdr mPrvs_Hdr = null;

        /// <summary>
        /// Output tree that Write_CsvHdrs serializes; its BatchHdr array is copied from AllBHdr
        /// just before writing.
        /// </summary>
        private File_Hdr mCurr_Hdr = null;

        /// <summary>
        /// Batches in creation order; output batches appear in the order DoModule or the cancel
        /// path appended them.
        /// </summary>
        private List<Batch_Hdr> AllBHdr = null;

        /// <summary>
        /// In-memory buffer for the writer, recreated on each Write_CsvHdrs call and cleared in its
        /// finally block.
        /// </summary>
        private MemoryStream mStream = null;

        private tattva2.csv.CsvStreamWriter mWriter = null;

        /// <summary>
        /// Writer configuration with '^' and Environment.NewLine; ParseFvuFile reads with the same
        /// first argument but "\n" as its line ending.
        /// </summary>
        private tattva2.csv.iCsvConfig mCsvCfg = new tattva2.csv.CsvConfig("^", string.Empty, Environment.NewLine);

        /// <summary>
        /// Running line number shared by every record type. The file header, batch, challan and
        /// deductee builders each take the next value with mSrl++, so in the cancel path the file
        /// header gets "1" and the single batch "2".
        /// </summary>
        private int mSrl = 1;

        /// <summary>
        /// Batch number stamped on batch, challan and deductee records; DoModule advances it after
        /// adding its batch, so the cancel path keeps "1".
        /// </summary>
        private int mBatchSrl = 1;
        
        /// <summary>
        /// Reused buffer holding one output record's columns at a time.
        /// </summary>
        string[] rValues;


        /// <summary>
        /// Copies the challans and entries into local collections, then parses the previous file.
        /// Any parse exception propagates out of the constructor.
        /// </summary>
        internal Rep_Tds_TxtRvsd26Q(RoTds_Txt_Rvsd pOptions, iClientInterface pClient)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mChllnColl.AddRange(mRepOptions.TdsDataInfo.TdsChlns);
            mDeColl.AddRange(mRepOptions.TdsDataInfo.TdsNtrys);
            // The previous file is parsed here, and every later comparison depends on it.
            // ParseFvuFile logs parse errors and passes them on.
            mPrvs_Hdr = this.ParseFvuFile(mRepOptions.Fvu_FileName);
            // Both output containers start empty and are filled later by ConstructContent or
            // ConstructContent_Cancel.
            mCurr_Hdr = new File_Hdr();
            AllBHdr = new List<Batch_Hdr>();

            // GiveQtrFromTo returns the quarter's bounds as [from, to].
            DateTime[] lDtFrmTo = uTds.GiveQtrFromTo(mRepOptions.TxtR_Qrtr);
            mFrom = lDtFrmTo[0];
            mTo = lDtFrmTo[1];
        }
        #endregion

        #region . . . Always Needed

        /// <summary>
        /// Entry point: builds either a cancellation file or a full revision, then records whether
        /// validation passed or the user chose to continue.
        /// </summary>
        public override void DefineLogic()
        {
            if (mRepOptions.TxtR_Cancel)
            {
                this.ConstructContent_Cancel();
            }
            else
            {
                this.ConstructContent();
            }
            mRepOptions.IsReportDataOK = this.IsDataValid();
            mRepOptions.DisplayReport = mRepOptions.IsReportDataOK;
            mRepOptions.DisplayReport = false;
        }
        #endregion

        #region . . . internal Methods
        

        #endregion

        #region . . . Private Methods

        /// <summary>
        /// Returns true when mDicErrMssg is empty. Otherwise it writes the messages to
        /// TdsError.txt, shows them with an OK/Cancel prompt, and returns true only when the user
        /// picks OK.
        /// </summary>
        private bool IsDataValid()
        {
            bool lOrient = true;
            if (mDicErrMssg.Count > 0)
            {
                lOrient = false;
                // The heading names the client by customer code and name so the error file
                // identifies whose data failed.
                string lDdctrNameAdr = mRepOptions.ClyAllData.Cust_Cd + " - " + mRepOptions.ClyAllData.Cust_Nm;
                StringBuilder lBuilder = new StringBuilder();
                lBuilder.Append("Validation Failure(s) : [" + lDdctrNameAdr + "]" + Environment.NewLine + Environment.NewLine);
                // One indented line per message, in the dictionary's enumeration order.
                foreach (string lKey in mDicErrMssg.Keys)
                {
                    lBuilder.Append("  " + mDicErrMssg[lKey] + Environment.NewLine);
                }

                // FileMode.Create truncates any earlier error file, so the file holds only this
                // run's messages.
                StreamWriter lWriter = new StreamWriter(new FileStream(ConstantsPath.PathTds + "\\TdsError.txt", FileMode.Create));
                lWriter.Write(lBuilder.ToString());
                lWriter.Close();

                // The prompt text is appended after the file is written, so it appears in the
                // dialog but not in the file.
                lBuilder.Append(Environment.NewLine + "Click <OK> to Continue with Errors  /  <Cancel> to Abort  ??");
                lBuilder.Append(Environment.NewLine + Environment.NewLine + Environment.NewLine +
                    "[ For corrections, ERRORS  listed in  '\\csITax\\I0809\\Tds\\TdsError.txt'  File of working Computer]  " + Environment.NewLine);
                DialogResult lResult = MessageBox.Show(lBuilder.ToString(), ".Txt File Validation  Errors  . . .", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                // OK means continue with errors; Cancel or closing the box yields false.
                lOrient = lResult == DialogResult.OK ? true : false;
            }
            return lOrient;
        }

        #region . . @ Constructing

        /// <summary>
        /// Cancellation output is one file header plus a single batch with no challans.
        /// Trnsctn_Type "Y" (set in BatchHdr_Vals) makes Write_CsvHdrs skip challan records for it.
        /// </summary>
        private void ConstructContent_Cancel()
        {
            mRvsnMode = eTds_RvsdMode.CNCL;

            this.FileHdr();
            // Passing 0 leaves Chlln_Count blank in the batch record.
            Batch_Hdr lBHdr = this.BatchHdr_Vals(0);

            AllBHdr.Add(lBHdr);
            mCurr_Hdr.BatchHdr = AllBHdr.ToArray();
            this.Write_CsvHdrs();
        }

        /// <summary>
        /// Indexes the previous file. Challans are keyed by BSR code plus bank challan number.
        /// Deductees are keyed by name and by PAN, each with the amount paid, credit date and tax
        /// deducted appended. A later record with the same key overwrites an earlier one.
        /// </summary>
        private void SetPrvsYrChallnHdr()
        {
            foreach (Batch_Hdr lBHdr in mPrvs_Hdr.BatchHdr)
            {
                UtilsGeneral.Logger.Debug("--- prvs Yr. chllns count:" + lBHdr.Challans.Length);
                foreach (CC_Hdr lCHdr in lBHdr.Challans)
                {
                    // The same BSR-plus-challan-number concatenation is used for current challans,
                    // so both sides meet on one key.
                    mDicChllnHdrPrvs[lCHdr.Bsr_Cd + lCHdr.Bnk_ChllnNo] = lCHdr;
                    UtilsGeneral.Logger.Debug("--- prvs hdr. chllns kys:" + lCHdr.Bsr_Cd + lCHdr.Bnk_ChllnNo);
                    UtilsGeneral.Logger.Debug("--- prvs hdr. DDctee count:" + lCHdr.Ddctee_Count);
                    UtilsGeneral.Logger.Debug("---- prvs hdr. ddctees length:" + lCHdr.Deductees.Length);
                    foreach (DD_Hdr lDHdr in lCHdr.Deductees)
                    {
                        mDicDdcteePrvs_NmPAN[lDHdr.Ddctee_Name] = lDHdr.Ddctee_PAN;
                        mDicDdcteePrvs_PANNm[lDHdr.Ddctee_PAN] = lDHdr.Ddctee_Name;

                        // Previous-side key parts are raw strings from the file, while the current
                        // side formats with Num2Pic(…, 0, 2). An entry matches only when both
                        // render the amounts identically, for example "10000.00" on both sides.
                        string lKey = lDHdr.AmtPayCr + UtilsDate.DateTo_ddmmyyyy(lDHdr.AmtPayCr_Date) + lDHdr.TotTax_Ddctd;
                        // Two indexes let a current entry be found even when either its name or
                        // its PAN has changed since filing.
                        mDicDdcteeHdrPrvs_Nm[lDHdr.Ddctee_Name + lKey] = lDHdr;
                        mDicDdcteeHdrPrvs_PAN[lDHdr.Ddctee_PAN + lKey] = lDHdr;
                        UtilsGeneral.Logger.Debug("--- prvs Yr ddctee hdr.ky=Nm+AmtPayCr+Dt+TotTax_Ddctd:" + lDHdr.Ddctee_Name + lKey);
                        UtilsGeneral.Logger.Debug("    prvs Yr ddctee hdr.ky=Pan+AmtPayCr+Dt+TotTax_Ddctd:" + lDHdr.Ddctee_PAN + lKey);
                    }
                }
            }
        }

        /// <summary>
        /// Stores each filtered challan under its unprefixed key, BSR code plus serial number.
        /// Detection passes later add prefixed copies of the same objects to this dictionary.
        /// </summary>
        private void SetCurrYrChallns(Tds_ChllnColl pChllnColl)
        {
            UtilsGeneral.Logger.Debug("--- cur Yr. chllns count:" + pChllnColl.Count);
            foreach (Tds_Challan lChlln in pChllnColl)
            {
                mDicChllnsCurr[lChlln.Bnk_BSR_Cd + lChlln.Chln_SrlNo] = lChlln;
                UtilsGeneral.Logger.Debug("--- cur Yr. chllns kys:" + lChlln.Bnk_BSR_Cd + lChlln.Chln_SrlNo);
            }
        }

        /// <summary>
        /// Runs the revision pipeline: filter challans, index both sides, detect changes, write the
        /// file header, emit batches by kind, then serialize. Nothing is written when no challan
        /// falls in the form's sections and quarter.
        /// </summary>
        private void ConstructContent()
        {
            List<string> lFormdSctns = new List<string>();
            // Sections allowed for the selected form number become the challan filter.
            lFormdSctns.AddRange (new Tds_MstSectn().GetAllSectn4Form(mRepOptions.Tds_FormNo));
            Tds_ChllnColl lDataCollFormdSectnQrtr = mChllnColl.FilterByFormQtr(lFormdSctns, mRepOptions.TdsDataInfo.TdsNtrys, mFrom, mTo);
            
            if (lDataCollFormdSectnQrtr.Count > 0)
            {
                // Sorted by Ctr so challan records follow a stable order in the batches built from
                // this collection.
                lDataCollFormdSectnQrtr.SortByCtr();

                Tds_ChllnColl lDataCollUpd26q_Junk = new Tds_ChllnColl();
                Tds_DE_Coll lDataCollUpd26q_Ddctees = new Tds_DE_Coll();


                // Both indexes must exist before any detection pass, since every comparison reads
                // them.
                this.SetPrvsYrChallnHdr();
                this.SetCurrYrChallns(lDataCollFormdSectnQrtr);

                // AnyC1 must be known before any batch header is built, because BatchHdr_Vals
                // derives the update indicator from it.
                this.SetDdctr_C1();

                this.SetChlln_C2_C3_C5(lDataCollFormdSectnQrtr);
                // SetChlln_C9 runs after C2/C3/C5 detection; it skips keys starting with "C", so
                // the prefixed keys added by those passes are not treated as challans.
                this.SetChlln_C9();


                // Called before any batch so the file header takes line number 1.
                this.FileHdr();


                // C1, C2 and C3 share one batch whose kind is the strongest flag present: C3 over
                // C2 over C1. For example, AnyC1 and AnyC2 without AnyC3 yields a C2 batch holding
                // only the "C2_" challans.
                if (AnyC1 || AnyC2 || AnyC3)
                {
                    mRvsnMode = eTds_RvsdMode.C1;
                    lDataCollUpd26q_Junk = lDataCollFormdSectnQrtr;
                    // A null entry set makes DoModule filter each challan's own entries from
                    // mDeColl.
                    lDataCollUpd26q_Ddctees = null;


                    if (AnyC3)
                    {
                        // In C3 mode every filtered challan is emitted, each given the same set of
                        // "C3C_" entries.
                        mRvsnMode = eTds_RvsdMode.C3;
                        lDataCollUpd26q_Ddctees = this.GetDeColl("C3C_", 4);
                    }
                    else if (!AnyC3 && AnyC2)
                    {
                        mRvsnMode = eTds_RvsdMode.C2;
                        lDataCollUpd26q_Junk = this.GetChllnColl("C2_");
                    }
                    else if (!AnyC3 && !AnyC2 && AnyC1)
                    {
                        mRvsnMode = eTds_RvsdMode.C1;
                        // A C1-only batch carries no challans; the batch record alone reports the
                        // deductor change.
                        lDataCollUpd26q_Junk = new Tds_ChllnColl();
                    }

                    this.DoModule(lDataCollUpd26q_Junk, lDataCollUpd26q_Ddctees);
                }
                UtilsGeneral.Logger.Debug(" - - C1_C2_C3 : " + mRvsnMode);


                if (AnyC5)
                {
                    mRvsnMode = eTds_RvsdMode.C5;
                    // C5 uses the challans and entries marked "C5_", matched on a three-character
                    // prefix.
                    lDataCollUpd26q_Junk = this.GetChllnColl("C5_");
                    UtilsGeneral.Logger.Debug(" - - C5 : " + mRvsnMode);
                    this.DoModule(lDataCollUpd26q_Junk, this.GetDeColl("C5_", 3));
                }

                if (AnyC9)
                {
                    mRvsnMode = eTds_RvsdMode.C9;
                    lDataCollUpd26q_Junk = this.GetChllnColl("C9_");
                    UtilsGeneral.Logger.Debug(" - - C9 : " + mRvsnMode);
                    // For C9 (new) challans, each challan's entries are filtered from mDeColl
                    // inside DoModule.
                    this.DoModule(lDataCollUpd26q_Junk, null);
                }

                // Batch order in the output follows the order the blocks above ran: C1/C2/C3, then
                // C5, then C9.
                mCurr_Hdr.BatchHdr = AllBHdr.ToArray();
                this.Write_CsvHdrs();
            }



        }

        /// <summary>
        /// Collects current challans whose key starts with the three-character pKy. For example,
        /// "C2_" selects a key like "C2_" + BSR code + serial number; keys of three characters or
        /// fewer are ignored.
        /// </summary>
        private Tds_ChllnColl GetChllnColl(string pKy)
        {
            Tds_ChllnColl lChllnColl = new Tds_ChllnColl();
            foreach (string lKey in mDicChllnsCurr.Keys)
            {
                if (lKey.Length > 3)
                {
                    if (pKy.Equals(lKey.Substring(0, 3)))
                    {
                        lChllnColl.Add(mDicChllnsCurr[lKey]);
                    }
                }
            }

            return lChllnColl;
        }

        /// <summary>
        /// Collects current entries whose key starts with pKy over its first pKySubstrLen
        /// characters. For example, ("C3C_", 4) selects "C3C_7", and the length guard keeps
        /// Substring from throwing on short keys.
        /// </summary>
        private Tds_DE_Coll GetDeColl(string pKy, int pKySubstrLen)
        {
            Tds_DE_Coll lDEColl = new Tds_DE_Coll();
            foreach (string lKey in mDicNtrysCurr.Keys)
            {
                if (lKey.Length > pKySubstrLen)
                {
                    if (pKy.Equals(lKey.Substring(0, pKySubstrLen)))
                    {
                        lDEColl.Add(mDicNtrysCurr[lKey]);
                    }
                }
            }

            return lDEColl;
        }

        /// <summary>
        /// Builds one batch for mRvsnMode and appends it to AllBHdr. For each challan it selects
        /// entries, looks up the previous challan header, and builds the current challan record.
        /// Deductee records are added only in C3, C5 and C9 modes; C1 and C2 challans carry empty
        /// deductee arrays.
        /// </summary>
        private void DoModule(Tds_ChllnColl pChllnCollSectn, Tds_DE_Coll pDeColl)
        {
            // The batch header is built before the challans, so it takes the lower line number and
            // records the challan count up front.
            Batch_Hdr lBHdr = this.BatchHdr_Vals(pChllnCollSectn.Count);
            int lChlnSrl = 1;
            // In NONE or CNCL mode the batch is added without challans.
            if (mRvsnMode != eTds_RvsdMode.NONE && mRvsnMode != eTds_RvsdMode.CNCL)
            {
                double lBHdrBtchTotChlln = 0;
                List<CC_Hdr> lCHdrColl = new List<CC_Hdr>();
                foreach (Tds_Challan lChlln in pChllnCollSectn)
                {
                    List<DD_Hdr> lDHdrColl = new List<DD_Hdr>();

                    Tds_DE_Coll lDataCollChllnCtr = null;
                    if(pDeColl == null)
                    {
                        // With no supplied entry set, a challan gets only the entries whose
                        // challan counter equals its Ctr.
                        lDataCollChllnCtr = mDeColl.FilterByChllnCtr(lChlln.Ctr);
                    }
                    else
                    {
                        lDataCollChllnCtr = pDeColl;
                    }
                    lDataCollChllnCtr.SortByDdeeBPdate();

                    // Never null: a challan absent from the previous file gets an empty CC_Hdr,
                    // whose blank fields feed the "Last" columns.
                    CC_Hdr lPrvsYrCHdr = this.GetPrvsYrChallnHdr(lChlln);


                    // lChlnSrl is the challan's 1-based position in this batch; CD_Hdr_Vals uses
                    // it as the detail record number only in C9 mode.
                    CC_Hdr lCurrCHdr = this.CD_Hdr_Vals(lChlln, lDataCollChllnCtr, lChlnSrl, lPrvsYrCHdr);
                    if (mRvsnMode == eTds_RvsdMode.C3 || mRvsnMode  == eTds_RvsdMode.C5 || mRvsnMode == eTds_RvsdMode.C9)
                    {
                        lDHdrColl.AddRange(this.DD_Hdr_Vals(lDataCollChllnCtr, lChlln, lCurrCHdr, lChlnSrl));
                    }

                    lCurrCHdr.Deductees = lDHdrColl.ToArray();
                    lCHdrColl.Add(lCurrCHdr);

                    // Adds each challan's total deposit to the batch total.
                    lBHdrBtchTotChlln += lChlln.Tot_TaxDepostd;
                    lChlnSrl++;
                }
                // Only C2, C3 and C9 batches report the challan total. For example, deposits of
                // 5000 and 2500.5 give 7500.5, which is passed to Num2Pic.
                if (mRvsnMode == eTds_RvsdMode.C2 || mRvsnMode == eTds_RvsdMode.C3 || mRvsnMode == eTds_RvsdMode.C9)
                {
                    lBHdr.BatchTot_Chlln = FormatHelper.Num2Pic(lBHdrBtchTotChlln, 0, 2);
                }

                lBHdr.Challans = lCHdrColl.ToArray();
            }
            AllBHdr.Add(lBHdr);
            // Advanced after the batch is added, so the next batch and its records carry the next
            // batch number.
            mBatchSrl++;
        }

        /// <summary>
        /// Sets AnyC1 when any deductor or responsible-person detail differs from the first batch
        /// of the previous file. Values are derived the same way BatchHdr_Vals derives them, so
        /// unchanged data compares equal field for field.
        /// </summary>
        private void SetDdctr_C1()
        {
            Tds_MstDdctr lMstDdctr = mRepOptions.TdsDataInfo.MstDedctr;
            // Indexes 0–4 hold address lines, 5 state, 6 PIN, 7 STD code and 8 telephone, matching
            // their use in BatchHdr_Vals.
            string[] lClyAddrsPrts = TaxUtils.SplitClyAddrss(mRepOptions.ClyAllData.ClyPersonal, mRepOptions.ClyAllData);
            string[] RDdctr_addrLines = TaxUtils.SplitLines(mRepOptions.TdsDataInfo.MstDedctr.RDdctr_Addrs1, 25, 5);

            // Requires the previous file to contain at least one batch; an empty batch array
            // throws IndexOutOfRangeException here.
            Batch_Hdr lPrvs26Q_Hdr = mPrvs_Hdr.BatchHdr[0];
            if (lPrvs26Q_Hdr.PAN_Ddctr != mRepOptions.ClyAllData.Pan_No ||
                lPrvs26Q_Hdr.BrDiv_Ddctr != lMstDdctr.Ddctr_Brnch_Div ||
                lPrvs26Q_Hdr.Addrs1_Ddctr != lClyAddrsPrts[0] ||

                lPrvs26Q_Hdr.Addrs2_Ddctr != lClyAddrsPrts[1] ||
                lPrvs26Q_Hdr.Addrs3_Ddctr != lClyAddrsPrts[2] ||
                lPrvs26Q_Hdr.Addrs4_Ddctr != lClyAddrsPrts[3] ||
                lPrvs26Q_Hdr.Addrs5_Ddctr != lClyAddrsPrts[4] ||
                lPrvs26Q_Hdr.State_Ddctr != lClyAddrsPrts[5] ||
                lPrvs26Q_Hdr.PinCd_Ddctr != lClyAddrsPrts[6] ||
                lPrvs26Q_Hdr.eMail_Ddctr != mRepOptions.ClyAllData.Email1 ||
                lPrvs26Q_Hdr.StdCd_Ddctr != lClyAddrsPrts[7] ||

                lPrvs26Q_Hdr.Tel1_Ddctr != lClyAddrsPrts[8] ||
                lPrvs26Q_Hdr.Type_Ddctr != DdctrType.sValue[lMstDdctr.Ddctr_Type - 1]  ||

                lPrvs26Q_Hdr.Name_RDdctr != lMstDdctr.RspnsblDdctr_Nm ||
                lPrvs26Q_Hdr.Dsgntn_RDdctr != lMstDdctr.RDdctr_Dsgntn ||
                lPrvs26Q_Hdr.Addrs1_RDdctr != RDdctr_addrLines[0] ||
                lPrvs26Q_Hdr.Addrs2_RDdctr != RDdctr_addrLines[1] ||
                lPrvs26Q_Hdr.Addrs3_RDdctr != RDdctr_addrLines[2] ||
                lPrvs26Q_Hdr.Addrs4_RDdctr != RDdctr_addrLines[3] ||
                lPrvs26Q_Hdr.Addrs5_RDdctr != RDdctr_addrLines[4] ||

                lPrvs26Q_Hdr.State_RDdctr != lMstDdctr.RDdctr_State.ToString() ||
                lPrvs26Q_Hdr.PinCd_RDdctr != lMstDdctr.RDdctr_Pin ||
                lPrvs26Q_Hdr.eMail_RDdctr != lMstDdctr.RDdctr_Email1 ||

                lPrvs26Q_Hdr.StdCd_RDdctr != lMstDdctr.RDdctr_StdCd ||
                lPrvs26Q_Hdr.Tel1_RDdctr != lMstDdctr.RDdctr_Tel1
                )
            {
                // One differing field is enough; later passes treat deductor details as changed
                // for the whole return.
                AnyC1 = true;
            }
        }

        /// <summary>
        /// For each filtered challan present in the previous file, it totals that challan's entries
        /// and checks every entry for a PAN change (C5), a match (then AnalyzeNtry) or no match (C3
        /// addition). It then compares the challan itself (AnalyzeChlln). Challans missing from the
        /// previous file are left to SetChlln_C9.
        /// </summary>
        private void SetChlln_C2_C3_C5(Tds_ChllnColl pChllnCollSectn)
        {
            // One counter for all challans keeps "C5_", "C3A_" and "C3C_" keys unique. It advances
            // an extra step when a C5 entry is recorded, so numbers may skip.
            int lDeKey = 0;
            foreach (Tds_Challan lChlln in pChllnCollSectn)
            {
                Tds_DE_Coll lDataCollChllnCtr = mDeColl.FilterByChllnCtr(lChlln.Ctr);
                // Sorting matches the order used by DoModule for the same challan.
                lDataCollChllnCtr.SortByDdeeBPdate();
                CC_Hdr lPrvsCdHdr = null;
                string lHAshKey = lChlln.Bnk_BSR_Cd + lChlln.Chln_SrlNo;
                if (mDicChllnHdrPrvs.TryGetValue(lHAshKey, out lPrvsCdHdr))
                {
                    lPrvsCdHdr = this.GetPrvsYrChallnHdr(lChlln);
                    double[] lTotTaxDdctees = new double[8];   // 0:TDS 1:SCH 2:EC 3:ECSH 4:TAX_SCH_ECSH 5:INT 6:OTH 7:TAXDD
                    foreach (Tds_DataNtry lNtry in lDataCollChllnCtr)
                    {
                        lTotTaxDdctees[0] += lNtry.Amt_Tds;
                        lTotTaxDdctees[1] += lNtry.Amt_Surchrg;
                        lTotTaxDdctees[2] += lNtry.Amt_ECss;
                        lTotTaxDdctees[3] += lNtry.Amt_ECssSH;
                        lTotTaxDdctees[4] += lNtry.Tot_TaxSurEcss_Ddctd;
                        lTotTaxDdctees[5] += lNtry.Amt_Int;
                        lTotTaxDdctees[6] += lNtry.Amt_Othrs;
                        lTotTaxDdctees[7] += lNtry.Tot_FnlTax_Ddctd;

                        Tds_MstDdcteeInfo lMstDdcteeInfo = new Tds_MstDdcteeInfo();
                        Tds_MstDdctee lMstDdctee = lMstDdcteeInfo.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lNtry.Ddee_Id);
                        string lPrvsDdHdr_PAN = string.Empty;
                        // C5 case: the entry's name existed in the previous file with a PAN
                        // different from the master's current PAN. For example, the previous PAN A
                        // against the current PAN B marks the challan and entry "C5_".
                        if (mDicDdcteePrvs_NmPAN.TryGetValue(lNtry.De_Name, out lPrvsDdHdr_PAN))
                        {
                            if (lPrvsDdHdr_PAN != lMstDdctee.De_PAN)
                            {
                                AnyC5 = true;
                                mDicChllnsCurr["C5_" + lChlln.Bnk_BSR_Cd + lChlln.Chln_SrlNo] = lChlln;
                                mDicNtrysCurr["C5_" + lDeKey] = lNtry;
                                lDeKey++;
                            }
                        }

                        DD_Hdr lPrvsDdHdrNm = null;
                        DD_Hdr lPrvsDdHdrPAN = null;
                        // Current key built like the previous-side key in SetPrvsYrChallnHdr; any
                        // difference in amount, credit date or final tax produces no match.
                        string lKey = FormatHelper.Num2Pic(lNtry.Cr_Pay_Amt, 0, 2) + UtilsDate.DateTo_ddmmyyyy(lNtry.Cr_Pay_Date) +
                            FormatHelper.Num2Pic(lNtry.Tot_FnlTax_Ddctd, 0, 2);
                        UtilsGeneral.Logger.Debug("... trying cur.de ky.Nm:" + lMstDdctee.De_Name + lKey);
                        UtilsGeneral.Logger.Debug("... trying cur.de ky.Pan:" + lMstDdctee.De_PAN + lKey);

                        mDicDdcteeHdrPrvs_Nm.TryGetValue(lMstDdctee.De_Name + lKey, out lPrvsDdHdrNm);
                        mDicDdcteeHdrPrvs_PAN.TryGetValue(lMstDdctee.De_PAN + lKey, out lPrvsDdHdrPAN);

                        // A match by either name or PAN counts; when both exist, the name match is
                        // used.
                        if (lPrvsDdHdrNm != null || lPrvsDdHdrPAN != null)
                        {
                            DD_Hdr lPrvsDdHdr = lPrvsDdHdrNm == null ? lPrvsDdHdrPAN : lPrvsDdHdrNm;
                            UtilsGeneral.Logger.Debug("... de ky found:" + lKey);
                            // The current key number is passed so a changed entry is stored as
                            // "C3C_" with the same number.
                            this.AnalyzeNtry(lChlln, lNtry, lPrvsDdHdr, lMstDdctee, lDeKey);
                        }
                        else
                        {
                            UtilsGeneral.Logger.Debug("... de ky NOT found[ddctee C3], newly added :" + lKey);
                            AnyC3 = true;
                            // "A" marks the entry as added, which DD_Hdr_Vals reads in C3 mode.
                            lNtry.Revsn_Flag = "A";
                            mDicNtrysCurr["C3A_" + lDeKey] = lNtry;
                        }
                        // Every current entry of a matched challan is recorded under master name
                        // plus key, so AnyNtryDeletion can find previous entries with no current
                        // counterpart.
                        mDicNtrysCurrChkDel[lMstDdctee.De_Name + lKey] = lNtry;
                        lDeKey++;
                    }
                    this.AnalyzeChlln(lChlln, lPrvsCdHdr, lTotTaxDdctees);
                }
            }
            // Deletion check runs once, after all challans have registered their current entries.
            this.AnyNtryDeletion();
        }

        private void AnyNtryDeletion()
        {
            int lCtr = 0;
            foreach (string lKey in mDicDdcteeHdrPrvs_Nm.Keys)
            {
                // Convert.ToInt16 throws on a non-numeric record number or one above 32767; a null
                // string gives 0.
                int lDdcteeSrl_Prvs = Convert.ToInt16(mDicDdcteeHdrPrvs_Nm[lKey].Ddctee_RecoNo);
                this.mLastDdcteeSrl_Prvs = Math.Max(this.mLastDdcteeSrl_Prvs, lDdcteeSrl_Prvs);

                DD_Hdr lPrvsDdHdr = mDicDdcteeHdrPrvs_Nm[lKey];
                Tds_DataNtry lNtry = new Tds_DataNtry();
                if (!mDicNtrysCurrChkDel.TryGetValue(lKey, out lNtry))
                {
                    Tds_DataNtry lNtryDeletd = new Tds_DataNtry();
                    // Deleted entries are tied to the master deductee by the previous PAN rather
                    // than by Ddee_Id.
                    Tds_MstDdctee lDdctee = Tds_MstDdctee.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lPrvsDdHdr.Ddctee_PAN);
                    if (lDdctee != null)
                    {
                    
                        lNtryDeletd.Ddee_Id = lDdctee.Ddee_Id;
                        lNtryDeletd.Cr_Pay_Amt = Convert.ToDouble(lPrvsDdHdr.AmtPayCr);
                        lNtryDeletd.Cr_Pay_Date = lPrvsDdHdr.AmtPayCr_Date;
                        lNtryDeletd.Amt_Tds = Convert.ToDouble(lPrvsDdHdr.Ddctee_Tds);
                        lNtryDeletd.Amt_Surchrg = Convert.ToDouble(lPrvsDdHdr.Ddctee_Surchrg);
                        lNtryDeletd.Amt_ECss = Convert.ToDouble(lPrvsDdHdr.Ddctee_Ecss);
                        // The post-increment gives the first deletion key "C3D_0", the next
                        // "C3D_1".
                        mDicNtrysCurr["C3D_" + lCtr++] = lNtryDeletd;
                    }
                }
            }
        }

        /// <summary>
        /// Marks current challans whose key is not in the previous file's challan index as new,
        /// adding them again under "C9_" + key. Keys starting with "C" are skipped so prefixed
        /// entries from earlier passes are not re-examined.
        /// </summary>
        private void SetChlln_C9()
        {                 
            // New keys are gathered separately because adding to mDicChllnsCurr while enumerating
            // it would throw InvalidOperationException.
            Dictionary<string, Tds_Challan> lNewData = new Dictionary<string, Tds_Challan>();
            UtilsGeneral.Logger.Debug("--- c9 cur dic chlln count:" + mDicChllnsCurr.Count);

            foreach (string key in mDicChllnsCurr.Keys)
            {
                string ky = key;
                if (!ky.Substring(0, 1).Equals("C"))
                {
                
                    CC_Hdr lPrvsCdHdr = null;
                    UtilsGeneral.Logger.Debug("--- trying cur.chln ky:" + ky);
                    if (!mDicChllnHdrPrvs.TryGetValue(ky, out lPrvsCdHdr))
                    {
                        AnyC9 = true;
                        lNewData["C9_" + ky] = mDicChllnsCurr[ky];
                        UtilsGeneral.Logger.Debug("--- cur.chln ky not found on PrvsHdr:" + ky + "=C9");
                    }
                }
            }
            foreach (string ky in lNewData.Keys)
            {
                // Add would throw on an existing key; each "C9_" key derives from a distinct
                // unprefixed key.
                mDicChllnsCurr.Add(ky, lNewData[ky]);
            }
        }

        /// <summary>
        /// Sets AnyC2 and stores the challan under "C2_" when any bank, date, section, deposited
        /// amount, entry total or cheque field differs from the previous record. Amounts are
        /// compared as Num2Pic strings against the stored text.
        /// </summary>
        private void AnalyzeChlln(Tds_Challan pCurrChlln, CC_Hdr pPrvsCdHdr, double[] pDdcteeTax)
        {
            Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(pCurrChlln.Tds_SectnCd);
            // A blank cheque number compares as "0", the value CD_Hdr_Vals writes for a deposit
            // with no cheque number outside book entry.
            string lChlnChqNo = UtilsString.HasContent(pCurrChlln.ChqDD_No) ? pCurrChlln.ChqDD_No : "0";
            // Both cess components, [2] + [3], are compared together against the single
            // Ddctee_Ecss field.
            if (pPrvsCdHdr.Bnk_ChllnNo != pCurrChlln.Chln_SrlNo ||
                pPrvsCdHdr.Tv_No != pCurrChlln.Chln_TvNo ||
                pPrvsCdHdr.Bsr_Cd != pCurrChlln.Bnk_BSR_Cd ||
                pPrvsCdHdr.BnkChlln_Date != pCurrChlln.TaxPd_toCG_Dt ||
                pPrvsCdHdr.Sectn != lMstSectn.Tds_GovtSectn ||
                pPrvsCdHdr.Oltas_Tds != FormatHelper.Num2Pic(pCurrChlln.Amt_Tax, 0, 2) ||
                pPrvsCdHdr.Oltas_Surchrg != FormatHelper.Num2Pic(pCurrChlln.Amt_Surchrg, 0, 2) ||
                pPrvsCdHdr.Oltas_Ecss != FormatHelper.Num2Pic(pCurrChlln.Amt_ECss, 0, 2) ||
                pPrvsCdHdr.Oltas_Interest != FormatHelper.Num2Pic(pCurrChlln.Amt_Int, 0, 2) ||
                pPrvsCdHdr.Oltas_Others != FormatHelper.Num2Pic(pCurrChlln.Amt_Others, 0, 2) ||
                pPrvsCdHdr.Oltas_TotDeposit != FormatHelper.Num2Pic(pCurrChlln.Tot_TaxDepostd, 0, 2) ||

                pPrvsCdHdr.Ddctee_TotDeposit != FormatHelper.Num2Pic(pDdcteeTax[7], 0, 2) ||
                pPrvsCdHdr.Ddctee_Tds != FormatHelper.Num2Pic(pDdcteeTax[0], 0, 2) ||
                pPrvsCdHdr.Ddctee_Surchrg != FormatHelper.Num2Pic(pDdcteeTax[1], 0, 2) ||
                pPrvsCdHdr.Ddctee_Ecss != FormatHelper.Num2Pic(pDdcteeTax[2] + pDdcteeTax[3], 0, 2) ||
                pPrvsCdHdr.DdcteeTot_TxSurEcss != FormatHelper.Num2Pic(pDdcteeTax[4], 0, 2) ||
                pPrvsCdHdr.Ddctee_Int != FormatHelper.Num2Pic(pDdcteeTax[5], 0, 2) ||
                pPrvsCdHdr.Ddctee_Othrs != FormatHelper.Num2Pic(pDdcteeTax[6], 0, 2) ||
                pPrvsCdHdr.ChqDD_No != lChlnChqNo
                )
            {
                AnyC2 = true;
                mDicChllnsCurr["C2_" + pCurrChlln.Bnk_BSR_Cd + pCurrChlln.Chln_SrlNo] = pCurrChlln;

                UtilsGeneral.Logger.Debug(" . . Chlln update:C2 for challan");

                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Bnk_ChllnNo + "/" + pCurrChlln.Chln_SrlNo);
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Tv_No + "/" + pCurrChlln.Chln_TvNo);
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Bsr_Cd + "/" + pCurrChlln.Bnk_BSR_Cd);
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.BnkChlln_Date + "/" + pCurrChlln.TaxPd_toCG_Dt);
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Sectn + "/" + lMstSectn.Tds_GovtSectn);
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_Tds + "/" + FormatHelper.Num2Pic(pCurrChlln.Amt_Tax, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_Surchrg + "/" + FormatHelper.Num2Pic(pCurrChlln.Amt_Surchrg, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_Ecss + "/" + FormatHelper.Num2Pic(pCurrChlln.Amt_ECss, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_Interest + "/" + FormatHelper.Num2Pic(pCurrChlln.Amt_Int, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_Others + "/" + FormatHelper.Num2Pic(pCurrChlln.Amt_Others, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Oltas_TotDeposit + "/" + FormatHelper.Num2Pic(pCurrChlln.Tot_TaxDepostd, 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_TotDeposit + "/" + FormatHelper.Num2Pic(pDdcteeTax[7], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_Tds + "/" + FormatHelper.Num2Pic(pDdcteeTax[0], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_Surchrg + "/" + FormatHelper.Num2Pic(pDdcteeTax[1], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_Ecss + "/" + FormatHelper.Num2Pic(pDdcteeTax[2] + pDdcteeTax[3], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.DdcteeTot_TxSurEcss + "/" + FormatHelper.Num2Pic(pDdcteeTax[4], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_Int + "/" + FormatHelper.Num2Pic(pDdcteeTax[5], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.Ddctee_Othrs + "/" + FormatHelper.Num2Pic(pDdcteeTax[6], 0, 2));
                UtilsGeneral.Logger.Debug("     Prvs:" + pPrvsCdHdr.ChqDD_No + "/" + lChlnChqNo);
            }
        }

        /// <summary>
        /// Compares a matched entry with its previous deductee record; on any difference it sets
        /// AnyC3, flags the entry "U", and stores it under "C3C_" + pSrl.
        /// </summary>
        private void AnalyzeNtry(Tds_Challan pCurrChlln, Tds_DataNtry pCurrNtry, DD_Hdr pPrvsDdHdr, Tds_MstDdctee pMstDdctee, int pSrl)
        {
            // Falls back to the credit date exactly as DD_Hdr_Vals does, so an unchanged entry
            // compares equal.
            DateTime lDateDdctd = UtilsDate.HasDate(pCurrNtry.Ddctn_Date) ? pCurrNtry.Ddctn_Date : pCurrNtry.Cr_Pay_Date;
            // The rate is formatted with four decimals here and in DD_Hdr_Vals; other amounts use
            // two.
            if (pPrvsDdHdr.Ddctee_Code != pMstDdctee.De_Type.ToString() ||
                pPrvsDdHdr.Ddctee_PAN != pMstDdctee.De_PAN ||
                pPrvsDdHdr.Ddctee_Name != pMstDdctee.De_Name ||
                pPrvsDdHdr.Ddctee_Tds != FormatHelper.Num2Pic(pCurrNtry.Amt_Tds, 0, 2) ||
                pPrvsDdHdr.Ddctee_Surchrg != FormatHelper.Num2Pic(pCurrNtry.Amt_Surchrg, 0, 2) ||
                pPrvsDdHdr.Ddctee_Ecss != FormatHelper.Num2Pic(pCurrNtry.Amt_ECss, 0, 2) ||
                pPrvsDdHdr.AmtPayCr != FormatHelper.Num2Pic(pCurrNtry.Cr_Pay_Amt, 0, 2) ||
                pPrvsDdHdr.AmtPayCr_Date != pCurrNtry.Cr_Pay_Date ||
                pPrvsDdHdr.Ddctd_Date != lDateDdctd ||
                pPrvsDdHdr.Rate_Tax != FormatHelper.Num2Pic(pCurrNtry.Pc_TotTds, 0, 4))
            {
                UtilsGeneral.Logger.Debug("ddctee cd:" + pPrvsDdHdr.Ddctee_Code + "/" + pMstDdctee.De_Type.ToString());
                UtilsGeneral.Logger.Debug("pan:" + pPrvsDdHdr.Ddctee_PAN + "/" + pMstDdctee.De_PAN);
                UtilsGeneral.Logger.Debug("nm:" + pPrvsDdHdr.Ddctee_Name + "/" + pMstDdctee.De_Name);
                UtilsGeneral.Logger.Debug("tds:" + pPrvsDdHdr.Ddctee_Tds + "/" + FormatHelper.Num2Pic(pCurrNtry.Amt_Tds, 0, 2));
                UtilsGeneral.Logger.Debug("sur:" + pPrvsDdHdr.Ddctee_Surchrg + "/" + FormatHelper.Num2Pic(pCurrNtry.Amt_Surchrg, 0, 2));
                UtilsGeneral.Logger.Debug("ecs:" + pPrvsDdHdr.Ddctee_Ecss + "/" + FormatHelper.Num2Pic(pCurrNtry.Amt_ECss, 0, 2));
                UtilsGeneral.Logger.Debug("amt cr:" + pPrvsDdHdr.AmtPayCr + "/" + FormatHelper.Num2Pic(pCurrNtry.Cr_Pay_Amt, 0, 2));
                UtilsGeneral.Logger.Debug("dt cr:" + pPrvsDdHdr.AmtPayCr_Date + "/" + pCurrNtry.Cr_Pay_Date);
                UtilsGeneral.Logger.Debug("ddctd dt:" + pPrvsDdHdr.Ddctd_Date + "/" + lDateDdctd);
                UtilsGeneral.Logger.Debug("rate:" + pPrvsDdHdr.Rate_Tax + "/" + FormatHelper.Num2Pic(pCurrNtry.Pc_TotTds, 0, 4));

                AnyC3 = true;
                pCurrNtry.Revsn_Flag = "U";
                mDicNtrysCurr["C3C_" + pSrl] = pCurrNtry;
                UtilsGeneral.Logger.Debug(" . . de update [ddctee :C3]");
            }
        }

        /// <summary>
        /// Returns the previous challan header for the challan's BSR-plus-serial key, or a new
        /// empty CC_Hdr so callers can read fields without null checks.
        /// </summary>
        private CC_Hdr GetPrvsYrChallnHdr(Tds_Challan pCurrChlln)
        {
            CC_Hdr lCdHdr = null;  // chalaln c_hdr
            if (!mDicChllnHdrPrvs.TryGetValue(pCurrChlln.Bnk_BSR_Cd + pCurrChlln.Chln_SrlNo, out lCdHdr))
            {
                lCdHdr = new CC_Hdr();
            }
            return lCdHdr;
        }

        /// <summary>
        /// Looks up the previous deductee record by master name or PAN plus an amount/date/tax key,
        /// preferring the name match. It returns a new empty DD_Hdr when neither matches.
        /// </summary>
        private DD_Hdr GetPrvsYrDdcteeHdr(Tds_DataNtry pCurrNtry)
        {
            Tds_MstDdcteeInfo lMstDdcteeInfo = new Tds_MstDdcteeInfo();
            Tds_MstDdctee lMstDdctee = lMstDdcteeInfo.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, pCurrNtry.Ddee_Id);
            DD_Hdr lDdHdr = null; // ddctee dd_hdr
            DD_Hdr lDdHdrNm = null;
            DD_Hdr lDdHdrPAN = null;

            string key = FormatHelper.Num2Pic(pCurrNtry.Amt_Cr, 0, 2) + UtilsDate.DateTo_ddmmyyyy(pCurrNtry.Cr_Pay_Date) +
                FormatHelper.Num2Pic(pCurrNtry.Tot_FnlTax_Ddctd, 0, 2);

            mDicDdcteeHdrPrvs_Nm.TryGetValue(lMstDdctee.De_Name + key, out lDdHdrNm);
            mDicDdcteeHdrPrvs_PAN.TryGetValue(lMstDdctee.De_PAN + key, out lDdHdrPAN);
            if (lDdHdrNm == null && lDdHdrPAN == null)
            {
                lDdHdr = new DD_Hdr();
            }
            else
            {
                lDdHdr = lDdHdrNm == null ? lDdHdrPAN : lDdHdrNm;
            }
            return lDdHdr;
        }

        private void FileHdr()
        {
            // Takes the next line number, which is 1 when called before any batch.
            mCurr_Hdr.Line_No = mSrl++.ToString();
            // File_Type is set only for form number 8 and otherwise stays at the File_Hdr default.
            if (mRepOptions.Tds_FormNo == 8)  // Form no 26Q
            {
                mCurr_Hdr.File_Type = "TC1";
            }
            mCurr_Hdr.Upload_Type = "C";
            mCurr_Hdr.Tan_Ddctr = mRepOptions.ClyAllData.Tds_No;

        }

        /// <summary>
        /// Builds a batch header. Common fields come first; then the mode decides which deductor
        /// fields are filled. C1 fills them all; C2 and C3 fill them only when AnyC1 makes the
        /// indicator "1". C5, C9 and CNCL blank ChngdAddrs_RDdctr, and CNCL also sets the name and
        /// Trnsctn_Type "Y".
        /// </summary>
        private Batch_Hdr BatchHdr_Vals(int pChllnCount)
        {
            //  Mst_Dedctr
            Tds_MstDdctr lMstDdctr = mRepOptions.TdsDataInfo.MstDedctr;
            string[] lClyAddrsPrts = TaxUtils.SplitClyAddrss(mRepOptions.ClyAllData.ClyPersonal, mRepOptions.ClyAllData);
            string[] RDdctr_addrLines = TaxUtils.SplitLines(mRepOptions.TdsDataInfo.MstDedctr.RDdctr_Addrs1, 25, 5);


            // Per-quarter receipt numbers indexed by quarter minus one, so quarter 1 reads element
            // 0; a quarter outside 1–4 throws.
            string[] LastYrRcptNo = { lMstDdctr.Q1_RcptNo26_Org, lMstDdctr.Q2_RcptNo26_Org, lMstDdctr.Q3_RcptNo26_Org, lMstDdctr.Q4_RcptNo26_Org };
            string[] rvsn_LastYrRcptNo = { lMstDdctr.Q1_RcptNo26_Rvs, lMstDdctr.Q2_RcptNo26_Rvs, lMstDdctr.Q3_RcptNo26_Rvs, lMstDdctr.Q4_RcptNo26_Rvs };
            int lQrtr = (int)mRepOptions.TxtR_Qrtr;
            string lName_Ddctr = mRepOptions.ClyAllData.FullName;
            // An address-change code of 2 becomes "Y"; any other value becomes "N".
            string lChngdAddrs_Dddctr = mRepOptions.TdsDataInfo.MstDedctr.Ddctr_AddrsChng == 2 ? "Y" : "N";
            // Deductor type is 1-based, so type 1 reads DdctrType.sValue[0].
            string lType_Ddctr = DdctrType.sValue[lMstDdctr.Ddctr_Type - 1];
            string lPrvsUpdtn_ChlnInd = AnyC1 ? "1" : "0";

            Batch_Hdr lBHdr = new Batch_Hdr();
            lBHdr.Line_No = mSrl++.ToString();
            lBHdr.Batch_No = mBatchSrl.ToString();
            // A zero count leaves the column blank instead of "0".
            lBHdr.Chlln_Count = pChllnCount > 0 ? pChllnCount.ToString() : "";
            if (mRepOptions.Tds_FormNo == 8)
            {
                lBHdr.Form_No = "27EQ";
            }
            // Enum name such as "C1" or "C3"; Write_CsvHdrs compares against these texts.
            lBHdr.Trnsctn_Type = mRvsnMode.ToString();
            lBHdr.Orgnl_RRRno = LastYrRcptNo[lQrtr - 1];
            // The latest revision's receipt number is preferred; with no revision receipt, the
            // original one is used. For example, with Q2_RcptNo26_Rvs empty, Prvs_RRRno equals
            // Q2_RcptNo26_Org.
            lBHdr.Prvs_RRRno = UtilsString.HasContent(rvsn_LastYrRcptNo[lQrtr - 1]) ? rvsn_LastYrRcptNo[lQrtr - 1] : LastYrRcptNo[lQrtr - 1];
            lBHdr.LastTAN_Ddctr = mRepOptions.ClyAllData.Tds_No;
            lBHdr.TAN_Ddctr = mRepOptions.ClyAllData.Tds_No;
            lBHdr.Ass_Yr = ConstantsYears.YearAssNext2;
            lBHdr.Fin_Yr = ConstantsYears.YearFinNext2;
            lBHdr.Period = mRepOptions.TxtR_Qrtr.ToString();
            lBHdr.Type_Ddctr = DdctrType.sValue[lMstDdctr.Ddctr_Type - 1];
            lBHdr.ChngdAddrs_RDdctr = mRepOptions.TdsDataInfo.MstDedctr.RDdctr_AddrsChng == 2 ? "Y" : "N";

            switch (mRvsnMode)
            {
                case eTds_RvsdMode.C1:
                    #region . . . bth hdr.C1 assign
                    lBHdr.PAN_Ddctr = mRepOptions.ClyAllData.Pan_No;
                    lBHdr.Name_Ddctr = lName_Ddctr;
                    lBHdr.BrDiv_Ddctr = lMstDdctr.Ddctr_Brnch_Div;
                    lBHdr.Addrs1_Ddctr = lClyAddrsPrts[0];
                    lBHdr.Addrs2_Ddctr = lClyAddrsPrts[1];
                    lBHdr.Addrs3_Ddctr = lClyAddrsPrts[2];
                    lBHdr.Addrs4_Ddctr = lClyAddrsPrts[3];
                    lBHdr.Addrs5_Ddctr = lClyAddrsPrts[4];
                    lBHdr.State_Ddctr = lClyAddrsPrts[5];
                    lBHdr.PinCd_Ddctr = lClyAddrsPrts[6];
                    lBHdr.eMail_Ddctr = mRepOptions.ClyAllData.Email1;
                    lBHdr.StdCd_Ddctr = lClyAddrsPrts[7];
                    lBHdr.Tel1_Ddctr = lClyAddrsPrts[8];
                    lBHdr.ChngdAddrs_Ddctr = lChngdAddrs_Dddctr;
                    lBHdr.Name_RDdctr = lMstDdctr.RspnsblDdctr_Nm;
                    lBHdr.Dsgntn_RDdctr = lMstDdctr.RDdctr_Dsgntn;
                    lBHdr.Addrs1_RDdctr = RDdctr_addrLines[0];
                    lBHdr.Addrs2_RDdctr = RDdctr_addrLines[1];
                    lBHdr.Addrs3_RDdctr = RDdctr_addrLines[2];
                    lBHdr.Addrs4_RDdctr = RDdctr_addrLines[3];
                    lBHdr.Addrs5_RDdctr = RDdctr_addrLines[4];
                    lBHdr.State_RDdctr = lMstDdctr.RDdctr_State.ToString();
                    lBHdr.PinCd_RDdctr = lMstDdctr.RDdctr_Pin;
                    lBHdr.eMail_RDdctr = lMstDdctr.RDdctr_Email1;
                    lBHdr.StdCd_RDdctr = lMstDdctr.RDdctr_StdCd;
                    lBHdr.Tel1_RDdctr = lMstDdctr.RDdctr_Tel1;
                    #endregion
                    break;
                case eTds_RvsdMode.C2:
                    #region . . . bth hdr.C2 assign

                    // "1" repeats the deductor details in this batch; "0" leaves them blank.
                    lBHdr.BatchUpdtn_Indctr = lPrvsUpdtn_ChlnInd;
                    lBHdr.PAN_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? mRepOptions.ClyAllData.Pan_No : "";
                    lBHdr.Name_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lName_Ddctr : "";
                    lBHdr.BrDiv_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.Ddctr_Brnch_Div : "";
                    lBHdr.Addrs1_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[0] : "";
                    lBHdr.Addrs2_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[1] : "";
                    lBHdr.Addrs3_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[2] : "";
                    lBHdr.Addrs4_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[3] : "";
                    lBHdr.Addrs5_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[4] : "";
                    lBHdr.State_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[5] : "";
                    lBHdr.PinCd_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[6] : "";
                    lBHdr.eMail_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? mRepOptions.ClyAllData.Email1 : "";
                    lBHdr.StdCd_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[7] : "";
                    lBHdr.Tel1_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[8] : "";
                    lBHdr.ChngdAddrs_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lChngdAddrs_Dddctr : "";

                    // C2 and C3 batches take the deductor type from the previous file, replacing
                    // the value set above.
                    lBHdr.Type_Ddctr = mPrvs_Hdr.BatchHdr[0].Type_Ddctr;
                    lBHdr.Name_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RspnsblDdctr_Nm : "";
                    lBHdr.Dsgntn_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Dsgntn : "";
                    lBHdr.Addrs1_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[0] : "";
                    lBHdr.Addrs2_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[1] : "";
                    lBHdr.Addrs3_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[2] : "";
                    lBHdr.Addrs4_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[3] : "";
                    lBHdr.Addrs5_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[4] : "";
                    lBHdr.State_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_State.ToString() : "";
                    lBHdr.PinCd_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Pin : "";
                    lBHdr.eMail_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Email1 : "";
                    lBHdr.StdCd_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_StdCd : "";
                    lBHdr.Tel1_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Tel1 : "";
                    lBHdr.ChngdAddrs_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lBHdr.ChngdAddrs_RDdctr : "";
                    #endregion
                    break;
                case eTds_RvsdMode.C3:
                    #region . . . bth hdr.C3 assign
                    lBHdr.BatchUpdtn_Indctr = lPrvsUpdtn_ChlnInd;
                    lBHdr.PAN_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? mRepOptions.ClyAllData.Pan_No : "";
                    // Unlike the C2 case, the deductor name is filled whatever the indicator.
                    lBHdr.Name_Ddctr = lName_Ddctr;
                    lBHdr.BrDiv_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.Ddctr_Brnch_Div : "";
                    lBHdr.Addrs1_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[0] : "";
                    lBHdr.Addrs2_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[1] : "";
                    lBHdr.Addrs3_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[2] : "";
                    lBHdr.Addrs4_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[3] : "";
                    lBHdr.Addrs5_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[4] : "";
                    lBHdr.State_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[5] : "";
                    lBHdr.PinCd_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[6] : "";
                    lBHdr.eMail_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? mRepOptions.ClyAllData.Email1 : "";
                    lBHdr.StdCd_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[7] : "";
                    lBHdr.Tel1_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lClyAddrsPrts[8] : "";
                    lBHdr.ChngdAddrs_Ddctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lChngdAddrs_Dddctr : "";

                    lBHdr.Type_Ddctr = mPrvs_Hdr.BatchHdr[0].Type_Ddctr;
                    lBHdr.Name_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RspnsblDdctr_Nm : "";
                    lBHdr.Dsgntn_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Dsgntn : "";
                    lBHdr.Addrs1_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[0] : "";
                    lBHdr.Addrs2_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[1] : "";
                    lBHdr.Addrs3_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[2] : "";
                    lBHdr.Addrs4_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[3] : "";
                    lBHdr.Addrs5_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? RDdctr_addrLines[4] : "";
                    lBHdr.State_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_State.ToString() : "";
                    lBHdr.PinCd_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Pin : "";
                    lBHdr.eMail_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Email1 : "";
                    lBHdr.StdCd_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_StdCd : "";
                    lBHdr.Tel1_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lMstDdctr.RDdctr_Tel1 : "";
                    lBHdr.ChngdAddrs_RDdctr = lPrvsUpdtn_ChlnInd.Equals("1") ? lBHdr.ChngdAddrs_RDdctr : "";
                    #endregion
                    break;

                case eTds_RvsdMode.C5:
                    lBHdr.ChngdAddrs_RDdctr = "";
                    break;
                case eTds_RvsdMode.C9:
                    lBHdr.ChngdAddrs_RDdctr = "";
                    break;
                case eTds_RvsdMode.CNCL:
                    lBHdr.Name_Ddctr = lName_Ddctr;
                    // Overrides the enum name so the writer emits no challans for a cancellation
                    // batch.
                    lBHdr.Trnsctn_Type = "Y";
                    lBHdr.ChngdAddrs_RDdctr = "";
                    break;

            }
            return lBHdr;
        }


        /// <param name="pCurrChlln"></param>
        /// <param name="pDataCollChllnCtr"></param>
        /// <param name="pChlnSrl"></param>
        /// <param name="pPrvs_CHdr"> Prvs cd hdr</param>
        /// <returns></returns>
        private CC_Hdr CD_Hdr_Vals(Tds_Challan pCurrChlln, Tds_DE_Coll pDataCollChllnCtr, int pChlnSrl, CC_Hdr pPrvs_CHdr)
        {
            Tds_MstDdctr lMstDdctr = mRepOptions.TdsDataInfo.MstDedctr;
            Tds_MstSectn lMstSectn = new Tds_MstSectn().GetBySectnCd(pCurrChlln.Tds_SectnCd);

            CC_Hdr lCurrCHdr = new CC_Hdr();

            // Totals are recomputed from the entries actually passed in, which in C3 and C5 modes
            // is the shared marked entry set.
            double[] lTotTaxDdctees = new double[8];   // 0:TDS 1:SCH 2:EC 3:ECSH 4:TAX_SCH_ECSH 5:INT 6:OTH 7:TAXDD
            foreach (Tds_DataNtry lNtry in pDataCollChllnCtr)
            {
                lTotTaxDdctees[0] += lNtry.Amt_Tds;
                lTotTaxDdctees[1] += lNtry.Amt_Surchrg;
                lTotTaxDdctees[2] += lNtry.Amt_ECss;
                lTotTaxDdctees[3] += lNtry.Amt_ECssSH;
                lTotTaxDdctees[4] += lNtry.Tot_TaxSurEcss_Ddctd;
                lTotTaxDdctees[5] += lNtry.Amt_Int;
                lTotTaxDdctees[6] += lNtry.Amt_Othrs;
                lTotTaxDdctees[7] += lNtry.Tot_FnlTax_Ddctd;
            }

            //  Challans
            #region . . . cd hdr.common assign
            lCurrCHdr.Line_No = mSrl++.ToString();
            lCurrCHdr.Batch_No = mBatchSrl.ToString();

            // The detail record number and nil indicator carry over from the previous challan; C9
            // replaces the record number with the batch position.
            lCurrCHdr.ChllnDtl_RecoNo = pPrvs_CHdr.ChllnDtl_RecoNo;
            lCurrCHdr.Ddctee_Count = pDataCollChllnCtr.Count.ToString();
            lCurrCHdr.NilChlln_Indctr = pPrvs_CHdr.NilChlln_Indctr;
            lCurrCHdr.LastBnk_ChllnNo = pPrvs_CHdr.Bnk_ChllnNo;

            // Transfer-voucher numbers are written only when the deductor type is 1 and are blank
            // otherwise.
            lCurrCHdr.LastTv_No = lMstDdctr.Ddctr_Type == 1 ? pPrvs_CHdr.Tv_No : "";
            lCurrCHdr.Tv_No = lMstDdctr.Ddctr_Type == 1 ? pCurrChlln.Chln_TvNo : "";

            lCurrCHdr.LastBsr_Cd = pPrvs_CHdr.Bsr_Cd;
            // A BSR code of "0000000" is written empty; Write_CsvHdrs then also blanks the
            // deduction dates of that challan's deductees.
            lCurrCHdr.Bsr_Cd = pCurrChlln.Bnk_BSR_Cd.Equals("0000000") ? string.Empty : pCurrChlln.Bnk_BSR_Cd;

            lCurrCHdr.LastBnkChlln_Date = pPrvs_CHdr.BnkChlln_Date;
            lCurrCHdr.BnkChlln_Date = pCurrChlln.TaxPd_toCG_Dt;

            lCurrCHdr.Sectn = lMstSectn.Tds_GovtSectn;
            lCurrCHdr.Oltas_Tds = FormatHelper.Num2Pic(pCurrChlln.Amt_Tax, 0, 2);
            lCurrCHdr.Oltas_Surchrg = FormatHelper.Num2Pic(pCurrChlln.Amt_Surchrg, 0, 2);
            lCurrCHdr.Oltas_Ecss = FormatHelper.Num2Pic(pCurrChlln.Amt_ECss, 0, 2);
            lCurrCHdr.Oltas_Interest = FormatHelper.Num2Pic(pCurrChlln.Amt_Int, 0, 2);
            lCurrCHdr.Oltas_Others = FormatHelper.Num2Pic(pCurrChlln.Amt_Others, 0, 2);
            lCurrCHdr.Oltas_TotDeposit = FormatHelper.Num2Pic(pCurrChlln.Tot_TaxDepostd, 0, 2);
            lCurrCHdr.OltasLast_TotDeposit = pPrvs_CHdr.Oltas_TotDeposit;

            bool AnyChlnChqVal = pCurrChlln.Tot_TaxDepostd > 0.0;

            string lCurrCHdr_ChqDD_No = pCurrChlln.ChqDD_No;
            // Examples: deposit 0 gives an empty cheque number; deposit 500 with Buk_Ntry 2 gives
            // empty; deposit 500 with no cheque number gives "0"; otherwise the entered number is
            // kept.
            bool lResetAsPymntMode = !AnyChlnChqVal || pCurrChlln.Buk_Ntry == 2;
            if (lResetAsPymntMode)
            {
                lCurrCHdr_ChqDD_No = "";   // remove chq val in case bk ntry=no/payment
            }
            else if (!UtilsString.HasContent(pCurrChlln.ChqDD_No))
            {
                lCurrCHdr_ChqDD_No = "0";
            }
            lCurrCHdr.ChqDD_No = lCurrCHdr_ChqDD_No;

            // Buk_Ntry indexes the Y/N character table directly, so it must be a valid index into
            // iYesNo.sChar_NY.
            string lBukNtry = iYesNo.sChar_NY[pCurrChlln.Buk_Ntry];

            switch (mRvsnMode)
            {
                case eTds_RvsdMode.C2:
                    #region . . . cd hdr.C2 assign

                    // C2 challan records leave the deductee count blank.
                    lCurrCHdr.Ddctee_Count = "";

                    lCurrCHdr.Bnk_ChllnNo = pCurrChlln.Chln_SrlNo;

                    lCurrCHdr.Ddctee_Int = FormatHelper.Num2Pic(lTotTaxDdctees[5], 0, 2);
                    lCurrCHdr.Ddctee_Othrs = FormatHelper.Num2Pic(lTotTaxDdctees[6], 0, 2);

                    lCurrCHdr.BukNtry = lResetAsPymntMode ? "" : lBukNtry;

                    #endregion
                    break;
                case eTds_RvsdMode.C3:
                    #region . . . cd hdr.C3 assign
                    // Global flag, not per challan: if any challan changed, every C3 challan
                    // record repeats current bank data.
                    string lPrvsCUpdtn_ChlnInd = AnyC2 ? "1" : "0";

                    lCurrCHdr.ChllnUpdtn_Indctr = lPrvsCUpdtn_ChlnInd;
                    // Without a challan change, the identity fields fall back to the previous
                    // file's values and the deposit fields are blanked.
                    lCurrCHdr.Bnk_ChllnNo = (lPrvsCUpdtn_ChlnInd == "1") ? pCurrChlln.Chln_SrlNo : lCurrCHdr.LastBnk_ChllnNo;
                    lCurrCHdr.Tv_No = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Tv_No : lCurrCHdr.LastTv_No;
                    lCurrCHdr.Bsr_Cd = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Bsr_Cd : lCurrCHdr.LastBsr_Cd;
                    lCurrCHdr.BnkChlln_Date = (lPrvsCUpdtn_ChlnInd == "1") ? pCurrChlln.TaxPd_toCG_Dt : lCurrCHdr.LastBnkChlln_Date;

                    lCurrCHdr.Sectn = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Sectn : "";
                    lCurrCHdr.Oltas_Tds = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_Tds : "";
                    lCurrCHdr.Oltas_Surchrg = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_Surchrg : "";
                    lCurrCHdr.Oltas_Ecss = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_Ecss : "";
                    lCurrCHdr.Oltas_Interest = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_Interest : "";
                    lCurrCHdr.Oltas_Others = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_Others : "";
                    lCurrCHdr.Oltas_TotDeposit = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.Oltas_TotDeposit : "";

                    // C3 always reports fresh deductee totals, since entries are what changed.
                    lCurrCHdr.Ddctee_TotDeposit = FormatHelper.Num2Pic(lTotTaxDdctees[7], 0, 2);
                    lCurrCHdr.Ddctee_Tds = FormatHelper.Num2Pic(lTotTaxDdctees[0], 0, 2);
                    lCurrCHdr.Ddctee_Surchrg = FormatHelper.Num2Pic(lTotTaxDdctees[1], 0, 2);
                    lCurrCHdr.Ddctee_Ecss = FormatHelper.Num2Pic(lTotTaxDdctees[2] + lTotTaxDdctees[3], 2, 2);
                    lCurrCHdr.DdcteeTot_TxSurEcss = FormatHelper.Num2Pic(lTotTaxDdctees[4], 0, 2);
                    lCurrCHdr.Ddctee_Int = FormatHelper.Num2Pic(lTotTaxDdctees[5], 0, 2);
                    lCurrCHdr.Ddctee_Othrs = FormatHelper.Num2Pic(lTotTaxDdctees[6], 0, 2);

                    lCurrCHdr.ChqDD_No = (lPrvsCUpdtn_ChlnInd == "1") ? lCurrCHdr.ChqDD_No : "";

                    lCurrCHdr.BukNtry = lResetAsPymntMode ? "" : lBukNtry;
                    #endregion
                    break;
                case eTds_RvsdMode.C5:
                    lCurrCHdr.Tv_No = "";
                    lCurrCHdr.Bsr_Cd = "";
                    lCurrCHdr.BnkChlln_Date = UtilsDate.DateBad;
                    lCurrCHdr.Sectn = "";
                    lCurrCHdr.Oltas_Tds = "";
                    lCurrCHdr.Oltas_Surchrg = "";
                    lCurrCHdr.Oltas_Ecss = "";
                    lCurrCHdr.Oltas_Interest = "";
                    lCurrCHdr.Oltas_Others = "";
                    lCurrCHdr.Oltas_TotDeposit = "";

                    lCurrCHdr.ChqDD_No = "";
                    break;
                case eTds_RvsdMode.C9:
                    // New challans are numbered by their 1-based position in this batch.
                    lCurrCHdr.ChllnDtl_RecoNo = pChlnSrl.ToString();

                    lCurrCHdr.LastBnk_ChllnNo = "";
                    // Under the payment-mode reset, the bank identity of a new challan is left
                    // blank.
                    lCurrCHdr.Bnk_ChllnNo = lResetAsPymntMode ? "" : pCurrChlln.Chln_SrlNo;

                    lCurrCHdr.LastTv_No = "";
                    lCurrCHdr.Tv_No = lResetAsPymntMode ? "" : lCurrCHdr.Tv_No;
                    lCurrCHdr.LastBsr_Cd = "";
                    lCurrCHdr.Bsr_Cd = lResetAsPymntMode ? "" : lCurrCHdr.Bsr_Cd;
                    lCurrCHdr.LastBnkChlln_Date = UtilsDate.DateBad;

                    lCurrCHdr.OltasLast_TotDeposit = "";

                    lCurrCHdr.Ddctee_TotDeposit = FormatHelper.Num2Pic(lTotTaxDdctees[7], 0, 2);
                    lCurrCHdr.Ddctee_Tds = FormatHelper.Num2Pic(lTotTaxDdctees[0], 0, 2);
                    lCurrCHdr.Ddctee_Surchrg = FormatHelper.Num2Pic(lTotTaxDdctees[1], 0, 2);
                    lCurrCHdr.Ddctee_Ecss = FormatHelper.Num2Pic(lTotTaxDdctees[2] + lTotTaxDdctees[3], 2, 2);
                    lCurrCHdr.DdcteeTot_TxSurEcss = FormatHelper.Num2Pic(lTotTaxDdctees[4], 0, 2);
                    lCurrCHdr.Ddctee_Int = FormatHelper.Num2Pic(lTotTaxDdctees[5], 0, 2);
                    lCurrCHdr.Ddctee_Othrs = FormatHelper.Num2Pic(lTotTaxDdctees[6], 0, 2);

                    lCurrCHdr.BukNtry = lResetAsPymntMode ? "" : lBukNtry;
                    break;
            }
            #endregion

            return lCurrCHdr;
        }

        /// <param name="lDataCollChllnCtr"></param>
        /// <param name="pCurrChlln"></param>
        /// <param name="pCurChlnHdr"></param>
        /// <param name="pChllnSrl"></param>
        /// <returns></returns>
        private DD_Hdr[] DD_Hdr_Vals(Tds_DE_Coll lDataCollChllnCtr, Tds_Challan pCurrChlln, CC_Hdr pCurChlnHdr, int pChllnSrl)
        {
            List<DD_Hdr> lDeduteeHdrsColl = new List<DD_Hdr>();
            Tds_MstDdcteeInfo lMstDdcteeInfo = null;
            Tds_MstDdctee lMstDdctee;
            DD_Hdr lCurrDHdr;
            DD_Hdr lPrvs_Dhdr;
            int ddctee_srl = 1;

            foreach (Tds_DataNtry lNtry in lDataCollChllnCtr)
            {
                lMstDdcteeInfo = new Tds_MstDdcteeInfo();
                lMstDdctee = lMstDdcteeInfo.GetDedctee(mRepOptions.TdsDataInfo.Mst_Ddctees, lNtry.Ddee_Id);

                lCurrDHdr = new DD_Hdr();

                // Returns an empty DD_Hdr for unmatched entries, whose blank fields then fill the
                // "Last" columns.
                lPrvs_Dhdr = this.GetPrvsYrDdcteeHdr(lNtry);

                string lDdHdrMode = lNtry.Revsn_Flag;
                string lddctee_Type = lMstDdctee.De_Type.ToString();

                lCurrDHdr.Line_No = mSrl++.ToString();
                lCurrDHdr.Batch_No = mBatchSrl.ToString();
                lCurrDHdr.ChllnDtl_RecoNo = pCurChlnHdr.ChllnDtl_RecoNo;
                // Restarts at 1 for every challan, unlike the previous file's record number.
                lCurrDHdr.Ddctee_RecoNo = ddctee_srl.ToString();            //is currhdr srl

                lCurrDHdr.Ddctee_PAN = lMstDdctee.De_PAN;
                lCurrDHdr.Ddctee_Tds = FormatHelper.Num2Pic(lNtry.Amt_Tds, 0, 2);
                lCurrDHdr.Ddctee_Surchrg = FormatHelper.Num2Pic(lNtry.Amt_Surchrg, 0, 2);
                lCurrDHdr.Ddctee_Ecss = FormatHelper.Num2Pic(lNtry.Amt_ECss, 0, 2);


                lCurrDHdr.TotTax_Ddctd = FormatHelper.Num2Pic(lNtry.Tot_TaxSurEcss_Ddctd, 0, 2);
                lCurrDHdr.LastTotTax_Ddctd = lPrvs_Dhdr.LastTotTax_Ddctd;
                // Deposited tax defaults to the deducted tax.
                lCurrDHdr.TotTax_Depstd = lCurrDHdr.TotTax_Ddctd;
                lCurrDHdr.LastTotTax_Depstd = lPrvs_Dhdr.LastTotTax_Depstd;

                lCurrDHdr.AmtPayCr = FormatHelper.Num2Pic(lNtry.Cr_Pay_Amt, 0, 2);
                lCurrDHdr.AmtPayCr_Date = lNtry.Cr_Pay_Date;
                lCurrDHdr.Ddctd_Date = UtilsDate.HasDate(lNtry.Ddctn_Date) ? lNtry.Ddctn_Date : lNtry.Cr_Pay_Date;  //default date = cr_pay_dt
                lCurrDHdr.Rate_Tax = FormatHelper.Num2Pic(lNtry.Pc_TotTds, 0, 4);
                lCurrDHdr.BukNtry = iYesNo.sChar_NY[pCurrChlln.Buk_Ntry];
                // The lower-deduction reason code indexes TdsLowrReason.sChar directly.
                lCurrDHdr.LowrReason = TdsLowrReason.sChar[lNtry.Lowr_Dedn_Reason];

                switch (mRvsnMode)
                {
                    case eTds_RvsdMode.C3:
                        lCurrDHdr.Mode = lDdHdrMode;
                        lCurrDHdr.Ddctee_Code = (lDdHdrMode == "D") ? "" : lddctee_Type;
                        // Added entries have no previous PAN or PAN reference to report.
                        lCurrDHdr.LastDdctee_PAN = (lDdHdrMode == "A") ? "" : lPrvs_Dhdr.LastDdctee_PAN;
                        lCurrDHdr.LastDdctee_PanRef = (lDdHdrMode == "A") ? "" : lPrvs_Dhdr.LastDdctee_PanRef;

                        // A deleted entry keeps only the previous PAN reference; its name, amount,
                        // date, rate and book-entry fields are blanked.
                        lCurrDHdr.Ddctee_PanRef = (lDdHdrMode == "D") ? lPrvs_Dhdr.LastDdctee_PanRef : lMstDdctee.De_PAN_Ref;
                        lCurrDHdr.Ddctee_Name = (lDdHdrMode == "D") ? "" : lMstDdctee.De_Name;

                        lCurrDHdr.LastTotTax_Ddctd = (lDdHdrMode == "A") ? "" : lCurrDHdr.LastTotTax_Ddctd;
                        lCurrDHdr.TotTax_Depstd = (lDdHdrMode == "D") ? lPrvs_Dhdr.TotTax_Depstd : lCurrDHdr.TotTax_Depstd;
                        lCurrDHdr.LastTotTax_Depstd = (lDdHdrMode == "A") ? "" : lCurrDHdr.LastTotTax_Depstd;

                        lCurrDHdr.AmtPayCr = (lDdHdrMode == "D") ? "" : lCurrDHdr.AmtPayCr;
                        lCurrDHdr.AmtPayCr_Date = (lDdHdrMode == "D") ? UtilsDate.DateBad : lCurrDHdr.AmtPayCr_Date;

                        // The deduction date is also blanked when the entry's total deducted tax
                        // is 0.0, not only for deletions.
                        lCurrDHdr.Ddctd_Date =
                            (lDdHdrMode == "D") || (lDdHdrMode != "D" && lNtry.Tot_TaxSurEcss_Ddctd == 0.0) ? UtilsDate.DateBad : lCurrDHdr.Ddctd_Date;

                        lCurrDHdr.Rate_Tax = (lDdHdrMode == "D") ? "" : lCurrDHdr.Rate_Tax;
                        lCurrDHdr.BukNtry = (lDdHdrMode == "D") ? "" : lCurrDHdr.BukNtry;
                        // The lower-deduction reason is kept only for added entries.
                        lCurrDHdr.LowrReason = (lDdHdrMode == "A") ? lCurrDHdr.LowrReason : "";
                        break;
                    case eTds_RvsdMode.C5:
                        lCurrDHdr.Ddctee_Tds = "";
                        lCurrDHdr.Ddctee_Surchrg = "";
                        lCurrDHdr.Ddctee_Ecss = "";

                        lCurrDHdr.TotTax_Ddctd = "";
                        lCurrDHdr.TotTax_Depstd = "";

                        lCurrDHdr.AmtPayCr = "";
                        lCurrDHdr.AmtPayCr_Date = UtilsDate.DateBad;

                        lCurrDHdr.Ddctd_Date = UtilsDate.DateBad;

                        lCurrDHdr.Rate_Tax = "";
                        lCurrDHdr.BukNtry = "";
                        lCurrDHdr.LowrReason = "";
                        break;
                    case eTds_RvsdMode.C9:
                        // C9 deductees always use mode "O" and full identity because their challan
                        // did not exist before.
                        lCurrDHdr.Mode = "O";
                        lCurrDHdr.Ddctee_Code = lddctee_Type;
                        lCurrDHdr.Ddctee_PanRef = lMstDdctee.De_PAN_Ref;
                        lCurrDHdr.Ddctee_Name = lMstDdctee.De_Name;

                        lCurrDHdr.LastTotTax_Ddctd = "";
                        lCurrDHdr.LastTotTax_Depstd = "";
                        break;
                }

                lDeduteeHdrsColl.Add(lCurrDHdr);
                ddctee_srl++;
            }

            return lDeduteeHdrsColl.ToArray();
        }


        /// <summary>
        /// Parses the previous file as nested records: one file header, then TotNo_Batch batch
        /// headers. Each batch is followed by Chlln_Count challans, and each challan is followed
        /// immediately by Ddctee_Count deductee records. Records must appear in exactly that order,
        /// because counts read from parent records decide how many lines each level consumes.
        /// </summary>
        private File_Hdr ParseFvuFile(string pFilename)
        {
            Stream lStream = null;
            tattva2.csv.iCsvStreamReader lCsvReader = null;
            // Line ending "\n" differs from the writer's Environment.NewLine.
            tattva2.csv.iCsvConfig lCsvCfg = new tattva2.csv.CsvConfig("^", string.Empty, "\n");
            tattva2.csv.iCsvObject<File_Hdr> lCstFileHdr = new tattva2.csv.CsvObject<File_Hdr>();
            tattva2.csv.iCsvObject<Batch_Hdr> lCstBthHdr = new tattva2.csv.CsvObject<Batch_Hdr>();
            tattva2.csv.iCsvObject<CC_Hdr> lCstCHdr = new tattva2.csv.CsvObject<CC_Hdr>();
            tattva2.csv.iCsvObject<DD_Hdr> lCstDHdr = new tattva2.csv.CsvObject<DD_Hdr>();

            File_Hdr lFileHdr = null;
            try
            {
                lStream = new FileStream(pFilename, FileMode.Open, FileAccess.Read);
                lCsvReader = new tattva2.csv.CsvStreamReader(lStream, lCsvCfg);
                lFileHdr = this.ReadRecord<File_Hdr>(lCsvReader, lCstFileHdr, lCsvCfg, 1)[0];

                List<Batch_Hdr> lAllBHdr = new List<Batch_Hdr>();
                // A blank count throws FormatException; null gives 0. Any exception is logged and
                // passed on to the caller.
                int lBthCount = Convert.ToInt32(lFileHdr.TotNo_Batch);
                for (int b = 0; b < lBthCount; b++)
                {
                    UtilsGeneral.Logger.Debug("--- fvu Reading Batch Hdr details...[" + b + "/" + lBthCount + "]");
                    Batch_Hdr lBHdr = this.ReadRecord<Batch_Hdr>(lCsvReader, lCstBthHdr, lCsvCfg, 1)[0];

                    List<CC_Hdr> lChllnHdrs = new List<CC_Hdr>();
                    // Same conversion rules as the batch count; a blank challan count throws.
                    int lChllnCount = Convert.ToInt32(lBHdr.Chlln_Count);
                    for (int c = 0; c < lChllnCount; c++)
                    {
                        UtilsGeneral.Logger.Debug("--- fvu Reading Tds Chlln details...[" + c + "/" + lChllnCount + "]");
                        CC_Hdr lCHdr = this.ReadRecord<CC_Hdr>(lCsvReader, lCstCHdr, lCsvCfg, 1)[0];
                        int lDdcteeCount = Convert.ToInt32(lCHdr.Ddctee_Count);
                        UtilsGeneral.Logger.Debug("--- fvu Reading Tds Ddctee details...[" + lDdcteeCount + "]");
                        // Reads exactly the declared number of deductee lines before the next
                        // challan header.
                        lCHdr.Deductees = this.ReadRecord<DD_Hdr>(lCsvReader, lCstDHdr, lCsvCfg, lDdcteeCount);
                        lChllnHdrs.Add(lCHdr);
                    }

                    lBHdr.Challans = lChllnHdrs.ToArray();
                    lAllBHdr.Add(lBHdr);
                }

                lFileHdr.BatchHdr = lAllBHdr.ToArray();
            }
            catch (Exception e)
            {
                UtilsGeneral.Logger.Error("--- Error Parsing Tds fuv file...\n" + e.Message, e);
                // The bare throw keeps the original stack trace for the constructor's caller.
                throw;
            }
            return lFileHdr;
        }

        /// <summary>
        /// Reads lRecords consecutive records and converts each to T with the shared configuration;
        /// a count of 0 yields an empty array and consumes nothing.
        /// </summary>
        private T[] ReadRecord<T>(tattva2.csv.iCsvStreamReader lCsvReader, tattva2.csv.iCsvObject<T> lCsvObj, tattva2.csv.iCsvConfig lCsvCfg, int lRecords)
        {
            T[] TRecords = new T[lRecords];
            for (int r = 0; r < lRecords; r++)  // Hdrs count
            {
                string[] lReadHdr = lCsvReader.ReadRecord();
                TRecords[r] = lCsvObj.NewCsvObject(lReadHdr, lCsvCfg);
            }
            return TRecords;
        }

        /// <summary>
        /// Serializes mCurr_Hdr into an in-memory CSV and adds each resulting line to the report as
        /// plain left-aligned text. Exceptions are logged and swallowed, so the report may hold
        /// only the lines added before the failure.
        /// </summary>
        private void Write_CsvHdrs()
        {
            try
            {
                mStream = new MemoryStream();
                mWriter = new tattva2.csv.CsvStreamWriter(this.mCsvCfg, mStream);


                // Array position fixes the output column order, so inserting or moving a field
                // shifts every later column.
                rValues = new string[] {
                    mCurr_Hdr.Line_No               , mCurr_Hdr.Reco_Type            , mCurr_Hdr.File_Type          , mCurr_Hdr.Upload_Type      ,
                    UtilsDate.DateTo_ddmmyyyy( DateTime.Now),
                    mCurr_Hdr.FileSequnc_No ,mCurr_Hdr.Uploader_Type         , mCurr_Hdr.Tan_Ddctr          , mCurr_Hdr.TotNo_Batch      ,
                    mCurr_Hdr.Reco_Hash             , mCurr_Hdr.Fvu_Versn            , mCurr_Hdr.File_Hash          , mCurr_Hdr.Sam_Versn        ,
                    mCurr_Hdr.Sam_Hash              , mCurr_Hdr.Scm_Versn            , mCurr_Hdr.Scm_Hash };

                mWriter.WriteRecord(rValues);
                foreach (Batch_Hdr bHdr in mCurr_Hdr.BatchHdr)
                {
                    // Trailing numbers mark the running column count after each row of fields.
                    rValues = new string[] {
                        bHdr.Line_No                    , bHdr.Reco_Type                 , bHdr.Batch_No                , bHdr.Chlln_Count           ,           //4
                        bHdr.Form_No                    , bHdr.Trnsctn_Type              , bHdr.BatchUpdtn_Indctr       , bHdr.Orgnl_RRRno           ,           //9
                        bHdr.Prvs_RRRno                 , bHdr.RRRno                     , bHdr.RRR_Dt                  , bHdr.LastTAN_Ddctr         , bHdr.TAN_Ddctr            ,           //14
                        bHdr.Filler1                    , bHdr.PAN_Ddctr                 , bHdr.Ass_Yr                  , bHdr.Fin_Yr                , bHdr.Period               ,           //19
                        bHdr.Name_Ddctr                 , bHdr.BrDiv_Ddctr               , bHdr.Addrs1_Ddctr            , bHdr.Addrs2_Ddctr          , bHdr.Addrs3_Ddctr         ,           //24
                        bHdr.Addrs4_Ddctr               , bHdr.Addrs5_Ddctr              , bHdr.State_Ddctr             , bHdr.PinCd_Ddctr           , bHdr.eMail_Ddctr          ,           //29
                        bHdr.StdCd_Ddctr                , bHdr.Tel1_Ddctr                , bHdr.ChngdAddrs_Ddctr        , bHdr.Type_Ddctr            , bHdr.Name_RDdctr          ,           //34
                        bHdr.Dsgntn_RDdctr              , bHdr.Addrs1_RDdctr             , bHdr.Addrs2_RDdctr           , bHdr.Addrs3_RDdctr         , bHdr.Addrs4_RDdctr        ,           //39
                        bHdr.Addrs5_RDdctr              , bHdr.State_RDdctr              , bHdr.PinCd_RDdctr            , bHdr.eMail_RDdctr          , bHdr.Remark               ,           //44
                        bHdr.StdCd_RDdctr               , bHdr.Tel1_RDdctr               , bHdr.ChngdAddrs_RDdctr       , bHdr.BatchTot_Chlln        , bHdr.TdsCircle            ,           //49
                        bHdr.CountSalry                 , bHdr.BatchTot_Salry            , bHdr.AoApproval              , bHdr.AoApproval_No         , bHdr.Reco_Hash  };
                    mWriter.WriteRecord(rValues);

                    // C1 and cancellation ("Y") batches are written without challan or deductee
                    // records.
                    if (bHdr.Trnsctn_Type != "C1" && bHdr.Trnsctn_Type != "Y")
                    {
                        foreach (CC_Hdr cHdr in bHdr.Challans)
                        {
                            rValues = new string[] {
                                cHdr.Line_No                , cHdr.Reco_Type                 , cHdr.Batch_No                , cHdr.ChllnDtl_RecoNo       ,           //4
                                cHdr.Ddctee_Count           , cHdr.NilChlln_Indctr           , cHdr.ChllnUpdtn_Indctr       , cHdr.Filler2               ,           //8
                                cHdr.Filler3                , cHdr.Filler4                   , cHdr.LastBnk_ChllnNo         , cHdr.Bnk_ChllnNo           ,           //12
                                cHdr.LastTv_No              , cHdr.Tv_No                     , cHdr.LastBsr_Cd              , cHdr.Bsr_Cd                ,           //16
                                UtilsDate.DateTo_ddmmyyyy(cHdr.LastBnkChlln_Date,true)       , UtilsDate.DateTo_ddmmyyyy(cHdr.BnkChlln_Date,true)         ,           //18
                                cHdr.Filler5                , cHdr.Filler6                   , cHdr.Sectn                   , cHdr.Oltas_Tds             ,           //22
                                cHdr.Oltas_Surchrg          , cHdr.Oltas_Ecss                , cHdr.Oltas_Interest          , cHdr.Oltas_Others          ,           //26
                                cHdr.Oltas_TotDeposit       , cHdr.OltasLast_TotDeposit      , cHdr.Ddctee_TotDeposit       , cHdr.Ddctee_Tds            ,           //30
                                cHdr.Ddctee_Surchrg         , cHdr.Ddctee_Ecss               , cHdr.DdcteeTot_TxSurEcss     , cHdr.Ddctee_Int            ,           //34
                                cHdr.Ddctee_Othrs           , cHdr.ChqDD_No                  , cHdr.BukNtry                 , cHdr.Remarks               ,           //38
                                cHdr.Reco_Hash  };
                            mWriter.WriteRecord(rValues);

                            foreach (DD_Hdr dHdr in cHdr.Deductees) // any deductee in a challan
                            {
                                // When the challan's BSR code is empty (for example "0000000" or a
                                // C5 blanked challan), the deduction date column is left empty.
                                string lNtDdctDt = cHdr.Bsr_Cd.Equals(string.Empty) ? string.Empty : UtilsDate.DateTo_ddmmyyyy(dHdr.Ddctd_Date, true);

                                rValues = new string[] {
                                    dHdr.Line_No                , dHdr.Reco_Type                 , dHdr.Batch_No                , dHdr.ChllnDtl_RecoNo       ,           //4  
                                    dHdr.Ddctee_RecoNo          , dHdr.Mode                      , dHdr.Emplyee_SrlNo           , dHdr.Ddctee_Code           ,           //8
                                    dHdr.LastDdctee_PAN         , dHdr.Ddctee_PAN                , dHdr.LastDdctee_PanRef       , dHdr.Ddctee_PanRef         ,           //12
                                    dHdr.Ddctee_Name            , dHdr.Ddctee_Tds                , dHdr.Ddctee_Surchrg          , dHdr.Ddctee_Ecss           ,           //16
                                    dHdr.TotTax_Ddctd           , dHdr.LastTotTax_Ddctd          , dHdr.TotTax_Depstd           , dHdr.LastTotTax_Depstd     ,          //20
                                    dHdr.TotPurchs_Val          , dHdr.AmtPayCr                  , UtilsDate.DateTo_ddmmyyyy(dHdr.AmtPayCr_Date)           ,           //23
                                    lNtDdctDt                   , UtilsDate.DateTo_ddmmyyyy(dHdr.Depsit_Date,true)       , dHdr.Rate_Tax                , dHdr.Grossg_Ndctr          ,           //27
                                        dHdr.BukNtry            , dHdr.CrtfctFrnshg_Date         , dHdr.LowrReason              , dHdr.Remark1               ,          //31
                                    dHdr.Remark2                , dHdr.Reco_Hash };
                                mWriter.WriteRecord(rValues);
                            } // deductees
                        }
                    } //if trnsctn type


                } // batches
                // Rewinding is required; without it, the reader would start at the end and read no
                // lines.
                mStream.Flush();
                mStream.Position = 0;
                StreamReader lReader = new StreamReader(mStream);
                string lNewLine = null;
                while ((lNewLine = lReader.ReadLine()) != null)
                {
                    // Lines are split on the writer's line ending, so each record becomes one
                    // report line.
                    report.AddText(lNewLine, RTextStyle.Plain, RTextSize.Normal, RHAlignment.Left, lNewLine.Length);
                }
            }
            catch (Exception lEx)
            {
                UtilsGeneral.Logger.Error("TdsTxtRep_Rvsd", lEx);
            }
            finally
            {
                // The next call allocates a fresh stream, so no buffer is reused between runs.
                mStream = null;
            }
        }
        #endregion
        #endregion
    }
}
