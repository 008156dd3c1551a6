/*
 * Menu and form-event handlers for the main client window, covering the utilities, billing,
 * accounts, service tax, admin and eTds menus. Most handlers follow one pattern: they first get
 * past a gate, either OpenForm with an access area, the flag true and a module value, or
 * mServices.CloseForms(). They then either build a form around the shared mServices object and
 * pass it to mServices.LoadAForm, or call a method on one of the report managers held by
 * mServices. The last-year pick-up handler is the one with real logic: it chooses a previous-year
 * client, asks whether to overwrite, and migrates that single client. The closing handler offers
 * to save pending particular items.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Forms;
using BrileNex.eTds0809.Forms;
using BrileNex.Fa0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.Apps0809.Forms
{
    internal partial class FrmEntprsClient : Form
    {
        #region Form's methods
        #region Utilities

        /// <summary>
        /// Copies one client from the previous year into the current year. The try block is the
        /// body of the if, so the catch covers only the work done after OpenForm has returned true.
        /// An exception thrown by OpenForm itself is not caught here.
        /// </summary>
        private void clickmniUtlPickClient(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.LastYearMigration))
            try
            {
                // One migration service instance is used twice in this handler, once to read the
                // last-year lists and once to migrate, so both calls go through the same object.
                IMigrationJob _srvMgrt = mServices.GetMigrationService();
                cs_Fa.Library0708.MigrationItCmmnInfo _getCmnInfo = _srvMgrt.GetLastYearCommonDetails();
                // The client list and the group list returned by GetLastYearCommonDetails are
                // handed to the picker. ShowDialog blocks, so SelectedPrevClient is read only
                // after the user closes the picker.
                FrmFileNoList _frmFileList = new FrmFileNoList(mServices, true, _getCmnInfo.Clients, _getCmnInfo.ClyM_Grp);
                _frmFileList.ShowDialog();
                if (_frmFileList.SelectedPrevClient != null)
                {
                    // The answer is read here but acted on only after the current-year lookup
                    // below, because the outcome depends on both.
                    DialogResult _dlgRes = MessageBox.Show("If the SELECTED Previous Year FILE # exist in Current Year . . .\n\nWhat ACTION to be taken  ? ?" +
                      "   Click <OK> to Overwrite, <CANCEL> to Exit . . .",
                    "Replace FILE #, if Exist ??",
                     MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question);

                    // Only OK and Cancel can come back from this dialog. The four outcomes are: OK
                    // with an existing client deletes it and migrates; OK with no client migrates;
                    // Cancel with no client still migrates; Cancel with an existing client does
                    // nothing.
                    bool _isYes = false;
                    // The lookup uses the chosen previous-year client's Cust_Cd, so a current-year
                    // record is a match only when it has the same code.
                    Mst_Cly_Off _mstCly = mServices.ITax.ClientRetrieve(_frmFileList.SelectedPrevClient.Cust_Cd);  // Cust_Cd = FileNo_PAN
                    if (_dlgRes == DialogResult.OK)
                    {
                        // On OK the existing current-year record is deleted before MigrateSingle
                        // runs, so the migrated data replaces that client and is not merged with
                        // it.
                        if (_mstCly != null) mServices.ITax.ClientDelete(_mstCly);
                        _isYes = true;
                    }
                    else
                    {
                        if (_mstCly == null) { _isYes = true; }/* For no File no exist in current year while migration */ ;
                    }
                    if (_isYes)
                    {
                        // The current-year group list is fetched again for each migration and
                        // passed with the chosen client. The success message is shown only if
                        // MigrateSingle returns without throwing; a failure goes to the catch
                        // block.
                        _srvMgrt.MigrateSingle(_frmFileList.SelectedPrevClient, this.mServices.ITax.GroupsRetrieve().Groups);
                        MessageBox.Show("Previous Year DATA successfully Picked-up for the FILE # '" + _frmFileList.SelectedPrevClient.Cust_Cd + "' . . .",
                                         "Migration Successful !!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }

                    // The selection is cleared whether or not a migration took place.
                    _frmFileList.SelectedPrevClient = null;
                }
            }
            catch (Exception ex)
            {
                // A last-year server that is down (or any failure) is shown, as the reports do.
                mServices.DisplayException(ex);
            }
        }
        /// <summary>
        /// Sessions are ended only when CloseForms returns true. If the open forms do not all
        /// close, KillMySessions is not called and nothing else happens.
        /// </summary>
        private void ClickMniKillMySsns(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                mServices.AccessMgmt.KillMySessions();
            }
        }

        private void ClickMniUtlLink(object sender, EventArgs e)
        {
            // Application.ExecutablePath is the full path of the running executable, so the
            // shortcut points at this program wherever it is installed. The @ before the
            // identifier has no effect on the value.
            string _tocPath = @Application.ExecutablePath;
            UtilsApp.CreateDesktopLink(_tocPath, "csITax " + ConstantsYears.YearShort);
        }

        private void ClickMniUtlLinkHelp(object sender, EventArgs e)
        {
            // This is a bare relative file name. FileInfo.FullName below resolves it against the
            // process's current working directory, not the executable's folder, and it does so
            // without checking that the file exists.
            string _tocPath = @"csHelp" + ConstantsYears.YearShort + ".chm";
            FileInfo _sysInfo = new FileInfo(_tocPath);

            // The shortcut name is built from the same ConstantsYears.YearShort value as the file
            // name, so both change together with the year constant.
            UtilsApp.CreateDesktopLink(_sysInfo.FullName, "csHelp " + ConstantsYears.YearShort);
        }
        #endregion

        #region FormEvents

        /// <summary>
        /// Prompting happens only when a user is logged in and at least one new particular item is
        /// pending; otherwise the window closes without asking. The closing event args are handed
        /// on to AskAndSavePartic.
        /// </summary>
        private void FrmClosing(object sender, FormClosingEventArgs e)
        {
            #region Partic Modified or New
            if (mServices.AccessMgmt.IsLoggedIn && mServices.ITax.NewParticItemsList.Count > 0)
            {
                AskAndSavePartic(e);
            }
            #endregion
        }


        #endregion

        #region RP Files
        #region Event Handlers - CtrlMru
        #endregion
        #endregion

        #region MENU Events
        #region eBilling Menu Events
        #region Command Event Handlers

        /// <summary>
        /// Every billing data-entry handler below uses the Billing access area, with a module value
        /// specific to its screen. When OpenForm returns false, no form is created.
        /// </summary>
        private void ClickMniBillg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlByl))
            {
                Form _frmBillg = new FrmBillg(mServices);
                this.mServices.LoadAForm(_frmBillg);
            }
        }

        private void ClickMniReceipt(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlRct))
            {
                Form _frmRcpt = new FrmReceipt(mServices);
                this.mServices.LoadAForm(_frmRcpt);
            }
        }

        /// <summary>
        /// The module value BlAdj is also used by the adjustment register report further down, but
        /// that report passes the BylRcptRepo access area instead of Billing.
        /// </summary>
        private void ClickMniBillRcptAdj(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlAdj))
            {
                Form _frmBillRcptAdj = new FrmBillRcptAdj(mServices);
                this.mServices.LoadAForm(_frmBillRcptAdj);
            }
        }

        /// <summary>
        /// The form is built with only mServices, so any data it shows must come through that
        /// shared services object.
        /// </summary>
        private void ClickMniMstBylItems(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlBPM))
            {
                Form _frmMstParticulars = new FrmMstBylPartic(mServices);
                this.mServices.LoadAForm(_frmMstParticulars);
            }
        }

        private void ClickMniMstBylCtgry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlCM))
            {
                Form _frmCatgry = new FrmMstBylCatgory(mServices);
                this.mServices.LoadAForm(_frmCatgry);
            }
        }

        private void ClickMniMstBylCo(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Billing, true, eModules.BlCoM))
            {
                Form _frmBylCo = new FrmMstBylCo(mServices);
                this.mServices.LoadAForm(_frmBylCo);
            }
        }



        //------------- REPORTS
        private void ClickMniBylRepBylReg(object sender, EventArgs e)
        {
            // The billing reports are gated by the BylRcptRepo access area. They create no form
            // here: each one calls a single method on mServices.BylgRepManager, which does the
            // report work.
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlBR))
            {
                mServices.BylgRepManager.BillRegister();
            }
        }

        private void ClickMniBylRepPndgBylReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlPR))
            {
                mServices.BylgRepManager.PndgBillReg();
            }
        }

        private void ClickMniBylRepRmndrLttr(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlFRL))
            {
                mServices.BylgRepManager.PymntReminder();
            }
        }

        private void ClickMniBylRepClyNotByld(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlNBL))
            {
                mServices.BylgRepManager.ClyNotBilled();
            }
        }

        private void ClickMniBylRepCatgryWise(object sender, EventArgs e)
        {
            // The access area is the same as for the other billing reports; only the module value
            // follows a different naming pattern.
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.RepBill4Categ))
            {
                mServices.BylgRepManager.Bill4Categ();
            }
        }

        private void ClickMniBylRepSrvcTaxChrgd(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlSTB))
            {
                mServices.BylgRepManager.SrvcTaxChargedReg();
            }
        }

        private void ClickMniBylRepRcptReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlRR))
            {
                mServices.BylgRepManager.RcptRegister();
            }
        }

        private void ClickMniBylRepSrvcTaxCollctd(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlSTR))
            {
                mServices.BylgRepManager.SrvcTaxCollctdReg();
            }
        }

        /// <summary>
        /// Passes the same module value, BlAdj, as the adjustment entry screen, under the report
        /// access area.
        /// </summary>
        private void ClickMniBylRepAdjReg(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.BylRcptRepo, true, eModules.BlAdj))
            {
                mServices.BylgRepManager.AdjRegister();
            }
        }
        #endregion
        #endregion

        #region eFA Menu Events

        #region Command Event Handlers
        // ---------------- EMaster
        private void ClickMniFaClyGroup(object sender, EventArgs e)
        {
            // Every accounts master and entry screen below is gated by the FaDataNtry access area,
            // with a module value per screen, and is opened through LoadAForm.
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaCG))
            {
                Form _frmAdmMstGroup = new FrmFaClyGrp(mServices);
                this.mServices.LoadAForm(_frmAdmMstGroup);
            }
        }

        private void ClickMniFaClyAccs(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaCA))
            {
                Form _frmAdmMstAcc = new FrmFaClyAcc(mServices);
                this.mServices.LoadAForm(_frmAdmMstAcc);
            }
        }

        private void ClickMniFaClyTrans(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaVR))
            {
                Form _frmClyTrans = new FrmFaClyTrans(mServices);
                this.mServices.LoadAForm(_frmClyTrans);
            }
        }

        private void ClickMniFaClyDprctn(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaCly_Dprctn))
            {
                Form _frmClyDprctn = new FrmFaClyDprn(mServices);
                this.mServices.LoadAForm(_frmClyDprctn);
            }
        }

        private void ClickMniFaClyMisc(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaCM))
            {
                Form _frmClyMisc = new FrmFaClyMisc(mServices);
                this.mServices.LoadAForm(_frmClyMisc);
            }
        }

        private void ClickMniFaBankReco(object sender, EventArgs e)
        {
            // Passes the FaDataNtry access area with module FaBR.
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaBR))
            {
            }
        }

        /// <summary>
        /// The master group screen uses module FaMG, while the client group screen above uses FaCG.
        /// Both share the FaDataNtry access area.
        /// </summary>
        private void ClickMniFaMstGroup(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaMG))
            {
                Form _frmMstGroup = new FrmFaMstGrp(mServices);
                this.mServices.LoadAForm(_frmMstGroup);
            }
        }

        private void ClickMniFaMstAccs(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaMA))
            {
                Form _frmMstAcc = new FrmFaMstAccs(mServices);
                this.mServices.LoadAForm(_frmMstAcc);
            }
        }

        private void ClickMniFaMstNrrtns(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaDataNtry, true, eModules.FaMN))
            {
                Form _frmMstNrrtns = new FrmFaMstNrrtn(mServices);
                this.mServices.LoadAForm(_frmMstNrrtns);
            }
        }


        // ---------------- Reports

        private void ClickMniFaRepTrialBal(object sender, EventArgs e)
        {
            // The accounts reports use the FaRepo access area and call one method each on
            // mServices.FaRepManager. Like the billing reports, they build no form here.
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaTB))
            {
                mServices.FaRepManager.TrialBal();
            }
        }

        private void ClickMniFaRepProfitLoss(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaPL))
            {
                mServices.FaRepManager.ProfitLoss();
            }
        }

        private void ClickMniFaRepBalSheet(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaBS))
            {
                mServices.FaRepManager.BalSheet();
            }
        }

        private void ClickMniFaRepGenLedger(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaGL))
            {
                mServices.FaRepManager.GenLedger();
            }
        }

        private void ClickMniFaRepCostCntrSmmry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaCCS))
            {
                mServices.FaRepManager.CostCntrSmmry();
            }
        }

        private void ClickMniFaRepAccSummry(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaAS))
            {
                mServices.FaRepManager.AccSummry();
            }
        }

        private void ClickMniFaRepStFrmgAcc(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.FaRepo, true, eModules.FaSFA))
            {
                mServices.FaRepManager.StFrmgAcc();
            }
        }
        #endregion
        #endregion

        #region eITax Menu Events

        #region Command Event Handlers
        // Service Tax
        private void ClickMniSrvcTxChallan(object sender, EventArgs e)
        {
            // The three service tax screens share the SrvcTax access area and differ only in
            // module value and form type.
            if (OpenForm(eAccessMngmnt.SrvcTax, true, eModules.STxC))
            {
                Form _frmSrvcTxChlln = new FrmSrvcTxChlln(mServices);
                this.mServices.LoadAForm(_frmSrvcTxChlln);
            }
        }

        private void ClickMniSrvcTxMst(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.SrvcTax, true, eModules.STxM))
            {
                Form _frmSrvcTxMst = new FrmSrvcTxMst(mServices);
                this.mServices.LoadAForm(_frmSrvcTxMst);
            }
        }

        private void ClickMniSrvcTxReturn(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.SrvcTax, true, eModules.STxR))
            {
                Form _frmSrvcTxRet = new FrmSrvcTxRet(mServices);
                this.mServices.LoadAForm(_frmSrvcTxRet);
            }
        }

        #endregion
        #endregion

        #region Admin Menu Events

        #region Command Event Handlers

        /// <summary>
        /// The admin handlers do not call OpenForm, so no access-area or module check is made in
        /// this handler. Their only precondition is that CloseForms returns true, which means every
        /// other open form is closed first.
        /// </summary>
        private void ClickMniAdmMstStaff(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmMstStaff = new FrmMstStaff(mServices);
                this.mServices.LoadAForm(_frmMstStaff);
            }
        }

        private void ClickMniAdmUtils(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmAdmUtils = new FrmAdminUtils(mServices);
                this.mServices.LoadAForm(_frmAdmUtils);
            }
        }

        private void ClickMniAdmMonitor(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmMonitor = new FrmAdminMonitor(mServices);
                this.mServices.LoadAForm(_frmMonitor);
            }
        }

        /// <summary>
        /// Like the other admin screens, restore opens only after CloseForms has succeeded, so no
        /// other form is left open while it runs.
        /// </summary>
        private void ClickMniAdmnRestore(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmRestore = new FrmRestore(mServices);
                this.mServices.LoadAForm(_frmRestore);
            }
        }

        /// <summary>
        /// The single-file restore uses the same close-all gate as the full restore, but it loads a
        /// different form type.
        /// </summary>
        private void Click_MniSingleFileRestore(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmSingFileRestore = new FrmFileRestore(mServices);
                this.mServices.LoadAForm(_frmSingFileRestore);
            }
        }

        private void ClickMniLicenseReq(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            {
                Form _frmLicenseReq = new FrmLicenseReq(mServices);
                this.mServices.LoadAForm(_frmLicenseReq);
            }
        }


        //Eclipse
        private void ClickMniAdmin_eTds(object sender, EventArgs e)
        {
            if (mServices.CloseForms())
            { 
                // The eTds setup form from the admin menu is opened with the Indv default option,
                // cast to int, and is gated only by CloseForms.
                Form _frmTds = new FrmTds_Intlz(mServices, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTds);
            }
        }
        #endregion
        #endregion

        #region eTds Menu Events

        #region Command Event Handlers
        // Master 
        private void ClickMni_TdsMstDdctr(object sender, EventArgs e)
        {
            // The eTds master screens below use the eTds access area. The constructors that take a
            // default option get it as an int cast from eDefltOptn.
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsMst_Ddctr))
            {
                Form _frmTdsMstDdctr = new FrmTds_MstDdctr(mServices);
                this.mServices.LoadAForm(_frmTdsMstDdctr);
            }
        }

        private void ClickMni_TdsMstDdctee(object sender, EventArgs e)
        {
            // The deductee screen is gated by the same module value, TdsMst_Emplyee, as the
            // employee screen. It differs from that screen in its form type and its default
            // option, Indv instead of Corp.
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsMst_Emplyee))
            {
                string _empCode = string.Empty; // default
                // An empty employee code is passed along with true, so the form opens without a
                // preselected record.
                Form _frmTdsMstDdctee = new FrmTds_MstDdctee(this.mServices, true, _empCode, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTdsMstDdctee);
            }
        }

        private void ClickMni_TdsMstEmplyee(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsMst_Emplyee))
            {
                string _empCode = string.Empty; // default
                // The employee master is opened with the Corp default option, while the deductee
                // master above uses Indv.
                Form _frmMstEmplyee = new FrmTds_MstEmplyee(mServices, true, _empCode, (int)eDefltOptn.Corp);
                this.mServices.LoadAForm(_frmMstEmplyee);
            }
        }

        private void ClickMni_TdsMstBank(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsMst_Bank))
            {
                Form _frmTdsMstBank = new FrmTds_MstBank(mServices);
                this.mServices.LoadAForm(_frmTdsMstBank);
            }
        }

        //Transaction
        private void ClickMni_Tds26q_BylPay(object sender, EventArgs e)
        {
            // The transaction screens pass the Indv default option. The bill-pay entry and
            // calculation screens use the eTds access area.
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsTrans_BylPay))
            {
                Form _frmTdsBilPay = new FrmTds_BPentry(mServices, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTdsBilPay);
            }
        }

        private void ClickMni_Tds26q_Compute(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsTrans_Calcn))
            {
                Form _frmTdsCalcu = new FrmTds_Calcu(mServices, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTdsCalcu);
            }
        }

        private void ClickMni_Tds26q_ChllnGenrtn(object sender, EventArgs e)
        {
            // The challan handlers switch to the Challan access area, so a user needs that area,
            // not eTds, to open them.
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsChlln_Wrkng))
            {
                Form _frmTdsChlnWrkng = new FrmTds_ChllnWrkg(mServices, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTdsChlnWrkng);
            }
        }

        private void ClickMni_Tds26q_IntCal(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.eTds, true, eModules.TdsTrans_IntCalc))
            {
                Form _frmTdsIntCalc = new FrmTds_IntCalcu(mServices);
                this.mServices.LoadAForm(_frmTdsIntCalc);
            }
        }

        private void ClickMni_Tds26q_ChllnAdv(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsChlln_Advnc))
            {
                // The advance challan form also gets the 26Q return type, which the other challan
                // forms here do not take.
                Form _frmTdsChlnAdv = new FrmTds_ChllnAdv(mServices, (int)eDefltOptn.Indv, (int)eTdsReturnType.Return26q);
                this.mServices.LoadAForm(_frmTdsChlnAdv);
            }
        }

        private void ClickMni_Tds26q_ChllnBylAdj(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsChlln_BylPayAdj))
            {
                Form _frmTdsChlnBylAdj = new FrmTds_BpChllnAdj(mServices, (int)eDefltOptn.Indv);
                this.mServices.LoadAForm(_frmTdsChlnBylAdj);
            }
        }

        //Returns
        private void ClickMni_Tds26q_TxtFvu(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsChlln_TxtFvu))
            {
                // The number passed is the menu selector's zero-based index plus one, read at the
                // moment of the click. For example, selecting the first entry (index 0) passes 1,
                // and selecting the fourth entry (index 3) passes 4.
                Form _frmTdsTxFvu = new FrmTds_TxtFvu(mServices, (int)eTdsReturnType.Return26q, mni_eTdsQrtrNo.SelectedIndex + 1);
                this.mServices.LoadAForm(_frmTdsTxFvu);
            }
        }

        private void ClickMni_Tds26q_F27A(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsRep_Frm27A))
            {
                // Form 27A is produced by the TDS report manager and not by a form. It gets the
                // same 26Q return type and the same index-plus-one number as the text file screen
                // above.
                mServices.TdsRepManager.Tds_F27A((int)eTdsReturnType.Return26q, mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }

        private void ClickMni_Tds26q_Ret(object sender, EventArgs e)
        {
            if (OpenForm(eAccessMngmnt.Challan, true, eModules.TdsRep_Form26A))
            {
                // The 26Q return report takes the selector's index plus one, like the two handlers
                // before it. Changing the selector therefore changes all three handlers together.
                mServices.TdsRepManager.Tds_Ret26Q((int)eTdsReturnType.Return26q, mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }
        #endregion
        #endregion


        #endregion
        #endregion
    }
}
