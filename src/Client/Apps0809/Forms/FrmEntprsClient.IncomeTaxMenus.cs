/*
 * Handles the main window's income tax menu clicks, each of which opens an entry screen, a utility
 * screen or a report. Most handlers first call OpenForm with an access area, true and a module
 * value, and do nothing more when it returns false: entry and utility screens use BasicAnx, and
 * reports use AnnexReports. Screen handlers then build a form around the shared mServices and pass
 * it to mServices.LoadAForm, while report handlers call a method on mServices.RepManager instead.
 * The return-form reports and both backup menus call mServices.CloseForms first and stop if it
 * returns false. The full backup fetches the whole backup as one byte array from the remote
 * connection and writes it to a file the user picks.
 */
using System;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Services;
using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Apps0809.Forms
{
internal partial class FrmEntprsClient : Form
{
    private void ClickMniMstAnxNotes(object sender, System.EventArgs e) 
    {
        // OpenForm is given the access area first and the module whose right is checked third;
        // when it returns false the handler exits before any screen object is constructed.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.MAnx))
        {
            Form ofrm;
            ofrm = new FrmMstAnxNotes(mServices);
            // In this file every screen reaches the user by being passed to LoadAForm, so how
            // screens are hosted is decided there rather than in these handlers.
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniMstUserPara(object sender, System.EventArgs e) 
    {
        // User parameters are checked under their own module UP, but the access area is still
        // BasicAnx, the same as the annex entry screens.
        if(OpenForm(eAccessMngmnt.UserPara,true,eModules.UP))
        {
            Form ofrm;
            ofrm = new FrmMstUserPara(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxSalary(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.SAL))
        {
            Form ofrm;
            ofrm = new FrmAnxSalary(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxSop(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.HpS))
        {
            Form ofrm;
            // One screen class serves both ANX_SOP and ANX_OHP. The module passed in selects
            // which; the lock above is taken under HpS, the module's own name.
            ofrm= new FrmAnxHp(mServices,eModules.ANX_SOP);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxOhp(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.HpO))
        {
            Form ofrm;
            // This is the same class as the ANX_SOP entry, given ANX_OHP; the lock above is
            // taken under HpO.
            ofrm= new FrmAnxHp(mServices,eModules.ANX_OHP);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxBp(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.BP))
        {
            Form ofrm;
            ofrm = new FrmAnxBp(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxBpSpecIncm(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.BpSI))
        {
            Form ofrm;
            // The 1 is the only argument besides mServices, and no other menu in this file opens
            // FrmAnxBpSpecI with a different value.
            ofrm = new FrmAnxBpSpecI(mServices,1);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxBpPtnrBenf(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.BpPBD))
        {
            Form ofrm;
            ofrm = new FrmAnxBpPtnrBenf(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxBpSpf(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.BpSPF))
        {
            Form ofrm;
            ofrm = new FrmAnxBpSpf(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxBpPi(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.BpPI))
        {
            Form ofrm;
            ofrm = new FrmAnxBpPi(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxCgCurr(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.CgCur))
        {
            Form ofrm;
            // CgCur and the 1 belong together; FrmAnxCg reads the number, so changing one without
            // the other would open a different variant under the wrong check.
            ofrm = new FrmAnxCg(mServices,1);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxCgDmdIncm(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.CgDI))
        {
            Form ofrm;
            ofrm = new FrmAnxCgDeemdI(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxCgNextYr(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.CgNxt))
        {
            Form ofrm;
            // This is the next-year counterpart of the current capital gains entry, which passes 1
            // under CgCur.
            ofrm = new FrmAnxCg(mServices,2);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxIfos(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.IFOS))
        {
            Form ofrm;
            ofrm = new FrmAnxIfos(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    /// <summary>
    /// This menu follows the plain pattern of check, construct and load, and the screen class takes
    /// nothing but mServices.
    /// </summary>
    private void ClickMniAnxDuc6A(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.D6A))
        {
            Form ofrm;
            ofrm = new FrmAnxDuc6A(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxUnAbsLoss(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.UAL))
        {
            Form ofrm;
            ofrm = new FrmAnxUnAbsLoss(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxTaxPd_AST(object sender, System.EventArgs e) 
    {
        // The tax paid screen is checked under the module TAX, within the same BasicAnx area as
        // the other annex entries.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.TAX))
        {
            Form ofrm;
            ofrm = new FrmAnxTaxPd_AST(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxMinorIncm(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.MNR))
        {
            Form ofrm;
            ofrm = new FrmAnxMinor(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxXmptIncm(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ICX))
        {
            Form ofrm;
            ofrm = new FrmAnxXmptIncm(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxXmpt_11(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.XCT))
        {
            Form ofrm;
            ofrm = new FrmAnxXmpt_11(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxAopAgri(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.AgrI))
        {
            Form ofrm;
            ofrm = new FrmAnxAopAgri(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxChllnNtry(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.CHL))
        {
            Form ofrm;
            // The challan screen receives 2 here and 3 from the fringe benefit challan menu, and
            // no menu in this file passes it 1.
            ofrm = new FrmAnxChllnNtry(mServices,2);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxDocXmptList(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.LDocA))
        {
            Form ofrm;
            ofrm = new FrmAnxDocsXmptList(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxAdvTxCal(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ATC))
        {
            Form ofrm;
            ofrm = new FrmAnxAdvTxCal(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxTdsSalary(object sender, System.EventArgs e) 
    {
        // This entry and the two after it use long module names such as ANX_TDS_SAL rather than
        // short codes, but they follow the same area and call pattern.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ANX_TDS_SAL))
        {
            Form ofrm;
            ofrm= new FrmAnxTdsSal(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnxCoDstrbtdProf(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ANX_DISTBTD_PROF))
        {
            Form ofrm;
            ofrm = new FrmAnxCoDstrbtdProfit(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniAnx_ItFa(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ANX_IT_FA))
        {
            Form ofrm;
            // Passes 1 to FrmAnxItFa, and no other menu in this file opens that class.
            ofrm = new FrmAnxItFa(mServices,1);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniFbtEntries(object sender, System.EventArgs e) 
    {
        // Both fringe benefit tax entry menus check FBT, so a right to one grants the other.
        // Only the 1 or 2 passed to FrmAnxFringeBTax tells them apart.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.FBT))
        {
            Form ofrm;
            ofrm = new FrmAnxFringeBTax(mServices,1);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniFbtRet(object sender, System.EventArgs e) 
    {
        // CloseForms runs before the access check, so when it returns false neither OpenForm nor
        // the report is reached.
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FBT))
            {
                // The module value checked by OpenForm is the same one handed to RetForms, which
                // keeps the right that was checked tied to the form that is produced.
                mServices.RepManager.RetForms(eModules.REP_FBT);
            }
        }
    }

    private void ClickMniFbtChllns(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.ANX_FBT_CHLLNS))
        {
            Form ofrm;
            // This is the same challan screen as the income tax entry, which passes 2 under
            // CHL.
            ofrm = new FrmAnxChllnNtry(mServices,3);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniFbtNxtYrEntries(object sender, System.EventArgs e) 
    {
        // This shares the FBT check with the current entries and differs only in passing 2.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.FBT))
        {
            Form ofrm;
            ofrm = new FrmAnxFringeBTax(mServices,2);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniFbtRetFiledReg(object sender, System.EventArgs e) 
    {
        // Unlike the return-form reports, the filed-returns register skips CloseForms and goes
        // straight to the access check before calling FBT_RetFylgReg with 1.
        if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FBT_FYLD))
        {
            mServices.RepManager.FBT_RetFylgReg(1);
        }
    }

    private void ClickMniRepSofI(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.SofI))
        {	
            // The statement of income is produced by RepManager with no arguments and without a
            // screen object.
            mServices.RepManager.StmntOfIncome();
        }
    }

    private void ClickMniRepOtherForms(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.ReOF))
        {
            // Although it is checked under AnnexReports, this report opens as a screen through
            // LoadAForm rather than through a RepManager call.
            Form ofrm = new FrmRepOtherForm(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniRepClyInfo(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_CLIENT_INFO))
        {
            Form ofrm; 
            ofrm = new FrmRepClyInfo(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniRepRetFe1(object sender, System.EventArgs e) 
    {
        // REP_FE1 to REP_FE7 all repeat the same three steps with one module value: CloseForms,
        // then OpenForm, then RetForms. A new return form needs the value changed in both calls.
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE1))
            {	
                mServices.RepManager.RetForms(eModules.REP_FE1);
            }
        }
    }

    private void ClickMniRepRetFe2(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE2))
            {
                mServices.RepManager.RetForms(eModules.REP_FE2);
            }
        }
    }

    private void ClickMniRepRetFe3(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE3))
            {	
                mServices.RepManager.RetForms(eModules.REP_FE3);
            }
        }
    }

    private void ClickMniRepRetFe4(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE4))
            {
                mServices.RepManager.RetForms(eModules.REP_FE4);
            }
        }
    }

    private void ClickMniRepRetFe5(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE5))
            {	
                mServices.RepManager.RetForms(eModules.REP_FE5);
            }
        }
    }

    private void ClickMniRepRetFe6(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE6))
            {
                mServices.RepManager.RetForms(eModules.REP_FE6);
            }
        }
    }
    private void ClickMniRepRetFe7(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_FE7))
            {	
                mServices.RepManager.RetForms(eModules.REP_FE7);
            }
        }
    }
    private void ClickMniRepRetF_Anx(object sender, System.EventArgs e) 
    {
        if(mServices.CloseForms())
        {
            if(OpenForm(eAccessMngmnt.AnnexReports,true,eModules.REP_F_00))
            {
                // The annexure return uses RetForms_Anx, a separate RepManager method from the one
                // called for REP_FE1 to REP_FE7, and passes REP_F_00 to it.
                mServices.RepManager.RetForms_Anx(eModules.REP_F_00);
            }
        }
    }

    private void ClickMniUtlAppntmt(object sender, System.EventArgs e) 
    {
        // Utility screens such as appointments, the library and in/out entries are checked under
        // BasicAnx with their own modules.
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.Appt))
        {
            Form ofrm;
            ofrm = new FrmUtlAppntmt(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniUtlLibrry(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.LIB))
        {
            Form ofrm;
            ofrm = new FrmUtlLibrary(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniUtlInOut(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.IO))
        {
            Form ofrm;
            ofrm = new FrmUtlInOut(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniUtlOpMntnc(object sender, System.EventArgs e) 
    {
		if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.OP))
		{
			Form ofrm;
			ofrm = new FrmUtlOpMntnc(mServices);
			mServices.LoadAForm(ofrm);
		}
    }

    private void ClickMniUtlFileRevise(object sender, System.EventArgs e) 
    {
        if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.UTL_FILE_REVISE))
        {
			Form ofrm;
			// The file revise menu is checked as UTL_FILE_REVISE but opens FrmUtlCopyFileNo.
			ofrm = new FrmUtlCopyFileNo(mServices);
			mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniUtlMailLbl(object sender, System.EventArgs e) 
    {
		if(OpenForm(eAccessMngmnt.BasicAnx,true,eModules.MLG))
        {
		Form ofrm;
			// The mailing menu is checked under MLG and opens FrmMlLblEml with only mServices.
			ofrm = new FrmMlLblEml(mServices);
			mServices.LoadAForm(ofrm);
        }
    }

    private void ClickMniBackup(object sender, System.EventArgs e) 
    {
        // Every open screen must close first, because if CloseForms returns false the save dialog
        // is never shown.
        if(mServices.CloseForms())
        {
            SaveFileDialog fdlg = new SaveFileDialog();
            // CheckPathExists makes the dialog reject a folder that does not exist, and DefaultExt
            // adds bk when the typed name has no extension.
            fdlg.ValidateNames = true;
            fdlg.Title = "Save Backup File As :";
            fdlg.DefaultExt = "bk";
            fdlg.CheckPathExists = true;

            if(fdlg.ShowDialog() == DialogResult.OK)
            {
                DialogResult diagResp = MessageBox.Show("BACKUP takes some time . . ."
                    +" and " + "\n\nOther USERS will not be able to Modify or"
                    +" Retrieve any Info during that time . . .","About to Start BACKUP Procedure !!"
                    ,MessageBoxButtons.OKCancel,MessageBoxIcon.Warning);

                // Only OK continues, and since the file stream is opened later, Cancel here leaves
                // no file created at the chosen path.
                if(diagResp.Equals(DialogResult.OK))
                {
                    // The stream is declared outside the try so that the finally block can close
                    // it whether the write succeeded or threw.
                    System.IO.Stream strmFile = null;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // A BackupOptions with its default settings is sent, and no option is set
                        // on it here.
                        BackupOptions backupOline = new BackupOptions();

                        // The whole backup is held in memory as one array before the file is
                        // opened, so if this call fails the chosen path is not touched.
                        byte[] buf = mServices.Connection.RemoteObject.Backup(backupOline);

                        // FileMode.Create overwrites and truncates an existing file of that name,
                        // or creates a new one.
                        strmFile = new System.IO.FileStream(fdlg.FileName,System.IO.FileMode.Create);
                        strmFile.Write(buf,0,buf.Length);
                        strmFile.Flush();

                        // The cursor is reset before the success message so the wait cursor does
                        // not stay over the message box.
                        Cursor.Current = Cursors.Default;
                        System.Windows.Forms.MessageBox.Show("BACKUP Done  &  File is copied on the specified Location  . . ." + fdlg.FileName,"BACKUP Successful !!"
                            , MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                    }
                    catch (System.Exception exp)
                    {
                        // Any exception, whether from the remote call or from writing the file, is
                        // shown through DisplayException and not rethrown.
                        Cursor.Current = Cursors.Default;
                        mServices.DisplayException(exp);
                    }
                    finally
                    {
                        if(strmFile != null)
                        {
                            // Close has its own empty catch so that a failure while closing cannot
                            // throw from finally on top of the result already reported.
                            try{strmFile.Close();}
                            catch{}
                        }
                        // This reset also covers the case where DisplayException or the success
                        // message box itself throws after the wait cursor was set.
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }
    }

    private void Click_MniSingleFileBackup(object sender, System.EventArgs e)
    {
        // Unlike the full backup, this menu only closes open screens and then loads FrmFileBackup,
        // with no OpenForm check and no file dialog here.
        if(mServices.CloseForms())
        {			
            Form ofrm = new FrmFileBackup(mServices);
            mServices.LoadAForm(ofrm);
        }
    }

}//end of class
}//end of namespace
