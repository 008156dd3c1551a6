/*
 * Shows the current client's inward and outward document entries in two editable grids, loads them
 * through the ITax data manager and saves them back. When the form is first shown, it cycles
 * through the tab pages and then loads the data. Each list is wrapped in a BindingList and bound
 * to its grid, and cell-change handlers are hooked up. Editing or deleting rows sets
 * ControlsChanged, which enables Save. DoSave drops rows carrying the bad-date marker and sends
 * the rest, and closing with unsaved changes asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;


    namespace BrileNex.ITax0809.Forms {

        internal class FrmUtlInOut : Form {
            /// <summary>
            /// Set only when RetrieveData fails; ShownFrmAnxInOut checks it right after loading and
            /// closes the form.
            /// </summary>
            bool mCloseThisForm = false;
            bool mControlsChanged = false;

            private System.Windows.Forms.Button btnReport;
            private System.Windows.Forms.TabPage tpIn;
            private System.Windows.Forms.Button btnSave;
            private System.Windows.Forms.TabPage tpOut;
            private System.Windows.Forms.TabControl tabControl;

            private iClientInterface mClientInterface = null;
            private iGuiITax mDataMngr = null;

            /// <summary>
            /// These lists hold the rows; each BindingList wraps the same list instance, so rows
            /// the user adds or deletes in a grid land in mInData or mOutData, which DoSave reads.
            /// </summary>
            private List<Anx_InOut> mInData = new List<Anx_InOut>();
            private BindingList<Anx_InOut> mblInData = null;
            private List<Anx_InOut> mOutData = new List<Anx_InOut>();
            private BindingList<Anx_InOut> mblOutData = null;

            #region Initialization code
            /// <summary>
            /// Reads the ITax manager before InitializeComponent; no data is fetched here, since
            /// loading waits for the Shown event.
            /// </summary>
            public FrmUtlInOut(iClientInterface pClientInterface) {
                mClientInterface = pClientInterface;                
                mDataMngr = mClientInterface.ITax;

                InitializeComponent();
                CustomInitialize();
            }

            /// <summary>
            /// With AutoGenerateColumns off, only the designer columns appear, each bound by its
            /// DataPropertyName; the two combo columns get the yes/no list so bound values can be
            /// displayed and picked.
            /// </summary>
            private void CustomInitialize() {
                this.SuspendLayout();

                dgvInw.AutoGenerateColumns = false;
                dgvOutw.AutoGenerateColumns = false;

                Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
                Utils_Gui.SetButtonProperties(btnSave, Messages.Gui_ToolTip_BtnSave, false,
                    ConstBttn.KlrSave, "btnSave", Cursors.Hand);
                Utils_Gui.SetButtonProperties(btnReport, Messages.Gui_ToolTip_BtnReport, false,
                    ConstBttn.KlrReport, "btnReport", Cursors.Hand);   
                 
                Utils_Gui.SetTabPgKlr(new TabPage[] { tpIn, tpOut }, 
                    ConstantsGui.KlrScrn_DE, "");;

                ListControlItem.AssignListToDgvcCombo(dgvcIRsponded_YN, UtilsApp.YesNoList(false));
                ListControlItem.AssignListToDgvcCombo(dgvcORsponded_YN, UtilsApp.YesNoList(false));
                 
                this.ResumeLayout(false);
            }
            /// <summary>
            /// Appends the retrieved rows to the lists and binds them. The CellValueChanged
            /// handlers are attached only after DataSource is set, and then the flag and Save
            /// button are reset, so the form opens as unchanged. On any exception it reports the
            /// error and marks the form to close instead of throwing.
            /// </summary>
            private void RetrieveData () {
                try {
                    InOutInfo lInfo = new InOutInfo();
                    lInfo = mDataMngr.InOutRetrieve(lInfo);

                    mInData.AddRange(lInfo.InMn);
                    mblInData = new BindingList<Anx_InOut>(mInData);
                    dgvInw.DataSource = mblInData;

                    mOutData.AddRange(lInfo.OutMn);
                    mblOutData = new BindingList<Anx_InOut>(mOutData);
                    dgvOutw.DataSource = mblOutData;                    

                    dgvInw.CellValueChanged += 
                        new DataGridViewCellEventHandler(ControlsChangedHandler);
                    dgvOutw.CellValueChanged += 
                        new DataGridViewCellEventHandler(ControlsChangedHandler);

                    ControlsChanged = false;
                    // The ControlsChanged setter only ever enables the button, so disabling it has
                    // to be done explicitly.
                    btnSave.Enabled = false;

                } catch (Exception lEx) {
                    mClientInterface.DisplayException(lEx);
                    mCloseThisForm = true;
                }
            }

            /// <summary>
            /// Order matters: tab pages are cycled before data is bound, and the close check must
            /// follow RetrieveData because that is where the flag is set.
            /// </summary>
            private void ShownFrmAnxInOut(object sender, EventArgs e) {
                Utils_Gui.CycleThroughTabPages(tabControl); 

                RetrieveData();
                if (mCloseThisForm) { Close(); }

                ControlsChanged = false;
            }

            #endregion

            #region Action Control Code
            /// <summary>
            /// Setting true enables Save; setting false leaves the button as it is.
            /// </summary>
            bool ControlsChanged {
                get { return mControlsChanged; }
                set {
                    mControlsChanged = value;
                    if (value) { btnSave.Enabled = true; }
                }
            }
            void ControlsChangedHandler(object pSender, EventArgs pEvent) {
                ControlsChanged = true;
            }

            private void ClickBtnSave(object sender, EventArgs e) {
                DoSave();
            }

            /// <summary>
            /// Returns true when nothing changed or the save succeeds, and false only when an
            /// exception is caught; FrmClosing uses this result to decide whether to cancel
            /// closing.
            /// </summary>
            private bool DoSave () {
                bool lOk = true;
                if (ControlsChanged) {
                    try {
                        InOutInfo lInfo = new InOutInfo();
                        lInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                        // The filter removes bad rows from mInData and mOutData themselves, not
                        // from copies.
                        lInfo.InMn = FilterBadDataBeforeSaveMn(mInData);
                        lInfo.OutMn = FilterBadDataBeforeSaveMn(mOutData);
                        
                        // Needed because rows were removed from the underlying lists behind the
                        // BindingLists' backs, so the grids must refresh to drop them.
                        mblInData.ResetBindings();
                        mblOutData.ResetBindings();
                        lInfo.SetCustId_Ctr(mClientInterface.ITax.CurrentClient.Cust_Id); 
                        
                        mDataMngr.InOutSave(lInfo);

                        string msgCustCd = mClientInterface.ITax.CurrentClient.Cust_Cd;
                        MessageBox.Show("INWARD / OUTWARD Module for Client  '"
                             + msgCustCd + "'  Saved . . .", Messages.Gen_HdgModuleSaved, 
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        
                        // Clearing the flag makes a later close skip the save prompt.
                        ControlsChanged = false;

                        tabControl.SelectedIndex = 0;
                        // After a successful save, calls the report manager's Ifos with false.
                        mClientInterface.RepManager.Ifos(
                            false
                        );
                    } catch (Exception lEx) {
                        lOk = false;
                        mClientInterface.DisplayException(lEx);
                    }
                }
                return lOk;
            }

            /// <summary>
            /// Works in two passes because removing from a List while iterating it with foreach
            /// throws InvalidOperationException. For example, three rows with the second dated
            /// UtilsDate.DateBad leave two rows in pList, and the returned array has two elements.
            /// An empty list yields an empty array.
            /// </summary>
            Anx_InOut[] FilterBadDataBeforeSaveMn (List<Anx_InOut> pList) {
                List<Anx_InOut> tpBadList = new List<Anx_InOut>();
                foreach (Anx_InOut lRw in pList) {
                    if (lRw.Doc_Dt == UtilsDate.DateBad) { tpBadList.Add(lRw); }
                }
                foreach (Anx_InOut lRw in tpBadList) {
                    pList.Remove(lRw);
                }
                return pList.ToArray();
            }

            /// <summary>
            /// Without unsaved changes the form closes with no prompt. Yes saves and cancels the
            /// close only if DoSave returns false. No disposes the form and lets it close,
            /// discarding the edits.
            /// </summary>
            private void FrmClosing(object sender, FormClosingEventArgs e) {
                if (ControlsChanged) {
                    DialogResult lDr = MessageBox.Show(
                        Messages.Gui_MsgSaveChanges,Messages.Gui_HdgSaveChanges, 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (lDr.Equals(DialogResult.Yes)) { e.Cancel = !DoSave(); 
                    } else { Dispose(true); }                        
                }
            }

            private void ClickBtnReport(object sender, EventArgs e) {
                MessageBox.Show("To Implement");
            }

            /// <summary>
            /// Only the document-date column is checked, and only on rows that already have a bound
            /// item. Cancelling the event keeps the user in the cell until the value passes.
            /// </summary>
            private void CllVldtgDgvInDate(object sender, 
                                DataGridViewCellValidatingEventArgs e) {
                string lEntry = (string) e.FormattedValue;
                DataGridViewRow lRow = dgvInw.Rows[e.RowIndex];
                DataGridViewColumn lClmn = dgvInw.Columns[e.ColumnIndex];
                if (lRow != null && lRow.DataBoundItem != null) {
                    Anx_InOut lItem = (Anx_InOut)lRow.DataBoundItem;
                    if (lClmn == dgvcIDoc_Dt_Str) {
                        e.Cancel = !CheckDocDate(e);
                    }
                }
            }

            /// <summary>
            /// Same check as the inward grid, against the outward grid's document-date column.
            /// </summary>
            private void CllVldtgDgvOutDate(object sender, 
                                DataGridViewCellValidatingEventArgs e) {
                string lEntry = (string) e.FormattedValue;
                DataGridViewRow lRow = dgvOutw.Rows[e.RowIndex];
                DataGridViewColumn lClmn = dgvOutw.Columns[e.ColumnIndex];
                if (lRow != null && lRow.DataBoundItem != null) {
                    Anx_InOut lItem = (Anx_InOut)lRow.DataBoundItem;
                    if (lClmn == dgvcODoc_Dt_Str) {
                        e.Cancel = !CheckDocDate(e);
                    }
                }
            }

            /// <summary>
            /// A parsed date equal to UtilsDate.DateBad is not range-checked and passes. A date
            /// outside the financial-year range shows the current year's start and end and fails.
            /// Any exception while parsing or checking is swallowed and the value passes.
            /// </summary>
            bool CheckDocDate (DataGridViewCellValidatingEventArgs pE) {
                bool lOk = true;
                try {
                    DateTime lDocDt = UtilsDate.StringToDate((string)pE.FormattedValue);
                    if (lDocDt != UtilsDate.DateBad && 
                            !UtilsDate.DateInFinYearRange(lDocDt, 1)) {
                        string msgSdDts = UtilsDate.CurrFinStartStr + " - " +
                            UtilsDate.CurrFinEndStr;
                        MessageBox.Show("DOCUMENT DATE is not in Range !!\n\n" +
                            "Should be between  [ " + msgSdDts + " ]", Messages.Gen_HdgInvalidDate,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        lOk = false;
                    }
                } catch {}

                return lOk;
            }

            /// <summary>
            /// Grid conversion errors are handed to the shared UtilsErrors handler instead of the
            /// default dialog.
            /// </summary>
            private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e) {
                UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
            }
            /// <summary>
            /// Deletion is never cancelled here; it only marks the form as changed so Save becomes
            /// available.
            /// </summary>
            private void UsrDeletgRowDgv(object sender, DataGridViewRowCancelEventArgs e) {
                ControlsChanged = true;
            }
            #endregion

            #region Advance Infra code
            /// <summary>
            /// Disposes designer components before the base form.
            /// </summary>
            protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) { components.Dispose(); 
                } base.Dispose(disposing); 
            }

            #region Windows Form Designer generated code

    /// <summary>
    /// The inward grid uses the dgvcI columns and the outward grid the dgvcO columns; both sets
    /// bind to the same Anx_InOut properties.
    /// </summary>
    private System.Windows.Forms.DataGridView dgvInw;
    private System.Windows.Forms.DataGridView dgvOutw;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRef_No;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Type;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Dt_Str;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDoc_Source;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIDue_Dt_Str;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgvcIRsponded_YN;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRsponded_Dt_Str;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRcv_Dspch_By;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcIRemark;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORef_No;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Type;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Dt_Str;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODoc_Source;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcODue_Dt_Str;
    private System.Windows.Forms.DataGridViewComboBoxColumn dgvcORsponded_YN;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORsponded_Dt_Str;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORcv_Dspch_By;
    private System.Windows.Forms.DataGridViewTextBoxColumn dgvcORemark;

            /// Required designer variable.
            private System.ComponentModel.IContainer components = null;


            /// <summary>
            /// Builds two grids with identical nine-column layouts bound by property name. It wires
            /// each grid's row-deleting, cell-validating and data-error handlers, the Save and
            /// Report clicks, and the form's Shown and FormClosing events. The form has a fixed
            /// size because its minimum and maximum sizes are equal.
            /// </summary>
            private void InitializeComponent() {
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle
                    dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                this.tabControl = new System.Windows.Forms.TabControl();
                this.tpIn = new System.Windows.Forms.TabPage();
                this.dgvInw = new System.Windows.Forms.DataGridView();
                this.dgvcIRef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIDoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIDoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIDoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIDue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIRsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
                this.dgvcIRsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIRcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcIRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.tpOut = new System.Windows.Forms.TabPage();
                this.dgvOutw = new System.Windows.Forms.DataGridView();
                this.dgvcORef_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcODoc_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcODoc_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcODoc_Source = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcODue_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcORsponded_YN = new System.Windows.Forms.DataGridViewComboBoxColumn();
                this.dgvcORsponded_Dt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcORcv_Dspch_By = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvcORemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.btnSave = new System.Windows.Forms.Button();
                this.btnReport = new System.Windows.Forms.Button();
                this.tabControl.SuspendLayout();
                this.tpIn.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvInw)).BeginInit();
                this.tpOut.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).BeginInit();
                this.SuspendLayout();
                // 
                // tabControl
                // 
                this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
                this.tabControl.Controls.Add(this.tpIn);
                this.tabControl.Controls.Add(this.tpOut);
                this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tabControl.HotTrack = true;
                this.tabControl.Location = new System.Drawing.Point(3, 3);
                this.tabControl.Name = "tabControl";
                this.tabControl.SelectedIndex = 0;
                this.tabControl.ShowToolTips = true;
                this.tabControl.Size = new System.Drawing.Size(773, 395);
                this.tabControl.TabIndex = 0;
                this.tabControl.TabStop = false;
                // 
                // tpIn
                // 
                this.tpIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tpIn.Controls.Add(this.dgvInw);
                this.tpIn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.tpIn.Location = new System.Drawing.Point(4, 25);
                this.tpIn.Name = "tpIn";
                this.tpIn.Size = new System.Drawing.Size(765, 366);
                this.tpIn.TabIndex = 0;
                this.tpIn.Text = "Inward Entries";
                this.tpIn.ToolTipText = "All Inward Entries for the Selected FILE #";
                this.tpIn.UseVisualStyleBackColor = true;
                // 
                // dgvInw
                // 
                this.dgvInw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvInw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcIRef_No,
            this.dgvcIDoc_Type,
            this.dgvcIDoc_Dt_Str,
            this.dgvcIDoc_Source,
            this.dgvcIDue_Dt_Str,
            this.dgvcIRsponded_YN,
            this.dgvcIRsponded_Dt_Str,
            this.dgvcIRcv_Dspch_By,
            this.dgvcIRemark});
                this.dgvInw.Location = new System.Drawing.Point(13, 11);
                this.dgvInw.Name = "dgvInw";
                this.dgvInw.RowTemplate.Height = 18;
                this.dgvInw.Size = new System.Drawing.Size(737, 343);
                this.dgvInw.TabIndex = 1;
                this.dgvInw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
                this.dgvInw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvInDate);
                this.dgvInw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
                // 
                // dgvcIRef_No
                // 
                this.dgvcIRef_No.DataPropertyName = "Ref_No";
                this.dgvcIRef_No.Frozen = true;
                this.dgvcIRef_No.HeaderText = "Reference.#";
                this.dgvcIRef_No.MaxInputLength = 15;
                this.dgvcIRef_No.Name = "dgvcIRef_No";
                this.dgvcIRef_No.ToolTipText = "Reference #,  If Any ?";
                // 
                // dgvcIDoc_Type
                // 
                dataGridViewCellStyle1.Format = "d";
                dataGridViewCellStyle1.NullValue = null;
                this.dgvcIDoc_Type.DefaultCellStyle = dataGridViewCellStyle1;
                this.dgvcIDoc_Type.DataPropertyName = "Doc_Type";
                this.dgvcIDoc_Type.Frozen = true;
                this.dgvcIDoc_Type.HeaderText = "Document-Type";
                this.dgvcIDoc_Type.MaxInputLength = 15;
                this.dgvcIDoc_Type.Name = "dgvcIDoc_Type";
                this.dgvcIDoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
                // 
                // dgvcIDoc_Dt_Str
                // 
                dataGridViewCellStyle2.Format = "d";
                dataGridViewCellStyle2.NullValue = "dd/mm/yyyy";
                this.dgvcIDoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle2;
                this.dgvcIDoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
                this.dgvcIDoc_Dt_Str.Frozen = true;
                this.dgvcIDoc_Dt_Str.HeaderText = "Rcvd.Date";
                this.dgvcIDoc_Dt_Str.MaxInputLength = 10;
                this.dgvcIDoc_Dt_Str.Name = "dgvcIDoc_Dt_Str";
                // 
                // dgvcIDoc_Source
                // 
                this.dgvcIDoc_Source.DataPropertyName = "Doc_Source";
                this.dgvcIDoc_Source.Frozen = true;
                this.dgvcIDoc_Source.HeaderText = "Doc.Source";
                this.dgvcIDoc_Source.MaxInputLength = 15;
                this.dgvcIDoc_Source.Name = "dgvcIDoc_Source";
                this.dgvcIDoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
                // 
                // dgvcIDue_Dt_Str
                // 
                dataGridViewCellStyle3.Format = "d";
                dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
                this.dgvcIDue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle3;
                this.dgvcIDue_Dt_Str.DataPropertyName = "Due_Dt_Str";
                this.dgvcIDue_Dt_Str.HeaderText = "Doc-Due-Date";
                this.dgvcIDue_Dt_Str.MaxInputLength = 10;
                this.dgvcIDue_Dt_Str.Name = "dgvcIDue_Dt_Str";
                this.dgvcIDue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
                // 
                // dgvcIRsponded_YN
                // 
                this.dgvcIRsponded_YN.DataPropertyName = "Rsponded_YN";
                this.dgvcIRsponded_YN.HeaderText = "Attended ?";
                this.dgvcIRsponded_YN.Name = "dgvcIRsponded_YN";
                // 
                // dgvcIRsponded_Dt_Str
                // 
                dataGridViewCellStyle4.Format = "d";
                dataGridViewCellStyle4.NullValue = "dd/mm/yyyy";
                this.dgvcIRsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle4;
                this.dgvcIRsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
                this.dgvcIRsponded_Dt_Str.HeaderText = "Attended-Dt";
                this.dgvcIRsponded_Dt_Str.MaxInputLength = 10;
                this.dgvcIRsponded_Dt_Str.Name = "dgvcIRsponded_Dt_Str";
                this.dgvcIRsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
                // 
                // dgvcIRcv_Dspch_By
                // 
                this.dgvcIRcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
                this.dgvcIRcv_Dspch_By.HeaderText = "Received-By";
                this.dgvcIRcv_Dspch_By.MaxInputLength = 15;
                this.dgvcIRcv_Dspch_By.Name = "dgvcIRcv_Dspch_By";
                this.dgvcIRcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
                // 
                // dgvcIRemark
                // 
                this.dgvcIRemark.DataPropertyName = "Remark";
                this.dgvcIRemark.HeaderText = "Remarks";
                this.dgvcIRemark.MaxInputLength = 200;
                this.dgvcIRemark.Name = "dgvcIRemark";
                this.dgvcIRemark.Width = 250;
                // 
                // tpOut
                // 
                this.tpOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.tpOut.Controls.Add(this.dgvOutw);
                this.tpOut.Location = new System.Drawing.Point(4, 25);
                this.tpOut.Name = "tpOut";
                this.tpOut.Size = new System.Drawing.Size(765, 366);
                this.tpOut.TabIndex = 1;
                this.tpOut.Text = "Outward Entries";
                this.tpOut.ToolTipText = "All Outward Entries for the Selected FILE #";
                this.tpOut.UseVisualStyleBackColor = true;
                // 
                // dgvOutw
                // 
                this.dgvOutw.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvOutw.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcORef_No,
            this.dgvcODoc_Type,
            this.dgvcODoc_Dt_Str,
            this.dgvcODoc_Source,
            this.dgvcODue_Dt_Str,
            this.dgvcORsponded_YN,
            this.dgvcORsponded_Dt_Str,
            this.dgvcORcv_Dspch_By,
            this.dgvcORemark});
                this.dgvOutw.Location = new System.Drawing.Point(13, 11);
                this.dgvOutw.Name = "dgvOutw";
                this.dgvOutw.RowTemplate.Height = 18;
                this.dgvOutw.Size = new System.Drawing.Size(737, 343);
                this.dgvOutw.TabIndex = 3;
                this.dgvOutw.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.UsrDeletgRowDgv);
                this.dgvOutw.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.CllVldtgDgvOutDate);
                this.dgvOutw.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
                // 
                // dgvcORef_No
                // 
                this.dgvcORef_No.DataPropertyName = "Ref_No";
                this.dgvcORef_No.Frozen = true;
                this.dgvcORef_No.HeaderText = "Reference.#";
                this.dgvcORef_No.MaxInputLength = 15;
                this.dgvcORef_No.Name = "dgvcORef_No";
                this.dgvcORef_No.ToolTipText = "Reference #,  If Any ?";
                // 
                // dgvcODoc_Type
                // 
                dataGridViewCellStyle5.Format = "d";
                dataGridViewCellStyle5.NullValue = null;
                this.dgvcODoc_Type.DefaultCellStyle = dataGridViewCellStyle5;
                this.dgvcODoc_Type.DataPropertyName = "Doc_Type";
                this.dgvcODoc_Type.Frozen = true;
                this.dgvcODoc_Type.HeaderText = "Document-Type";
                this.dgvcODoc_Type.MaxInputLength = 15;
                this.dgvcODoc_Type.Name = "dgvcODoc_Type";
                this.dgvcODoc_Type.ToolTipText = "Whether this is a Letter / Notice etc.";
                // 
                // dgvcODoc_Dt_Str
                // 
                dataGridViewCellStyle6.Format = "d";
                dataGridViewCellStyle6.NullValue = "dd/mm/yyyy";
                this.dgvcODoc_Dt_Str.DefaultCellStyle = dataGridViewCellStyle6;
                this.dgvcODoc_Dt_Str.DataPropertyName = "Doc_Dt_Str";
                this.dgvcODoc_Dt_Str.Frozen = true;
                this.dgvcODoc_Dt_Str.HeaderText = "Given\u00A0Date";
                this.dgvcODoc_Dt_Str.MaxInputLength = 10;
                this.dgvcODoc_Dt_Str.Name = "dgvcODoc_Dt_Str";
                // 
                // dgvcODoc_Source
                // 
                this.dgvcODoc_Source.DataPropertyName = "Doc_Source";
                this.dgvcODoc_Source.Frozen = true;
                this.dgvcODoc_Source.HeaderText = "Doc.Source";
                this.dgvcODoc_Source.MaxInputLength = 15;
                this.dgvcODoc_Source.Name = "dgvcODoc_Source";
                this.dgvcODoc_Source.ToolTipText = "Whether this was received from Department / Client\'s Office / Home etc.";
                // 
                // dgvcODue_Dt_Str
                // 
                dataGridViewCellStyle7.Format = "d";
                dataGridViewCellStyle7.NullValue = "dd/mm/yyyy";
                this.dgvcODue_Dt_Str.DefaultCellStyle = dataGridViewCellStyle7;
                this.dgvcODue_Dt_Str.DataPropertyName = "Due_Dt_Str";
                this.dgvcODue_Dt_Str.HeaderText = "Doc-Due-Date";
                this.dgvcODue_Dt_Str.MaxInputLength = 10;
                this.dgvcODue_Dt_Str.Name = "dgvcODue_Dt_Str";
                this.dgvcODue_Dt_Str.ToolTipText = "The Date on which this Entry to be attended . . .";
                // 
                // dgvcORsponded_YN
                // 
                this.dgvcORsponded_YN.DataPropertyName = "Rsponded_YN";
                this.dgvcORsponded_YN.HeaderText = "Attended ?";
                this.dgvcORsponded_YN.Name = "dgvcORsponded_YN";
                // 
                // dgvcORsponded_Dt_Str
                // 
                dataGridViewCellStyle8.Format = "d";
                dataGridViewCellStyle8.NullValue = "dd/mm/yyyy";
                this.dgvcORsponded_Dt_Str.DefaultCellStyle = dataGridViewCellStyle8;
                this.dgvcORsponded_Dt_Str.DataPropertyName = "Rsponded_Dt_Str";
                this.dgvcORsponded_Dt_Str.HeaderText = "Attended-Dt";
                this.dgvcORsponded_Dt_Str.MaxInputLength = 10;
                this.dgvcORsponded_Dt_Str.Name = "dgvcORsponded_Dt_Str";
                this.dgvcORsponded_Dt_Str.ToolTipText = "The Date on which this Entry was attended . . .";
                // 
                // dgvcORcv_Dspch_By
                // 
                this.dgvcORcv_Dspch_By.DataPropertyName = "Rcv_Dspch_By";
                this.dgvcORcv_Dspch_By.HeaderText = "Received-By";
                this.dgvcORcv_Dspch_By.MaxInputLength = 15;
                this.dgvcORcv_Dspch_By.Name = "dgvcORcv_Dspch_By";
                this.dgvcORcv_Dspch_By.ToolTipText = "Name of the person who Received / Despatched this Entry . . .";
                // 
                // dgvcORemark
                // 
                this.dgvcORemark.DataPropertyName = "Remark";
                this.dgvcORemark.HeaderText = "Remarks";
                this.dgvcORemark.MaxInputLength = 200;
                this.dgvcORemark.Name = "dgvcORemark";
                this.dgvcORemark.Width = 250;
                // 
                // btnSave
                // 
                this.btnSave.Location = new System.Drawing.Point(590, 402);
                this.btnSave.Name = "btnSave";
                this.btnSave.Size = new System.Drawing.Size(75, 26);
                this.btnSave.TabIndex = 1;
                this.btnSave.Text = "Save";
                this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
                // 
                // btnReport
                // 
                this.btnReport.Location = new System.Drawing.Point(692, 402);
                this.btnReport.Name = "btnReport";
                this.btnReport.Size = new System.Drawing.Size(75, 26);
                this.btnReport.TabIndex = 3;
                this.btnReport.Text = "Report";
                this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
                // 
                // FrmUtlInOut
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Gray;
                this.ClientSize = new System.Drawing.Size(779, 434);
                this.Controls.Add(this.btnReport);
                this.Controls.Add(this.btnSave);
                this.Controls.Add(this.tabControl);
                this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.HelpButton = true;
                this.MaximizeBox = false;
                this.MaximumSize = new System.Drawing.Size(787, 468);
                this.MinimizeBox = false;
                this.MinimumSize = new System.Drawing.Size(787, 468);
                this.Name = "FrmUtlInOut";
                this.ShowIcon = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = " Inward  &  Outward  Entries";
                this.Shown += new System.EventHandler(this.ShownFrmAnxInOut);
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
                this.tabControl.ResumeLayout(false);
                this.tpIn.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvInw)).EndInit();
                this.tpOut.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvOutw)).EndInit();
                this.ResumeLayout(false);

            }
            #endregion
            #endregion
        }
    }
