/*
 * Shows the print options for one return form and writes the user's choices back into a
 * caller-supplied options object. The constructor stores the module and options, builds the
 * designer controls, and then runs CustomInitialize. CustomInitialize keeps only the tab page for
 * that module, adds tooltips, tags the radio buttons with enum values and binds the options
 * through FormBinding<T>. On Ok, DataEntryValid runs first. The binding then writes the control
 * values back, the output format is read from the radio tags, and the dialog closes with OK. Each
 * form's page-option radio handler clears that form's page checkboxes and then ticks a fixed set
 * of them.
 */
using System;
using System.Windows.Forms;

using tattva2.forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.ITax0809.Reports
{
    internal partial class FrmRepOptsReturn<T> : Form where T : ReportOptionsBasic
    {
        /// <summary>
        /// Chooses which tab page survives, which options subtype is cast to, and which branch
        /// DataEntryValid takes. The constructor always overwrites this default.
        /// </summary>
        eModules mModule = eModules.TaxReports;
        /// <summary>
        /// Owned by the caller and held by reference. Ok writes into this same object, so the
        /// caller reads the choices from it after the dialog returns OK.
        /// </summary>
        ReportOptionsBasic mRepOptions = null;

        /// <summary>
        /// Created in CustomInitialize, because it is constructed with the form and needs the
        /// controls that InitializeComponent builds.
        /// </summary>
        FormBinding<T> mBindingForm = null;

        public FrmRepOptsReturn(eModules pModule, ReportOptionsBasic pOptions)
        {
            // Both fields are stored before InitializeComponent and CustomInitialize run, because
            // CustomInitialize reads them.
            mModule = pModule;
            mRepOptions = pOptions;
            InitializeComponent();
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            mBindingForm = new FormBinding<T>(this);
            
            Utils_Gui.SetButtonProperties(btnOk, "Process Report with the Selected Options . . .", false,
                ConstBttn.KlrOk, "btnLoad", Cursors.Hand);
            
            ToolTip tt = new ToolTip();
            tt.SetToolTip(rbOutputFormatText, "Prepares the REPORT in TEXT format  &  is suitable for Dot-Matrix Printers . . .");
            tt.SetToolTip(cbxPrintSpecialCharacters, "Keeping this Ticked, will take care of PAGE alignments like"
                + " Condensed, Semicondensed etc. in TEXT Printing . . .");
            
            tt.SetToolTip(rbOutputFormatExcel_Csv, "Prepares the REPORT in 'csv' format  &  is suitable for EXCEL like Spreadsheets . . .");
            tt.SetToolTip(rbOutputFormatTX, "Prepares the REPORT in DOCUMENT format  &  is suitable for LASER / INKJET Printers . . .");

            tt.SetToolTip(cbxRe1_PgNo1, "Main Page");

            // ToolTip.SetToolTip replaces earlier text for the same control. The second call for
            // cbxRe2_PgNo2, further down, therefore decides what that box shows. The page boxes of
            // forms 6 and 7 get no tooltips here.
            tt.SetToolTip(cbxRe2_PgNo2, "Page - Schedule 21, 22, 23, 24, 25, 26, Verification, 27");
            tt.SetToolTip(cbxRe2_PgNo1, "Page - PART A - General, PART B - TI");
            tt.SetToolTip(cbxRe2_PgNo2, "Page - PART B - TTI, Verification, Sch.TRP, Sch.Salary");
            tt.SetToolTip(cbxRe2_PgNo3, "Page - Schedule HP, CG");
            tt.SetToolTip(cbxRe2_PgNo4, "Page - Schedule CG, OS, CYLA, BFLA");
            tt.SetToolTip(cbxRe2_PgNo5, "Page - Schedule CFL, VI-A, SPI, SI, EI, AIR");
            tt.SetToolTip(cbxRe2_PgNo6, "Page - Schedule IT, TDS1, TDS2");

            tt.SetToolTip(cbxRe3_PgNo1, "Page - PART A - General, PART B - TI");
            tt.SetToolTip(cbxRe3_PgNo2, "Page - PART B - TTI, Verification, Sch.TRP, Sch.Salary");
            tt.SetToolTip(cbxRe3_PgNo3, "Page - Schedule HP, IF, BP");
            tt.SetToolTip(cbxRe3_PgNo4, "Page - Schedule CG, OS");
            tt.SetToolTip(cbxRe3_PgNo5, "Page - Schedule CYLA, BFLA, CFL, VI-A");
            tt.SetToolTip(cbxRe3_PgNo6, "Page - Schedule SPI, SI, EI, AIR, IT, TDS1, TDS2");

            tt.SetToolTip(cbxRe4_PgNo1, "Page - PART A - General, More than 3 B&P");
            tt.SetToolTip(cbxRe4_PgNo2, "Page - PART A - BS");
            tt.SetToolTip(cbxRe4_PgNo3, "Page - PART A - BS, PL");
            tt.SetToolTip(cbxRe4_PgNo4, "Page - PART A - PL");
            tt.SetToolTip(cbxRe4_PgNo5, "Page - PART A - OI");
            tt.SetToolTip(cbxRe4_PgNo6, "Page - PART A - OI, QD");
            tt.SetToolTip(cbxRe4_PgNo7, "Page - PART B - TI, PART B - TTI");
            tt.SetToolTip(cbxRe4_PgNo8, "Page - Verification, Schedule TRP, Salary, HP");
            tt.SetToolTip(cbxRe4_PgNo9, "Page - Schedule BP");
            tt.SetToolTip(cbxRe4_PgNo10, "Page - Schedule BP, DPM, DOA");
            tt.SetToolTip(cbxRe4_PgNo11, "Page - Schedule DEP, DCG, ESR");
            tt.SetToolTip(cbxRe4_PgNo12, "Page - Schedule CG");
            tt.SetToolTip(cbxRe4_PgNo13, "Page - Schedule OS, CYLA, BFLA, CFL");
            tt.SetToolTip(cbxRe4_PgNo14, "Page - Schedule 10A, 10AA, 10B, 10BA, 80G");
            tt.SetToolTip(cbxRe4_PgNo15, "Page - Schedule 80G, 80IA, 10IB");
            tt.SetToolTip(cbxRe4_PgNo16, "Page - Schedule 80IC, VI-A, STR, SPI, SI");
            tt.SetToolTip(cbxRe4_PgNo17, "Page - Schedule IF, EI, AIR, IT, TDS1");
            tt.SetToolTip(cbxRe4_PgNo18, "Page - Schedule TDS2, TCS");

            tt.SetToolTip(cbxRe5_PgNo1, "Page - PART A - General, Partner Details, More than 3 B&P");
            tt.SetToolTip(cbxRe5_PgNo2, "Page - PART A - BS");
            tt.SetToolTip(cbxRe5_PgNo3, "Page - PART A - BS, PL");
            tt.SetToolTip(cbxRe5_PgNo4, "Page - PART A - PL");
            tt.SetToolTip(cbxRe5_PgNo5, "Page - PART A - OI");
            tt.SetToolTip(cbxRe5_PgNo6, "Page - PART A - OI, QD");
            tt.SetToolTip(cbxRe5_PgNo7, "Page - PART B - TI, PART B - TTI");
            tt.SetToolTip(cbxRe5_PgNo8, "Page - PART C - Computation FBT, Verification, Schedule BA, HP");
            tt.SetToolTip(cbxRe5_PgNo9, "Page - HP, BP");
            tt.SetToolTip(cbxRe5_PgNo10, "Page - Schedule BP, DPM");
            tt.SetToolTip(cbxRe5_PgNo11, "Page - Schedule DOA, DEP, DCG");
            tt.SetToolTip(cbxRe5_PgNo12, "Page - Schedule ESR, CG");
            tt.SetToolTip(cbxRe5_PgNo13, "Page - Schedule CG, OS, CYLA, BFLA");
            tt.SetToolTip(cbxRe5_PgNo14, "Page - Schedule CFL, 10A, 10AA, 10B, 10BA");
            tt.SetToolTip(cbxRe5_PgNo15, "Page - Schedule 80G, 80IA, 10IB");
            tt.SetToolTip(cbxRe5_PgNo16, "Page - Schedule 80IC, VI-A, STTC, SI, EI, FBI");
            tt.SetToolTip(cbxRe5_PgNo17, "Page - Schedule FB");
            tt.SetToolTip(cbxRe5_PgNo18, "Page - Schedule IT, TDS2, TCS, FBT");

            tt.SetToolTip(cbxRe8_PgNo1, "Page - PART A - General");
            tt.SetToolTip(cbxRe8_PgNo2, "Page - PART B - Computation FBT, Verification, FBI");
            tt.SetToolTip(cbxRe8_PgNo3, "Page - Schedule FB, FBT");

            // Stays on tpDefault for any module the switch below does not list, such as
            // TaxReports. That page only holds the "no more options" label.
            TabPage defTabPage = tpDefault;
            ReportOptionsBasic pObj = null;
            // The cast throws InvalidCastException when the options object does not match the
            // module. A mismatched pair therefore fails before any tab or binding is set up.
            if (mModule == eModules.ServiceTaxReturn)
                pObj = (RoSrvcTxRet)(object)mRepOptions;
            else
                pObj = (RoRetForms)(object)mRepOptions;
	        // Only assigned in the service tax case, the one place it is used.
	        RoSrvcTxRet sTxRetOptions;
            
	        switch (mModule)
            {
                case eModules.ReturnFe1:
					defTabPage = tpRetFe1;
                    break;
                case eModules.ReturnFe2:
					defTabPage = tpRetFe2;
                    break;
                case eModules.ReturnFe3:
					defTabPage = tpRetFe3;
                    break;
                case eModules.ReturnFe4:
					defTabPage = tpRetFe4;
                    break;
                case eModules.ReturnFe5:
					defTabPage = tpRetFe5;
                    break;
                case eModules.ReturnFe6:
					defTabPage = tpRetFe6;
                    break;
                case eModules.ReturnFe7:
					defTabPage = tpRetFe7;
                    break;
                case eModules.ReturnFe8:
					defTabPage = tpRetFe8;
                    break;
	            // Service tax is the only module that needs extra setup here: period radio tags
	            // and the premises list.
	            case eModules.ServiceTaxReturn:
		            defTabPage = tpRetSrvcTax;
		            sTxRetOptions = (RoSrvcTxRet)(object)mRepOptions;
		            // DataEntryValid reads these buttons back with the same "STxR_Period" prefix
		            // and the same eSrvcTxRetPrd names, so the two calls must stay in step.
		            FormsUtils.AssignRadioTags(this, "STxR_Period"
			            , Enum.GetNames(typeof(eSrvcTxRetPrd))
			            , Enum.GetValues(typeof(eSrvcTxRetPrd)));
                    
		            // The premises list must be set as DataSource before DisplayMember and
		            // ValueMember are set. DataEntryValid unboxes SelectedValue with (int), so
		            // Premise_Ctr must hold a boxed int. With an empty list, nothing is selected
		            // and Ok is refused.
		            cmbPremises.DataSource = sTxRetOptions.STaxRetInfo.Premises;
		            cmbPremises.DisplayMember = "RegNo_Premise";
		            cmbPremises.ValueMember = "Premise_Ctr";
                    break;
            }
            // All designer pages are removed and only the chosen one is added back, so the user
            // sees a single tab. The controls on the removed pages still exist and can still be
            // bound.
            tabControl.TabPages.Clear();
            tabControl.TabPages.Add(defTabPage);

            Utils_Gui.SetTabPgKlr(new TabPage[] { defTabPage }, ConstantsGui.KlrScrn_DE, "");


            Utils_Gui.SetButtonProperties(btnOk, "Proceed for Reporting with the Selected Options . . .", false,
                ConstBttn.KlrOk, "btnLoad", Cursors.Hand);

            Utils_Gui.SetButtonProperties(btnCancel, "Cancel Reporting . . .", false,
                ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);

            // Tags the four output-format buttons with eReportOutputFormat values. ClickBtnOk
            // reads them back with the same "OutputFormat" prefix.
            FormsUtils.AssignRadioTags(this, "OutputFormat"
                , Enum.GetNames(typeof(eReportOutputFormat))
                , Enum.GetValues(typeof(eReportOutputFormat)));

            // The (T) cast throws if the options object is not a T. Bind runs before
            // SetDataAttributes, which is called on the bound form.
            mBindingForm.Bind((T)mRepOptions);
            mBindingForm.SetDataAttributes();
            // Set after binding, so Text is the selected format when the form opens, whatever the
            // binding did.
            rbOutputFormatText.Checked = true;
        }

        #region Methods - Public
        /// <summary>
        /// Leaves Text, Csv and the formatting-character box enabled, and unchecks and disables
        /// Document.
        /// </summary>
        public void DisableDocument()
        {
            EnableDocument(false);
        }

        /// <summary>
        /// Despite the name, this enables and checks Document and disables Text, Csv and the
        /// formatting-character box, so Document becomes the only choice.
        /// </summary>
        public void DisableText()
        {
            EnableDocument(true);
        }

        private void EnableDocument(bool pEnable)
        {
            // The chained assignment runs right to left: Enabled is set first, then Checked gets
            // the same value. When pEnable is false, Document is unchecked and this method checks
            // no other output button in its place.
            rbOutputFormatTX.Checked = rbOutputFormatTX.Enabled = pEnable;
            cbxPrintSpecialCharacters.Enabled = rbOutputFormatExcel_Csv.Enabled = rbOutputFormatText.Enabled = !pEnable;
        }

        public void EnableXml(bool pEnable)
        {
            // Changes only Enabled and never Checked. The designer starts the XML button disabled,
            // so XML can only be picked after this call or EnableOnlyXml.
            rbOutputFormatXml.Enabled = pEnable;
        }

        public void EnableOnlyXml()
        {
            // Unchecks and disables Document and disables Text, Csv and the formatting box. XML is
            // then checked and enabled, so the dialog can only return the XML format.
            rbOutputFormatTX.Checked = rbOutputFormatTX.Enabled = false;
            cbxPrintSpecialCharacters.Enabled = rbOutputFormatExcel_Csv.Enabled = rbOutputFormatText.Enabled = false;
            rbOutputFormatXml.Checked = rbOutputFormatXml.Enabled = true;
        }
        #endregion

        #region EventHandlers

        #region Events - Widgets
        private void ClickBtnOk(System.Object sender, System.EventArgs e)
        {
            // When validation fails, nothing is written back and the dialog stays open.
            if (DataEntryValid() == true)
            {
                // Copies the bound control values into the options object. DataEntryValid has
                // already written the service tax period and premise at this point.
                mBindingForm.WriteValue((T)mRepOptions);
                // Assigned after WriteValue, so the checked radio's value is what OutputFormat
                // holds when the dialog returns.
                mRepOptions.OutputFormat = FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(this, "OutputFormat"
                    , Enum.GetNames(typeof(eReportOutputFormat)));
                // Setting DialogResult and then calling Close ends the dialog with OK. Cancel gets
                // its result from the designer's button setting.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns false only when no premise is selected for service tax, otherwise true. For
        /// service tax it copies the checked period and the selected premise into the options object.
        /// </summary>
        private bool DataEntryValid()
        {
            bool bValid = true;
            switch (mModule)
            {
                case eModules.TaxReports:
                    break;
                case eModules.ServiceTaxReturn:
                    {
                        RoSrvcTxRet pObject = (RoSrvcTxRet)(object)mRepOptions;
                        // The period is written before the premise check, so it reaches the
                        // options object even when validation fails.
                        pObject.STxR_Period = FormsUtils.GetCheckedRadioValue<eSrvcTxRetPrd>(this, "STxR_Period"
                            , Enum.GetNames(typeof(eSrvcTxRetPrd)));
                        // With an empty premises list, SelectedValue is null, so nothing is
                        // unboxed and the entry is not valid.
                        if (cmbPremises.SelectedValue == null)
                        {
                            MessageBox.Show("Please select a Premises . . .");
                            bValid = false;
                        }
                        else
                            pObject.SelectedPremise = (int)cmbPremises.SelectedValue;
                    }
                    break;
                default:
                    break;
            }

            return bValid;
        }

        //-------------- RET FE2
        private void ccRe2_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            // The four page-option radios of this form share this handler, and it picks the branch
            // by comparing the sender. It does not test Checked, so it also runs for the button
            // being unchecked, and the boxes end up as the last call leaves them. The designer
            // ticks Multiple before attaching the handler, so it does not run at load.
            Control x = (Control)sender;
            // Every page box is cleared first, so each branch only has to tick its own set.
            // Nothing is carried over from the previous choice.
            SetCbxRe2All(false);
            if (x.Equals(rbRe2_PgOptionMultiple))
            {
                // Multiple ticks only the acknowledgement box and leaves the page numbers for the
                // user to pick.
                cbxRe2_PgNoAck.Checked = true;
            }
            else if (x.Equals(rbRe2_PgOptionAll))
            {
                // Calling both helpers ticks every box of this form: the acknowledgement and pages
                // 1 to 6.
                SetCbxRe2Even(true);
                SetCbxRe2Odd(true);
            }
            else if (x.Equals(rbRe2_PgOptionEven))
            {
                SetCbxRe2Even(true);
            }
            else if (x.Equals(rbRe2_PgOptionOdd))
            {
                SetCbxRe2Odd(true);
            }
        }

        private void SetCbxRe2All(bool bVal)
        {
            SetCbxRe2Odd(bVal);
            SetCbxRe2Even(bVal);
        }

        private void SetCbxRe2Even(bool bVal)
        {
            // Ticks or clears the acknowledgement box and pages 1, 3 and 5. Every branch except
            // Multiple goes through one of these two helpers, so every branch except Multiple
            // touches the acknowledgement box.
            cbxRe2_PgNoAck.Checked = bVal;
            cbxRe2_PgNo1.Checked = bVal;
            cbxRe2_PgNo3.Checked = bVal;
            cbxRe2_PgNo5.Checked = bVal;
        }

        private void SetCbxRe2Odd(bool bVal)
        {
            // Ticks or clears the acknowledgement box and pages 2, 4 and 6. Together with the
            // other helper, this covers all seven boxes of form 2.
            cbxRe2_PgNoAck.Checked = bVal;
            cbxRe2_PgNo2.Checked = bVal;
            cbxRe2_PgNo4.Checked = bVal;
            cbxRe2_PgNo6.Checked = bVal;
        }

        //------------------- RET FE3
        private void ccRe3_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            Control x = (Control)sender;
            // The same clear-then-tick pattern as form 2, over the acknowledgement box and pages 1
            // to 7.
            SetCbxRe3All(false);
            if (x.Equals(rbRe3_PgOptionMultiple))
            {
                cbxRe3_PgNoAck.Checked = true;
            }
            else if (x.Equals(rbRe3_PgOptionAll))
            {
                SetCbxRe3Even(true);
                SetCbxRe3Odd(true);
            }
            else if (x.Equals(rbRe3_PgOptionEven))
            {
                SetCbxRe3Even(true);
            }
            else if (x.Equals(rbRe3_PgOptionOdd))
            {
                SetCbxRe3Odd(true);
            }
        }

        private void SetCbxRe3All(bool bVal)
        {
            SetCbxRe3Odd(bVal);
            SetCbxRe3Even(bVal);
        }

        private void SetCbxRe3Even(bool bVal)
        {
            // Handles the acknowledgement box and pages 1, 3, 5 and 7. Page 7 sits in the second
            // column of the group.
            cbxRe3_PgNoAck.Checked = bVal;
            cbxRe3_PgNo1.Checked = bVal;
            cbxRe3_PgNo3.Checked = bVal;
            cbxRe3_PgNo5.Checked = bVal;
            cbxRe3_PgNo7.Checked = bVal;
        }

        private void SetCbxRe3Odd(bool bVal)
        {
            // Handles the acknowledgement box and pages 2, 4 and 6.
            cbxRe3_PgNoAck.Checked = bVal;
            cbxRe3_PgNo2.Checked = bVal;
            cbxRe3_PgNo4.Checked = bVal;
            cbxRe3_PgNo6.Checked = bVal;
        }

        //------------------- RET FE4
        private void ccRe4_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            Control x = (Control)sender;
            // Example: choosing Even on form 4 first clears the acknowledgement box and pages 1 to
            // 19. It then ticks the acknowledgement box and the eleven boxes 1, 3, …, 19, twelve
            // boxes in all.
            SetCbxRe4All(false);
            if (x.Equals(rbRe4_PgOptionMultiple))
            {
                cbxRe4_PgNoAck.Checked = true;
            }
            else if (x.Equals(rbRe4_PgOptionAll))
            {
                SetCbxRe4Even(true);
                SetCbxRe4Odd(true);
            }
            else if (x.Equals(rbRe4_PgOptionEven))
            {
                SetCbxRe4Even(true);
            }
            else if (x.Equals(rbRe4_PgOptionOdd))
            {
                SetCbxRe4Odd(true);
            }
        }

        private void SetCbxRe4All(bool bVal)
        {
            SetCbxRe4Odd(bVal);
            SetCbxRe4Even(bVal);
        }

        private void SetCbxRe4Even(bool bVal)
        {
            // Handles the acknowledgement box and every odd page from 1 to 19.
            cbxRe4_PgNoAck.Checked = bVal;
            cbxRe4_PgNo1.Checked = bVal;
            cbxRe4_PgNo3.Checked = bVal;
            cbxRe4_PgNo5.Checked = bVal;
            cbxRe4_PgNo7.Checked = bVal;
            cbxRe4_PgNo9.Checked = bVal;
            cbxRe4_PgNo11.Checked = bVal;
            cbxRe4_PgNo13.Checked = bVal;
            cbxRe4_PgNo15.Checked = bVal;
            cbxRe4_PgNo17.Checked = bVal;
            cbxRe4_PgNo19.Checked = bVal;
        }

        private void SetCbxRe4Odd(bool bVal)
        {
            // Handles the acknowledgement box and every even page from 2 to 18. With the other
            // helper, this covers all twenty boxes of form 4.
            cbxRe4_PgNoAck.Checked = bVal;
            cbxRe4_PgNo2.Checked = bVal;
            cbxRe4_PgNo4.Checked = bVal;
            cbxRe4_PgNo6.Checked = bVal;
            cbxRe4_PgNo8.Checked = bVal;
            cbxRe4_PgNo10.Checked = bVal;
            cbxRe4_PgNo12.Checked = bVal;
            cbxRe4_PgNo14.Checked = bVal;
            cbxRe4_PgNo16.Checked = bVal;
            cbxRe4_PgNo18.Checked = bVal;
        }

        //-------------------------------- RET FE5
        private void ccRe5_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            Control x = (Control)sender;
            // The same pattern over the acknowledgement box and pages 1 to 20. Both helpers write
            // the acknowledgement box, so All ticks it twice and Even or Odd ticks it once.
            SetCbxRe5All(false);
            if (x.Equals(rbRe5_PgOptionMultiple))
            {
                cbxRe5_PgNoAck.Checked = true;
            }
            else if (x.Equals(rbRe5_PgOptionAll))
            {
                SetCbxRe5Even(true);
                SetCbxRe5Odd(true);
            }
            else if (x.Equals(rbRe5_PgOptionEven))
            {
                SetCbxRe5Even(true);
            }
            else if (x.Equals(rbRe5_PgOptionOdd))
            {
                SetCbxRe5Odd(true);
            }
        }

        private void SetCbxRe5All(bool bVal)
        {
            SetCbxRe5Odd(bVal);
            SetCbxRe5Even(bVal);
        }

        private void SetCbxRe5Even(bool bVal)
        {
            // Handles the acknowledgement box and the odd pages 1 to 19.
            cbxRe5_PgNoAck.Checked = bVal;
            cbxRe5_PgNo1.Checked = bVal;
            cbxRe5_PgNo3.Checked = bVal;
            cbxRe5_PgNo5.Checked = bVal;
            cbxRe5_PgNo7.Checked = bVal;
            cbxRe5_PgNo9.Checked = bVal;
            cbxRe5_PgNo11.Checked = bVal;
            cbxRe5_PgNo13.Checked = bVal;
            cbxRe5_PgNo15.Checked = bVal;
            cbxRe5_PgNo17.Checked = bVal;
            cbxRe5_PgNo19.Checked = bVal;
        }

        private void SetCbxRe5Odd(bool bVal)
        {
            // Handles the acknowledgement box and the even pages 2 to 20.
            cbxRe5_PgNoAck.Checked = bVal;
            cbxRe5_PgNo2.Checked = bVal;
            cbxRe5_PgNo4.Checked = bVal;
            cbxRe5_PgNo6.Checked = bVal;
            cbxRe5_PgNo8.Checked = bVal;
            cbxRe5_PgNo10.Checked = bVal;
            cbxRe5_PgNo12.Checked = bVal;
            cbxRe5_PgNo14.Checked = bVal;
            cbxRe5_PgNo16.Checked = bVal;
            cbxRe5_PgNo18.Checked = bVal;
            cbxRe5_PgNo20.Checked = bVal;
        }

        //---------------------- RET FE6
        private void ccRe6_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            Control x = (Control)sender;
            // Unlike the other forms, the form 6 helpers never write the acknowledgement box,
            // which the designer also hides. That box keeps its state through every choice.
            SetCbxRe6All(false);
            // Multiple ticks nothing, so after the clear above every page box of form 6 is empty
            // until the user picks pages.
            if (x.Equals(rbRe6_PgOptionMultiple))
            {
            }
            else if (x.Equals(rbRe6_PgOptionAll))
            {
                SetCbxRe6Even(true);
                SetCbxRe6Odd(true);
            }
            else if (x.Equals(rbRe6_PgOptionEven))
            {
                SetCbxRe6Even(true);
            }
            else if (x.Equals(rbRe6_PgOptionOdd))
            {
                SetCbxRe6Odd(true);
            }
        }

        private void SetCbxRe6All(bool bVal)
        {
            SetCbxRe6Odd(bVal);
            SetCbxRe6Even(bVal);
        }

        private void SetCbxRe6Even(bool bVal)
        {
            // Handles the odd pages 1 to 23. Pages 21 and 23 sit in the third column of the group.
            cbxRe6_PgNo1.Checked = bVal;
            cbxRe6_PgNo3.Checked = bVal;
            cbxRe6_PgNo5.Checked = bVal;
            cbxRe6_PgNo7.Checked = bVal;
            cbxRe6_PgNo9.Checked = bVal;
            cbxRe6_PgNo11.Checked = bVal;
            cbxRe6_PgNo13.Checked = bVal;
            cbxRe6_PgNo15.Checked = bVal;
            cbxRe6_PgNo17.Checked = bVal;
            cbxRe6_PgNo19.Checked = bVal;
            cbxRe6_PgNo21.Checked = bVal;
            cbxRe6_PgNo23.Checked = bVal;
        }

        private void SetCbxRe6Odd(bool bVal)
        {
            // Handles the even pages 2 to 22. With the other helper, this covers all 23 page
            // boxes.
            cbxRe6_PgNo2.Checked = bVal;
            cbxRe6_PgNo4.Checked = bVal;
            cbxRe6_PgNo6.Checked = bVal;
            cbxRe6_PgNo8.Checked = bVal;
            cbxRe6_PgNo10.Checked = bVal;
            cbxRe6_PgNo12.Checked = bVal;
            cbxRe6_PgNo14.Checked = bVal;
            cbxRe6_PgNo16.Checked = bVal;
            cbxRe6_PgNo18.Checked = bVal;
            cbxRe6_PgNo20.Checked = bVal;
            cbxRe6_PgNo22.Checked = bVal;
        }

        //-------------------------------- RET FE7
        private void ccRe7_SelectPgOptn(System.Object sender, System.EventArgs e)
        {
            Control x = (Control)sender;
            // The same pattern over the acknowledgement box and pages 1 to 12.
            SetCbxRe7All(false);
            if (x.Equals(rbRe7_PgOptionMultiple))
            {
                cbxRe7_PgNoAck.Checked = true;
            }
            else if (x.Equals(rbRe7_PgOptionAll))
            {
                SetCbxRe7Even(true);
                SetCbxRe7Odd(true);
            }
            else if (x.Equals(rbRe7_PgOptionEven))
            {
                SetCbxRe7Even(true);
            }
            else if (x.Equals(rbRe7_PgOptionOdd))
            {
                SetCbxRe7Odd(true);
            }
        }

        private void SetCbxRe7All(bool bVal)
        {
            SetCbxRe7Odd(bVal);
            SetCbxRe7Even(bVal);
        }

        private void SetCbxRe7Even(bool bVal)
        {
            // Handles the acknowledgement box and pages 1, 3, 5, 7, 9 and 11.
            cbxRe7_PgNoAck.Checked = bVal;
            cbxRe7_PgNo1.Checked = bVal;
            cbxRe7_PgNo3.Checked = bVal;
            cbxRe7_PgNo5.Checked = bVal;
            cbxRe7_PgNo7.Checked = bVal;
            cbxRe7_PgNo9.Checked = bVal;
            cbxRe7_PgNo11.Checked = bVal;
        }

        private void SetCbxRe7Odd(bool bVal)
        {
            // Handles the acknowledgement box and pages 2, 4, 6, 8, 10 and 12. With the other
            // helper, this covers all thirteen boxes of form 7.
            cbxRe7_PgNoAck.Checked = bVal;
            cbxRe7_PgNo2.Checked = bVal;
            cbxRe7_PgNo4.Checked = bVal;
            cbxRe7_PgNo6.Checked = bVal;
            cbxRe7_PgNo8.Checked = bVal;
            cbxRe7_PgNo10.Checked = bVal;
            cbxRe7_PgNo12.Checked = bVal;
        }
        #endregion
        #endregion
        /* EVENTHANDLERS */
    }
}
