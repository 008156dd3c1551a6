/*
 * Builds the quarterly 24Q return as caret-separated text lines and adds them to the report. The
 * constructor loads the challans and entries and works out the quarter's date range. DefineLogic
 * then calls ConstructContent, which fills a header tree: one file header, one batch header, and a
 * challan record for each challan, each with its deductee records; quarter 4 adds salary records
 * with their section 16 and 6A lines. Write_CsvHdrs writes that tree out in the same order.
 * Validation messages gather in mDicErrMssg along the way, and IsDataValid shows them and lets the
 * user go on or stop. Only when the write succeeded and the user accepts are the filed entries
 * flagged through the client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.csv;

namespace BrileNex.eTds0809.Reports {
	/// <summary>
	/// 24Q File Generation
	/// </summary>

	class Rep_Tds_Txt24Q : BrileNex.ITax0809.Reports.iTaxRLogic {
		//...Variables
		private string[]				rValues;
		/// <summary>
		/// Validation messages keyed by mErrCtr as a string ("1", "2", …), so every message gets a
		/// new key and none overwrites another.
		/// </summary>
		internal Dictionary<string,string>	mDicErrMssg = new Dictionary<string,string>();

		// Local State Variables
		private RoTds_Txt24Q			mRepOptions		= null;		// Non Mandatory
		/// <summary>
		/// Copies of every challan and entry from the options; ConstructContent filters them down
		/// to the form and quarter.
		/// </summary>
		private Tds_ChllnColl			mChllnColl = new Tds_ChllnColl();
		private Tds_DE_Coll				mDeColl = new Tds_DE_Coll();
		private iClientInterface		mClient			= null;		// Non Mandatory
		private DateTime				mFrom			= UtilsDate.DateBad;
		private DateTime				mTo				= UtilsDate.DateBad;

		/// <summary>
		/// Root of the header tree that ConstructContent fills and Write_CsvHdrs writes out.
		/// </summary>
		File_Hdr						mCurr_Hdr		= null;
		/// <summary>
		/// Running record number shared by every header builder; each builder takes the next value
		/// as Line_No, so the build order must match the write order.
		/// </summary>
		int								mSrl			= 1;
		/// <summary>
		/// Next validation message key; starts at 1 and goes up by one for each message added.
		/// </summary>
		int								mErrCtr			= 1;
		/// <summary>
		/// Entries that went into the file. Stays null when no challan matched, so DefineLogic then
		/// updates nothing.
		/// </summary>
		private Tds_DataNtry[]			mEntriesForFile	= null;
		/// <summary>
		/// Set to false only when Write_CsvHdrs throws; blocks the filed flag update.
		/// </summary>
		private bool					mWriteOk		= true;

		//.Build and Format Report.........

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="pOptions">r/p options</param>
		/// <param name="pClient">client interface</param>
		internal Rep_Tds_Txt24Q ( RoTds_Txt24Q pOptions, iClientInterface pClient) :
			base ( pOptions ) {
				Report.PageLength = 0;
				
				mRepOptions		= pOptions;
				mClient			= pClient;
			
				// Both collections come from the same TxtFvuInfo that ConstructContent uses again
				// later for filtering.
				mChllnColl.AddRange ( mRepOptions.TxtFvuInfo.TdsChlns );
				mDeColl.AddRange ( mRepOptions.TxtFvuInfo.TdsNtrys );
			
				// GiveQtrFromTo returns the quarter's start at index 0 and its end at index 1;
				// these bound the challan filter.
				DateTime[] dts	= uTds.GiveQtrFromTo ( (eTdsQrtr)mRepOptions.TxtFvuInfo.QuarterNo );
				mFrom			= dts[0];
				mTo				= dts[1];

				mCurr_Hdr = new File_Hdr ();
			}

		/// <summary>
		/// define  the report as per the requirement
		/// </summary>
		public override void DefineLogic() {

			// Fills mCurr_Hdr, writes the report lines and fills mEntriesForFile; the validation
			// below depends on messages gathered during this step.
			ConstructContent ();

			// Because of short-circuit evaluation, IsDataValid (with its error file and prompt)
			// runs only when the write succeeded.
			mRepOptions.IsReportDataOK = mWriteOk && IsDataValid();
			mRepOptions.DisplayReport = mRepOptions.IsReportDataOK;

			// The null check covers the case where no challan matched the form and quarter and
			// nothing was written.
			if ( mRepOptions.IsReportDataOK && mEntriesForFile != null ) {
				UpdateBPntrysWthReturnFylgCtr ( mEntriesForFile );
			}

			// DisplayReport ends up false whatever the validation outcome.
			mRepOptions.DisplayReport = false;
		}

		// --------------------------------
		// Private Methods
		// --------------------------------
		private bool IsDataValid() {
			// With no messages the data counts as valid without any file or prompt.
			bool lIsDataOk = true;

			if ( mDicErrMssg.Count > 0 ) {
				lIsDataOk = false;
				// Client code and name head the message so the user can tell which client failed.
				string lcName = mRepOptions.ClyAllData.Cust_Cd + " - " + mRepOptions.ClyAllData.Cust_Nm;
				System.Text.StringBuilder lErrMssg = new System.Text.StringBuilder();

				//---->
				lErrMssg.Append ( "Validation Failure(s) : [" + lcName + "]" +
					Environment.NewLine + Environment.NewLine );

				// One indented line per message, in dictionary enumeration order.
				foreach ( string x in mDicErrMssg.Keys ) {
					lErrMssg.Append ( "  " + mDicErrMssg[x] + Environment.NewLine );
				}
				
				// ---> Always Create TdsError.Txt
				StreamWriter lSW = new StreamWriter (
					new FileStream ( 
					ConstantsPath.PathTds + @"\TdsError.txt", FileMode.Create)
				);

				// FileMode.Create replaces any earlier TdsError.txt, so the file holds only this
				// run's messages. The prompt text is added to the builder only after this write,
				// so the file gets just the failure list.
				lSW.Write ( lErrMssg.ToString() );
				lSW.Close ();

				// --->
				string lsDir = @"'\csITax\I" + ConstantsYears.YearShort;
				string lsFile = @"\Tds\TdsS_Error.txt'";
			
				lErrMssg.Append ( Environment.NewLine +
					"Click <OK> to Continue with Errors  /  <Cancel> to Abort  ??"
					);

				//---->
				lErrMssg.Append (
					Environment.NewLine + Environment.NewLine + Environment.NewLine +
					"[ For corrections, ERRORS  listed in  " + lsDir + lsFile +
					"  File of working Computer]  "
					+ Environment.NewLine
				);
					
				System.Windows.Forms.DialogResult dlgRes = System.Windows.Forms.MessageBox.Show (
					lErrMssg.ToString(), ".Txt File Validation  Errors  . . .",
					System.Windows.Forms.MessageBoxButtons.OKCancel,
					System.Windows.Forms.MessageBoxIcon.Stop
					);

				// OK accepts the data despite errors; Cancel leaves the result false, so entries
				// are not marked as filed.
				if ( dlgRes == System.Windows.Forms.DialogResult.OK ) {
					// [OK]	 ->  Just Continue
					lIsDataOk = true;
				}
			}

			return lIsDataOk;
		}

		/*
		1) Batch Header
		2) Challan Details 
		3) Deductees (for each challan)
		
		Salary		Not 24Q Direct but from Annexure (Quarter 4 only)
		*/

		private void ConstructContent() {
			// Collects every entry that goes into the file, across all challans, for the later
			// filed flag update.
			List< Tds_DataNtry > lEntriesForFile = new List<Tds_DataNtry> ();

			Tds_MstSectn	lMstSectn	= new Tds_MstSectn ();
			List < string >	lSectnsForForm	= new List<string> ();
			// The section codes that belong to the form number; they limit which challans are
			// taken.
			lSectnsForForm.AddRange ( lMstSectn.GetAllSectn4Form(mRepOptions.TxtFvuInfo.FormNo) );

			// Uses the form's sections, the entries and the quarter's from/to dates to pick the
			// challans for this return.
			Tds_ChllnColl lchlnForReport = mChllnColl.FilterByFormQtr ( lSectnsForForm,
				mRepOptions.TxtFvuInfo.TdsNtrys, mFrom, mTo);

			// With no matching challan no headers are built and nothing is written; the report
			// stays empty and mEntriesForFile stays null.
			if ( lchlnForReport.Count > 0 ) {
				// ---> Challan Hdrs
				lchlnForReport.SortByCtr ();

				//---->
				double lTot = 0;
				// The batch total is the sum of Tot_TaxDepostd over the selected challans, e.g.
				// 1200.50 + 800 gives 2000.50.
				foreach ( Tds_Challan xChln in lchlnForReport ) {
					Tds_Challan lChln = xChln;
					lTot = lTot + lChln.Tot_TaxDepostd;
				}

				// The file header must be built before the batch header so they get record numbers
				// 1 and 2.
				Set_FileHdr_24Q ();
				Set_BatchHdr_24Q ( lchlnForReport.Count, lTot );

				// ---> Challan per Batch
				int lChllnSrl = 1;

				// Challan and deductee headers are built in turns. Take two challans with two
				// deductees and one deductee: the numbers go challan 3, deductees 4 and 5, challan
				// 6, deductee 7. This matches how Write_CsvHdrs writes them.
				List<CC_Hdr>					lCHdrs			= new List<CC_Hdr>();
				List<DD_Hdr>					lDHdrs			= null;
				Tds_DE_Coll						lNtrysFor1Chln	= null;
				CC_Hdr							lCdHdr			= null;
				foreach ( Tds_Challan myChln in lchlnForReport) {
					Tds_Challan lChln = myChln;
					lDHdrs = new List<DD_Hdr>();
					// Entries are linked to a challan through the challan's Ctr and sorted before
					// numbering, so the deductee numbers follow that sort order.
					lNtrysFor1Chln = mDeColl.FilterByChllnCtr ( lChln.Ctr );
					lNtrysFor1Chln.SortByDdeeBPdate();

					lEntriesForFile.AddRange ( lNtrysFor1Chln );

					// lChllnSrl numbers the challans 1, 2, … in the batch; the challan and its
					// deductees all carry it to link them.
					lCdHdr = Set_CD_Hdr ( lChln, lNtrysFor1Chln, lChllnSrl );
					lCHdrs.Add ( lCdHdr );

					lDHdrs.AddRange ( Set_DD_Hdr ( lNtrysFor1Chln, lChln, lChllnSrl));

					lCdHdr.Deductees = lDHdrs.ToArray ();

					lChllnSrl++;
				}


				// There is only one batch; Set_BatchHdr_24Q created the single element array that
				// is filled here.
				mCurr_Hdr.BatchHdr[0].Challans = lCHdrs.ToArray ();

				// >>>>>>>>>>>>>>>>>>>> Quarter 4 Adds Salary
				if ( mRepOptions.TxtFvuInfo.QuarterNo == 4 ) {
					// ---> Challan Hdrs
					List<SD_Hdr>					lSalDtls = new List<SD_Hdr>();
					// Quarter 4 salary records come after all challan records, so their Line_No
					// values continue after the last deductee.
					lSalDtls.AddRange ( Set_SD_Hdr ( mRepOptions.TxtFvuInfo.TdsSalNtrys) );		//1224 Only

					// Write_CsvHdrs reads SalDtl_Hdrs only in quarter 4 too, which matches this
					// assignment.
					mCurr_Hdr.BatchHdr[0].SalDtl_Hdrs = lSalDtls.ToArray ();
				}

				// >>>>>>>>>>>>>>>>>>>>

				Write_CsvHdrs ();

				// The entries are kept here and marked as filed in DefineLogic only when the file
				// was written without error and accepted at the IsDataValid prompt.
				mEntriesForFile = lEntriesForFile.ToArray ();
			}

		}

		//....updatethrough Server..>>
		private void UpdateBPntrysWthReturnFylgCtr ( Tds_DataNtry[] pNtrys ) {
			// The flag is set on the entry objects before the server call, so they keep
			// RetFiled_No = 1 even if the update below fails.
			foreach ( Tds_DataNtry lNtry in pNtrys ) {
				lNtry.RetFiled_No = 1;
			}


			try { 
				// The entries go to the server wrapped in a Tds_Data_SalInfo through its TdsNtrys
				// property.
				Tds_Data_SalInfo lUpvn = new Tds_Data_SalInfo (); lUpvn.TdsNtrys = pNtrys;
				mClient.Tds.TdsSalNtryRawUpdate ( lUpvn );

				UtilsGeneral.Logger.Debug ( "Sal.Tds Ret Fyld flag updated [# " + pNtrys.Length + "]" );
			} catch ( Exception x1 ) {
				// A failed update is shown to the user and logged, but not rethrown; DefineLogic
				// finishes normally.
				mClient.DisplayException ( x1 );
				UtilsGeneral.Logger.Debug ( "Sal.Tds Ret Fyld flag updating err :" + x1.ToString() );
			}

		}


		//**** Set File Hdr................... 24Q
		private void Set_FileHdr_24Q () {
			// Takes record number 1 when called first, as ConstructContent does.
			mCurr_Hdr.Line_No		= (mSrl++).ToString();

			mCurr_Hdr.File_Type		= "SL1";			// Hashes will br added by client MRT221			
			mCurr_Hdr.Tan_Ddctr		= mRepOptions.ClyAllData.Tds_No;

			// A bad TAN only adds a message; the header still holds the value as entered.
			if ( !UtilsValidation.IsTanNoValid ( mRepOptions.ClyAllData.Tds_No ) ) {
				mDicErrMssg [ (mErrCtr++).ToString() ] = "Client Master : Invalid / Blank TAN No.";
			}
		}

		// Batch Header	....
		private void Set_BatchHdr_24Q ( int pChllnCount, double pChllnTot ) {
			// Positions 0–4 are address lines, 5 is state, 6 is PIN, 7 is STD code and 8 is phone
			// number, as assigned below.
			string[]	laPersDetls	= TaxUtils.SplitClyAddrss ( mRepOptions.ClyAllData.ClyPersonal, mRepOptions.ClyAllData ); 
			// The responsible person's address is split into 5 lines of up to 25 characters.
			string[]	laPrsnAddrs	= TaxUtils.SplitLines ( mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Addrs1, 25, 5 );			// 5 lines only

			string			lsAddrsChngd	= (mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_AddrsChng==2)? "Y":"N";

			Batch_Hdr		lHdr		= new Batch_Hdr();

			// Takes the record number after the file header.
			lHdr.Line_No				= (mSrl++).ToString();
			lHdr.Chlln_Count			= pChllnCount.ToString();
			lHdr.Form_No				= "24Q";
			lHdr.Trnsctn_Type			= "";
			lHdr.TAN_Ddctr				= mRepOptions.ClyAllData.Tds_No;
			lHdr.PAN_Ddctr				= mRepOptions.ClyAllData.Pan_No;
			lHdr.Ass_Yr					= ConstantsYears.YearAssNext2;
			lHdr.Fin_Yr					= ConstantsYears.YearFinNext2;
			// For example, QuarterNo 3 gives "Q3".
			lHdr.Period					= "Q" + mRepOptions.TxtFvuInfo.QuarterNo.ToString();

			// Current year is 1213 for A.Y 1314 which means Financial Year is 2012-13 and assessment year is 2013-14

			lHdr.Name_Ddctr				= mRepOptions.ClyAllData.FullName;
			lHdr.BrDiv_Ddctr			= mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Brnch_Div;
			lHdr.Addrs1_Ddctr			= laPersDetls [0];
			lHdr.Addrs2_Ddctr			= laPersDetls [1];
			lHdr.Addrs3_Ddctr			= laPersDetls [2];
			lHdr.Addrs4_Ddctr			= laPersDetls [3];
			lHdr.Addrs5_Ddctr			= laPersDetls [4];
			lHdr.State_Ddctr			= laPersDetls [5];
			lHdr.PinCd_Ddctr			= laPersDetls [6];
			lHdr.eMail_Ddctr			= mRepOptions.ClyAllData.Email1;
			lHdr.StdCd_Ddctr			= laPersDetls [7];
			lHdr.Tel1_Ddctr				= laPersDetls [8];
			lHdr.ChngdAddrs_Ddctr		= (mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_AddrsChng==2)? "Y":"N";
			// Ddctr_Type is 1-based, so type 1 reads element 0 of DdctrType.sValue.
			lHdr.Type_Ddctr				= DdctrType.sValue		// 10
				[ mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type-1 ];

			lHdr.Name_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RspnsblDdctr_Nm;
			lHdr.Dsgntn_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Dsgntn;
			lHdr.Addrs1_RDdctr			= laPrsnAddrs [0];
			lHdr.Addrs2_RDdctr			= laPrsnAddrs [1];
			lHdr.Addrs3_RDdctr			= laPrsnAddrs [2];
			lHdr.Addrs4_RDdctr			= laPrsnAddrs [3];
			lHdr.Addrs5_RDdctr			= laPrsnAddrs [4];
			lHdr.State_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_State.ToString();

			lHdr.PinCd_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Pin;
			lHdr.eMail_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1;
			lHdr.Remark					= mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Remarks;
			lHdr.StdCd_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_StdCd;
			lHdr.Tel1_RDdctr			= mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Tel1;
			// A stored value of 2 means the address changed ("Y"); any other value gives "N".
			lHdr.ChngdAddrs_RDdctr		= (mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_AddrsChng==2)? "Y":"N";
			// Num2Pic(0, 2) renders amounts with two decimals, as in the "0.00" default below.
			lHdr.BatchTot_Chlln			= pChllnTot.Num2Pic ( 0, 2 );

			// Outside quarter 4 the salary count and total stay at zero.
			lHdr.CountSalry				= "0";						// by default
			lHdr.BatchTot_Salry			= "0.00";

			if ( mRepOptions.TxtFvuInfo.QuarterNo == 4 ) {
				// The salary count is the number of salary records, and the total is the sum of
				// their GTI_Amt.
				lHdr.CountSalry			= mRepOptions.TxtFvuInfo.TdsSalNtrys.Length.ToString();
				double lTot	= 0;

				foreach ( Tds_Sal_Mn lSalMn in mRepOptions.TxtFvuInfo.TdsSalNtrys ) {
					lTot = lTot + lSalMn.GTI_Amt;
				}

				lHdr.BatchTot_Salry		= lTot.Num2Pic ( 0, 2 );
			}

			// The batch header array is replaced here, so this must run before ConstructContent
			// attaches challans to BatchHdr[0].
			mCurr_Hdr.BatchHdr = new Batch_Hdr[1] { lHdr };

			// --->

			if ( !UtilsValidation.IsPanNoValid ( mRepOptions.ClyAllData.Pan_No ) ) {
				// The checks below run after the header is built; they only add messages and
				// change no field.
				mDicErrMssg [ (mErrCtr++).ToString() ] = "Client Master : Invalid / Blank PAN No.";
			}

			// 75 characters is the upper limit for the deductor name, as the message states.
			if ( mRepOptions.ClyAllData.FullName.Length > 75 ) {
				mDicErrMssg [(mErrCtr++).ToString()] = "Client Master : DEDUCTOR Name too long, Max 75 char  [" +
					mRepOptions.ClyAllData.FullName.Length + "]";
			}

			// Checks the deductor's five address lines against the 25-character limit; each line
			// that is too long adds its own message, with the text.
			for ( int ii = 0; ii < 5; ii ++ ) {
				if ( laPersDetls[ii].Length > 25 ) {
					mDicErrMssg [(mErrCtr++).ToString()] = "Client Master : DEDUCTOR Address too long, Max 25 char  [" +
						laPersDetls[ii].Length + "] : [" + laPersDetls[ii] + "]";
				}
			}
			
			
			// A blank email counts as an error, the same as one longer than 75 characters.
			if (mRepOptions.ClyAllData.Email1.Length == 0 || mRepOptions.ClyAllData.Email1.Length > 75 ) {
				mDicErrMssg [(mErrCtr++).ToString()] = "Client Master : Invalid / Blank eMail Address, Max 75 char  [" +
					mRepOptions.ClyAllData.Email1.Length + "]";
			}

			// Responsible person address lines are checked against the same 25-character limit.
			for ( int ii = 0; ii < 4; ii ++ ) {
				if ( laPrsnAddrs[ii].Length > 25 ) {
					mDicErrMssg [(mErrCtr++).ToString()] = "DEDUCTOR Master : Responsible Person's Address too long, Max 25 char  [" +
						laPrsnAddrs[ii].Length + "] : [" + laPrsnAddrs[ii] + "]";
				}
			}

			// Same blank-or-too-long rule for the responsible person's email.
			if (mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length == 0 ||
				 mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length > 75 ) {
				mDicErrMssg [(mErrCtr++).ToString()] = "DEDUCTOR Master : Responsible Person - Invalid / Blank eMail Address, Max 75 char  [" +
					mRepOptions.TxtFvuInfo.MstDedctr.RDdctr_Email1.Length + "]";
			}
		
		}

		/// <summary>
		/// Builds the challan record. The bank fields come from the challan itself; the deductee
		/// totals come from the entries linked to it.
		/// </summary>
		private CC_Hdr Set_CD_Hdr ( Tds_Challan lCurrChlln, Tds_DE_Coll lDataCollChllnCtr, int pChlnSrl ) {
			Tds_MstDdctr	lDdctr		= mRepOptions.TxtFvuInfo.MstDedctr;
			Tds_MstSectn	sectn		= ( new Tds_MstSectn () ).GetBySectnCd ( lCurrChlln.Tds_SectnCd );

			CC_Hdr lHdr = new CC_Hdr ();
			// Takes the next record number; Set_DD_Hdr, called right after, numbers this challan's
			// deductees next.
			lHdr.Line_No				= (mSrl++).ToString();
			lHdr.ChllnDtl_RecoNo		= pChlnSrl.ToString ();
			lHdr.Ddctee_Count			= lDataCollChllnCtr.Count.ToString();

			#region... calculate Some values .......

		// TAX - Surch - Ecss 	- IntEstt - Others
			// ... (x [3] BSR errpr index...
					double[] values		= new double[] {
				0, 0, 0, 0, 0, 0, 0, 0
			};

			// Slots: 0 TDS, 1 surcharge, 2 cess, 3 higher-education cess, 4 tax+surcharge+cess, 5
			// interest, 6 others, 7 final tax deducted.
			foreach ( Tds_DataNtry xNtry in lDataCollChllnCtr ) {
				values [0]  =  values [0] + xNtry.Amt_Tds;
				values [1]  =  values [1] + xNtry.Amt_Surchrg;
				values [2]  =  values [2] + xNtry.Amt_ECss;
				values [3]  =  values [3] + xNtry.Amt_ECssSH;
				values [4]  =  values [4] + xNtry.Tot_TaxSurEcss_Ddctd;
				values [5]  =  values [5] + xNtry.Amt_Int;
				values [6]  =  values [6] + xNtry.Amt_Othrs;
				values [7]  =  values [7] + xNtry.Tot_FnlTax_Ddctd;
			}
			#endregion ........

			// A challan is nil only when the deposited total is exactly zero.
			bool lbIsNill	= lCurrChlln.Tot_TaxDepostd == 0;
			string	lChqDd	= lCurrChlln.ChqDD_No;

			// 1310
			if ( lbIsNill || lCurrChlln.Buk_Ntry == 2 )
				{ lChqDd	= ""; } else
			if ( !lCurrChlln.ChqDD_No.HasContent() ) {
				lChqDd		= "0";
			}

			string lsBnkBook = iYesNo.sChar_NY [ lCurrChlln.Buk_Ntry ];

			// For a nil challan the bank challan number and transfer voucher number are blanked.
			lHdr.NilChlln_Indctr		= (lbIsNill )? "Y" : "N";
			lHdr.Bnk_ChllnNo			= (lbIsNill )? "" : lCurrChlln.Chln_SrlNo;
			// The transfer voucher number is also blanked when the deductor type is 2.
			lHdr.Tv_No					= (lbIsNill || mRepOptions.TxtFvuInfo.MstDedctr.Ddctr_Type==2
											)? "" : lCurrChlln.Chln_TvNo;			// Company
			// An all-zero BSR code is written as empty; Write_CsvHdrs also blanks the deductees'
			// deduction dates when this field is empty.
			lHdr.Bsr_Cd					= (lCurrChlln.Bnk_BSR_Cd.Equals ( "0000000" ))? "" : lCurrChlln.Bnk_BSR_Cd;
			lHdr.BnkChlln_Date			= lCurrChlln.TaxPd_toCG_Dt;
			// Section 92B if only the 'Indvidual'
			// there ris Ofr_To/From Date & Us to Check with 
			lHdr.Sectn					= (lDdctr.Ddctr_Type == 1)? "92A" : "92B" ;

			// These amounts come from the challan as deposited, not from its entries.
			lHdr.Oltas_Tds				= lCurrChlln.Amt_Tax.Num2Pic ( 0, 2 );
			lHdr.Oltas_Surchrg			= lCurrChlln.Amt_Surchrg.Num2Pic ( 0, 2 );
			lHdr.Oltas_Ecss				= lCurrChlln.Amt_ECss.Num2Pic ( 0, 2 );
			lHdr.Oltas_Interest			= lCurrChlln.Amt_Int.Num2Pic ( 0, 2 );
			lHdr.Oltas_Others			= lCurrChlln.Amt_Others.Num2Pic ( 0, 2 );
			lHdr.Oltas_TotDeposit		= lCurrChlln.Tot_TaxDepostd.Num2Pic ( 0, 2 );

			// The deductee deposit total is the sum of the entries' final tax deducted (slot 7).
			lHdr.Ddctee_TotDeposit		= values [7].Num2Pic ( 0, 2 );		// Issue from XL
			#region ....
					/*
			AF	AG	AH	AI	AJ	AK	AL
	Ddctee_TotDeposit	ddctee_tds	ddctee_surchrg	ddctee_ecss
	DdcteeTot_TxSurEcss	ddctee_int	ddctee_othrs	Chq_nuB_no	BukNtry	Remarks	RecordHash	
					*/
			#endregion

			lHdr.Ddctee_Tds				= values [0].Num2Pic ( 0, 2 );
			lHdr.Ddctee_Surchrg			= values [1].Num2Pic ( 0, 2 );
			// Both cess slots are added into one cess field, e.g. 20 + 10 gives "30.00".
			lHdr.Ddctee_Ecss			= (values [2] + values [3]).Num2Pic ( 0, 2 );						// BSR Error (values [3]  - Surcharge
			lHdr.DdcteeTot_TxSurEcss	= values [4].Num2Pic ( 0, 2 );			
			lHdr.Ddctee_Int				= values [5].Num2Pic ( 0, 2 );
			lHdr.Ddctee_Othrs			= values [6].Num2Pic ( 0, 2 );
			lHdr.ChqDD_No				= lChqDd;
			// Buk_Ntry indexes iYesNo.sChar_NY directly, so its value must be a valid index into
			// that array.
			lHdr.BukNtry				= iYesNo.sChar_NY [ lCurrChlln.Buk_Ntry ];
			lHdr.Remarks				= lCurrChlln.Chln_Remark;

			return lHdr;
		}

		/// <summary>
		/// Builds one deductee record per entry of a challan; the deductee numbers restart at 1 for
		/// each challan.
		/// </summary>
		private DD_Hdr[] Set_DD_Hdr ( Tds_DE_Coll lDataCollChllnCtr, Tds_Challan pCurrChlln, int pChllnSrl ) {
			List< DD_Hdr >		lHdrs			= new List<DD_Hdr>();

			// DEDUCTEE Reference Number Mandatorry
			int ddCtr = 1;
			Tds_MstDdcteeInfo lDataExtr;
			Tds_MstDdctee lMstDdctee = null;

			foreach ( Tds_DataNtry lEntry in lDataCollChllnCtr ) {
				lDataExtr		= new Tds_MstDdcteeInfo();
				// Looks up the deductee master for the entry's Ddee_Id in the loaded deductee
				// list.
				lMstDdctee		= lDataExtr.GetDedctee ( mRepOptions.TxtFvuInfo.Mst_Ddctees, lEntry.Ddee_Id );

				DD_Hdr lHdr = new DD_Hdr();
				lHdr.Line_No				= (mSrl++).ToString();
				lHdr.ChllnDtl_RecoNo		= pChllnSrl.ToString ();
				// Counts within this challan; ChllnDtl_RecoNo links the record to its challan.
				lHdr.Ddctee_RecoNo			= (ddCtr++).ToString();

				lHdr.Mode					= "O";
				lHdr.Emplyee_SrlNo			= lMstDdctee.Emplyee_RefNo.ToString();					// Dummy for Entry
				lHdr.Ddctee_PAN				= lMstDdctee.De_PAN;
				lHdr.Ddctee_PanRef			= lMstDdctee.De_PAN_Ref;
				lHdr.Ddctee_Name			= lMstDdctee.De_Name;

				lHdr.Ddctee_Tds				= lEntry.Amt_Tds.Num2Pic ( 0, 2 );
				lHdr.Ddctee_Surchrg			= lEntry.Amt_Surchrg.Num2Pic ( 0, 2 );
				lHdr.Ddctee_Ecss			= lEntry.Amt_ECss.Num2Pic ( 0, 2 );					// 1135
				lHdr.TotTax_Ddctd			= lEntry.Tot_TaxSurEcss_Ddctd.Num2Pic ( 0, 2 );
				// The deposited amount is written as the same figure as the tax deducted.
				lHdr.TotTax_Depstd			= lEntry.Tot_TaxSurEcss_Ddctd.Num2Pic ( 0, 2 );
				lHdr.AmtPayCr				= lEntry.Cr_Pay_Amt.Num2Pic ( 0, 2 );
				lHdr.AmtPayCr_Date			= lEntry.Cr_Pay_Date;
				// When the entry has no deduction date, the credit/payment date is used instead.
				lHdr.Ddctd_Date				= (lEntry.Ddctn_Date.HasDate())? lEntry.Ddctn_Date : lEntry.Cr_Pay_Date;
				// Every deductee of a challan takes the challan's payment date as its deposit
				// date.
				lHdr.Depsit_Date			= pCurrChlln.TaxPd_toCG_Dt;									// By Bnk Date
			
				// Lowr_Dedn_Reason indexes TdsLowrReason.sChar directly.
				lHdr.LowrReason				= TdsLowrReason.sChar [ lEntry.Lowr_Dedn_Reason ];
			
				lHdrs.Add ( lHdr );

				// ...Validate ...

				if ( !UtilsValidation.IsPanNoValid ( lMstDdctee.De_PAN ) ) {
					// A deductee with several entries and an invalid PAN adds one message per
					// entry, since each gets a new key.
					mDicErrMssg [(mErrCtr++).ToString()] = "Deductee Master : Invalid / Blank PAN No. - " +
						lMstDdctee.De_Name + "[" + lMstDdctee.De_PAN + "]";
				}
			}

			return lHdrs.ToArray ();;
		}

		/// <summary>
		/// Builds one salary record per salary entry. Each gets up to two section 16 lines and up
		/// to two chapter VI-A lines, each numbered straight after it.
		/// </summary>
		private SD_Hdr[] Set_SD_Hdr ( Tds_Sal_Mn[] pSalDatas ) {
			List< SD_Hdr >		lHdrs			= new List<SD_Hdr>();

			// DEDUCTEE Reference Number Mandatorry
			int ddCtr = 1;
			foreach ( Tds_Sal_Mn lSal in pSalDatas ) {
				Tds_MstDdcteeInfo lMstDdcteeInfo = new Tds_MstDdcteeInfo();
				Tds_MstDdctee lMstDdctee		= lMstDdcteeInfo.GetDedctee ( mRepOptions.TxtFvuInfo.Mst_Ddctees, lSal.Ddee_Id );

				// Post Processing
				double lAmtUnder_6a80C	= 0;		// Individual
				double lAmtUnder_OthsSec = 0;		// Others

				// Items coded with the "e:061" prefix, or exactly "e:062_80CCC" or "e:062_80CCD",
				// go into the 80CCE total; every other code goes into OTHERS.
				foreach (  Tds_Sal_Othr lOth in lSal.Individual_6A ) {
					if ( lOth.P_Fix_Cd.StartsWith ( "e:061" ) || 
						lOth.P_Fix_Cd == "e:062_80CCC" || 
						lOth.P_Fix_Cd == "e:062_80CCD" ) {
						lAmtUnder_6a80C		= lAmtUnder_6a80C + lOth.O_Amt;
					} else {
						lAmtUnder_OthsSec	= lAmtUnder_OthsSec + lOth.O_Amt;
					}
				}

				// Example: GTI 500000 with 100000 in the 80CCE group and 20000 in others gives a
				// VI-A total of 120000 and taxable income 380000.
				double lAmtTodDdct6A	= lAmtUnder_6a80C + lAmtUnder_OthsSec;
				double lNetTI			= lSal.GTI_Amt - lAmtTodDdct6A;

				SD_Hdr lHdr = new SD_Hdr();
				lHdr.Line_No				= (mSrl++).ToString();
				// Salary record numbers run 1, 2, … over the whole list, unlike deductee numbers,
				// which restart for each challan.
				lHdr.SalDtl_RecoNo				= (ddCtr++).ToString();

				lHdr.Emplyee_PAN				= lMstDdctee.De_PAN;
				lHdr.Emplyee_PanRef			= lMstDdctee.De_PAN_Ref;
				lHdr.Emplyee_Name			= lMstDdctee.De_Name;
				// De_Type is 1-based, like Ddctr_Type, when it indexes EmplyeeCateg.sValue.
				lHdr.Emplyee_Ctgry			= EmplyeeCateg.sValue[lMstDdctee.De_Type-1];
				lHdr.Jng_Date_From			= lMstDdctee.Join_Dt_From;
				lHdr.Jng_Date_To			= lMstDdctee.Join_Dt_To;
			
			 // 1366	S - Indiv, NS-N.Indiv V - Freeship
				lHdr.Sal_Amt				= lSal.TotSalAftr10Allwc.Num2Pic ( 0, 2 );		//1366
				// The section 16 total is Sal_EAll plus Sal_PTx; the split lines below list the
				// same two parts.
				lHdr.Sal_Dedn16				= (lSal.Sal_EAll + lSal.Sal_PTx).Num2Pic ( 0, 2 );
				lHdr.IncmHd_Sal				= lSal.Incm_Sal.Num2Pic ( 0, 2 );
				lHdr.IncmHd_Othr			= lSal.Incm_Othrs.Num2Pic ( 0, 2 );
				lHdr.Gti_Amt				= lSal.GTI_Amt.Num2Pic ( 0, 2 );				// 1490
				lHdr.D6A_Amt				= lAmtTodDdct6A.Num2Pic ( 0, 2 );
				lHdr.Tot_Txbl_Incm			= lNetTI.Num2Pic ( 0, 2 );
				lHdr.Tax_TotIncm			= lSal.Amt_TaxOnTI.Num2Pic ( 0, 2 );
				lHdr.SurChrg				= lSal.Amt_Surchrg.Num2Pic ( 0, 2 );
				lHdr.EduCess				= lSal.Tot_Ecss.Num2Pic ( 0, 2 );				// 1135
				lHdr.Rlf_89					= lSal.Amt_Rlf89.Num2Pic ( 0, 2 );
				lHdr.Net_TaxPybl			= lSal.Net_Tax_Pybl.Num2Pic ( 0, 2 );
				lHdr.TotTDS_Ddctd			= lSal.Amt_Tds.Num2Pic ( 0, 2 );
				lHdr.Tax_Pybl_Rfndbl		= lSal.Tx_Pybl_Rfnd.Num2Pic ( 0, 2 );

				// Section 16
				List<S16_Hdr> Shdrs = new List<S16_Hdr>();

				// Section 16 line numbers start at 1 within each salary record; a zero part gives
				// no line, so the count may be 0, 1 or 2.
				int slCount = 1;
				// 1629 16i or 16ii :: PvtOrGOvt ==1/2
				if ( lSal.Sal_EAll > 0 ) {
					S16_Hdr sHdr = new S16_Hdr();
					sHdr.Line_No				= (mSrl++).ToString();
					// The batch number is copied from whatever the salary header holds; this
					// method does not set it.
					sHdr.Batch_No				= lHdr.Batch_No;
					sHdr.SalDtl_RecoNo			= lHdr.SalDtl_RecoNo;
					sHdr.Sec16Dtl_RecoNo		= (slCount++).ToString();
		
					sHdr.Sec16_Id				= "16(ii)";
					sHdr.TotDedn_16				= lSal.Sal_EAll.Num2Pic ( 0, 2 );
					Shdrs.Add ( sHdr );
				}

				if ( lSal.Sal_PTx > 0 ) {
					S16_Hdr sHdr = new S16_Hdr();
					sHdr.Line_No				= (mSrl++).ToString();
					sHdr.Batch_No				= lHdr.Batch_No;
					sHdr.SalDtl_RecoNo			= lHdr.SalDtl_RecoNo;
					sHdr.Sec16Dtl_RecoNo		= (slCount++).ToString();
		
					sHdr.Sec16_Id				= "16(iii)";
					sHdr.TotDedn_16				= lSal.Sal_PTx.Num2Pic ( 0, 2 );
					Shdrs.Add ( sHdr );
				}
			
				// ....6a1.......16/12/2012.....very simple....no IDS concept
				List<D6A_Hdr> lId6aHdrs = new List<D6A_Hdr> ();

				int l6aCtr = 1;
				// The VI-A lines follow the same pattern: one "80CCE" line and one "OTHERS" line,
				// each only when its total is positive.
				if ( lAmtUnder_6a80C > 0 ) {
					D6A_Hdr l6aHdr = new D6A_Hdr ();
					l6aHdr.Line_No			= (mSrl++).ToString();
					l6aHdr.Batch_No			= lHdr.Batch_No;
					l6aHdr.SalDtl_RecoNo	= lHdr.SalDtl_RecoNo;


					l6aHdr.D6ADtl_RecoNo	= l6aCtr++.ToString ();
					l6aHdr.D6ASec_Id		= "80CCE";
					l6aHdr.DednD6A_Amt		= lAmtUnder_6a80C.Num2Pic ( 0, 2 );

					lId6aHdrs.Add ( l6aHdr );
				}

				if ( lAmtUnder_OthsSec > 0 ) {
					D6A_Hdr l6aHdr = new D6A_Hdr ();
					l6aHdr.Line_No			= (mSrl++).ToString();
					l6aHdr.Batch_No			= lHdr.Batch_No;
					l6aHdr.SalDtl_RecoNo	= lHdr.SalDtl_RecoNo;
					l6aHdr.D6ADtl_RecoNo	= l6aCtr++.ToString ();
					// OTHERS - 80CCD(2), 80CCC and 80DD, 80U, 80DDB, 80E, 80GGC, 80TTA - BITA/maintain a list and send OTHERS if not the mentioned ones

					l6aHdr.D6ASec_Id		= "OTHERS";
					l6aHdr.DednD6A_Amt		= lAmtUnder_OthsSec.Num2Pic ( 0, 2 );

					lId6aHdrs.Add ( l6aHdr );
				}

				// Count_Sec16 and Count_6A are taken from the same lists, so the counts always
				// match the lines written.
				lHdr.S16_Hdrs			= Shdrs.ToArray ();
				lHdr.D6A_Hdrs			= lId6aHdrs.ToArray();
				
				lHdr.Count_Sec16		= Shdrs.Count.ToString();
				lHdr.Count_6A			= lId6aHdrs.Count.ToString();

				lHdrs.Add ( lHdr );
			}

			return lHdrs.ToArray ();;
		}

		// ---> Old Generate .....
		private void Write_CsvHdrs () {

			// ada3) Generate...
			iCsvConfig lConfig = new CsvConfig("^", string.Empty, Environment.NewLine );

			MemoryStream lMemStrm	= null;
			CsvStreamWriter lWtr	= null;
			try {
				// ---> 100
				lMemStrm	= new MemoryStream ();
				lWtr		= new CsvStreamWriter ( lConfig, lMemStrm );

				// The file header date is the current system date, not a date from the data.
				rValues		= new string[] { mCurr_Hdr.Line_No, mCurr_Hdr.Reco_Type, mCurr_Hdr.File_Type, mCurr_Hdr.Upload_Type, UtilsDate.DateTo_ddmmyyyy ( DateTime.Now ),
					mCurr_Hdr.FileSequnc_No, mCurr_Hdr.Uploader_Type, mCurr_Hdr.Tan_Ddctr, mCurr_Hdr.TotNo_Batch, mCurr_Hdr.Reco_Hash, mCurr_Hdr.Fvu_Versn,
					mCurr_Hdr.File_Hash, mCurr_Hdr.Sam_Versn, mCurr_Hdr.Sam_Hash, mCurr_Hdr.Scm_Versn, mCurr_Hdr.Scm_Hash, };

				// Records go to the stream in the order file header, batch header, each challan
				// followed by its deductees, then the quarter 4 salary records, each followed by
				// its section 16 and VI-A lines.
				lWtr.WriteRecord ( rValues );	// Write to Stream

				//...200 -> Batch Header
				Batch_Hdr	lBhr	= mCurr_Hdr.BatchHdr[0];

				rValues		= new string[] { lBhr.Line_No, lBhr.Reco_Type, lBhr.Batch_No, lBhr.Chlln_Count, lBhr.Form_No,
					lBhr.Trnsctn_Type, lBhr.BatchUpdtn_Indctr, lBhr.Orgnl_RRRno, lBhr.Prvs_RRRno, lBhr.RRRno,
					lBhr.RRR_Dt, lBhr.LastTAN_Ddctr, lBhr.TAN_Ddctr, lBhr.Filler1, lBhr.PAN_Ddctr, lBhr.Ass_Yr,
					lBhr.Fin_Yr, lBhr.Period, lBhr.Name_Ddctr, lBhr.BrDiv_Ddctr, lBhr.Addrs1_Ddctr, lBhr.Addrs2_Ddctr,
					lBhr.Addrs3_Ddctr, lBhr.Addrs4_Ddctr, lBhr.Addrs5_Ddctr, lBhr.State_Ddctr, lBhr.PinCd_Ddctr, lBhr.eMail_Ddctr,
					lBhr.StdCd_Ddctr, lBhr.Tel1_Ddctr, lBhr.ChngdAddrs_Ddctr, lBhr.Type_Ddctr, lBhr.Name_RDdctr, lBhr.Dsgntn_RDdctr,
					lBhr.Addrs1_RDdctr, lBhr.Addrs2_RDdctr, lBhr.Addrs3_RDdctr, lBhr.Addrs4_RDdctr, lBhr.Addrs5_RDdctr, lBhr.State_RDdctr,
					lBhr.PinCd_RDdctr, lBhr.eMail_RDdctr,  lBhr.Remark, lBhr.StdCd_RDdctr, lBhr.Tel1_RDdctr, lBhr.ChngdAddrs_RDdctr,
					lBhr.BatchTot_Chlln,
					lBhr.TdsCircle, lBhr.CountSalry, lBhr.BatchTot_Salry,
					lBhr.AoApproval, lBhr.AoApproval_No, lBhr.Reco_Hash
				};

				lWtr.WriteRecord ( rValues );	// Write to Stream

				// 300 -> ****
				CC_Hdr[] lChlns = lBhr.Challans;
				// Challans are written in array order, which follows the Ctr sort done in
				// ConstructContent.
				foreach ( CC_Hdr x in lChlns) {
					CC_Hdr lChlnHdr = x;

					//136
					rValues	= new string[] { lChlnHdr.Line_No, lChlnHdr.Reco_Type, lChlnHdr.Batch_No, lChlnHdr.ChllnDtl_RecoNo, lChlnHdr.Ddctee_Count,
						lChlnHdr.NilChlln_Indctr, lChlnHdr.ChllnUpdtn_Indctr, lChlnHdr.Filler2, lChlnHdr.Filler3, lChlnHdr.Filler4,
						lChlnHdr.LastBnk_ChllnNo,lChlnHdr.Bnk_ChllnNo, lChlnHdr.LastTv_No,lChlnHdr.Tv_No, lChlnHdr.LastBsr_Cd,
						lChlnHdr.Bsr_Cd, lChlnHdr.LastBnkChlln_Date.DateTo_ddmmyyyy(true), lChlnHdr.BnkChlln_Date.DateTo_ddmmyyyy(true),
						lChlnHdr.Filler5, lChlnHdr.Filler6, lChlnHdr.Sectn, lChlnHdr.Oltas_Tds, lChlnHdr.Oltas_Surchrg,
						lChlnHdr.Oltas_Ecss, lChlnHdr.Oltas_Interest, lChlnHdr.Oltas_Others,lChlnHdr.Oltas_TotDeposit,
						lChlnHdr.OltasLast_TotDeposit, lChlnHdr.Ddctee_TotDeposit, lChlnHdr.Ddctee_Tds, lChlnHdr.Ddctee_Surchrg,
						lChlnHdr.Ddctee_Ecss, lChlnHdr.DdcteeTot_TxSurEcss, lChlnHdr.Ddctee_Int, lChlnHdr.Ddctee_Othrs,
						lChlnHdr.ChqDD_No, lChlnHdr.BukNtry, lChlnHdr.Remarks, lChlnHdr.Reco_Hash
					};

					lWtr.WriteRecord ( rValues );	// Write to Stream

					DD_Hdr[] lDeductees = lChlnHdr.Deductees;
					foreach ( DD_Hdr xx in lDeductees) {
						DD_Hdr lDedtHdr = xx;
						//...................
						string  lDdctdDt = (lChlnHdr.Bsr_Cd.Equals (string.Empty ) ) ? string.Empty : lDedtHdr.Ddctd_Date.DateTo_ddmmyyyy (true);

						rValues	= new string[] { lDedtHdr.Line_No, lDedtHdr.Reco_Type, lDedtHdr.Batch_No, lDedtHdr.ChllnDtl_RecoNo, 
							lDedtHdr.Ddctee_RecoNo, lDedtHdr.Mode, lDedtHdr.Emplyee_SrlNo, lDedtHdr.Ddctee_Code, lDedtHdr.LastDdctee_PAN, 
							lDedtHdr.Ddctee_PAN, lDedtHdr.LastDdctee_PanRef, lDedtHdr.Ddctee_PanRef, lDedtHdr.Ddctee_Name, lDedtHdr.Ddctee_Tds, 
							lDedtHdr.Ddctee_Surchrg, lDedtHdr.Ddctee_Ecss, lDedtHdr.TotTax_Ddctd, lDedtHdr.LastTotTax_Ddctd, 
							lDedtHdr.TotTax_Depstd, lDedtHdr.LastTotTax_Depstd, lDedtHdr.TotPurchs_Val, lDedtHdr.AmtPayCr, 
							lDedtHdr.AmtPayCr_Date.DateTo_ddmmyyyy(true), lDdctdDt, lDedtHdr.Depsit_Date.DateTo_ddmmyyyy(false), 
							lDedtHdr.Rate_Tax, 
							lDedtHdr.Grossg_Ndctr, lDedtHdr.BukNtry, lDedtHdr.CrtfctFrnshg_Date, lDedtHdr.LowrReason, lDedtHdr.Remark1, 
							lDedtHdr.Remark2, lDedtHdr.Reco_Hash
						};

						lWtr.WriteRecord ( rValues );	// Write to Stream
					}

				}

				//. ---> 400  Salary Details Only Q4
				if ( mRepOptions.TxtFvuInfo.QuarterNo == 4 ) {
					SD_Hdr[] lSals = lBhr.SalDtl_Hdrs;

					foreach ( SD_Hdr x in lSals) {
						SD_Hdr lSald = x;

						rValues	= new string[] { lSald.Line_No, lSald.Reco_Type, lSald.Batch_No, lSald.SalDtl_RecoNo, lSald.Mode, lSald.Filler7,
							lSald.Emplyee_PAN, lSald.Emplyee_PanRef, lSald.Emplyee_Name, lSald.Emplyee_Ctgry,
							lSald.Jng_Date_From.DateTo_ddmmyyyy(true), lSald.Jng_Date_To.DateTo_ddmmyyyy(true),
							lSald.Sal_Amt, lSald.Filler8, lSald.Count_Sec16, lSald.Sal_Dedn16, lSald.IncmHd_Sal, lSald.IncmHd_Othr,
							lSald.Gti_Amt, lSald.LastGti_Amt, lSald.Count_6A, lSald.D6A_Amt, lSald.Tot_Txbl_Incm, lSald.Tax_TotIncm,
							lSald.SurChrg, lSald.EduCess, lSald.Rlf_89, lSald.Net_TaxPybl, lSald.TotTDS_Ddctd, lSald.Tax_Pybl_Rfndbl,
							lSald.Remark1, lSald.Remark2, lSald.Remark3, lSald.Reco_Hash
						};

						lWtr.WriteRecord ( rValues );	// Write to Stream

						//... For Each Individual (max 6 + Lower Volume)
						S16_Hdr[] l16IdHdrs = lSald.S16_Hdrs;
						foreach ( S16_Hdr y in l16IdHdrs ) {
							S16_Hdr l16IdHdr	= y;

							rValues	= new string[] { l16IdHdr.Line_No, l16IdHdr.Reco_Type, l16IdHdr.Batch_No, l16IdHdr.SalDtl_RecoNo, 
								l16IdHdr.Sec16Dtl_RecoNo, l16IdHdr.Sec16_Id, l16IdHdr.TotDedn_16, l16IdHdr.Reco_Hash
							};

							lWtr.WriteRecord ( rValues );	// Write to Stream
						}
						
						D6A_Hdr[] l6AHdrs = lSald.D6A_Hdrs;
						foreach ( D6A_Hdr y in l6AHdrs ) {
							D6A_Hdr l6AHdr	= y;

							rValues	= new string[] { l6AHdr.Line_No, l6AHdr.Reco_Type, l6AHdr.Batch_No, l6AHdr.SalDtl_RecoNo, 
								l6AHdr.D6ADtl_RecoNo, l6AHdr.D6ASec_Id, l6AHdr.DednD6A_Amt, l6AHdr.Reco_Hash
							};

							lWtr.WriteRecord ( rValues );	// Write to Stream
						}

					}
				}

				// --->
				lMemStrm.Flush();
				// Rewinds to the start of the buffer so the written records can be read back line
				// by line.
				lMemStrm.Position	= 0;
				StreamReader lRdr	= new StreamReader ( lMemStrm );

				string lLine		= null;
				while ( ( lLine = lRdr.ReadLine () ) != null ) {
					// Each record becomes one left-aligned small line of report text; the line's
					// own length is passed as the last argument.
					report.AddText ( lLine, RTextStyle.Normal, RTextSize.Small, RHAlignment.Left, lLine.Length );
				}

			} catch ( Exception x1 ) {
				// Errors are logged and the report data is flagged as not OK, so the entries are
				// not marked as filed.
				mWriteOk = false;
				UtilsGeneral.Logger.Error ( "TdsTxtRep24Q :", x1 );
			} finally {
				lMemStrm	= null;
			}
		}
	}
}
