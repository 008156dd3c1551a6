/*
 * Routes each TDS and TCS menu click in the main client window through one gate, OpenForm, and
 * runs the matching work only when the gate returns true. OpenForm closes the open forms, releases
 * the previous module lock, checks the user's permission for the eTds area and locks the modules
 * the click names. After that, a handler either builds a form with fixed integer codes and hands
 * it to mServices.LoadAForm, or calls a report method on mServices.TdsRepManager. The quarter
 * handlers also read the shared quarter selector, mni_eTdsQrtrNo, when they are clicked.
 */
namespace BrileNex.Apps0809.Forms
{
    using System;
    using System.Drawing.Text;
    using System.Xml.XPath;
    using System.Windows.Forms;
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Forms;
    using BrileNex.eTds0809.Data;
    using BrileNex.eTds0809.Forms;

    internal partial class FrmEntprsClient : Form
    {
        /// <summary>
        /// Opens FrmTds_F16a with code 4 under the TdsRawMerge module lock. The form is built only
        /// after OpenForm succeeds, so a refused click leaves nothing loaded.
        /// </summary>
        private void ClickMni_Tds26q_F16a(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsRawMerge }))
            {
                // The form goes to mServices.LoadAForm instead of being shown here, so the
                // services object decides how it is hosted.
                Form frm = new FrmTds_F16a(this.mServices, 4);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds26q_ChllnRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ProcessTds26Q }))
            {
                // FrmTds_ChllnAdv takes two fixed codes. Other handlers reuse this form with the
                // pairs (4, 8), (6, 8) and (9, 1), so only these arguments tell the menu entries
                // apart.
                Form frm = new FrmTds_ChllnAdv(this.mServices, 3, 4);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds26q_DataRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.DataEntryTds }))
            {
                Form frm = new FrmTds_BpChllnRaw(this.mServices, 2);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds_26QChllnDe(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsReturn26Q }))
            {
                // The quarter is read when the click happens. A zero-based SelectedIndex of 2
                // becomes quarter 3, and the other arguments are fixed.
                Form frm = new FrmTds_ChllnRaw(this.mServices, 4, this.mni_eTdsQrtrNo.SelectedIndex + 1, 3, 2);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_BylPay(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.DataEntryBpTds }))
            {
                Form frm = new FrmTds_BPentry(this.mServices, 5);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_Compute(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ProcessTdsBp }))
            {
                Form frm = new FrmTds_Calcu(this.mServices, 5);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_ChllnGenrtn(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsBpChallan }))
            {
                Form frm = new FrmTds_ChllnWrkg(this.mServices, 5);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_ChllnAdv(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ChllnAdvBpTds }))
            {
                Form frm = new FrmTds_ChllnAdv(this.mServices, 4, 8);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_ChllnBylAdj(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ChllnRawBpTds }))
            {
                Form frm = new FrmTds_BpChllnAdj(this.mServices, 5);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_TxtFvu(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsReturn27EQ }))
            {
                // The quarter argument is worked out the same way as for the challan form:
                // SelectedIndex 0 becomes 1.
                Form frm = new FrmTds_TxtFvu(this.mServices, 8, this.mni_eTdsQrtrNo.SelectedIndex + 1);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_F27A(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsBpForm27A }))
            {
                // No form is created here. The report manager gets a fixed code and the one-based
                // quarter, and the module lock taken by OpenForm stays in place afterward.
                this.mServices.TdsRepManager.Tds_F27A(8, this.mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }

        private void ClickMni_Tcs27eq_Ret(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsQuarterlyStmnt }))
            {
                this.mServices.TdsRepManager.Tds_Ret27EQ(8, this.mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// Shares the TdsRawMerge lock and the FrmTds_F16a form with the first handler, and passes
        /// code 8 instead of 4.
        /// </summary>
        private void ClickMni_Tcs27eq_F27D(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsRawMerge }))
            {
                Form frm = new FrmTds_F16a(this.mServices, 8);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_ChllnRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ChllnBpTds }))
            {
                Form frm = new FrmTds_ChllnAdv(this.mServices, 6, 8);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tcs27eq_DataRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsBpData }))
            {
                Form frm = new FrmTds_BpChllnRaw(this.mServices, 6);
                this.mServices.LoadAForm(frm);
            }
        }
        

        private void ClickMni_Tds24q_ChllnRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.ProcessTds26Q }))
            {
                // Locks ProcessTds26Q, the same module as ClickMni_Tds26q_ChllnRaw, so both
                // entries contend for one module lock.
                Form frm = new FrmTds_ChllnAdv(this.mServices, 9, 1);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds24q_DataRaw(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.DataEntryTds }))
            {
                // Uses FrmTds_SalChllnRaw with code 12, where the other DataRaw handlers use
                // FrmTds_BpChllnRaw.
                Form frm = new FrmTds_SalChllnRaw(this.mServices, 12);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds24q_TxtFvu(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsReturn24Q }))
            {
                Form frm = new FrmTds_TxtFvu(this.mServices, 1, this.mni_eTdsQrtrNo.SelectedIndex + 1);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_Tds24q_F27A(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsForm27A }))
            {
                // Calls the salary variant Tds_F27A_Sal rather than Tds_F27A, with fixed code 1
                // and the selected quarter.
                this.mServices.TdsRepManager.Tds_F27A_Sal(1, this.mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }

        private void ClickMni_Tds24q_Ret(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsSalQuarterlyStmnt }))
            {
                this.mServices.TdsRepManager.Tds_Ret24Q(1, this.mni_eTdsQrtrNo.SelectedIndex + 1);
            }
        }

        private void ClickMni_Tds24q_F16(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsImpData }))
            {
                // FrmTds_F16 takes two fixed codes under the TdsImpData lock.
                Form frm = new FrmTds_F16(this.mServices, 9, 12);
                this.mServices.LoadAForm(frm);
            }
        }

        private void ClickMni_TdsRepChllnReg(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsFrmChllnRcrd }))
            {
                // The register reports take no arguments, so their output does not depend on the
                // quarter selector.
                this.mServices.TdsRepManager.TdsChllnReg();
            }
        }

        private void ClickMni_TdsRepChllnDdcteeReg(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsFrmChllDdctee }))
            {
                this.mServices.TdsRepManager.TdsChllnDdcteeReg();
            }
        }

        private void ClickMni_TdsRepSmmryReg(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsFrmDdctsSummry }))
            {
                this.mServices.TdsRepManager.TdsSummryReg();
            }
        }

        private void ClickMni_TdsRepDdctdNotPd(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsFrmDdctdNotPd }))
            {
                this.mServices.TdsRepManager.TdsDdctdNotPd();
            }
        }

        private void ClickMni_TdsRep16aReg(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsForm16A }))
            {
                this.mServices.TdsRepManager.Tds_16aReg();
            }
        }

        private void ClickMni_TdsRepDisallw40aReg(object sender, EventArgs e)
        {
            if (this.OpenForm(eAccessMngmnt.eTds, true, new eModules[] { eModules.TdsForm40a }))
            {
                this.mServices.TdsRepManager.Tds_40aReg();
            }
        }

        /// <summary>
        /// Returns true only when the open forms closed, the permission check returned granted and
        /// LockModule succeeded. Every other path returns false, and callers then do nothing.
        /// pModules[0] is read on the denied path, so the array must not be empty. Each caller
        /// passes exactly one module.
        /// </summary>
        private bool OpenForm(eAccessMngmnt AccsMngmt, bool ClrCurForm, params eModules[] pModules)
        {
            bool flag = false;
            // If CloseForms returns false, nothing is unlocked, checked or shown, and the method
            // returns false.
            if (this.mServices.CloseForms())
            {
                // Releases the lock held from the previous menu action before the new check. A
                // refused or failed request therefore ends with no module locked.
                this.mServices.AccessMgmt.UnlockModule();
                // Permission is checked for the access area as a whole. The specific modules are
                // only used for locking and in the denial message.
                switch (this.mServices.Permit(AccsMngmt))
                {
                    case ePermission.granted:
                        try
                        {
                            // If LockModule returns false, nothing is shown and the result stays
                            // false.
                            if (this.mServices.AccessMgmt.LockModule(pModules))
                            {
                                flag = true;
                            }
                            break;
                        }
                        catch (Exception exception)
                        {
                            // An exception from LockModule is shown to the user and swallowed, so
                            // the caller just gets false.
                            this.mServices.DisplayException(exception);
                            break;
                        }

                    case ePermission.denied:
                        // Names the logged-in staff member and the first requested module. This
                        // assumes Info.Staff is set whenever Permit returns denied.
                        MessageBox.Show(this.mServices.AccessMgmt.Info.Staff.Staff_Nm + " DOES NOT HAVE ADEQUATE RIGHTS FOR SELECTED MODULE  [" + pModules[0] + "]\n\nPlease Contact your ADMINISTRATOR for Assigning the same . . .",
                            " INADEQUATE RIGHTS  ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;

                    case ePermission.identify:
                        // The identify result is treated as no user being logged in.
                        MessageBox.Show("Please LOGIN  &  Come Back   . . .", " UNIDENTIFIED  USER  ! ! !", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                }
            }
            // Any ePermission value not handled by the switch also ends here with false.
            return flag;
        }

        /// <summary>
        /// Disposes the components container only during explicit disposal (disposing is true), and
        /// always lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // This runs even when components is null, so the base form is disposed on every path.
            base.Dispose(disposing);
        }
    }
}
