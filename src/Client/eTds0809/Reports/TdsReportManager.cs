/*
 * Presents TDS and TCS reports for the client currently selected in the client interface, and
 * every public report method catches its own exceptions and shows them through that interface.
 * Many methods follow one pattern: build an options object, show an options dialog, and only on OK
 * load the client's full record and the matching TDS entries before handing options and report
 * logic to RunReport. RunReport generates the report, uploads the result to the server when the
 * module is one of the text-return modules, and can show it in a modal display form. Quarterly
 * return and Form 27A methods skip the dialog, fetch the quarter's challan data directly, and show
 * a message instead when there are no challans. Certificate methods generate and save one document
 * per listed deductee, then run a combining report over the saved files. The only state shared
 * between calls is the client interface and the two data managers taken from it in the
 * constructor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Reports;
using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Forms;
using ICSharpCode.SharpZipLib.Zip;
using TXTextControl;

namespace BrileNex.eTds0809.Reports
{
	/// <summary>
	/// Runs the TDS / TCS reports.
	/// </summary>
    internal class TdsReportManager:iTdsReportManager
	{
        /// <summary>
        /// Gives access to the current client, the access-management info used for file names, the
        /// server save call and exception display.
        /// </summary>
        private iClientInterface mClientInterface = null;
        /// <summary>
        /// Copied from the client interface in the constructor and used for client retrieval and
        /// the current client's codes.
        /// </summary>
        private iGuiITax mDataMngrIt = null;
        /// <summary>
        /// Copied from the client interface in the constructor and used for every TDS entry,
        /// interest entry and quarterly challan query below.
        /// </summary>
        private iGuiTds mDataMngrTds = null;
		private DirectoryInfo mTdsDir = new DirectoryInfo(ConstantsPath.PathTds);
        
        /// <summary>
        /// constructor
        /// </summary>
		public TdsReportManager(iClientInterface pClientInterface)
		{
            // ITax and Tds are read once here, so the fields keep the objects returned at
            // construction even if the interface later returns others.
            this.mClientInterface = pClientInterface;
            this.mDataMngrIt = mClientInterface.ITax;
            this.mDataMngrTds = mClientInterface.Tds;
		}

        /// <summary>
        /// Shared driver for every report path. Exceptions from generation or from the server save
        /// are not caught here; they reach the calling method's catch block and are shown there.
        /// </summary>
        private void RunReport(ReportOptionsBasic pOptions, iTaxRLogic pLogic)
        {
            // Kept null until a display form is created, so the finally block knows whether there
            // is a form to close.
            FrmRepoDisplay frmRptDspl = null;

            try
            {
                // Generation runs first. IsReportDataOK is read only after it returns; when it is
                // false nothing is uploaded and nothing is displayed.
                pLogic.GenerateReport();
                if (pOptions.IsReportDataOK)
                {
                    // Only these six modules produce a text file that must be stored on the
                    // server. All other reports go straight to the display step.
                    if (pOptions.ReportModule == eModules.TDS_Txt || pOptions.ReportModule == eModules.TDS_Txt_26Q_Sal || pOptions.ReportModule == eModules.TDS_TxtRvsd || pOptions.ReportModule == eModules.Tds_Form2627 || pOptions.ReportModule == eModules.TDS_TxtRvsd24Q || pOptions.ReportModule == eModules.Tds_Form24)
                    {
                        // The server-side name is built from the client's code and the
                        // locked-modules info rather than from the local report file path.
                        string rptFileName = pOptions.GenerateLogicalFileName(mDataMngrIt.CurrentClient.Cust_Cd, mClientInterface.AccessMgmt.Info.LockedModules);
                        try
                        {
                            // The first attempt passes false as the last argument. A retry with
                            // true happens only after the user agrees to overwrite an existing
                            // server file.
                            mClientInterface.SaveTdsTxtFileWithServer(rptFileName, pOptions.ReportModule, pOptions.ReportFile, false);
                            // Reached only when the save did not throw, so a failed upload never
                            // shows this success message.
                            MessageBox.Show("TXT File : '" + rptFileName + "'  successfully generated on SERVER computer ! ! !" + "\n\nPROCEED for FILE Validation  . . .\n\n", "'.Txt'  File  Generated  . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                           
                        }
                        catch (RemoteServerException e)
                        {
                            // Only this exact server message is treated as "file already exists".
                            // Any other remote error is rethrown with throw, which keeps the
                            // original stack trace for the caller's handler.
                            if (e.Message.Equals("Srv.File.Exists"))
                            {
                                DialogResult fileWrteConfirm = MessageBox.Show("'" + rptFileName + "'  FILE already Exists in the SERVER COMPUTER  !!!" + "\n\nOverwrite ?", " Overwrite FILE on SERVER  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                // If the user answers No, the file is not saved and no message
                                // appears, but execution still continues to the display step
                                // below.
                                if (fileWrteConfirm == DialogResult.Yes)
                                    mClientInterface.SaveTdsTxtFileWithServer(rptFileName, pOptions.ReportModule, pOptions.ReportFile, true);
                                    }
                            else
                                throw;
                        }

                    }

                    // Display is independent of the upload branch, so a text module can be shown
                    // after a successful save or after a declined overwrite.
                    if (pOptions.DisplayReport)
                    {
                        frmRptDspl = new FrmRepoDisplay(pOptions,this.mClientInterface);
                        // ShowDialog blocks until the user closes the form, so the finally block
                        // runs only after viewing ends or an exception occurs.
                        frmRptDspl.ShowDialog();
                    }

                }

            }
            finally
            {
                // Closing in finally also covers an exception thrown while the form is shown.
                // Errors from Close are ignored so they cannot replace the exception already in
                // flight.
                if (frmRptDspl != null)
                {
                    try
                    {
                        frmRptDspl.Close();
                    }
                    catch
                    {
                        // any exceptions, just swallow them
                    }
                }
                
               
            }
        }
		#region Co-relation Ledger
		/// <summary>
        /// Co-Relation Ledger
        /// </summary>
        public void Tds_Ledger()
		{
            // Any failure, including a cancelled data retrieval error or a report error passed up
            // from RunReport, ends in the catch block and is shown to the user.
            try
            {
                RoTds_Ledger pRptOpts = new RoTds_Ledger(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTds_Ledger> repOptsForm = new FrmRepOptsTds<RoTds_Ledger>(eModules.Ledger_Report, pRptOpts, mClientInterface, 1);

                // Cancelling the dialog returns without retrieving any data or running the report.
                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    // Client data is loaded only after OK, and from the current client's id at
                    // that moment.
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // A new query object with DE_Module set to 1. The calculation, summary,
                    // deducted-not-paid and 40a reports use the same value, while the TCS
                    // calculation uses 5.
                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.DE_Module = 1;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    // The options object, now holding the dialog choices, client data and entries,
                    // is the only input the report logic receives from this method.
                    Rep_TdsLedger rep = new Rep_TdsLedger(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }

		}
		#endregion

		#region Tds Calculation
		/// <summary>
        /// Tds Calculation Report
        /// </summary>
        public void TdsCalcu()
		{
            try
            {
                // Uses the same options and report classes as TcsCalcu. Only the module passed to
                // the dialog and the DE_Module of the entry query differ.
                RoTdsCalRep pRptOpts = new RoTdsCalRep(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsCalRep> repOptsForm = new FrmRepOptsTds<RoTdsCalRep>(eModules.TdsCalN_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.DE_Module = 1;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    // The report logic reads the entries fetched with DE_Module 1 through the
                    // options object.
                    Rep_TdsCalcu rep = new Rep_TdsCalcu(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
		}
		#endregion

        #region Tds Interest Calculation
        /// <summary>
        /// Tds Interest Calculation Report
        /// </summary>
        public void Tds_IntCalcu()
        {
            try
            {
                // Follows the same dialog-then-load pattern, but fetches interest entries instead
                // of data entries.
                RoTdsIntCalRep pRptOpts = new RoTdsIntCalRep(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsIntCalRep> repOptsForm = new FrmRepOptsTds<RoTdsIntCalRep>(eModules.IntCalu_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // The interest query is sent as a freshly constructed object with no fields
                    // set, so no filter is applied here.
                    Tds_DataIntInfo lTdsDataInfo = new Tds_DataIntInfo();
                    pRptOpts.TdsIntInfo = mDataMngrTds.TdsIntNtryRetrieve(lTdsDataInfo);
                   
                    Rep_TdsIntCalcu rep = new Rep_TdsIntCalcu(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion

		#region Tds Summary
		/// <summary>
        /// Summary Register Report
        /// </summary>
        public void TdsSummryReg()
		{
            try
            {
                // Same flow and the same DE_Module 1 entry query as the calculation report, with a
                // summary options type and report.
                RoTdsCalSmry pRptOpts = new RoTdsCalSmry(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsCalSmry> repOptsForm = new FrmRepOptsTds<RoTdsCalSmry>(eModules.TdsCalS_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.DE_Module = 1;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);
                   
                    Rep_TdsCalSmry rep = new Rep_TdsCalSmry(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
		}

		#endregion
		#region TDS24Q TXT File

		/// <summary>
        /// TDS Txt 26Q Report Form
        /// </summary>
		public Tds_TxtFvuInfo Tds_Txt(Tds_TxtFvuInfo pInfo)
		{
            // This is what the caller receives. TxtFile is set only when a report actually ran, so
            // an empty quarter or any exception returns an object without it.
            Tds_TxtFvuInfo mTxtFvu = new Tds_TxtFvuInfo();

            try
            {
                // The module is chosen by form number. 8 selects the 27EQ text module, 6 the salary
                // 26Q module, and any other value keeps the plain TDS text module. The two checks
                // test distinct values, so at most one overrides the default.
                eModules mNoDsgtn = eModules.TDS_Txt;

                if (pInfo.FormNo == 8)
                {
                  mNoDsgtn = eModules.Tds_Form2627;
                }

                if (pInfo.FormNo == 6)
                {
                  mNoDsgtn = eModules.TDS_Txt_26Q_Sal;
                }   
             
                // No options dialog is shown here. The file prefix, quarter and challans all come
                // from the caller's pInfo.
                RoTds_Txt pRptOpts = new RoTds_Txt(this.mClientInterface, mNoDsgtn, mDataMngrIt.CurrentClient, false);

                // Client data is loaded before the challan check, so it is retrieved even when the
                // quarter turns out to be empty.
                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The caller's FilePrefix becomes the options' text file name.
                pRptOpts.Txt_FileName = pInfo.FilePrefix;
              
                pRptOpts.TxtFvuInfo = pInfo;
                pRptOpts.TxtFvuInfo.QuarterNo = pInfo.QuarterNo;

                // The challan array must not be null: a null array throws at Length and the
                // exception is shown by the catch block. An empty array shows the message below
                // instead.
                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    // The same 26Q report logic serves all three modules chosen above. The module
                    // difference reaches it only through the options object.
                    iTaxRLogic rep = new Rep_Tds_Txt26Q(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                    // ReportFile is copied whenever RunReport returns normally, including when the
                    // data flag was false or the user declined to overwrite the server file.
                    mTxtFvu.TxtFile = pRptOpts.ReportFile;
                }
                else
                {
                    // The quarter is shown with a "Q" prefix, so QuarterNo 3 appears as 'Q3'.
                    MessageBox.Show("\n" + "TDS Entries NOT FOUND for the Selected Quarter '" +"Q"+ pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }

            return mTxtFvu;
		}

        /// <summary>
        /// TDS Txt Revised Report Form
        /// </summary>
        /// <param name="pFormNo"></param>
        /// <param name="pDeModu"></param>
        public void TdsTxtRvsd(int pFormNo, int pDeModu)
        {
            try
            {
                // The module depends only on pFormNo. Chln_Module is derived from both arguments.
                eModules lNoDsgtn = eModules.TDS_TxtRvsd;
                // Trace: (5, 2) gives TDS_TxtRvsd with 3; (8, 2) gives TDS_TxtRvsd24Q with 3; (8,
                // 6) gives TDS_TxtRvsd24Q with 6; (5, 6) gives TDS_TxtRvsd with 0.
                int lDeModu = 0;
                if (pDeModu == 2)
                {
                    lDeModu = 3;
                }

                if (pFormNo == 8)
                {
                    lNoDsgtn = eModules.TDS_TxtRvsd24Q;
                    if (pDeModu == 6)
                    {
                        lDeModu = 6;
                    }
                }

                // pFormNo is passed through unchanged alongside the derived module.
                RoTds_Txt_Rvsd pRptOpts = new RoTds_Txt_Rvsd(this.mClientInterface, pFormNo, lNoDsgtn, mDataMngrIt.CurrentClient, true);

                // This path uses the text-options dialog type rather than the TDS-options dialog
                // used by the register reports.
                FrmRepOptsTxt<RoTds_Txt_Rvsd> repOptsForm = new FrmRepOptsTxt<RoTds_Txt_Rvsd>(lNoDsgtn, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    // DE_Module receives the caller's raw value, while Chln_Module receives the
                    // value derived above.
                    lTdsDataInfo.DE_Module = pDeModu;
                    lTdsDataInfo.Chln_Module = lDeModu; 

                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    // The same revised report logic is used for both the plain and the 24Q revised
                    // modules.
                    iTaxRLogic rep = new Rep_Tds_TxtRvsd26Q(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #endregion

        /// <summary>
        /// TDS Challan
        /// </summary>
        public void TdsChallan(Tds_Challan pPrintRow)
        {
            try
            {
                // Passed as the last dialog argument, the same value the other report dialogs pass
                // as a literal 1.
                int mTotPrty = 1;

                // The options are built from the current client and the single challan row passed
                // in, not from a data query.
                RoTdsChllnPrynt lPrintChln = new RoTdsChllnPrynt(this.mClientInterface.ITax.CurrentClient, pPrintRow, true);

                FrmRepOptsTds<RoTdsChllnPrynt> repOptsForm = new FrmRepOptsTds<RoTdsChllnPrynt>(eModules.TDS_TdsChln, lPrintChln, mClientInterface, mTotPrty);

                // Called before ShowDialog so the change is in effect on the form the user sees.
                repOptsForm.DisableText();

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    // Only client data is loaded here; the challan itself already came in through
                    // pPrintRow.
                    lPrintChln.ClientAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // The report runs only for this output format. Choosing any other format and
                    // pressing OK ends the method with no output.
                    if (lPrintChln.OutputFormat == eReportOutputFormat.Rpt_Txp)
                    {
                        RepoTdsChln rep = new RepoTdsChln(lPrintChln);
                        RunReport(lPrintChln, rep);
                    }
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #region Tds Challan Register
		/// <summary>
        /// Challan Register Report
        /// </summary>
        public void TdsChllnReg()
		{
            try
            {
                // Register reports in this section fetch all challans rather than filtering by a
                // data-entry module.
                RoTdsChllnReg pRptOpts = new RoTdsChllnReg(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsChllnReg> repOptsForm = new FrmRepOptsTds<RoTdsChllnReg>(eModules.Chln_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    // Only GetAllChllns is set. DE_Module is left at whatever a new query object
                    // holds.
                    lTdsDataInfo.GetAllChllns = true;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);
                   
                    Rep_TdsChllnReg rep = new Rep_TdsChllnReg(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
		}

        #endregion

        #region Tds Challan By Deductee Register
        /// <summary>
        /// Tds Challan By Deductee Register
        /// </summary>
        public void TdsChllnDdcteeReg()
        {
            try
            {
                // Same all-challans query as the challan register, with a deductee-detail options
                // type and report.
                RoTds_ChllnBpDetls pRptOpts = new RoTds_ChllnBpDetls(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTds_ChllnBpDetls> repOptsForm = new FrmRepOptsTds<RoTds_ChllnBpDetls>(eModules.ChlnBp_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    // Identical query to the challan register, so the two reports work from the
                    // same entry set.
                    lTdsDataInfo.GetAllChllns = true;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);
                   
                    Rep_Tds_ChllnBpDetls rep = new Rep_Tds_ChllnBpDetls(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);

                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #endregion

        #region Tds Deducted But Not Deposited
        /// <summary>
        /// Deducted But Not Deposited
        /// </summary>
        public void TdsDdctdNotPd()
        {
            try
            {
                // Uses the DE_Module 1 entry query shared with the calculation and summary
                // reports.
                RoTdsDdctdNotPd pRptOpts = new RoTdsDdctdNotPd(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsDdctdNotPd> repOptsForm = new FrmRepOptsTds<RoTdsDdctdNotPd>(eModules.TdsDDP_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.DE_Module = 1;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);
                   
                    Rep_TdsDdctdNotPd rep = new Rep_TdsDdctdNotPd(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion
        #region Tds 16a
        /// <summary>
        /// Tds 16a
        /// </summary>
        public void TdsF16a(Tds_DataNtryInfo pInfo)
        {
            try
            {
                // Collects the saved per-deductee files in DdcteeLst order for the combining
                // report.
                List<string> multFList = new List<string>();

                // An empty list skips the loop, and the combining report still runs with no files.
                // An exception for any deductee skips the combine step, while files saved earlier
                // in the loop stay on disk.
                foreach (long ndsgnValu in pInfo.DdcteeLst)
                {
                    RoTdsF16a pRptOpts = new RoTdsF16a(mClientInterface.ITax.CurrentClient, ndsgnValu, pInfo, false);

                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;
                    // Client data is retrieved again for every deductee, so retrievals grow with
                    // the list length.
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Rep_TdsF16a rep = new Rep_TdsF16a(pRptOpts, ndsgnValu, mClientInterface);
                    // Called directly instead of through RunReport, so IsReportDataOK is not
                    // checked and nothing is uploaded or displayed for the single deductee.
                    rep.GenerateReport();

                    // The generated document is read from the options' table under the key
                    // "TXCONTROL". A missing entry causes a null reference error, and an entry of
                    // another type causes a cast error; both abort the batch.
                    TextControl multiReport = ((PnlTx)pRptOpts.PresetAbsHashtable[(object)"TXCONTROL"]).Tx;

                    // Each document is written to its own options' ReportFile path before the path
                    // is recorded.
                    multiReport.Save(pRptOpts.ReportFile, StreamType.InternalUnicodeFormat);
                    multFList.Add(pRptOpts.ReportFile);
                }

                // Only the combining options go through RunReport, so the user sees one combined
                // result.
                RoTdsF16a_Combine pRptCmbnOpts = new RoTdsF16a_Combine(this.mClientInterface, multFList, true);
                pRptCmbnOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                Rep_TdsF16a_Combine repCmbn = new Rep_TdsF16a_Combine(pRptCmbnOpts);
                RunReport(pRptCmbnOpts, repCmbn);

               
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #endregion

        #region Tds 24Q-197
        /// <summary>
        /// Tds Form 27A
        /// </summary>
        public void Tds_F27A(int pFormNo, int pQrtr)
        {
            // Only form and quarter are set. This object serves as the query and supplies the
            // quarter number for the empty-quarter message.
            Tds_TxtFvuInfo pInfo = new Tds_TxtFvuInfo();
            pInfo.FormNo = pFormNo;
            pInfo.QuarterNo = pQrtr;

            try
            {
                RoTds_F27A pRptOpts = new RoTds_F27A(mDataMngrIt.CurrentClient, true);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The retrieved object replaces the options' info; the query object pInfo stays
                // separate from it.
                pRptOpts.TxtFvuInfo = mDataMngrTds.Tds_TxtFvuRetrieve(pInfo);

                // A null challan array throws here and is shown by the catch block. An empty array
                // produces the message below.
                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    RepoTds_F27A rep = new RepoTds_F27A(pRptOpts);
                    // The output format is fixed before RunReport begins generation; this path has
                    // no dialog for choosing it.
                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;
                    this.RunReport(pRptOpts, rep);
                }
                else
                {
                    MessageBox.Show("\n" + "TDS Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }

               
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        /// <summary>
        /// Tds Return 26Q
        /// </summary>
        public void Tds_Ret26Q(int pFormNo, int pQrtr)
        {
            // Only form and quarter are set, as in Tds_F27A.
            Tds_TxtFvuInfo pInfo = new Tds_TxtFvuInfo();
            pInfo.FormNo = pFormNo;
            pInfo.QuarterNo = pQrtr;

            try
            {
                RoTds_Ret26Q pRptOpts = new RoTds_Ret26Q(mDataMngrIt.CurrentClient, true);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The quarter's challan data comes from the data manager instead of the caller.
                pRptOpts.TxtFvuInfo = mDataMngrTds.Tds_TxtFvuRetrieve(pInfo);

                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    RepoTds_Ret26Q rep = new RepoTds_Ret26Q(pRptOpts);
                    // The output format is fixed here because this path has no options dialog.
                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                    this.RunReport(pRptOpts, rep);
                }

                else
                {
                    MessageBox.Show("\n" + "TDS Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion

        #region "206 - Registers"
        /// <summary>
        /// F16a Register
        /// </summary>
        public void Tds_16aReg()
        {
            try
            {
                // Same dialog-then-load flow as the other registers.
                RoTds16aReg pRptOpts = new RoTds16aReg(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTds16aReg> repOptsForm = new FrmRepOptsTds<RoTds16aReg>(eModules.R16a_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.GetAllChllns = true;
                    // Adds GetBothDdcteeEmplyee on top of the all-challans query used by the
                    // challan registers.
                    lTdsDataInfo.GetBothDdcteeEmplyee = true;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    Rep_Tds16aReg rep = new Rep_Tds16aReg(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion

        #region Tds Disallowed 40a

        /// <summary>
        /// Tds Disallowed 40a
        /// </summary>
        public void Tds_40aReg()
        {
            try
            {
                // Uses the DE_Module 1 entry query shared with the calculation reports.
                RoTdsDisAllwd40a pRptOpts = new RoTdsDisAllwd40a(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsDisAllwd40a> repOptsForm = new FrmRepOptsTds<RoTdsDisAllwd40a>(eModules.DisAllw40a_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    lTdsDataInfo.DE_Module = 1;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    Rep_TdsDisAllwd40a rep = new Rep_TdsDisAllwd40a(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

    
        #endregion

        #region TCS Calculation
		/// <summary>
        /// TCS Calculation Report
        /// </summary>
        public void TcsCalcu()
		{
            try
            {
                // Reuses the TDS calculation options and report. Only the dialog module and the
                // DE_Module value mark this as the TCS variant.
                RoTdsCalRep pRptOpts = new RoTdsCalRep(this.mClientInterface, mDataMngrIt.CurrentClient, true);

                FrmRepOptsTds<RoTdsCalRep> repOptsForm = new FrmRepOptsTds<RoTdsCalRep>(eModules.TcsCalN_Report, pRptOpts, mClientInterface, 1);

                if (repOptsForm.ShowDialog() == DialogResult.OK)
                {
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Tds_DataNtryInfo lTdsDataInfo = new Tds_DataNtryInfo();
                    // The only data-entry query in this class that uses 5 instead of 1.
                    lTdsDataInfo.DE_Module = 5;
                    pRptOpts.TdsDataInfo = mDataMngrTds.TdsDataNtryRetrieve(lTdsDataInfo);

                    Rep_TdsCalcu rep = new Rep_TdsCalcu(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
		}
        #endregion

        #region TCS27EQ
        /// <summary>
        /// TCS  TCS Form 27EQ
        /// </summary>
        /// <param name="pFormNo"></param>
        /// <param name="pQrtr"></param>
        public void Tds_Ret27EQ(int pFormNo, int pQrtr)
        {
            // Only form and quarter are set. The quarter number is reused in the TCS-worded
            // message below.
            Tds_TxtFvuInfo pInfo = new Tds_TxtFvuInfo();
            pInfo.FormNo = pFormNo;
            pInfo.QuarterNo = pQrtr;

            try
            {
                RoTds_Ret27EQ pRptOpts = new RoTds_Ret27EQ(mDataMngrIt.CurrentClient, true);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The challan data for the requested form and quarter replaces the options' info.
                pRptOpts.TxtFvuInfo = mDataMngrTds.Tds_TxtFvuRetrieve(pInfo);

                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    RepoTds_Ret27EQ rep = new RepoTds_Ret27EQ(pRptOpts);
                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                    this.RunReport(pRptOpts, rep);
                }

                else
                {
                    MessageBox.Show("\n" + "TCS Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion

        #region Tds 27D
        /// <summary>
        /// Tds FormNo 27D
        /// </summary>
        public void TdsF27d(Tds_DataNtryInfo pInfo)
        {
            try
            {
                List<string> multFList = new List<string>();

                // Same per-deductee generate-and-save loop as TdsF16a, and it has the same
                // empty-list and partial-failure behaviour.
                foreach (long ndsgnValu in pInfo.DdcteeLst)
                {
                    RoTdsF27d pRptOpts = new RoTdsF27d(mClientInterface.ITax.CurrentClient, ndsgnValu, pInfo, false);

                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Rep_TdsF27d rep = new Rep_TdsF27d(pRptOpts, ndsgnValu, mClientInterface);
                    // Generated directly, bypassing RunReport's data check, upload and display.
                    rep.GenerateReport();

                    // Relies on the same "TXCONTROL" table entry holding a PnlTx after generation.
                    TextControl multiReport = ((PnlTx)pRptOpts.PresetAbsHashtable[(object)"TXCONTROL"]).Tx;

                    multiReport.Save(pRptOpts.ReportFile, StreamType.InternalUnicodeFormat);
                    multFList.Add(pRptOpts.ReportFile);
                }

                RoTdsF27d_Combine pRptCmbnOpts = new RoTdsF27d_Combine(this.mClientInterface, multFList, true);
                pRptCmbnOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                Rep_TdsF27d_Combine repCmbn = new Rep_TdsF27d_Combine(pRptCmbnOpts);
                // Only the combined document goes through RunReport.
                RunReport(pRptCmbnOpts, repCmbn);


            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion
        #region Form 24Q-Health
        /// <summary>
        /// TDS Txt 24Q Report Form
        /// </summary>
        public Tds_TxtFvuInfo Tds_24QTxt(Tds_TxtFvuInfo pInfo)
        {
            // Returned to the caller. TxtFile is set only when the report ran.
            Tds_TxtFvuInfo mTxtFvu = new Tds_TxtFvuInfo();

            try
            {
                // Fixed to Tds_Form24, one of the modules RunReport uploads to the server.
                eModules mNoDsgtn = eModules.Tds_Form24;

                RoTds_Txt24Q pRptOpts = new RoTds_Txt24Q(this.mClientInterface, mNoDsgtn, mDataMngrIt.CurrentClient, false);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The caller's prefix becomes the options' text file name, as in Tds_Txt.
                pRptOpts.Txt_FileName = pInfo.FilePrefix;
             
                pRptOpts.TxtFvuInfo = pInfo;
                pRptOpts.TxtFvuInfo.QuarterNo = pInfo.QuarterNo;

                // The same challan-count check as Tds_Txt; only the wording of the empty-quarter
                // message differs.
                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    iTaxRLogic rep = new Rep_Tds_Txt24Q(pRptOpts, mClientInterface);
                    this.RunReport(pRptOpts, rep);
                    // Set after RunReport returns normally, whether or not the server save
                    // happened.
                    mTxtFvu.TxtFile = pRptOpts.ReportFile;
                }
                else
                {
                    MessageBox.Show("\n" + "DEDUCTEE Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                   
                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }

            return mTxtFvu;

        }
        #endregion
        #region "NM Salaries"
        /// <summary>
        /// Tds Form 27A Salary
        /// </summary>
        public void Tds_F27A_Sal(int pFormNo, int pQrtr)
        {
            // Only form and quarter are set for the salary Form 27A query.
            Tds_TxtFvuInfo pInfo = new Tds_TxtFvuInfo();
            pInfo.FormNo = pFormNo;
            pInfo.QuarterNo = pQrtr;

            try
            {
                RoTds_F27A_Sal pRptOpts = new RoTds_F27A_Sal(mDataMngrIt.CurrentClient, true);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The retrieved quarterly data supplies the challans checked below.
                pRptOpts.TxtFvuInfo = mDataMngrTds.Tds_TxtFvuRetrieve(pInfo);

                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    RepoTds_F27A_Sal rep = new RepoTds_F27A_Sal(pRptOpts);
                    // The format is fixed before RunReport because no dialog is shown.
                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;
                    this.RunReport(pRptOpts, rep);
                }
                else
                {
                    MessageBox.Show("\n" + "TDS Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }


            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #endregion
        #region Tds 16-Salary
        /// <summary>
        /// Tds 16
        /// </summary>
        public void TdsF16(Tds_Data_SalInfo pInfo)
        {
            try
            {
                List<string> multFList = new List<string>();

                // The deductee ids come from the salary info object. The loop and its failure
                // behaviour follow the Form 16A path.
                foreach (long ndsgnValu in pInfo.DdcteeLst)
                {
                    RoTdsF16 pRptOpts = new RoTdsF16(mClientInterface.ITax.CurrentClient, ndsgnValu, pInfo, false);

                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;
                    pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    Rep_TdsF16 rep = new Rep_TdsF16(pRptOpts, ndsgnValu, mClientInterface);
                    // Generated without RunReport, so no data check, upload or display happens per
                    // employee.
                    rep.GenerateReport();

                    // The generated document is read from the "TXCONTROL" entry and saved to this
                    // deductee's report file.
                    TextControl multiReport = ((PnlTx)pRptOpts.PresetAbsHashtable[(object)"TXCONTROL"]).Tx;

                    multiReport.Save(pRptOpts.ReportFile, StreamType.InternalUnicodeFormat);
                    multFList.Add(pRptOpts.ReportFile);
                }

                RoTdsF16_Combine pRptCmbnOpts = new RoTdsF16_Combine(this.mClientInterface, multFList, true);
                pRptCmbnOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                Rep_TdsF16_Combine repCmbn = new Rep_TdsF16_Combine(pRptCmbnOpts);
                // Only the combining report is displayed.
                RunReport(pRptCmbnOpts, repCmbn);


            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }
        #endregion
        #region Tds 24Q-Salary

        /// <summary>
        /// TDS Return 24Q - Salary
        /// </summary>
        /// <param name="pFormNo"></param>
        /// <param name="pQrtr"></param>
        public void Tds_Ret24Q(int pFormNo, int pQrtr)
        {
            // Only form and quarter are set. The quarter number is reused in the empty-quarter
            // message.
            Tds_TxtFvuInfo pInfo = new Tds_TxtFvuInfo();
            pInfo.FormNo = pFormNo;
            pInfo.QuarterNo = pQrtr;

            try
            {
                RoTds_Ret24Q pRptOpts = new RoTds_Ret24Q(mDataMngrIt.CurrentClient, true);

                pRptOpts.ClyAllData = mDataMngrIt.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                // The quarter's challan data replaces the options' info before the count check.
                pRptOpts.TxtFvuInfo = mDataMngrTds.Tds_TxtFvuRetrieve(pInfo);

                if (pRptOpts.TxtFvuInfo.TdsChlns.Length > 0)
                {
                    RepoTds_Ret24Q rep = new RepoTds_Ret24Q(pRptOpts);
                    // The output format is fixed before generation, since this path has no dialog.
                    pRptOpts.OutputFormat = eReportOutputFormat.Rpt_Txp;

                    this.RunReport(pRptOpts, rep);
                }

                else
                {
                    MessageBox.Show("\n" + "TDS Entries NOT FOUND for the Selected Quarter '" + "Q" + pInfo.QuarterNo + "'  . . ." + "\n\n" + "", " No Entries Found  !!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception e)
            {
                mClientInterface.DisplayException(e);
            }
        }

        #endregion
    }
}
