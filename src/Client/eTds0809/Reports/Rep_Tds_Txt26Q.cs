/*
 * Builds a caret-delimited quarterly TDS/TCS text return from one client's challans and deduction
 * entries, adds each record to the report as a text line, and then marks the entries it wrote as
 * filed. DefineLogic calls ConstructContent, which filters the quarter's challans and fills a
 * header tree in a fixed order: file header, then one batch, then each challan followed by its
 * deductees. Write_CsvHdrs then serializes that tree. Every record takes the next value of the
 * shared line counter mSrl, and master-data problems found along the way are collected in
 * mDicErrMssg without stopping the build. IsDataValid shows any collected problems and lets the
 * user continue or abort. The filed flag is saved only when writing succeeded and the user
 * accepted.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using tattva2.Common;
using tattva2.csv;
using ICSharpCode.SharpZipLib.Zip;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Reports;
using abstraction.reporting;

using log4net;
using log4net.ObjectRenderer;


namespace BrileNex.eTds0809.Reports {
	/// <summary>
	/// Form 26Q is common for all form
	/// </summary>
	internal class Rep_Tds_Txt26Q : iTaxRLogic {
		/// <summary>
		/// Each key is the next value of mErrCtr as a string, so every message gets its own key and
		/// none overwrites another. The Set_* methods fill it while building, and IsDataValid reads
		/// it once the content is complete.
		/// </summary>
		internal Dictionary<string, string> mDicErrMssg = new Dictionary<string, string>();

		/// <summary>
		/// Supplies the client data, deductor master, challans, entries and form and quarter
		/// numbers, and receives the IsReportDataOK and DisplayReport results from DefineLogic.
		/// </summary>
		RoTds_Txt mRepOptions = null;
		private string[] rValues;							// For line fields, re-called in CsvStreamWriter.WriteRecord(d[])..

		Tds_ChllnColl mChllnColl = new Tds_ChllnColl();
		Tds_DE_Coll mDeColl = new Tds_DE_Coll();

		iClientInterface mClient = null;
		DateTime mFrom = UtilsDate.DateBad, mTo = UtilsDate.DateBad;

		/// <summary>
		/// Root of the record tree: one file header, one batch, the batch's challans, and each
		/// challan's deductees.
		/// </summary>
		File_Hdr mCurr_Hdr = null;
		/// <summary>
		/// Shared line number, incremented in write order. With one challan of two deductees, the
		/// file header gets 1, the batch 2, the challan 3 and the deductees 4 and 5; a second
		/// challan would then get 6.
		/// </summary>
		int mSrl = 1;

		int mErrCtr = 1;

		/// <summary>
		/// Stays null when no challan passes the filter, and DefineLogic then skips the filed-flag
		/// update.
		/// </summary>
		Tds_DataNtry[] mChllnedNtrys = null;
		/// <summary>
		/// Set to false by Write_CsvHdrs when serializing throws.
		/// </summary>
		bool mWriteOK = true;

		internal Rep_Tds_Txt26Q(RoTds_Txt pOptions, iClientInterface pClient) : base(pOptions) {
			this.Report.PageLength = 0;

			mRepOptions = pOptions;
			mClient = pClient;

			// Selected for one quater periods
			mChllnColl.AddRange(mRepOptions.TxtFvuInfo.TdsChlns);
			mDeColl.AddRange(mRepOptions.TxtFvuInfo.TdsNtrys);

			// Element 0 is the quarter's first date and element 1 its last; ConstructContent
			// passes both to the challan filter.
			DateTime[] vFromTo = uTds.GiveQtrFromTo((eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo);
			mFrom = vFromTo[0]; mTo = vFromTo[1];

			// Only the fields the Set_* methods assign are changed here; all other header fields
			// keep the values File_Hdr gives them.
			mCurr_Hdr = new File_Hdr();

		}

		/// <summary>
		/// The steps must run in this order because validation reads the messages that
		/// ConstructContent collects, and the filed-flag update depends on the validation result.
		/// </summary>
		public override void DefineLogic() {
			ConstructContent();

			// The && short-circuits, so after a write failure IsDataValid is never called: the
			// dialog is not shown and TdsError.txt is not rewritten.
			mRepOptions.IsReportDataOK = mWriteOK && IsDataValid();
			mRepOptions.DisplayReport = mRepOptions.IsReportDataOK;

			if(mRepOptions.IsReportDataOK && mChllnedNtrys != null) {
				UpdateBPntrysWthReturnFylgCtr(mChllnedNtrys);
			}

			// This overrides the assignment above, so the report is never displayed whatever the
			// validation outcome.
			mRepOptions.DisplayReport = false;		// Always False 
		}
		/// <summary>
		/// Returns true when no messages were collected. Otherwise it writes them to TdsError.txt
		/// and asks the user, and only the OK button returns true.
		/// </summary>
		private bool IsDataValid() {
			bool isValid = true;

			if(mDicErrMssg.Count > 0) {
				isValid = false;

				string clyInfo = mRepOptions.ClyAllData.Cust_Cd + " - " + mRepOptions.ClyAllData.Cust_Nm;

				StringBuilder vErrMssg = new StringBuilder();
				vErrMssg.Append("Validation Failure(s) : [" + clyInfo + "]" + Environment.NewLine + Environment.NewLine);

				foreach(string key in mDicErrMssg.Keys) {
					vErrMssg.Append("  " + mDicErrMssg[key] + Environment.NewLine);
				}

				// The file is recreated on each failing run and holds only the title and messages,
				// because the prompt text is appended after it is closed.
				StreamWriter vWriter = new StreamWriter(new FileStream(ConstantsPath.PathTds + "\\TdsError.txt", FileMode.Create));
				vWriter.Write(vErrMssg.ToString());
				vWriter.Close();

				vErrMssg.Append(Environment.NewLine + "Click <OK> to Continue with Errors  /  <Cancel> to Abort  ??");
				vErrMssg.Append(Environment.NewLine + Environment.NewLine + Environment.NewLine
													+ "[ For corrections, ERRORS  listed in  '\\csITax\\I0809\\Tds\\TdsError.txt'  File of working Computer]  " + Environment.NewLine);

				DialogResult vDialogResult = MessageBox.Show(vErrMssg.ToString(), ".Txt File Validation  Errors  . . .", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
				isValid = vDialogResult == DialogResult.OK;
			}

			return isValid;
		}

		private void ConstructContent() {
			List<Tds_DataNtry> vChllnedNtrys = new List<Tds_DataNtry>();				// For setting Return file Ctr to Ntrys


			// ?? Regardless of PAN AADHAAR next 2 YEARS has to be selected
			List<string> vSectnCdFor26Qr = new List<string>();
				// These section codes restrict the challans to those belonging to the selected
				// form.
				vSectnCdFor26Qr.AddRange(new Tds_MstSectn().GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo));

			// Filters by the form's section codes, the quarter's entries and the quarter range. If
			// the result is empty, nothing is built or written, mChllnedNtrys stays null and no
			// message is added, so validation passes.
			Tds_ChllnColl vChllns = mChllnColl.FilterByFormQtr(vSectnCdFor26Qr, mRepOptions.TxtFvuInfo.TdsNtrys, mFrom, mTo);
			if(vChllns.Count > 0) {
				vChllns.SortByCtr();
				

				// The batch total is the sum of each challan's deposited amount. For example,
				// 1000.50 and 250 give 1250.5, which Set_BatchHdr_26Q formats to two decimals.
				double vFileAmt = 0;
				foreach(Tds_Challan rChlln0 in vChllns) {
					Tds_Challan vChlln0 = rChlln0;
					vFileAmt += vChlln0.Tot_TaxDepostd;
				}

				// These two calls must come before the challan loop so that they take line numbers
				// 1 and 2, and so that BatchHdr[0] exists when the challans are attached below.
				Set_FileHdr_26Q();
				Set_BatchHdr_26Q(vChllns.Count, vFileAmt);

            // A one-based challan serial, written both on the challan record and on each of its
            // deductees as ChllnDtl_RecoNo to link them.
            int vChlnSrl = 1;
            List<CC_Hdr> vChllnBdy = new List<CC_Hdr>();
            foreach(Tds_Challan rChlln1 in vChllns) {
                Tds_Challan vChlln1 = rChlln1;
                List<DD_Hdr> vChllnDds = new List<DD_Hdr>();

                Tds_DE_Coll vDataCollChllnCtr = mDeColl.FilterByChllnCtr(vChlln1.Ctr);
					vDataCollChllnCtr.SortByDdeeBPdate();
					// Every entry written here is later flagged as filed once the file is accepted.
					vChllnedNtrys.AddRange(vDataCollChllnCtr);

                     // The challan record is built before its deductees so that its Line_No comes
                     // before theirs.
                     CC_Hdr cchdr = Set_CD_Hdr(vChlln1, vDataCollChllnCtr, vChlnSrl);

                     vChllnBdy.Add(cchdr);

                    //deductee
                     vChllnDds.AddRange(Set_DD_Hdr(vDataCollChllnCtr, vChlln1, vChlnSrl));
                     cchdr.Deductees = vChllnDds.ToArray();
						vChlnSrl++;
				}

				// The records are attached only after every challan has been built, so
				// Write_CsvHdrs sees the complete tree.
				mCurr_Hdr.BatchHdr[0].Challans = vChllnBdy.ToArray();

				Write_CsvHdrs();

				// This is assigned even when writing failed; DefineLogic then relies on mWriteOK
				// to stop the update.
				mChllnedNtrys = vChllnedNtrys.ToArray();
			}
		}

		/// <summary>
		/// Sets RetFiled_No to 1 on every entry in memory and saves them all in one call. A failure
		/// is displayed and logged, not rethrown, and the in-memory flags stay set.
		/// </summary>
		private void UpdateBPntrysWthReturnFylgCtr(Tds_DataNtry[] pNtrys) {
			foreach(Tds_DataNtry rNtry in pNtrys) {
				Tds_DataNtry vNtry = rNtry;
				vNtry.RetFiled_No = 1;
			}

			try {
				Tds_DataNtryInfo vInfo = new Tds_DataNtryInfo();
				vInfo.TdsNtrys = pNtrys;

				mClient.Tds.TdsDataNtryUpdate(vInfo);
				UtilsGeneral.Logger.Debug("Tds Ret Fyld flag updated [# " + pNtrys.Length + "]");
			}
			catch(Exception e) {
				mClient.DisplayException(e);
				UtilsGeneral.Logger.Debug("Tds Ret Fyld flag updating err :" + e.ToString());
			}
		}

		private void Set_FileHdr_26Q() {
			mCurr_Hdr.Line_No = (mSrl++).ToString();

			// Only form number 8 changes the file type; for other forms File_Type keeps its
			// File_Hdr default.
			if(mRepOptions.TxtFvuInfo.FormNo == 8) {
				mCurr_Hdr.File_Type = "TC1";
			}

			mCurr_Hdr.Tan_Ddctr = mRepOptions.ClyAllData.Tds_No;

			// A bad TAN is only recorded; the header is still filled with it.
			if(!UtilsValidation.IsTanNoValid(mRepOptions.ClyAllData.Tds_No)) {
				mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid / Blank TAN No.";
			}
		}

		private void Set_BatchHdr_26Q(int pChllnCount, double pChllnTot) {
			// Indices 0 to 4 hold the address lines, 5 the state, 6 the PIN, 7 the STD code and 8
			// the telephone number, as assigned below.
			string[] vClySteds = TaxUtils.SplitClyAddrss(mRepOptions.ClyAllData.ClyPersonal, mRepOptions.ClyAllData);
			// Entries 0 to 4 of the result become the responsible person's address lines.
			string[] vAuthorzdSteds = TaxUtils.SplitLines(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Addrs1, 25, 5);

			string vCngAdresFlag = mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_AddrsChng == 2 ? "Y" : "N";

			Batch_Hdr vBatchHdr = new Batch_Hdr();
			vBatchHdr.Line_No = (mSrl++).ToString();

			vBatchHdr.Chlln_Count = (pChllnCount).ToString();

			if(mRepOptions.TxtFvuInfo.FormNo == 8) {
				vBatchHdr.Form_No = "27EQ";
			}

			vBatchHdr.Trnsctn_Type = "";

			vBatchHdr.TAN_Ddctr = mRepOptions.ClyAllData.Tds_No;		
			vBatchHdr.PAN_Ddctr = mRepOptions.ClyAllData.Pan_No;
			vBatchHdr.Ass_Yr = ConstantsYears.YearAssNext2;			// ?? Regardless of PAN AADHAAR next 2 YEARS has to be selected
			vBatchHdr.Fin_Yr = ConstantsYears.YearFinNext2;			// ?? Regardless of PAN AADHAAR next 2 YEARS has to be selected

			// Quarter number 3, for example, gives "Q3".
			vBatchHdr.Period = "Q" + mRepOptions.TxtFvuInfo.QuarterNo;

			vBatchHdr.Name_Ddctr = mRepOptions.ClyAllData.FullName;
			vBatchHdr.BrDiv_Ddctr = mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Brnch_Div;
			vBatchHdr.Addrs1_Ddctr = vClySteds[0];
			vBatchHdr.Addrs2_Ddctr = vClySteds[1];
			vBatchHdr.Addrs3_Ddctr = vClySteds[2];
			vBatchHdr.Addrs4_Ddctr = vClySteds[3];
			vBatchHdr.Addrs5_Ddctr = vClySteds[4];

			vBatchHdr.State_Ddctr = vClySteds[5];
			vBatchHdr.PinCd_Ddctr = vClySteds[6];

			vBatchHdr.eMail_Ddctr = mRepOptions.ClyAllData.Email1;
			vBatchHdr.StdCd_Ddctr = vClySteds[7];
			vBatchHdr.Tel1_Ddctr = vClySteds[8];
			vBatchHdr.ChngdAddrs_Ddctr = mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_AddrsChng == 2 ? "Y" : "N";

			// Ddctr_Type is one-based here, so type 1 selects the first entry of sValue and a type
			// of 0 throws IndexOutOfRangeException.
			vBatchHdr.Type_Ddctr = DdctrType.sValue[mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type - 1];
			vBatchHdr.Name_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RspnsblDdctr_Nm;
			vBatchHdr.Dsgntn_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Dsgntn;
			vBatchHdr.Addrs1_RDdctr = vAuthorzdSteds[0];
			vBatchHdr.Addrs2_RDdctr = vAuthorzdSteds[1];
			vBatchHdr.Addrs3_RDdctr = vAuthorzdSteds[2];
			vBatchHdr.Addrs4_RDdctr = vAuthorzdSteds[3];
			vBatchHdr.Addrs5_RDdctr = vAuthorzdSteds[4];

			vBatchHdr.State_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State.ToString();
			vBatchHdr.PinCd_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Pin;
			vBatchHdr.eMail_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1;
			vBatchHdr.Remark = mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Remarks;
			vBatchHdr.StdCd_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_StdCd;
			vBatchHdr.Tel1_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Tel1;
			vBatchHdr.ChngdAddrs_RDdctr = mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_AddrsChng == 2 ? "Y" : "N";

			// The total passed in from ConstructContent, formatted with two decimals.
			vBatchHdr.BatchTot_Chlln = FormatHelper.Num2Pic(pChllnTot, 0, 2);

			// The return always holds exactly one batch, and the rest of the class reads it as
			// BatchHdr[0].
			mCurr_Hdr.BatchHdr = new Batch_Hdr[] { vBatchHdr };


			// Unlike Form 24Q, no other PAN is to be validate
			// No PAN - No worry, we can proceed up to challan deposited..., simple...
			if(!UtilsValidation.IsPanNoValid(mRepOptions.ClyAllData.Pan_No)) {
				mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid / Blank PAN No.";
			}

			// The checks below run after the batch is complete, so an invalid value is still
			// written and only reported through mDicErrMssg.
			if(mRepOptions.ClyAllData.FullName.Length > 75) {
				mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : DEDUCTOR Name too long, Max 75 char  [" + mRepOptions.ClyAllData.FullName.Length + "]";
			}

			for(int i=0; i < 5; i++) {
				if(vClySteds[i].Length > 25) {
					mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : DEDUCTOR Address too long, Max 25 char  [" + vClySteds[i].Length + "] : [" + vClySteds[i] + "]";
				}
			}

			// An empty address and one longer than 75 characters both produce the same message.
			if(mRepOptions.ClyAllData.Email1.Length == 0 || mRepOptions.ClyAllData.Email1.Length > 75) {
				mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid / Blank eMail Address, Max 75 char  [" + mRepOptions.ClyAllData.Email1.Length + "]";
			}


			for(int i=0; i < 4; i++) {
				if(vAuthorzdSteds[i].Length > 25) {
					mDicErrMssg[(mErrCtr++).ToString()] = "DEDUCTOR Master : Responsible Person's Address too long, Max 25 char  [" + vAuthorzdSteds[i].Length + "] : [" + vAuthorzdSteds[i] + "]";
				}
			}

			if(mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length == 0 || mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length > 75) {
				mDicErrMssg[(mErrCtr++).ToString()] = "DEDUCTOR Master : Responsible Person - Invalid / Blank eMail Address, Max 75 char  [" + mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length + "]";
			}

		}

		/// <summary>
		/// Builds one challan record. Its deductee-side totals are summed from the entries linked
		/// to the challan, and its bank-side amounts are copied from the challan itself.
		/// </summary>
		private CC_Hdr Set_CD_Hdr(Tds_Challan lCurrChlln, Tds_DE_Coll lDataCollChllnCtr, int pChlnSrl) {
			Tds_MstDdctr vMstDdctr = mRepOptions.TxtFvuInfo.MstDedctr;
			Tds_MstSectn vSectn = new Tds_MstSectn().GetBySectnCd(lCurrChlln.Tds_SectnCd);

			CC_Hdr vCchln = new CC_Hdr();

			// Column sums by index: 0 TDS, 1 surcharge, 2 cess, 3 higher cess, 4 total tax
			// deducted, 5 interest, 6 others, 7 final tax deducted.
			double[] vChllnColmns = new double[8];
			foreach(Tds_DataNtry rNtry in lDataCollChllnCtr) {
				vChllnColmns[0] += rNtry.Amt_Tds;
				vChllnColmns[1] += rNtry.Amt_Surchrg;
				vChllnColmns[2] += rNtry.Amt_ECss;
				vChllnColmns[3] += rNtry.Amt_ECssSH;
				vChllnColmns[4] += rNtry.Tot_TaxSurEcss_Ddctd;
				vChllnColmns[5] += rNtry.Amt_Int;
				vChllnColmns[6] += rNtry.Amt_Othrs;
				vChllnColmns[7] += rNtry.Tot_FnlTax_Ddctd;
			}

			// The challan counts as nil only when its deposited amount is exactly zero.
			bool vIsNilChlln = lCurrChlln.Tot_TaxDepostd == 0;
			string vBsrChlnNo = lCurrChlln.ChqDD_No;
			// A nil challan is always treated as a book entry, whatever Buk_Ntry says.
			bool vIsBukNtry = vIsNilChlln || lCurrChlln.Buk_Ntry == 2;

			// if chqdd generated from eBooks thrn need to pass "" otherwise pass its value 
			// we can get it from isbuknty value.
			if(vIsBukNtry) {
				vBsrChlnNo = "";
			}
			else if(!UtilsString.HasContent(lCurrChlln.ChqDD_No)) {
				vBsrChlnNo = "0";
			}

			string vBukNtry = iYesNo.sChar_NY[lCurrChlln.Buk_Ntry];

			vCchln.Line_No = (mSrl++).ToString();
			vCchln.ChllnDtl_RecoNo = pChlnSrl.ToString();
			vCchln.Ddctee_Count = lDataCollChllnCtr.Count.ToString();
			vCchln.NilChlln_Indctr = vIsNilChlln ? "Y" : "N";
			vCchln.Bnk_ChllnNo = vIsNilChlln ? "" : lCurrChlln.Chln_SrlNo;
			// The voucher number is blank for nil challans and whenever the deductor type is 2.
			vCchln.Tv_No = vIsNilChlln || mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type == 2 ? "" : lCurrChlln.Chln_TvNo;
			// The placeholder "0000000" becomes blank. Write_CsvHdrs then also blanks the
			// deduction dates of this challan's deductees.
			vCchln.Bsr_Cd = lCurrChlln.Bnk_BSR_Cd.Equals("0000000") ? "" : lCurrChlln.Bnk_BSR_Cd;
			vCchln.BnkChlln_Date = lCurrChlln.TaxPd_toCG_Dt;
			vCchln.Sectn = vSectn.Tds_GovtSectn;
			vCchln.Oltas_Tds = FormatHelper.Num2Pic(lCurrChlln.Amt_Tax, 0, 2);
			vCchln.Oltas_Surchrg = FormatHelper.Num2Pic(lCurrChlln.Amt_Surchrg, 0, 2);
			vCchln.Oltas_Ecss = FormatHelper.Num2Pic(lCurrChlln.Amt_ECss, 0, 2);
			vCchln.Oltas_Interest = FormatHelper.Num2Pic(lCurrChlln.Amt_Int, 0, 2);
			vCchln.Oltas_Others = FormatHelper.Num2Pic(lCurrChlln.Amt_Others, 0, 2);
			vCchln.Oltas_TotDeposit = FormatHelper.Num2Pic(lCurrChlln.Tot_TaxDepostd, 0, 2);
			vCchln.Ddctee_TotDeposit = FormatHelper.Num2Pic(vChllnColmns[7], 0, 2);
			vCchln.Ddctee_Tds = FormatHelper.Num2Pic(vChllnColmns[0], 0, 2);
			vCchln.Ddctee_Surchrg = FormatHelper.Num2Pic(vChllnColmns[1], 0, 2);
			// The cess field combines the ordinary and higher cess sums, for example 30 and 15
			// giving 45.00.
			vCchln.Ddctee_Ecss = FormatHelper.Num2Pic((vChllnColmns[2] + vChllnColmns[3]), 0, 2);
			vCchln.DdcteeTot_TxSurEcss = FormatHelper.Num2Pic(vChllnColmns[4], 0, 2);
			vCchln.Ddctee_Int = FormatHelper.Num2Pic(vChllnColmns[5], 0, 2);
			vCchln.Ddctee_Othrs = FormatHelper.Num2Pic(vChllnColmns[6], 0, 2);
			vCchln.ChqDD_No = vBsrChlnNo;
			// Buk_Ntry is used directly as an index into sChar_NY, so it must fall within that
			// array's range.
			vCchln.BukNtry = iYesNo.sChar_NY[lCurrChlln.Buk_Ntry];
			vCchln.Remarks = lCurrChlln.Chln_Remark;

			return vCchln;
		}

		/// <summary>
		/// Builds one deductee record for each entry linked to the challan, in the order they were
		/// sorted, numbering them from 1 for each challan.
		/// </summary>
		private DD_Hdr[] Set_DD_Hdr(Tds_DE_Coll lDataCollChllnCtr, Tds_Challan pCurrChlln, int pChllnSrl) {
			List<DD_Hdr> vChllnDds = new List<DD_Hdr>();

			int vDedSrl = 1;
			foreach(Tds_DataNtry rNtry in lDataCollChllnCtr) {
				Tds_MstDdcteeInfo vDeInfo = new Tds_MstDdcteeInfo();
				// The deductee is looked up by Ddee_Id in the master list supplied with the
				// options.
				Tds_MstDdctee vDe = vDeInfo.GetDedctee(mRepOptions.TxtFvuInfo.Mst_Ddctees, rNtry.Ddee_Id);

				DD_Hdr vDdee = new DD_Hdr();
				vDdee.Line_No = (mSrl++).ToString();
				vDdee.ChllnDtl_RecoNo = pChllnSrl.ToString();
				vDdee.Ddctee_RecoNo = (vDedSrl++).ToString();
				vDdee.Mode = "O";

				vDdee.Ddctee_Code = vDe.De_Type.ToString();
				vDdee.Ddctee_PAN = vDe.De_PAN;
				vDdee.Ddctee_PanRef = vDe.De_PAN_Ref;
				vDdee.Ddctee_Name = vDe.De_Name;
				vDdee.Ddctee_Tds = FormatHelper.Num2Pic(rNtry.Amt_Tds, 0, 2);
				vDdee.Ddctee_Surchrg = FormatHelper.Num2Pic(rNtry.Amt_Surchrg, 0, 2);
				vDdee.Ddctee_Ecss = FormatHelper.Num2Pic(rNtry.Amt_ECss, 0, 2);
				vDdee.TotTax_Ddctd = FormatHelper.Num2Pic(rNtry.Tot_TaxSurEcss_Ddctd, 0, 2);
				// The deposited amount is always reported as equal to the amount deducted.
				vDdee.TotTax_Depstd = vDdee.TotTax_Ddctd;

				if(mRepOptions.TxtFvuInfo.FormNo == 8) {
					vDdee.TotPurchs_Val = FormatHelper.Num2Pic(rNtry.Tcs_TotPurchase, 0, 2);
				}

				vDdee.AmtPayCr = FormatHelper.Num2Pic(rNtry.Cr_Pay_Amt, 0, 2);
				vDdee.AmtPayCr_Date = rNtry.Cr_Pay_Date;
				// When the entry has no deduction date, the credit/payment date is used instead.
				vDdee.Ddctd_Date = UtilsDate.HasDate(rNtry.Ddctn_Date) ? rNtry.Ddctn_Date : rNtry.Cr_Pay_Date;

				// The rate is the only amount formatted with four decimals.
				vDdee.Rate_Tax = FormatHelper.Num2Pic(rNtry.Pc_TotTds, 0, 4);

				vDdee.BukNtry = iYesNo.sChar_NY[pCurrChlln.Buk_Ntry];
				vDdee.LowrReason = TdsLowrReason.sChar[rNtry.Lowr_Dedn_Reason];

				vChllnDds.Add(vDdee);

				// The PAN is checked once per entry, so a deductee with several entries produces
				// repeated messages, each under a new key.
				if(!UtilsValidation.IsPanNoValid(vDe.De_PAN)) {
					mDicErrMssg[(mErrCtr++).ToString()] = "Deductee Master : Invalid / Blank PAN No. - " + vDe.De_Name + "[" + vDe.De_PAN + "]"; 
				}
			}

			return vChllnDds.ToArray();
		}

		/// <summary>
		/// Writes the records through a CSV writer into memory, then reads them back line by line
		/// into the report. Any exception clears mWriteOK instead of propagating.
		/// </summary>
		private void Write_CsvHdrs() {
			// Fields are separated by "^", and records end with Environment.NewLine so ReadLine
			// can split them back apart below.
			CsvConfig vCsvConfig       = new CsvConfig("^", string.Empty, Environment.NewLine);
			MemoryStream vMemoryStream = null;
			CsvStreamWriter vWriter    = null;

			try {
				vMemoryStream = new MemoryStream();
				vWriter = new CsvStreamWriter(vCsvConfig, vMemoryStream);

				//--------- file
				rValues = new string[] {
					mCurr_Hdr.Line_No,					mCurr_Hdr.Reco_Type,				mCurr_Hdr.File_Type,
					mCurr_Hdr.Upload_Type,				UtilsDate.DateTo_ddmmyyyy(DateTime.Now),				mCurr_Hdr.FileSequnc_No,
					mCurr_Hdr.Uploader_Type,			mCurr_Hdr.Tan_Ddctr,				mCurr_Hdr.TotNo_Batch,
					mCurr_Hdr.Reco_Hash,				mCurr_Hdr.Fvu_Versn,				mCurr_Hdr.File_Hash,
					mCurr_Hdr.Sam_Versn,				mCurr_Hdr.Sam_Hash,					mCurr_Hdr.Scm_Versn,
					mCurr_Hdr.Scm_Hash
				};

				// The file-header record carries the current date rather than a stored one.
				vWriter.WriteRecord(rValues);

				Batch_Hdr vBatchHdr = mCurr_Hdr.BatchHdr[0];
				rValues = new string[] {
					vBatchHdr.Line_No,					vBatchHdr.Reco_Type,				vBatchHdr.Batch_No,
					vBatchHdr.Chlln_Count,				vBatchHdr.Form_No,					vBatchHdr.Trnsctn_Type,
					vBatchHdr.BatchUpdtn_Indctr,		vBatchHdr.Orgnl_RRRno,				vBatchHdr.Prvs_RRRno,
					vBatchHdr.RRRno,					vBatchHdr.RRR_Dt,					vBatchHdr.LastTAN_Ddctr,
					vBatchHdr.TAN_Ddctr,				vBatchHdr.Filler1,					vBatchHdr.PAN_Ddctr,
					vBatchHdr.Ass_Yr,					vBatchHdr.Fin_Yr,					vBatchHdr.Period,
					vBatchHdr.Name_Ddctr,				vBatchHdr.BrDiv_Ddctr,				vBatchHdr.Addrs1_Ddctr,
					vBatchHdr.Addrs2_Ddctr,				vBatchHdr.Addrs3_Ddctr,				vBatchHdr.Addrs4_Ddctr,
					vBatchHdr.Addrs5_Ddctr,				vBatchHdr.State_Ddctr,				vBatchHdr.PinCd_Ddctr,
					vBatchHdr.eMail_Ddctr,				vBatchHdr.StdCd_Ddctr,				vBatchHdr.Tel1_Ddctr,
					vBatchHdr.ChngdAddrs_Ddctr,			vBatchHdr.Type_Ddctr,				vBatchHdr.Name_RDdctr,
					vBatchHdr.Dsgntn_RDdctr,			vBatchHdr.Addrs1_RDdctr,			vBatchHdr.Addrs2_RDdctr,
					vBatchHdr.Addrs3_RDdctr,			vBatchHdr.Addrs4_RDdctr,			vBatchHdr.Addrs5_RDdctr,
					vBatchHdr.State_RDdctr,				vBatchHdr.PinCd_RDdctr,				vBatchHdr.eMail_RDdctr,
					vBatchHdr.Remark,					vBatchHdr.StdCd_RDdctr,				vBatchHdr.Tel1_RDdctr,
					vBatchHdr.ChngdAddrs_RDdctr,		vBatchHdr.BatchTot_Chlln,			vBatchHdr.TdsCircle,
					vBatchHdr.CountSalry,				vBatchHdr.BatchTot_Salry,			vBatchHdr.AoApproval,
					vBatchHdr.AoApproval_No,			vBatchHdr.Reco_Hash
				};

				vWriter.WriteRecord(rValues);

			//--------- chllns
				foreach(CC_Hdr rCchln in vBatchHdr.Challans) {
					CC_Hdr vCchln = rCchln;
					rValues = new string[] {
						vCchln.Line_No,							vCchln.Reco_Type,							vCchln.Batch_No,
						vCchln.ChllnDtl_RecoNo,					vCchln.Ddctee_Count,						vCchln.NilChlln_Indctr,
						vCchln.ChllnUpdtn_Indctr,				vCchln.Filler2,								vCchln.Filler3,
						vCchln.Filler4,							vCchln.LastBnk_ChllnNo,						vCchln.Bnk_ChllnNo,
						vCchln.LastTv_No,						vCchln.Tv_No,								vCchln.LastBsr_Cd,
						vCchln.Bsr_Cd,							UtilsDate.DateTo_ddmmyyyy(vCchln.LastBnkChlln_Date, true),			UtilsDate.DateTo_ddmmyyyy(vCchln.BnkChlln_Date, true),
						vCchln.Filler5,							vCchln.Filler6,								vCchln.Sectn,
						vCchln.Oltas_Tds,						vCchln.Oltas_Surchrg,						vCchln.Oltas_Ecss,
						vCchln.Oltas_Interest,					vCchln.Oltas_Others,						vCchln.Oltas_TotDeposit,
						vCchln.OltasLast_TotDeposit,			vCchln.Ddctee_TotDeposit,					vCchln.Ddctee_Tds,
						vCchln.Ddctee_Surchrg,					vCchln.Ddctee_Ecss,							vCchln.DdcteeTot_TxSurEcss,
						vCchln.Ddctee_Int,						vCchln.Ddctee_Othrs,						vCchln.ChqDD_No,
						vCchln.BukNtry,							vCchln.Remarks,								vCchln.Reco_Hash
					};

					vWriter.WriteRecord(rValues);
				// deductee
					foreach(DD_Hdr rDdctee in vCchln.Deductees) {
						DD_Hdr vDdctee = rDdctee;
						// Left blank when the challan's BSR code is empty, for example when it
						// held the "0000000" placeholder.
						string vDdedDate = vCchln.Bsr_Cd.Equals(string.Empty) ? string.Empty : UtilsDate.DateTo_ddmmyyyy(vDdctee.Ddctd_Date, true);

						rValues = new string[] {
							vDdctee.Line_No,				vDdctee.Reco_Type,					vDdctee.Batch_No,
							vDdctee.ChllnDtl_RecoNo,		vDdctee.Ddctee_RecoNo,				vDdctee.Mode,
							vDdctee.Emplyee_SrlNo,			vDdctee.Ddctee_Code,				vDdctee.LastDdctee_PAN,
							vDdctee.Ddctee_PAN,				vDdctee.LastDdctee_PanRef,			vDdctee.Ddctee_PanRef,
							vDdctee.Ddctee_Name,			vDdctee.Ddctee_Tds,					vDdctee.Ddctee_Surchrg,
							vDdctee.Ddctee_Ecss,			vDdctee.TotTax_Ddctd,				vDdctee.LastTotTax_Ddctd,
							vDdctee.TotTax_Depstd,			vDdctee.LastTotTax_Depstd,			vDdctee.TotPurchs_Val,
							vDdctee.AmtPayCr,				UtilsDate.DateTo_ddmmyyyy(vDdctee.AmtPayCr_Date, true),			vDdedDate,
							UtilsDate.DateTo_ddmmyyyy(vDdctee.Depsit_Date, true),		vDdctee.Rate_Tax,					vDdctee.Grossg_Ndctr,
							vDdctee.BukNtry,				vDdctee.CrtfctFrnshg_Date,			vDdctee.LowrReason,
							vDdctee.Remark1,				vDdctee.Remark2,					vDdctee.Reco_Hash
						};

						vWriter.WriteRecord(rValues);
					}
				}

				vMemoryStream.Flush();
				// The stream must be rewound to the start; otherwise the reader would begin at the
				// end and add no lines.
				vMemoryStream.Position = 0;
				StreamReader vReader = new StreamReader(vMemoryStream);

				string vLine;
				while((vLine = vReader.ReadLine()) != null) {
					// Each record becomes one report line whose width is its own length.
					report.AddText(vLine, RTextStyle.SingleSpacing, RTextSize.Size2, RHAlignment.Left, vLine.Length);
				}
			}
			catch(Exception e) {
				// A write failure is logged and marks the report as failed. Lines already added to the report remain.
				UtilsGeneral.Logger.Error("TdsTxtRep", e);
				mWriteOK = false;
			}
			finally {
				vMemoryStream = null;
			}
		}

    }
}
