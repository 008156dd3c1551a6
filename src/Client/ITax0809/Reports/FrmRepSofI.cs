/*
 * Builds a dialog that gathers statement-of-income report options into an RoSofI object, which the
 * caller reads through SofIOptions after the dialog closes with OK. The constructor runs in a
 * fixed order: create the options for the current client, build the controls, create the binding,
 * load user parameters, select every annexure, apply saved defaults, then bind the options and tag
 * the style and output-format radios with enum values. Style radio changes drive which annexure
 * and choice boxes are enabled and ticked. The Report button copies the control state back into
 * the options and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.ITax0809.Reports
{
    partial class FrmRepSofI : Form
    {
        #region ++++++++++++++  P r o p e r t i e s  & &  F i e l d s  +++++++++++++

        /// <summary>
        /// Supplies the data manager and displays exceptions raised while loading parameters.
        /// </summary>
        iClientInterface mClientInterface = null;
        iGuiITax mDataMngr = null;
        /// <summary>
        /// Saved user parameters whose "Y" values set the defaults in SetDefaultOptions.
        /// </summary>
        UserParams mUserParams = new UserParams();

        RoSofI mSofIOptions = null;
        /// <summary>
        /// Created in CustomInitialise, so SetAllAnxChkd cannot run before that call.
        /// </summary>
        tattva2.forms.FormBinding<RoSofI> mSofIForm = null;

        /// <summary>
        /// Tick state given to the simple 234-C box each time a style change runs SetSofIifOnlyAnx.
        /// </summary>
        bool m234CSimple = false;
        /// <summary>
        /// Tracks whether the annexures are all selected; Select All flips it on each click.
        /// </summary>
        bool mSelectAllAnx = true;

        #endregion ++++++++  P R O P E R T I E S   &   F I E L D S  +++++++++++++++

        #region ++++++++++++++ P U B L I C  & &  P R I V A T E  R O U T I N E S ++++++++++++++

        #region      . . |  C O N S T R U C T O R  | . .

        public FrmRepSofI(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;

            mSofIOptions = new RoSofI(mDataMngr.CurrentClient, true);

            InitializeComponent();
            CustomInitialise();

            RetrieveData();
            SetAllAnxChkd(mSelectAllAnx);

            SetDefaultOptions();

            mSofIForm.Bind(mSofIOptions);
            // The tags set here are what GetCheckedRadioValue reads back in ClickBtnReport, so
            // these calls must stay paired with it.
            tattva2.forms.FormsUtils.AssignRadioTags(this, "SofI_Style", Enum.GetNames(typeof(eSofIMode)), Enum.GetValues(typeof(eSofIMode)));
            tattva2.forms.FormsUtils.AssignRadioTags(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));

        }

        #endregion .. |  C O N S T R U C T O R  | ..

        #region      . . | R E T R I E V E   D A T A  | . .

        void RetrieveData()
        {
            try
            {
                // If this throws, the exception is shown and construction continues with whatever
                // parameters were added.
                mUserParams.AddRange(mDataMngr.UserParamRetrieve(new UserParamInfo()).UserPrm);
                mSofIOptions.UserParams.AddRange(mUserParams);
            }
            catch (Exception ex)
            {
                mClientInterface.DisplayException(ex);
            }
            return;
        }

        #endregion .. |  R E T R I E V E  D A T A | ..

        #region      . . | P U B L I C   P R O P E R T I E S  | . .

        public RoSofI SofIOptions { get { return (mSofIOptions); } }

        #endregion .. |   P U B L I C   P R O P E R T I E S   | ..

        #region ========== I N I T I A L I S E  A ====================

        void CustomInitialise()
        {
            SuspendLayout();
            //--------
            mSofIForm = new tattva2.forms.FormBinding<RoSofI>(this);

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnReport, "Process Report with the Selected Options . . .", false, ConstBttn.KlrReport, "btnReport", Cursors.Hand);

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . .");
            toolTip1.SetToolTip(cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like Condensed, Semicondensed etc. in TEXT Printing . . .");

            toolTip1.SetToolTip(rbOutputFormatTX, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . .");

            toolTip1.SetToolTip(rbSofI_StyleSumry, "Print Only the Summarised Statement of Income . . .");
            toolTip1.SetToolTip(cbxSofI_ChoysTotOfSch71, "Print Annexure Totals if Checked,  Else Prints Totals from Schedule 71 . . .");

            ResumeLayout(false);
        }

        #endregion ==== I N I T I A L I S E  A ===========

        void SetDefaultOptions()
        {
            #region "Statement Type"

            // The comparison is exact, so only an uppercase "Y" locks the choices; the Only
            // Annexures radio is never disabled here.
            bool bLckdChoys = mUserParams.GetValueByPFixCd("UpSi_LockChoys").Equals("Y");
            if (bLckdChoys)
            {
                rbSofI_StyleSumry.Enabled = !bLckdChoys;
                rbSofI_StyleSumryAnex.Enabled = !bLckdChoys;
                rbSofI_StyleDetail.Enabled = !bLckdChoys;
                rbSofI_StyleSumryDetail.Enabled = !bLckdChoys;
            }

            // Checking a radio that is not already checked raises CheckedChanged and so runs
            // ccSetStyle. Fully Summarised is already checked by the designer, so case "1" raises
            // no event. Any unmatched value leaves the designer default and the annexures as
            // selected by the constructor.
            string sDefoChoys = mUserParams.GetValueByPFixCd("UpSi_DefoChoys");
            switch (sDefoChoys)
            {
                case "1":
                    {
                        rbSofI_StyleSumry.Checked = true;
                        rbSofI_StyleSumry.Enabled = true;

                        // Nothing is reselected here, so the next Select All click flips this to
                        // true and ticks every annexure.
                        mSelectAllAnx = false;
                        break;
                    }
                case "2":
                    {
                        rbSofI_StyleSumryAnex.Checked = true;
                        rbSofI_StyleSumryAnex.Enabled = true;
                        break;
                    }
                case "3":
                    {
                        rbSofI_StyleDetail.Checked = true;
                        rbSofI_StyleDetail.Enabled = true;
                        break;
                    }
                case "4":
                    {
                        rbSofI_StyleSumryDetail.Checked = true;
                        rbSofI_StyleSumryDetail.Enabled = true;
                        break;
                    }
                case "5":
                    {
                        rbSofI_StyleOnlyAnex.Checked = true;
                        break;
                    }
            }
            #endregion "Statement Type"

            #region "Option"

            // These flags are set on the options object before the constructor binds it to the
            // form.
            mSofIOptions.SofI_ChoysUaLossAnx = mUserParams.GetValueByPFixCd("UpAx_PryntUnAbLoss").Equals("Y");
            mSofIOptions.SofI_ChoysNscAnx = mUserParams.GetValueByPFixCd("UpAx_PryntNsc").Equals("Y");
            mSofIOptions.SofI_ChoysDocsAttchdList = mUserParams.GetValueByPFixCd("UpAx_PryntDocsAList").Equals("Y");

            mSofIOptions.SofI_Choys234Ccalcu = mUserParams.GetValueByPFixCd("UpSi_Ask234C").Equals("Y");
            mSofIOptions.SofI_Choys234Csimple = mUserParams.GetValueByPFixCd("UpSi_234CSimple").Equals("Y");
            mSofIOptions.SofI_ChoysLt112 = mUserParams.GetValueByPFixCd("UpSi_Prynt112Ltg").Equals("Y");

            mSofIOptions.SofI_ChoysEncl2Attch = mUserParams.GetValueByPFixCd("UpAx_PryntGenEncl").Equals("Y");

            mSofIOptions.SofI_ChoysTotOfSch71 = mUserParams.GetValueByPFixCd("UpSi_PryntSch71Tots").Equals("Y");

            // The else makes the two beneficiary boxes exclusive; if neither status holds, both
            // stay disabled as the designer left them.
            if (Status.IsStatusTrue(mDataMngr.CurrentClient.Status, "D"))
                cbxSofI_ChoysIncmBnfcry.Enabled = true;
            else if (Status.IsStatusTrue(mDataMngr.CurrentClient.Status, "E"))
                cbxSofI_ChoysBnfcryTxblIncm.Enabled = true;

            #endregion "Option"
        }

        #region ============= E V E N T   H A N D L E R S ==============

        /// <summary>
        /// Handles all five style radios, so one switch runs it twice, once for the radio cleared
        /// and once for the radio checked. Only the checked radio's state decides the result.
        /// </summary>
        void ccSetStyle(object sender, EventArgs e)
        {
            if (rbSofI_StyleSumry.Checked)
            {
                SetAllAnxChkd(false);
                SetOptnlAnx(false);
            }
            else
            {
                SetAllAnxChkd(true);
                SetOptnlAnx(true);
            }

            if (rbSofI_StyleOnlyAnex.Checked)
                SetSofIifOnlyAnx(false);
            else
                SetSofIifOnlyAnx(true);

            // Only Summary & Detailed, Only Annexures and Summarised with Annexures leave the
            // annexure group editable. Fully Detailed selects every annexure yet keeps the group
            // disabled.
            gbxSofI_Anex.Enabled = ((rbSofI_StyleSumryDetail.Checked == true || rbSofI_StyleOnlyAnex.Checked == true) || rbSofI_StyleSumryAnex.Checked == true) ? true : false;
            return;
        }

        /// <summary>
        /// Sets all ten annexure flags on the options, then passes the options to ReadValue. That
        /// is the reverse of the WriteValue call in ClickBtnReport.
        /// </summary>
        void SetAllAnxChkd(bool bTorF)
        {
            if (mSelectAllAnx != bTorF)
                mSelectAllAnx = bTorF;

            mSofIOptions.SofI_AnexSal = bTorF;
            mSofIOptions.SofI_AnexHp = bTorF;
            mSofIOptions.SofI_AnexBp = bTorF;

            mSofIOptions.SofI_AnexStGain = bTorF;
            mSofIOptions.SofI_AnexLtGain = bTorF;

            mSofIOptions.SofI_AnexIfos = bTorF;
            mSofIOptions.SofI_AnexSch71 = bTorF;
            mSofIOptions.SofI_AnexDuc = bTorF;
            mSofIOptions.SofI_AnexTds = bTorF;
            mSofIOptions.SofI_AnexAdvTx = bTorF;

            mSofIForm.ReadValue(mSofIOptions);
        }

        /// <summary>
        /// Fully Summarised disables these three boxes but leaves their tick state unchanged.
        /// </summary>
        void SetOptnlAnx(bool bTorF)
        {
            cbxSofI_ChoysUaLossAnx.Enabled = bTorF;
            cbxSofI_ChoysNscAnx.Enabled = bTorF;
            cbxSofI_ChoysEncl2Attch.Enabled = bTorF;
        }

        /// <summary>
        /// Called with false only for Only Annexures, which disables and unticks the 112, 234-C and
        /// Schedule 71 boxes. The detailed 234-C box and both beneficiary boxes are unticked
        /// whatever the argument.
        /// </summary>
        void SetSofIifOnlyAnx(bool bTorF)
        {
            cbxSofI_ChoysLt112.Enabled = bTorF;
            cbxSofI_ChoysLt112.Checked = bTorF;
            cbxSofI_Choys234Ccalcu.Enabled = bTorF;
            cbxSofI_Choys234Ccalcu.Checked = bTorF;
            cbxSofI_Choys234Cdetail.Enabled = bTorF;
            cbxSofI_Choys234Cdetail.Checked = false;
            cbxSofI_Choys234Csimple.Enabled = bTorF;
            cbxSofI_Choys234Csimple.Checked = m234CSimple;

            cbxSofI_ChoysTotOfSch71.Enabled = bTorF;
            cbxSofI_ChoysTotOfSch71.Checked = bTorF;

            cbxSofI_ChoysBnfcryTxblIncm.Checked = false;
            cbxSofI_ChoysIncmBnfcry.Checked = false;
        }

        void ClickBtnReport(object sender, EventArgs e)
        {
            // WriteValue runs before the radio values are read, so the style and format assigned
            // next are not replaced by the binding.
            DialogResult = DialogResult.OK;
            mSofIForm.WriteValue(mSofIOptions);
            mSofIOptions.SofI_Style = tattva2.forms.FormsUtils.GetCheckedRadioValue<eSofIMode>(this, "SofI_Style", Enum.GetNames(typeof(eSofIMode)));
            mSofIOptions.OutputFormat = tattva2.forms.FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));
            Close();
        }

        /// <summary>
        /// After the constructor the flag is true, so the first click clears every annexure and the
        /// second ticks them all again.
        /// </summary>
        void ClickBtnSelectAll(object sender, EventArgs e)
        {
            mSelectAllAnx = !mSelectAllAnx;
            SetAllAnxChkd(mSelectAllAnx);
        }

        #endregion ========== E V E N T   H A N D L E R S  ===========

        #endregion ##################  P U B L I C   &  P R V A T E   R O U T I N E S   ######################

    }
}
