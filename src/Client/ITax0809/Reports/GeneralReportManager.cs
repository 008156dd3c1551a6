/*
 * Builds, runs and outputs the income-tax client reports for a Windows Forms client. Most public
 * report methods follow one path: they pull the module's data from the ITax data manager and wrap
 * it in a report-options object. Then, unless display is off, they show an options dialog, and on
 * OK or with display off they build a report-logic object and pass both to RunReport. RunReport
 * generates the report and saves final values for the module through SaveFinalValues. It then
 * uploads XML to the server or shows the report in a display form. The static constructor
 * registers the XML and tx engines before any instance exists, and each report method shows its
 * own exceptions through the client interface.
 */
#region NameSpaces . . .
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using tattva2.sql;
using System.Data;
using System.IO;
#endregion //NameSpaces . . .

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// Implements iClientReportManager over one client interface, whose ITax data manager supplies
	/// every data read and every final-values save made here.
	/// </summary>
	class GeneralReportManager : iClientReportManager
	{
        #region Fields

        DirectoryInfo mTempDir = null;
        DirectoryInfo mPermDir = null;
        /// <summary>
        /// Folder used by RunReport only to build the full path shown in the XML success and
        /// overwrite messages.
        /// </summary>
        DirectoryInfo mXmlDir = null;
        iClientInterface mClientInterface = null;
        /// <summary>
        /// Taken from mClientInterface.ITax at construction; methods read the current client both
        /// through this field and through mClientInterface.ITax, which is the same object unless
        /// ITax later returns another one.
        /// </summary>
        BrileNex.ITax0809.Forms.iGuiITax mDataMgr = null;
        BrileNex.Apps0809.Forms.iGuiAccessMgmt mAccessMgmt = null;

        SaveFileDialog mSaveXmlFile = null;
        #endregion // Fields

        #region CTOR
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so both
        /// engines are registered before any report can ask for them.
        /// </summary>
        static GeneralReportManager()
        {
            // One factory delegate is shared by all three XML spellings, so "XML", "xml" and "Xml"
            // all resolve to the same XmlReportEngine.GetEngineInstance.
            abstraction.reporting.engines.ReportEngine.EngineInstance xliInstance = new abstraction.reporting.engines.ReportEngine.EngineInstance(Apps0809.Reports.XmlReportEngine.GetEngineInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("XML", xliInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("xml", xliInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("Xml", xliInstance);
            // The tx engine is registered the same way under "tx", "TX" and "Tx", all sharing
            // TxRepEngine.GetEngineInstance.
            abstraction.reporting.engines.ReportEngine.EngineInstance txtInstance = new abstraction.reporting.engines.ReportEngine.EngineInstance(Apps0809.Reports.TxRepEngine.GetEngineInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("tx", txtInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("TX", txtInstance);
            abstraction.reporting.engines.ReportEngine.RegisterEngine("Tx", txtInstance);
        }

        /// <summary>
        /// pClientInterface must not be null, because its ITax and AccessMgmt are read at once; the
        /// three directories are stored as given, without any check.
        /// </summary>
        public GeneralReportManager(DirectoryInfo pTempDir, DirectoryInfo pPermDir, DirectoryInfo pXmlDir, iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMgr = mClientInterface.ITax;
            mAccessMgmt = mClientInterface.AccessMgmt;
            mTempDir = pTempDir;
            mPermDir = pPermDir;
            mXmlDir = pXmlDir;

            // With AddExtension and DefaultExt "xml", a name typed without an extension gets
            // ".xml" appended; CheckPathExists makes the dialog refuse a folder that does not
            // exist.
            mSaveXmlFile = new SaveFileDialog();
            mSaveXmlFile.AddExtension = true;
            mSaveXmlFile.CheckPathExists = true;
            mSaveXmlFile.DefaultExt = "xml";
            mSaveXmlFile.Filter = "XML|*.xml";
            mSaveXmlFile.Title = "Save XML File As";
        }
        #endregion // CTOR

        #region iReportManager Members

        /// <summary>
        /// Salary data is read before the dialog, so a failed read is shown through
        /// DisplayException and no dialog ever opens.
        /// </summary>
        public void Salary(bool pDisplayReport)
        {
            try
            {
                BrileNex.ITax0809.Data.SalaryInfo lInfo = new BrileNex.ITax0809.Data.SalaryInfo();
                RoSalary lOptions = new RoSalary(mDataMgr.CurrentClient, mDataMgr.SalaryRetrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoSalary> lOptsFrm = new FrmRepOptsMis<RoSalary>(Apps0809.Data.eModules.SALARY, lOptions, mClientInterface);
                // The || short-circuits: with pDisplayReport false the dialog is built but never
                // shown and the report runs at once; with true it runs only when the user presses
                // OK.
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepSalary lRptLogic = new RepSalary(lOptions);
                    // RunReport catches its own errors, so this outer catch sees only failures in
                    // data retrieval, dialog construction or the report-logic constructor.
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// pHpMode serves both as the dialog's module and as the report's module, so one method
        /// serves every house-property mode.
        /// </summary>
        public void Hp(bool pDisplayReport, Apps0809.Data.eModules pHpMode)
        {
            try
            {
                // SelfOccupiedProperty selects filter 1 and HpSop data; every other mode selects filter 2 and
                // HpOhp data.
                BrileNex.ITax0809.Data.HpInfo lYrFilter = new BrileNex.ITax0809.Data.HpInfo(pHpMode == Apps0809.Data.eModules.SelfOccupiedProperty ? 1 : 2);
                // Besides the chosen house-property data, the minor data is loaded too; the mode
                // test is repeated here to pick which retrieval runs.
                RoHp lOptions = new RoHp(mClientInterface.ITax.CurrentClient, pHpMode, pHpMode == Apps0809.Data.eModules.SelfOccupiedProperty ? mDataMgr.HpSop_Retrieve(lYrFilter) : mDataMgr.HpOhp_Retrieve(lYrFilter), mDataMgr.MinorRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoHp> lOptsFrm = new FrmRepOptsMis<RoHp>(pHpMode, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepHp lRptLogic = new RepHp(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// Business-profit data and minor data are read before the dialog; the final values are
        /// read only after the dialog is accepted or skipped.
        /// </summary>
        public void Bp(bool pDisplayReport)
        {
            try
            {
                BrileNex.ITax0809.Data.BpInfo lInfo = new BrileNex.ITax0809.Data.BpInfo();
                RoBp lOptions = new RoBp(mClientInterface.ITax.CurrentClient, mDataMgr.BpRetrieve(lInfo), mDataMgr.MinorRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoBp> lOptsFrm = new FrmRepOptsMis<RoBp>(Apps0809.Data.eModules.BP, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // FnlVals is filled only on the run path, so a cancelled dialog costs no
                    // final-values read.
                    lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    RepBp lRptLogic = new RepBp(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// Same flow as Salary, with presumptive-income data from PiRetrieve and RepBpPrsmIncm as
        /// the logic.
        /// </summary>
        public void BpPi(bool pDisplayReport)
        {
            try
            {
                BrileNex.ITax0809.Data.PiInfo lInfo = new BrileNex.ITax0809.Data.PiInfo();
                RoBpPi lOptions = new RoBpPi(mClientInterface.ITax.CurrentClient, mDataMgr.PiRetrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoBpPi> lOptsFrm = new FrmRepOptsMis<RoBpPi>(Apps0809.Data.eModules.BP_PI, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepBpPrsmIncm lRptLogic = new RepBpPrsmIncm(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void BpSpf(bool pDisplayReport)
        {
            try
            {
                // The filter receives the enum member's name as text: BP_SPF.ToString() yields
                // "BP_SPF".
                BrileNex.ITax0809.Data.SpfInfo lInfo = new BrileNex.ITax0809.Data.SpfInfo(Apps0809.Data.eModules.BP_SPF.ToString());
                RoSpf lOptions = new RoSpf(mClientInterface.ITax.CurrentClient, mDataMgr.SpfRetrieve(lInfo), mDataMgr.MinorRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoSpf> lOptsFrm = new FrmRepOptsMis<RoSpf>(Apps0809.Data.eModules.BP_SPF, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepBpSpf lRptLogic = new RepBpSpf(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// pYearCN is passed both to SpecIncmRetrieve and to the options object, so the data and
        /// the report always refer to the same year selector.
        /// </summary>
        public void SpecIncm(bool pDisplayReport, int pYearCN)
        {
            try
            {
                BrileNex.ITax0809.Data.SpecInfo lInfo = mDataMgr.SpecIncmRetrieve(pYearCN);
                BrileNex.ITax0809.Data.MinorInfo lMinor = mDataMgr.MinorRetrieve();
                RoSpecI lOptions = new RoSpecI(mClientInterface.ITax.CurrentClient, pDisplayReport, Apps0809.Data.eModules.BpSI, lInfo, lMinor, pYearCN);
                FrmRepOptsMis<RoSpecI> lOptsFrm = new FrmRepOptsMis<RoSpecI>(Apps0809.Data.eModules.BpSI, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // Typed as iTaxRLogic, the interface RunReport takes, so any report-logic
                    // class can be stored here.
                    iTaxRLogic lRptLogic = new RepSpecI(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// Runs up to three reports in a fixed order (ST, LT, XI) from one CgInfo, behind a single
        /// options dialog. pYearCN == 1 picks CgST, CgLT and CgXI and any other value CgSTN, CgLTN and CgXIN.
        /// With pDisplayReport false all three always run.
        /// </summary>
        public void Cg(bool pDisplayReport, int pYearCN)
        {
            try
            {
                // One CgInfo and one MinorInfo are read once and shared by all three RoCGain
                // objects, so the three parts report on the same snapshot.
                BrileNex.ITax0809.Data.CgInfo lInfo = mDataMgr.CgRetrieve(pYearCN);
                BrileNex.ITax0809.Data.MinorInfo lMnr = mDataMgr.MinorRetrieve();
                iTaxRLogic lRptLogic = null;

                // This basic options object only collects the dialog's choices; its OutputFormat
                // and PrintSpecialCharacters are copied into each part's own RoCGain before that
                // part runs.
                BrileNex.Apps0809.Reports.ReportOptionsBasic ibasicOptions = new BrileNex.Apps0809.Reports.ReportOptionsBasic(mClientInterface.ITax.CurrentClient, Apps0809.Data.eModules.CGAIN, pDisplayReport);
                FrmRepOptsMis<BrileNex.Apps0809.Reports.ReportOptionsBasic> ibasicOptsFrm = new FrmRepOptsMis<BrileNex.Apps0809.Reports.ReportOptionsBasic>(Apps0809.Data.eModules.CGAIN, ibasicOptions, mClientInterface);
                
                // Becomes true once the ST or LT part runs in display mode with HasData; the XI
                // part's condition reads it.
                bool lDisplayed = false;

                if (!pDisplayReport || ibasicOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    #region ST
                    RoCGain lOptions = new RoCGain(mClientInterface.ITax.CurrentClient, pDisplayReport, pYearCN == 1 ? Apps0809.Data.eModules.CgST : Apps0809.Data.eModules.CgSTN, lInfo, lMnr, pYearCN);
                    // In display mode ST runs when it has data or when DmdGainST has entries.
                    // Example: HasData false and DmdGainST holding two entries means ST runs, but
                    // lDisplayed stays false because only HasData counts.
                    if (!pDisplayReport || lOptions.HasData || lInfo.DmdGainST.Length > 0)
                    {
                        lDisplayed = pDisplayReport && lOptions.HasData;
                        lOptions.OutputFormat = ibasicOptions.OutputFormat;
                        lOptions.PrintSpecialCharacters = ibasicOptions.PrintSpecialCharacters;
                        // Only the ST part gets the final values; LT gets user parameters instead
                        // and XI gets neither.
                        lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                        lRptLogic = new RepCgSt(lOptions);

                        // Each RunReport call also saves final values for its own module, so one
                        // Cg call can save up to three times.
                        this.RunReport(lOptions, lRptLogic);
                    }
                    #endregion // ST
                    #region LT
                    lOptions = new RoCGain(mClientInterface.ITax.CurrentClient, pDisplayReport, pYearCN == 1 ? Apps0809.Data.eModules.CgLT : Apps0809.Data.eModules.CgLTN, lInfo, lMnr, pYearCN);
                    if (!pDisplayReport || lOptions.HasData || lInfo.DmdGainLT.Length > 0)
                    {
                        // && binds tighter than ||, so this reads lDisplayed || (pDisplayReport &&
                        // HasData) and keeps a true set by ST.
                        lDisplayed = lDisplayed || pDisplayReport && lOptions.HasData;
                        lOptions.OutputFormat = ibasicOptions.OutputFormat;
                        lOptions.PrintSpecialCharacters = ibasicOptions.PrintSpecialCharacters;
                        // User parameters are appended to this RoCGain's list; each part uses a
                        // new RoCGain, so the lists do not build up across parts.
                        lOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                        lRptLogic = new RepCgLt(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                    #endregion // LT
                    #region XI
                    lOptions = new RoCGain(mClientInterface.ITax.CurrentClient, pDisplayReport, pYearCN == 1 ? Apps0809.Data.eModules.CgXI : Apps0809.Data.eModules.CgXIN, lInfo, lMnr, pYearCN);
                    // In display mode XI runs when it has data or when neither ST nor LT set
                    // lDisplayed. Example: ST and LT without HasData leave lDisplayed false, so XI
                    // runs even with no data of its own.
                    if (!pDisplayReport || lOptions.HasData || !lDisplayed)
                    {
                        lOptions.OutputFormat = ibasicOptions.OutputFormat;
                        lOptions.PrintSpecialCharacters = ibasicOptions.PrintSpecialCharacters;
                        lRptLogic = new RepCgXi(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                    #endregion // XI
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void CgDeemIncm(bool pDisplayReport)
        {
            try
            {
                // Deemed-income data comes from CgDiRetrieve, which takes no filter object, unlike
                // most retrievals here.
                RoDeemIncm lOptions = new RoDeemIncm(mClientInterface.ITax.CurrentClient, mDataMgr.CgDiRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoDeemIncm> lOptsFrm = new FrmRepOptsMis<RoDeemIncm>(Apps0809.Data.eModules.C_G_DI, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepDeemIncm lRptLogic = new RepDeemIncm(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Ifos(bool pDisplayReport)
        {
            try
            {
                // Other-sources data and minor data are both passed into the options before the
                // dialog.
                RoIfos lOptions = new RoIfos(mClientInterface.ITax.CurrentClient, mDataMgr.IfosRetrieve(), mDataMgr.MinorRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoIfos> lOptsFrm = new FrmRepOptsMis<RoIfos>(Apps0809.Data.eModules.IFOS, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepIfos lRptLogic = new RepIfos(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Tds(bool pDisplayReport)
        {
            try
            {
                // The TDS report is fed from AstPdRetrieve, the same data StmntOfIncome, STxRet
                // and RetForms store as AstPdInfo.
                RoTds lOptions = new RoTds(mClientInterface.ITax.CurrentClient, mDataMgr.AstPdRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoTds> lOptsFrm = new FrmRepOptsMis<RoTds>(Apps0809.Data.eModules.TDS, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepTds lRptLogic = new RepTds(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void XmptIncm(bool pDisplayReport)
        {
            try
            {
                // Exempt-income data is read before the dialog; the customer's final values are
                // read only after it is accepted or skipped.
                BrileNex.ITax0809.Data.XmptIncmInfo lInfo = new BrileNex.ITax0809.Data.XmptIncmInfo();
                RoXmptIncm lOptions = new RoXmptIncm(mClientInterface.ITax.CurrentClient, mDataMgr.XmptIncmRetrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoXmptIncm> lOptsFrm = new FrmRepOptsMis<RoXmptIncm>(Apps0809.Data.eModules.XMPT_INCM, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    RepXmptIncm lRptLogic = new RepXmptIncm(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Xmpt_11(bool pDisplayReport)
        {
            try
            {
                // Same flow as Salary, with Xmpt11Retrieve as the data source and RepXmpt11 as the
                // logic.
                BrileNex.ITax0809.Data.Xmpt11Info lInfo = new BrileNex.ITax0809.Data.Xmpt11Info();
                RoXmpt11 lOptions = new RoXmpt11(mClientInterface.ITax.CurrentClient, mDataMgr.Xmpt11Retrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoXmpt11> lOptsFrm = new FrmRepOptsMis<RoXmpt11>(Apps0809.Data.eModules.XMPT_11, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepXmpt11 lRptLogic = new RepXmpt11(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Duc6a(bool pDisplayReport)
        {
            try
            {
                BrileNex.ITax0809.Data.D6aInfo lInfo = new BrileNex.ITax0809.Data.D6aInfo();
                // Instead of CurrentClient, this passes the full client record that ClientRetrieve
                // loads by the current Cust_Id, along with deduction and minor data.
                RoD6a lOptions = new RoD6a(mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id), mDataMgr.D6aRetrieve(lInfo), mDataMgr.MinorRetrieve(), pDisplayReport);
                FrmRepOptsMis<RoD6a> lOptsFrm = new FrmRepOptsMis<RoD6a>(Apps0809.Data.eModules.D_6A, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // Final values are loaded only on the run path, as in Bp and XmptIncm.
                    lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    RepDuc6a lRptLogic = new RepDuc6a(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void UaLoss(bool pDisplayReport)
        {
            try
            {
                // Unabsorbed-loss data is read with a fresh UalInfo filter, the same call RetForms
                // makes for forms 2, 3, 4, 5 and 6.
                BrileNex.ITax0809.Data.UalInfo lInfo = new BrileNex.ITax0809.Data.UalInfo();
                RoUaLoss lOptions = new RoUaLoss(mClientInterface.ITax.CurrentClient, mDataMgr.UnaLossRetrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoUaLoss> lOptsFrm = new FrmRepOptsMis<RoUaLoss>(Apps0809.Data.eModules.UAL, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepUaLoss lRptLogic = new RepUaLoss(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void AgrIncm(bool pDisplayReport)
        {
            try
            {
                // Same flow as Salary, with AgrAopRetrieve as the data source and RepAgrAop as the
                // logic.
                BrileNex.ITax0809.Data.AgrAopInfo lInfo = new BrileNex.ITax0809.Data.AgrAopInfo();
                RoAgrIncm lOptions = new RoAgrIncm(mClientInterface.ITax.CurrentClient, mDataMgr.AgrAopRetrieve(lInfo), pDisplayReport);
                FrmRepOptsMis<RoAgrIncm> lOptsFrm = new FrmRepOptsMis<RoAgrIncm>(Apps0809.Data.eModules.AGR_AOP, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RepAgrAop lRptLogic = new RepAgrAop(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// The dialog builds the options object, read back from SofIOptions; it is always shown,
        /// since this method has no display flag.
        /// </summary>
        public void StmntOfIncome()
        {
            try
            {
               
                FrmRepSofI lOptsFrm = new FrmRepSofI(mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // Nothing is read from the data manager until OK, so cancelling costs no
                    // database reads; after OK seven data sets are loaded into the dialog's
                    // options.
                    RoSofI lOptions = lOptsFrm.SofIOptions;
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                    lOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                    lOptions.DocsInfo = mDataMgr.DocsRetrieve(new BrileNex.ITax0809.Data.DocsInfo());
                    lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                    lOptions.PtnrBnfInfo = mDataMgr.PtnrBRetrieve(new BrileNex.ITax0809.Data.PtnrBInfo());
                    lOptions.GenInfos = mDataMgr.GenInfoRetrieve(new BrileNex.ITax0809.Data.GiClyInfo());
                    // Last year's details are part of the data the statement-of-income logic
                    // receives through these options.
                    lOptions.LastYearDetails = mDataMgr.GetLastYearDetails();

                    // This logic also receives the client interface, unlike most per-module
                    // logics, which take only their options.
                    RepSofI lRptLogic = new RepSofI(lOptions, mClientInterface);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// The caller supplies the table and column definitions, so this method reads nothing from
        /// the data manager; the dialog is always shown.
        /// </summary>
        public void MisRep(DataTable lTable, iColumn[] pColumns)
        {
            try
            {
                RoClyInfo lOptions = new RoClyInfo(mClientInterface, lTable, pColumns);
                FrmRepOptsMis<RoClyInfo> lOptsFrm = new FrmRepOptsMis<RoClyInfo>(Apps0809.Data.eModules.COMP_MIS, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    RLMis lRptLogic = new RLMis(lOptions, mClientInterface);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// The caller's selections and print flags are set on the options before the dialog is
        /// shown, so the dialog opens with them already in place.
        /// </summary>
        public void TotalIncome(BrileNex.ITax0809.Data.FnlValsDesc[] pFnlVals, BrileNex.ITax0809.Data.IncomeItemCondition[] pConditions, long pSelectedClient, long pSelectedGroup, bool pGroupCode, bool pCustCd, bool pPAN, bool pBirthDt)
        {
            try
            {
                RoTotalIncome lOptions = new RoTotalIncome(mClientInterface, pFnlVals, pConditions);
                lOptions.SelectedClient = pSelectedClient;
                lOptions.SelectedGroup = pSelectedGroup;
                lOptions.PrintGroupCode = pGroupCode;
                lOptions.PrintCustCd = pCustCd;
                lOptions.PrintPAN = pPAN;
                lOptions.PrintBirthDt = pBirthDt;

                FrmRepOptsMis<RoTotalIncome> lOptsFrm = new FrmRepOptsMis<RoTotalIncome>(Apps0809.Data.eModules.TOTAL_INCM, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // RepIncSummary gets the same options object the dialog edited, so any changes
                    // made in the dialog reach the report.
                    RepIncSummary lRptLogic = new RepIncSummary(lOptions, mClientInterface);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        /// <summary>
        /// The logic is built before the dialog from the same options object; the helper assigned
        /// after OK reaches it, because the options are a reference type derived from
        /// ReportOptionsBasic.
        /// </summary>
        public void FileIndex()
        {
            try
            {
                RoFileNdx lOptions = new RoFileNdx(mClientInterface, mDataMgr.CurrentClient, true);
                RepFileIndex lLogic = new RepFileIndex(lOptions, mClientInterface);
                FrmRepOptsMis<RoFileNdx> lOptsFrm = new FrmRepOptsMis<RoFileNdx>(Apps0809.Data.eModules.INDX_CLY, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // All clients and all groups are loaded, so the helper can match clients to
                    // groups across the whole client list, not just the current client.
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void TeleDirList()
        {
            try
            {
                // The true argument matches the pDisplayReport value the per-module methods pass;
                // these register reports always show their dialog.
                RoTeleList lOptions = new RoTeleList(mClientInterface, mDataMgr.CurrentClient, true);
                RepTeleDir lLogic = new RepTeleDir(lOptions, mClientInterface);
                FrmRepOptsMis<RoTeleList> lOptsFrm = new FrmRepOptsMis<RoTeleList>(Apps0809.Data.eModules.TELE_LIST, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // Personnel rows for every client are loaded by type and cast to the array
                    // type; a result of another type throws InvalidCastException, which the catch
                    // below shows.
                    lOptions.ClyPrsnl = (BrileNex.ITax0809.Data.Mst_Cly_Prsnl[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Prsnl));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void BDayList()
        {
            try
            {
                // Same flow as TeleDirList: personnel rows and the client-group helper are loaded
                // only after OK, then the pre-built logic runs.
                RoBDayList lOptions = new RoBDayList(mClientInterface, mDataMgr.CurrentClient, true);
                RepBdayList lLogic = new RepBdayList(lOptions, mClientInterface);
                FrmRepOptsMis<RoBDayList> lOptsFrm = new FrmRepOptsMis<RoBDayList>(Apps0809.Data.eModules.BDAY_LIST, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClyPrsnl = (BrileNex.ITax0809.Data.Mst_Cly_Prsnl[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Prsnl));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void RetFylgReg()
        {
            try
            {
                // After OK, the misc and return-filing rows are loaded for all clients, plus the
                // client-group helper, before the register runs.
                RoRetFylgReg lOptions = new RoRetFylgReg(mClientInterface, mDataMgr.CurrentClient, true);
                RepRetFylgReg lLogic = new RepRetFylgReg(lOptions, mClientInterface);
                FrmRepOptsMis<RoRetFylgReg> lOptsFrm = new FrmRepOptsMis<RoRetFylgReg>(Apps0809.Data.eModules.RET_FILNG_REG, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClyMiscs = (BrileNex.ITax0809.Data.Mst_Cly_Misc[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Misc));
                    lOptions.ClyRets = (BrileNex.ITax0809.Data.Mst_Cly_Ret[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Ret));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void RefundList()
        {
            try
            {
                // Here FnlVals is the raw Anx_Fnl_Vals rows of all clients, loaded by type, not
                // one customer's values as in the per-module methods.
                RoRefundList lOptions = new RoRefundList(mClientInterface, mDataMgr.CurrentClient, true);
                RepRefndReg lLogic = new RepRefndReg(lOptions, mClientInterface);
                FrmRepOptsMis<RoRefundList> lOptsFrm = new FrmRepOptsMis<RoRefundList>(Apps0809.Data.eModules.REFUND_REG, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClyMiscs = (BrileNex.ITax0809.Data.Mst_Cly_Misc[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Misc));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    lOptions.FnlVals = (BrileNex.ITax0809.Data.Anx_Fnl_Vals[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Anx_Fnl_Vals));
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Challan(BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast pPrintItem)
        {
            try
            {
                // The print item comes from the caller; DisableText is called on the dialog before
                // it is shown.
                RoChallan lOptions = new RoChallan(mClientInterface.ITax.CurrentClient, pPrintItem, true);
                FrmRepOptsMis<RoChallan> lOptsFrm = new FrmRepOptsMis<RoChallan>(Apps0809.Data.eModules.I_TAX_CHALLAN, lOptions, mClientInterface);
                lOptsFrm.DisableText();
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                    // The challan runs only for TEXT_CONTROL output; with any other format, OK
                    // closes the dialog without a report and without saving final values.
                    if (lOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.TEXT_CONTROL)
                    {
                        RepoChln lRptLogic = new RepoChln(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void ChallnReg()
        {
            try
            {
                // Same flow as the other registers; all challans come from ChllnAllRetrieve after
                // OK, and the options keep only its ChlnData.
                RoChllnReg lOptions = new RoChllnReg(mClientInterface, mDataMgr.CurrentClient, true);
                RepChllnReg lLogic = new RepChllnReg(lOptions, mClientInterface);
                FrmRepOptsMis<RoChllnReg> lOptsFrm = new FrmRepOptsMis<RoChllnReg>(Apps0809.Data.eModules.CHALLAN_REG, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    BrileNex.ITax0809.Data.ChllnAllInfo lChllnInfo = mDataMgr.ChllnAllRetrieve();
                    lOptions.AllChllns = lChllnInfo.ChlnData;
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void CategoryList()
        {
            try
            {
                // Category rows for all clients are loaded by type after OK, followed by the
                // client-group helper.
                RoCatgryList lOptions = new RoCatgryList(mClientInterface, mDataMgr.CurrentClient, true);
                RepCatgryList lLogic = new RepCatgryList(lOptions, mClientInterface);
                FrmRepOptsMis<RoCatgryList> lOptsFrm = new FrmRepOptsMis<RoCatgryList>(Apps0809.Data.eModules.CATGRY_LIST, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClyCatgrys = (BrileNex.ITax0809.Data.Mst_Cly_Category[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Category));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void FBTax(bool pDisplayReport, int pYearCN)
        {
            try
            {
                // pYearCN selects both the fringe-benefit data and the dialog module: 1 gives
                // FBT_PY, and any other value, for example 2, gives FBT_AY.
                RoFBTax lOptions = new RoFBTax(mClientInterface.ITax.CurrentClient, mDataMgr.FbtRetrieve(pYearCN), pDisplayReport);
                FrmRepOptsMis<RoFBTax> lOptsFrm = new FrmRepOptsMis<RoFBTax>(pYearCN == 1 ? Apps0809.Data.eModules.FBT_PY : Apps0809.Data.eModules.FBT_AY, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                    // The year selector is also passed to RepFBTax, so data and logic use the same
                    // year.
                    RepFBTax lRptLogic = new RepFBTax(lOptions, pYearCN);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void FBT_RetFylgReg(int pYearCN)
        {
            try
            {
                // The year selector is used only after OK, in FbtRetrieveRetFylg; the dialog and
                // the options are built the same for every year.
                RoFbtRetFylgReg lOptions = new RoFbtRetFylgReg(mClientInterface, mDataMgr.CurrentClient, true);
                RepFbtRetFylgReg lLogic = new RepFbtRetFylgReg(lOptions, mClientInterface);
                FrmRepOptsMis<RoFbtRetFylgReg> lOptsFrm = new FrmRepOptsMis<RoFbtRetFylgReg>(Apps0809.Data.eModules.FBT_RET_FILG, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    BrileNex.ITax0809.Data.FbtRetDtlsInfo lInfo = mDataMgr.FbtRetrieveRetFylg(pYearCN);
                    lOptions.FbtFiledRows = lInfo.FbtRetDtls;
                    lOptions.ClyRets = (BrileNex.ITax0809.Data.Mst_Cly_Ret[])mDataMgr.RetrieveAllData(typeof(BrileNex.ITax0809.Data.Mst_Cly_Ret));
                    lOptions.ClientGroupHelper = new BrileNex.ITax0809.Data.ClientGroupHelper(mDataMgr.ClientsRetrieve(), mDataMgr.GroupsRetrieve().Groups);
                    this.RunReport(lOptions, lLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void STxChallan(BrileNex.ITax0809.Data.SrvcTax_Chlln pPrintItem)
        {
            try
            {
                
                // Same flow as Challan; the service-tax master data is loaded too, before the
                // output-format check.
                RoSTxChallan lOptions = new RoSTxChallan(mClientInterface.ITax.CurrentClient, pPrintItem, true);
                FrmRepOptsMis<RoSTxChallan> lOptsFrm = new FrmRepOptsMis<RoSTxChallan>(Apps0809.Data.eModules.STAX_CHALLAN, lOptions, mClientInterface);
                lOptsFrm.DisableText();

                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                    lOptions.MstSrvcTaxInfo = mDataMgr.STaxMstRetrieve(new BrileNex.ITax0809.Data.STaxMstInfo());

                    // Only TEXT_CONTROL output produces the challan; other formats end without a
                    // report run and without saving final values.
                    if (lOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.TEXT_CONTROL)
                    {
                        RepoSTxChln lRptLogic = new RepoSTxChln(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void STxRet()
        {
            try
            {
                // Return data is loaded before the dialog, and the premise the user chooses is
                // read from SelectedPremise after OK.
                RoSrvcTxRet lOptions = new RoSrvcTxRet(mDataMgr.CurrentClient, true, Apps0809.Data.eModules.ServiceTaxReturn);
                lOptions.STaxRetInfo = mDataMgr.STaxRetRetrieve(new BrileNex.ITax0809.Data.SrvcTaxRetInfo());


                // FrmRepOptsReturn gets only the module and the options, not the client interface
                // that FrmRepOptsMis receives.
                FrmRepOptsReturn<RoSrvcTxRet> lOptsFrm = new FrmRepOptsReturn<RoSrvcTxRet>(Apps0809.Data.eModules.ServiceTaxReturn, lOptions);
                lOptsFrm.DisableText();

                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    long lAcKey = mDataMgr.CurrentClient.Cust_Id;
                    // User parameters, the full client record and asset-paid data are added only
                    // after OK; the follow-up reports below copy them from here.
                    lOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(lAcKey);
                    lOptions.AstPdInfo = mDataMgr.AstPdRetrieve();

                    iTaxRLogic lRptLogic = new RepSrvxTxRet(lOptions);
                    this.RunReport(lOptions, lRptLogic);

                    BrileNex.ITax0809.Data.SrvcTax_Mst lCurPrmse = null;

                    // Picks the premise whose Premise_Ctr equals SelectedPremise; the loop has no
                    // break, so if several match the last one wins, and if none match no extra
                    // reports run.
                    foreach (BrileNex.ITax0809.Data.SrvcTax_Mst lPrmse in lOptions.STaxRetInfo.Premises)
                    {
                        if (lPrmse.Premise_Ctr == lOptions.SelectedPremise)
                        {
                            lCurPrmse = lPrmse;
                        }
                    }

                    // The first report covers entry 0, so the extras start at 1. Example: three
                    // entries give the main report plus two more with counters 1 and 2. Each extra
                    // also saves final values for ServiceTaxReturn again through RunReport.
                    if (lCurPrmse != null && lCurPrmse.STxRetMn.Length > 1)
                    {
                        for (int _lCtr = 1; _lCtr < lCurPrmse.STxRetMn.Length; _lCtr++)
                        {
                            // Each extra report uses a new options object that shares the data
                            // already loaded, so nothing is read again.
                            RoSrvcTxRet _lRo = new RoSrvcTxRet(mDataMgr.CurrentClient, true, Apps0809.Data.eModules.ServiceTaxReturn);
                            _lRo.SelectedPremise = lCurPrmse.Premise_Ctr;
                            _lRo.UserParams.AddRange(lOptions.UserParams);
                            _lRo.STaxRetInfo = lOptions.STaxRetInfo;
                            _lRo.ClientAllData = lOptions.ClientAllData;
                            _lRo.STaxMstInfo = lOptions.STaxMstInfo;
                            _lRo.AstPdInfo = lOptions.AstPdInfo;
                            _lRo.STxR_Period = lOptions.STxR_Period;
                            // Extra reports always use TEXT_CONTROL output, whatever format the
                            // dialog chose for the main report.
                            _lRo.OutputFormat = Apps0809.Data.eReportOutputFormat.TEXT_CONTROL;
                            // The loop counter goes to RepSrvxTxRet, which picks the entry of
                            // STxRetMn that this report covers.
                            lRptLogic = new RepSrvxTxRet(_lRo, _lCtr);
                            this.RunReport(_lRo, lRptLogic);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void RetForms(BrileNex.Apps0809.Data.eModules pModule)
        {
            Dictionary<string, string> lDicXmlStruct = new Dictionary<string, string>();
            // The Return Forms menu passes REP_FE1..7 and REP_FBT; the forms are told apart below
            // by RET_FORM1..7 and FBT_RET.
            switch (pModule)
            {
                case Apps0809.Data.eModules.REP_FE1: pModule = Apps0809.Data.eModules.RET_FORM1; break;
                case Apps0809.Data.eModules.REP_FE2: pModule = Apps0809.Data.eModules.RET_FORM2; break;
                case Apps0809.Data.eModules.REP_FE3: pModule = Apps0809.Data.eModules.RET_FORM3; break;
                case Apps0809.Data.eModules.REP_FE4: pModule = Apps0809.Data.eModules.RET_FORM4; break;
                case Apps0809.Data.eModules.REP_FE5: pModule = Apps0809.Data.eModules.RET_FORM5; break;
                case Apps0809.Data.eModules.REP_FE6: pModule = Apps0809.Data.eModules.RET_FORM6; break;
                case Apps0809.Data.eModules.REP_FE7: pModule = Apps0809.Data.eModules.RET_FORM7; break;
                case Apps0809.Data.eModules.REP_FBT: pModule = Apps0809.Data.eModules.FBT_RET; break;
            }
            try
            {
                RoRetForms lOptions = new RoRetForms(mDataMgr.CurrentClient, true, pModule);
                // Final values are loaded before any dialog because the checks below read them
                // through lOptions.FnlValsInfo.DicFnlVals.
                lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                
                bool _ProceedtoAddReturns = true;
                
                #region to check that the Statement of Income is processed

                Dictionary<string, BrileNex.ITax0809.Data.Anx_Fnl_Vals> lDicFnlVals = lOptions.FnlValsInfo.DicFnlVals;
                // Only the presence of keys is tested, except for SI_ITR2PRYNT, whose Amt is read;
                // lTDSChln just receives those out values.
                BrileNex.ITax0809.Data.Anx_Fnl_Vals lTDSChln = null;

                // For forms 5 and 6 and for FBT_RET, an FBT_CHLLN entry without FBT_SI_LATEST
                // stops the method; if FBT_CHLLN is absent this check is skipped.
                if (pModule.Equals(Apps0809.Data.eModules.RET_FORM5) || pModule.Equals(Apps0809.Data.eModules.RET_FORM6) || pModule.Equals(Apps0809.Data.eModules.FBT_RET))
                {
                    if (lDicFnlVals.TryGetValue("FBT_CHLLN", out lTDSChln))
                    {
                      
                        if (!lDicFnlVals.TryGetValue("FBT_SI_LATEST", out lTDSChln))
                        {
                            MessageBox.Show("Some of the Annexures are Modified" + "  !!\n" + "\nPlease Process the FBT Statement of Income again and come Back . . .",
                            "Modified FBT Statement Of Income  ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                   
                }

                // Every module except FBT_RET needs SI_LATEST, so forms 5 and 6 must pass both
                // this check and the FBT one. Each failure returns before any dialog opens.
                if (!pModule.Equals(Apps0809.Data.eModules.FBT_RET))
                {
                    if (!lDicFnlVals.TryGetValue("SI_LATEST", out lTDSChln))
                    {
                        MessageBox.Show("Some of the Annexures are Modified" + "  !!\n" + "\nPlease Process the Statement of Income again and come Back . . .",
                        "Modified Statement Of Income  ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                #endregion

                #region to display Statement of Income' suggestion for ITR 4 Form

                // Stays 0 when SI_ITR2PRYNT is missing, and then no form warning appears;
                // otherwise the stored amount is taken as the suggested form number.
                double _lFormNumSI = 0;
                if (lDicFnlVals.TryGetValue("SI_ITR2PRYNT", out lTDSChln))
                    _lFormNumSI = lTDSChln.Amt;

                DialogResult lResult = DialogResult.OK;
                if (_lFormNumSI > 0)
                {
                    string _lWarMessage2 = "\n\nSuggested ITR as per Statement of Income is  'FORM # " + _lFormNumSI + "'";
                    string _lWarMessage3 = "\n\nPlease Recheck  . . .  Press <OK> to CONTINUE / <Cancel> to Break . . .";
                    string _lWarMessage1 = "";

                    // At most one of these tests can match, since pModule has one value. Example:
                    // suggestion 4 with RET_FORM2 sets the "#2" message; suggestion 4 with
                    // RET_FORM4 leaves it empty.
                    if (pModule == Apps0809.Data.eModules.RET_FORM1 && _lFormNumSI != 1)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#1'";
                    }

                    if (pModule == Apps0809.Data.eModules.RET_FORM2 && _lFormNumSI != 2)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#2'";
                    }

                    if (pModule == Apps0809.Data.eModules.RET_FORM3 && _lFormNumSI != 3)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#3'";
                    }

                    if (pModule == Apps0809.Data.eModules.RET_FORM4 && _lFormNumSI != 4)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#4'";
                    }
                    if (pModule == Apps0809.Data.eModules.RET_FORM5 && _lFormNumSI != 5)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#5'";
                    }
                    if (pModule == Apps0809.Data.eModules.RET_FORM6 && _lFormNumSI != 6)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#6'";
                    }
                    if (pModule == Apps0809.Data.eModules.RET_FORM7 && _lFormNumSI != 7)
                    {
                        _lWarMessage1 = "ITR FORM selected for FILING is  '#7'";
                    }
                        // The prompt appears only when a mismatch set a message, so FBT_RET never
                        // prompts. OK continues and Cancel ends the method with no dialog or data
                        // reads.
                        if (Apps0809.Library.UtilsString.HasContent(_lWarMessage1))
                        {
                        lResult = MessageBox.Show(_lWarMessage1 + _lWarMessage2 + _lWarMessage3,
                    " WRONG ITR FORM Selection  ! ! !", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        _ProceedtoAddReturns = lResult == DialogResult.OK;
                    }
                }

                #endregion
                
                if (_ProceedtoAddReturns)
                {
                    // XML output is offered for forms 1 to 6 and for FBT_RET; form 7 gets the
                    // dialog without EnableXml.
                    FrmRepOptsReturn<RoRetForms> lOptsFrm = new FrmRepOptsReturn<RoRetForms>(pModule, lOptions);
                    lOptsFrm.DisableText();
                    if (pModule.Equals(Apps0809.Data.eModules.RET_FORM1) || pModule.Equals(Apps0809.Data.eModules.RET_FORM2) || pModule.Equals(Apps0809.Data.eModules.RET_FORM3) || pModule.Equals(Apps0809.Data.eModules.RET_FORM4) || pModule.Equals(Apps0809.Data.eModules.RET_FORM5) || pModule.Equals(Apps0809.Data.eModules.RET_FORM6) || pModule.Equals(Apps0809.Data.eModules.FBT_RET))
                    {
                        lOptsFrm.EnableXml(true);
                    }

                    if (lOptsFrm.ShowDialog() == DialogResult.OK)
                    {
                        // The data loaded here is common to every return form; the blocks below
                        // then add each form's own data sets.
                        long lAcKey = mDataMgr.CurrentClient.Cust_Id;

                        lOptions.ClientAllData = mDataMgr.ClientRetrieve(lAcKey);
                        lOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                        lOptions.GiClyInfo = mDataMgr.GenInfoRetrieve(new BrileNex.ITax0809.Data.GiClyInfo());
                        lOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                        lOptions.Ifos_Info = mDataMgr.IfosRetrieve();
                        lOptions.Minor_Info = mDataMgr.MinorRetrieve();

                        #region *****_***** For ITR 1

                        // Only one of these blocks runs, chosen by pModule; form 1 adds salary
                        // data and TDS on salary.
                        if (pModule == Apps0809.Data.eModules.RET_FORM1)
                        {
                            lOptions.SalInfo = mDataMgr.SalaryRetrieve(new BrileNex.ITax0809.Data.SalaryInfo());
                            lOptions.TdsSal_Info = mDataMgr.TdsSal_Retrieve(new BrileNex.ITax0809.Data.TdsSalInfo());
                        }
                        #endregion

                        #region *****_***** For ITR 2

                        // Form 2 adds house-property data under both filters and unabsorbed losses
                        // on top of what form 1 loads.
                        if (pModule == Apps0809.Data.eModules.RET_FORM2)
                        {
                            lOptions.SalInfo = mDataMgr.SalaryRetrieve(new BrileNex.ITax0809.Data.SalaryInfo());
                            lOptions.TdsSal_Info = mDataMgr.TdsSal_Retrieve(new BrileNex.ITax0809.Data.TdsSalInfo());
                            // These are the same HpInfo(1) and HpInfo(2) filters that Hp uses for
                            // SelfOccupiedProperty and for the other house-property mode.
                            lOptions.HpS_Info = mDataMgr.HpSop_Retrieve(new BrileNex.ITax0809.Data.HpInfo(1));
                            lOptions.HpO_Info = mDataMgr.HpOhp_Retrieve(new BrileNex.ITax0809.Data.HpInfo(2));

                            lOptions.UAL_Info = mDataMgr.UnaLossRetrieve(new BrileNex.ITax0809.Data.UalInfo());
                        }
                        #endregion

                        #region *****_***** For ITR 3

                        // Form 3 adds the BP_SPF data, read with the same filter BpSpf uses, on
                        // top of the form 2 set.
                        if (pModule == Apps0809.Data.eModules.RET_FORM3)
                        {
                            lOptions.SalInfo = mDataMgr.SalaryRetrieve(new BrileNex.ITax0809.Data.SalaryInfo());
                            lOptions.TdsSal_Info = mDataMgr.TdsSal_Retrieve(new BrileNex.ITax0809.Data.TdsSalInfo());
                            lOptions.HpS_Info = mDataMgr.HpSop_Retrieve(new BrileNex.ITax0809.Data.HpInfo(1));
                            lOptions.HpO_Info = mDataMgr.HpOhp_Retrieve(new BrileNex.ITax0809.Data.HpInfo(2));
                            lOptions.BpSpf_Info = mDataMgr.SpfRetrieve(new BrileNex.ITax0809.Data.SpfInfo(Apps0809.Data.eModules.BP_SPF.ToString()));
                            
                            lOptions.UAL_Info = mDataMgr.UnaLossRetrieve(new BrileNex.ITax0809.Data.UalInfo());
                        }
                        #endregion

                        #region *****_***** For ITR 4

                        // Form 4 loads the widest set here: ItFaRetrieve(1), salary, house
                        // property, business profit, BP_SPF data, deductions and unabsorbed
                        // losses.
                        if (pModule == Apps0809.Data.eModules.RET_FORM4)
                        {
                            lOptions.It_FaInfo = mDataMgr.ItFaRetrieve(1);
                            lOptions.SalInfo = mDataMgr.SalaryRetrieve(new BrileNex.ITax0809.Data.SalaryInfo());
                            lOptions.TdsSal_Info = mDataMgr.TdsSal_Retrieve(new BrileNex.ITax0809.Data.TdsSalInfo());
                            lOptions.HpS_Info = mDataMgr.HpSop_Retrieve(new BrileNex.ITax0809.Data.HpInfo(1));
                            lOptions.HpO_Info = mDataMgr.HpOhp_Retrieve(new BrileNex.ITax0809.Data.HpInfo(2));
                            lOptions.Bp_Info = mDataMgr.BpRetrieve(new BrileNex.ITax0809.Data.BpInfo());
                            lOptions.BpSpf_Info = mDataMgr.SpfRetrieve(new BrileNex.ITax0809.Data.SpfInfo(Apps0809.Data.eModules.BP_SPF.ToString()));
                            lOptions.D6a_Info = mDataMgr.D6aRetrieve(new BrileNex.ITax0809.Data.D6aInfo());

                            lOptions.UAL_Info = mDataMgr.UnaLossRetrieve(new BrileNex.ITax0809.Data.UalInfo());
                        }
                    
                        #endregion

                        #region *****_***** For ITR 5

                        // Form 5 has no salary data but adds partner data and FbtRetrieve(1), the
                        // same call FBTax makes when pYearCN is 1.
                        if (pModule == Apps0809.Data.eModules.RET_FORM5)
                        {
                            lOptions.It_FaInfo = mDataMgr.ItFaRetrieve(1);
                            lOptions.HpS_Info = mDataMgr.HpSop_Retrieve(new BrileNex.ITax0809.Data.HpInfo(1));
                            lOptions.HpO_Info = mDataMgr.HpOhp_Retrieve(new BrileNex.ITax0809.Data.HpInfo(2));
                            lOptions.Bp_Info = mDataMgr.BpRetrieve(new BrileNex.ITax0809.Data.BpInfo());

                            lOptions.PtnrB_Info = mDataMgr.PtnrBRetrieve(new BrileNex.ITax0809.Data.PtnrBInfo());

                            lOptions.D6a_Info = mDataMgr.D6aRetrieve(new BrileNex.ITax0809.Data.D6aInfo());

                            lOptions.UAL_Info = mDataMgr.UnaLossRetrieve(new BrileNex.ITax0809.Data.UalInfo());
                            lOptions.Fbt_Info = mDataMgr.FbtRetrieve(1);
                        }

                        #endregion

                        #region *****_***** For ITR 6

                        // Form 6 adds company distributed-profit data and challans filtered by
                        // module, on top of the business and property data.
                        if (pModule == Apps0809.Data.eModules.RET_FORM6)
                        {
                            lOptions.It_FaInfo = mDataMgr.ItFaRetrieve(1);
                            lOptions.HpS_Info = mDataMgr.HpSop_Retrieve(new BrileNex.ITax0809.Data.HpInfo(1));
                            lOptions.HpO_Info = mDataMgr.HpOhp_Retrieve(new BrileNex.ITax0809.Data.HpInfo(2));
                            lOptions.Bp_Info = mDataMgr.BpRetrieve(new BrileNex.ITax0809.Data.BpInfo());
                            lOptions.D6a_Info = mDataMgr.D6aRetrieve(new BrileNex.ITax0809.Data.D6aInfo());
                            lOptions.UAL_Info = mDataMgr.UnaLossRetrieve(new BrileNex.ITax0809.Data.UalInfo());
                            lOptions.CoDP_Info = mDataMgr.CoDstrbtdProfRetrieve(new BrileNex.ITax0809.Data.DstrbtProfInfo());
                            lOptions.Fbt_Info = mDataMgr.FbtRetrieve(1);
                            BrileNex.ITax0809.Data.ChllnInfo lTxdp = new BrileNex.ITax0809.Data.ChllnInfo();
                            lTxdp.Chlln_Module = 2; // Tax on Distributed profits
                            lOptions.TxDP_Info = mDataMgr.ChllnRetrieve(lTxdp); 
                        }
                        #endregion

                        #region *****_***** For ITR 7

                        // Form 7 loads only documents, business-profit data and fringe-benefit
                        // data beyond the common set.
                        if (pModule == Apps0809.Data.eModules.RET_FORM7)
                        {
                            lOptions.Docs_Info = mDataMgr.DocsRetrieve(new BrileNex.ITax0809.Data.DocsInfo());
                            lOptions.Bp_Info = mDataMgr.BpRetrieve(new BrileNex.ITax0809.Data.BpInfo());
                            lOptions.Fbt_Info = mDataMgr.FbtRetrieve(1);
                        }
                        #endregion

                        #region *****_***** For FBT

                        // The FBT return adds only fringe-benefit data to the common set.
                        if (pModule == Apps0809.Data.eModules.FBT_RET)
                        {
                            lOptions.Fbt_Info = mDataMgr.FbtRetrieve(1);
                        }
                        #endregion

                        // RunReport names an XML result after this module, from "-Form1" for
                        // RET_FORM1 to "-Form8" for FBT_RET.
                        iTaxRLogic lRptLogic = new RepITRet(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void RetForms_Anx(Apps0809.Data.eModules pModule)
        {
            try
            {
                // The module is fixed to RET_FORM_ANX for both the options and the dialog.
                RoAnx2ItrRet lOptions = new RoAnx2ItrRet(mClientInterface.ITax.CurrentClient, true, Apps0809.Data.eModules.RET_FORM_ANX);
                FrmRepOptsMis<RoAnx2ItrRet> lOptsFrm = new FrmRepOptsMis<RoAnx2ItrRet>(Apps0809.Data.eModules.RET_FORM_ANX, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    // TDS on salary, asset-paid and other-sources data are loaded only after OK.
                    lOptions.TdsSal_Info = mDataMgr.TdsSal_Retrieve(new BrileNex.ITax0809.Data.TdsSalInfo());
                    lOptions.AstPdInfo = mDataMgr.AstPdRetrieve();
                    lOptions.Ifos_Info = mDataMgr.IfosRetrieve();
                    RepITRet_Anx lRptLogic = new RepITRet_Anx(lOptions, mClientInterface);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void AdvTaxCal(bool pDisplayReport)
        {
            try
            {
                // Advance-tax data and challan data, read with ChllnInfo(2), go into the options
                // before the dialog; the full client record is added after it.
                RoAdvTxCal lOptions = new RoAdvTxCal(mClientInterface.ITax.CurrentClient, mDataMgr.AdvTxCalRetrieve(new BrileNex.ITax0809.Data.AdvTxCalInfo()), mDataMgr.ChllnRetrieve(new BrileNex.ITax0809.Data.ChllnInfo(2)), pDisplayReport);
                FrmRepOptsMis<RoAdvTxCal> lOptsFrm = new FrmRepOptsMis<RoAdvTxCal>(Apps0809.Data.eModules.ADV_TX_CAL, lOptions, mClientInterface);
                if (!pDisplayReport || lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);
                    RepAdvTxCal lRptLogic = new RepAdvTxCal(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void FormOthers(string pFormName)
        {
            try
            {
                // The license from access management and the caller's form name go into the
                // options.
                RoOtherForms lOptions = new RoOtherForms(
                        mClientInterface.ITax.CurrentClient,
                        mClientInterface.AccessMgmt.Info.License,
                        pFormName, true);
                // Every form name shares the EXTMP_80G dialog module, and DisableText is called
                // before the dialog is shown.
                FrmRepOptsMis<RoOtherForms> lOptsFrm = new FrmRepOptsMis<RoOtherForms>(Apps0809.Data.eModules.EXTMP_80G, lOptions, mClientInterface);
                lOptsFrm.DisableText();

                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.ClientAllData = mDataMgr.ClientRetrieve(mClientInterface.ITax.CurrentClient.Cust_Id);

                    // Only TEXT_CONTROL output produces a report; user parameters, final values
                    // and fringe-benefit data are read only in that case.
                    if (lOptions.OutputFormat == BrileNex.Apps0809.Data.eReportOutputFormat.TEXT_CONTROL)
                    {
                        lOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                        lOptions.FnlVals = mDataMgr.FnlValsRetrieve(mDataMgr.CurrentClient.Cust_Id);
                        lOptions.Fbt_Info = mDataMgr.FbtRetrieve(1);
                        RepOtherForms lRptLogic = new RepOtherForms(lOptions);
                        this.RunReport(lOptions, lRptLogic);
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Mailing(BrileNex.ITax0809.Data.ClientColl pClients, string pSubject, string pBody, FileInfo[] pServerFiles)
        {
            try
            {
                // Clients, subject, body and server files all come from the caller; only the user
                // parameters are read from the data manager, after OK.
                RoMailing lOptions = new RoMailing(mClientInterface, true, pClients, pSubject, pBody, pServerFiles);
                FrmRepOptsMis<RoMailing> lOptsFrm = new FrmRepOptsMis<RoMailing>(Apps0809.Data.eModules.MAIL_I_TAX, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    lOptions.UserParams.AddRange(mDataMgr.UserParamRetrieve(new BrileNex.ITax0809.Data.UserParamInfo()).UserPrm);
                    iTaxRLogic lRptLogic = new RepMailg(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void Labeling(BrileNex.ITax0809.Data.ClientColl pClients)
        {
            try
            {
                // Labels are built only from the caller's client collection; nothing is read from
                // the data manager.
                RoLabelg lOptions = new RoLabelg(mClientInterface, true, pClients);
                FrmRepOptsMis<RoLabelg> lOptsFrm = new FrmRepOptsMis<RoLabelg>(Apps0809.Data.eModules.LABEL_I_TAX, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    iTaxRLogic lRptLogic = new RepLabelg(lOptions);
                    this.RunReport(lOptions, lRptLogic);
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }

        public void SessionRepo(BrileNex.Apps0809.Data.SessionInfo pSsnInfo, BrileNex.Apps0809.Library.SessionColl pSsnColl, BrileNex.Apps0809.Data.SsnDelOptions pOptions)
        {
            try
            {
                // The session data and delete options all come from the caller; after OK,
                // RepTimeSheet produces the session register.
                RoSessionReg lOptions = new RoSessionReg(mClientInterface, true, pSsnInfo, pSsnColl, pOptions);
                FrmRepOptsMis<RoSessionReg> lOptsFrm = new FrmRepOptsMis<RoSessionReg>(Apps0809.Data.eModules.LOGIN_REG, lOptions, mClientInterface);
                if (lOptsFrm.ShowDialog() == DialogResult.OK)
                {
                    iTaxRLogic lRptLogic = new RepTimeSheet(lOptions, mClientInterface);
                    this.RunReport(lOptions, lRptLogic);

                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The order matters: GenerateReport runs first, then final values are saved, then the
        /// output is written or shown. Final values are saved whatever the format and whether or
        /// not anything is displayed.
        /// </summary>
        private void RunReport(Apps0809.Reports.ReportOptionsBasic pOptions, iTaxRLogic pLogic)
        {
            Form lRepD = null;
            try
            {
                // The wait cursor covers only GenerateReport; it is reset before the save and the
                // output steps.
                Cursor.Current = Cursors.WaitCursor;
                pLogic.GenerateReport();
                Cursor.Current = Cursors.Default;

                SaveFinalValues(pOptions);
                if (pOptions.OutputFormat == Apps0809.Data.eReportOutputFormat.XML)
                {
                    // If the XML report data is not OK, nothing is written and no message is
                    // shown; the final values were still saved.
                    if (pOptions.IsReportDataOK)
                    {
                        #region XML
                        // The default suffix is the module name with no separator. Example: CgST
                        // with customer code C1 gives "C1CgST.xml", RET_FORM3 gives "C1-Form3.xml"
                        // and FBT_RET gives "C1-Form8.xml".
                        string lSuffix = pOptions.ReportModule.ToString();

                        if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM1)
                            lSuffix = "-Form1";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM2)
                            lSuffix = "-Form2";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM3)
                            lSuffix = "-Form3";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM4)
                            lSuffix = "-Form4";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM5)
                            lSuffix = "-Form5";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM6)
                            lSuffix = "-Form6";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.RET_FORM7)
                            lSuffix = "-Form7";
                        else if (pOptions.ReportModule == Apps0809.Data.eModules.FBT_RET)
                            lSuffix = "-Form8";

                        string lFileName = pOptions.ClyOffInfo.Cust_Cd + lSuffix + ".xml";
                        // This path appears only in the message text; SaveXmlFileWithServer
                        // receives just the file name and the report file.
                        FileInfo lSrvFile = new FileInfo(mXmlDir.FullName + Path.DirectorySeparatorChar + lFileName);
                        try
                        {
                            // The first attempt passes false as the last argument. The server
                            // reports an existing file as RemoteServerException with the message
                            // "Srv.File.Exists", which the catch below handles.
                            mClientInterface.SaveXmlFileWithServer(lFileName, pOptions.ReportFile, false);
                            MessageBox.Show("XML File : '" + lSrvFile.FullName + "'  successfully generated on SERVER computer ! ! !" + "\n\n",
                                "XML  File  Generated . . .", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        #region Error
                        catch (Apps0809.Data.RemoteServerException ex)
                        {
                            // Only the existing-file case asks the user; Yes repeats the save with
                            // true, No leaves the server file as it was.
                            if (ex.Message.Equals("Srv.File.Exists"))
                            {
                                if (DialogResult.Yes == MessageBox.Show("XML File already Exists in the folder '" + mXmlDir.FullName + Path.DirectorySeparatorChar + "' of the Server  !!!" + "\n\nOverwrite ?",
                                    " Overwrite File on Server  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                                {
                                    mClientInterface.SaveXmlFileWithServer(lFileName, pOptions.ReportFile, true);
                                }
                            }
                            else
                            {
                                // Any other remote error is rethrown to the outer catch and shown
                                // through DisplayException.
                                throw;
                            }
                        }
                        #endregion
                        #endregion
                    }
                }
                else
                {
                    // With DisplayReport false, as in Salary(false), the report is generated and
                    // its final values saved, but no form is shown.
                    if (pOptions.DisplayReport)
                    {
                        lRepD = new Apps0809.Forms.FrmRepoDisplay(pOptions, mClientInterface);
                        lRepD.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
            finally
            {
                // The display form is closed in finally even after an exception, and any error
                // from Close is ignored.
                if (lRepD != null)
                {
                    try
                    {
                        lRepD.Close();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Builds a FnlValsInfo from the report module, the customer id and the options'
        /// SaveFinalValues, then saves it through the data manager; RunReport calls this once for
        /// each report it runs.
        /// </summary>
        public void SaveFinalValues(BrileNex.Apps0809.Reports.ReportOptionsBasic pOptions)
        {
            BrileNex.ITax0809.Data.FnlValsInfo lInfo = new BrileNex.ITax0809.Data.FnlValsInfo(pOptions.ReportModule, pOptions.CustId, pOptions.SaveFinalValues);
            mDataMgr.FnlValsSave(lInfo);
        }
        #endregion
    }
}
