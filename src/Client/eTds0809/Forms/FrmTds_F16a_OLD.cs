/*
 * A dialog that lists challan-linked TDS data entries for one section and month, optionally
 * narrowed to one deductee, lets the user tick entries, and hands the ticked ones to the report
 * manager as Form 16A, or as Form 27D when the deductee module is 5 or 6. When the form is first
 * shown, RetrieveData asks the Tds data manager for all entries, filters them into
 * mLstFilteredBps, sorts them and binds them to the grid through a new BindingList. Changing the
 * section, the month or the deductee code runs RetrieveData again. The Generate button copies the
 * ticked entries, plus the challans and master records cached from the last retrieval, into a new
 * info object, passes it to TdsDataNtryUpdate, then prints.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

using log4net;

using abstraction.reporting;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using BrileNex.eTds0809.Library;
using BrileNex.eTds0809.Data;

using BrileNex.ITax0809.Forms;
using BrileNex.ITax0809.Library;

namespace BrileNex.eTds0809.Forms {
    internal class FrmTds_F16a_OLD : Form {
        #region Constructors
        /// <summary>
        /// pChllnModu is sent to the retrieval only when it is 3 or 6, and pDeModu 5 or 6 switches
        /// the captions and the report to Form 27D. The deductee lookup form is created once here
        /// and reused on every validation of the deductee code box.
        /// </summary>
        public FrmTds_F16a_OLD( iClientInterface pClientInterface, Int32 pChllnModu, Int32 pDeModu ) {
            mFrmFileNoList = new FrmTds_DdcteeList( pClientInterface, 1, false );
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            mTdsDataMngr = mClientInterface.Tds;

            mChllnModu = pChllnModu;
            mDeModu = pDeModu;

            // The BindingList wraps mLstFilteredBps, so CustomInitialize can bind the grid before
            // any data has been retrieved.
            mblWrkgNtrys = new BindingList<Tds_DataNtry>( mLstFilteredBps );

            InitializeComponent();
            this.CustomInitialize();
        }
        #endregion //Constructors

        #region CustomInitialize
        private void CustomInitialize() {
            this.SuspendLayout();

            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName.
            dgv16a.AutoGenerateColumns = false;

            mblWrkgNtrys.AllowEdit = mblWrkgNtrys.AllowNew = mblWrkgNtrys.AllowRemove = false;

            dgv16a.DataSource = mblWrkgNtrys;

            // Mapping the check cells to real booleans keeps the bound ToPay value a bool, and a
            // null cell draws as unticked.
            dgvcPay.TrueValue = true;
            dgvcPay.FalseValue = false;
            dgvcPay.DefaultCellStyle.NullValue = false;

            Utils_Gui.SetFormProperties( this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null );
            Utils_Gui.SetButtonProperties( btnGenerate16a, Messages.Gui_ToolTip_BtnReport, false, ConstBttn.KlrReport, "btnReport", Cursors.Hand );

            ToolTip lTTSelect = new ToolTip();
            lTTSelect.SetToolTip( btnTickSelect, "MARK the selected Multiple Rows . . ." );

            ListControlItem.AssignListToDgvcCombo( dgvcNtry_Type, UtilsApp.StringPairs( TdsNtryType.sDesc, TdsNtryType.iValue, false ) );

            // The count passed to MasterSectionsCmbAssign is 4 by default and 8 for deductee
            // modules 5 and 6.
            Int32 lCt = 4;
            if ( mDeModu == 5 || mDeModu == 6 ) {
                lCt = 8;

                dgvcCr_Pay_Date_Str.HeaderText = "Bill/Rcpt Date";
                dgvcCr_Pay_Amt.HeaderText = "Bill/Rcpt Amt";
                btnGenerate16a.Text = "Generate  27D";
                this.Text = "Select  Challan  Paid  entries  for  Form 27D";
            }
            ListControlItem.AssignListToListControl( cmbSelctdSectn, TdsUtils.MasterSectionsCmbAssign( lCt ) );

            // The handler is detached while the months are loaded and the default is set, so these
            // steps do not start a retrieval. The index is the current month minus one, so in
            // March index 2 is selected.
            cmbSelctdMnth.SelectedIndexChanged -= new EventHandler( sic_Mnth );
            ListControlItem.AssignListToListControl( cmbSelctdMnth, UtilsApp.StringPairs( Months.sDesc, Months.iValue, true ) );
            cmbSelctdMnth.SelectedIndex = DateTime.Now.Month - 1;
            cmbSelctdMnth.SelectedIndexChanged += new EventHandler( sic_Mnth );

            dgv16a.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // The tick button is enabled only while at least one row is selected.
            dgv16a.SelectionChanged += new EventHandler( dgv16a_SelectionChanged );

            this.ResumeLayout( false );
        }
        #endregion //CustomInitialize

        private void dgv16a_SelectionChanged( object sender, EventArgs e ) {
            btnTickSelect.Enabled = dgv16a.SelectedRows.Count > 0;
        }

        #region RetrieveData
        private void RetrieveData() {
            try {
                mTxTotDdctd = new Double[5];

                // Both combo handlers are detached so that nothing changed during this pass starts
                // a nested retrieval. They are attached again at the end of the try block.
                cmbSelctdSectn.SelectedIndexChanged -= new EventHandler( sic_Sectn );
                cmbSelctdMnth.SelectedIndexChanged -= new EventHandler( sic_Mnth );

                // Clearing the list empties what the grid shows. Every entry is chosen again from
                // fresh data below.
                mLstFilteredBps.Clear();

                Tds_DataNtryInfo lTdsTmpInfo = new Tds_DataNtryInfo();
                // For other challan modules Chln_Module keeps the default of the new info object.
                if ( mChllnModu == 3 || mChllnModu == 6 ) {
                    lTdsTmpInfo.Chln_Module = mChllnModu;
                }
                lTdsTmpInfo.DE_Module = mDeModu;

                // The returned info is kept in mTdsInfo, because generation later takes its
                // challans, deductor and deductees from it.
                lTdsTmpInfo = mTdsDataMngr.TdsDataNtryRetrieve( lTdsTmpInfo );
                mTdsInfo = lTdsTmpInfo;

                // Entries are filtered only when both combos have a selection; otherwise the grid
                // is left empty.
                if ( cmbSelctdSectn.SelectedIndex != -1 && cmbSelctdMnth.SelectedIndex != -1 ) {
                    Int32 lMnth = ( Int32 )cmbSelctdMnth.SelectedValue;
                    // A month value below 1 means all months. For example, 0 gives lMnthAll true,
                    // and the replacement month is then never compared.
                    bool lMnthAll = lMnth < 1;
                    lMnth = lMnth < 1 ? DateTime.Now.Month : lMnth;

                    foreach ( Tds_DataNtry lTds in lTdsTmpInfo.TdsNtrys ) {
                        Tds_MstDdctee lTdsDe = Tds_MstDdctee.GetDedctee( lTdsTmpInfo.Mst_Ddctees, lTds.Ddee_Id );

                        // An entry is kept when its section matches, its month matches unless all
                        // months are chosen, and its deductee matches when a deductee is set. It
                        // must also be linked to a challan and have a positive total deducted.
                        if (
                            cmbSelctdSectn.SelectedValue.Equals( lTds.Tds_SectnCd )
                            && ( lMnthAll || !lMnthAll && lTds.Cr_Pay_Date.Month == lMnth )
                            && (
                                mDdcteeId == -1
                                || ( mDdcteeId != -1 && lTds.Ddee_Id == mDdcteeId )
                            )
                            && lTds.Chlln_Link > 0
                            && lTds.Tot_TaxSurEcss_Ddctd > 0
                        ) {
                            // Each kept entry starts ticked, and this sets the flag on the
                            // retrieved object itself.
                            lTds.ToPay = true;
                            mLstFilteredBps.Add( lTds );
                        }
                    }
                    // The sort is by payment date, then by serial. Two entries on the same date
                    // with Ctr 7 and 3 are listed 3 first.
                    mLstFilteredBps.Sort( SortByDate );
                }

                mblWrkgNtrys.ResetBindings();
                // BindBpNtries builds a new BindingList over the refilled list and rebinds the
                // grid to it.
                BindBpNtries();

                btnTickSelect.Enabled = false;

                ControlsChanged = false;

                cmbSelctdSectn.SelectedIndexChanged += new EventHandler( sic_Sectn );
                cmbSelctdMnth.SelectedIndexChanged += new EventHandler( sic_Mnth );
            }
            catch ( Exception lException ) {
                mClientInterface.DisplayException( lException );
                // ShownFrm reads this flag, so a failed first load closes the form.
                mCloseThisForm = true;
            }
        }
        /// <summary>
        /// Comparison for List.Sort: it orders by Cr_Pay_Date and breaks ties with Ctr.
        /// </summary>
        private Int32 SortByDate( Tds_DataNtry lOne, Tds_DataNtry lTwo ) {
            Int32 lRetUrn = lOne.Cr_Pay_Date.CompareTo( lTwo.Cr_Pay_Date );

            if ( lRetUrn == 0 ) {
                lRetUrn = lOne.Ctr.CompareTo( lTwo.Ctr );
            }
            return lRetUrn;
        }
        private void BindBpNtries() {
            mblWrkgNtrys = new BindingList<Tds_DataNtry>( mLstFilteredBps );
            dgv16a.DataSource = mblWrkgNtrys;

            ControlsChanged = false;
        }
        #endregion //RetrieveData

        /// <summary>
        /// The first retrieval runs on Shown, after the controls exist and the combos hold their
        /// defaults.
        /// </summary>
        private void ShownFrm( object sender, EventArgs e ) {
            RetrieveData();

            if ( mCloseThisForm ) {
                Close();
            }
            ControlsChanged = false;
        }

        #region mControlsChanged
        private bool ControlsChanged {
            get { return mControlsChanged; }
            set { mControlsChanged = value; }
        }
        /// <summary>
        /// Any handler wired to this marks the form as changed; each load clears the flag again.
        /// </summary>
        private void ControlsChangedHandler( Object pSender, EventArgs pEvent ) {
            ControlsChanged = true;
        }
        /// <summary>
        /// Closing disposes the designer components and the form through the override below.
        /// </summary>
        private void FrmClosing( object sender, FormClosingEventArgs e ) {
            Dispose( true );
        }
        #endregion //mControlsChanged

        private void sic_Sectn( object sender, EventArgs e ) {
            RetrieveData();
        }
        private void sic_Mnth( object sender, EventArgs e ) {
            RetrieveData();
        }

        #region EventHandlers

        /// <summary>
        /// The check cell commits as soon as it changes, so ToPay on the bound entry is up to date
        /// when Generate reads it. Without this, the last box clicked would stay uncommitted until
        /// the cell lost focus.
        /// </summary>
        private void CCDSC_dgv16a( object sender, EventArgs e ) {
            DataGridViewCell lCellChngd = dgv16a.CurrentCell;

            if ( lCellChngd.ColumnIndex == dgvcPay.Index && dgv16a.IsCurrentCellDirty ) {
                dgv16a.CommitEdit( DataGridViewDataErrorContexts.Commit );
            }
        }
        /// <summary>
        /// Every ticked entry goes into the report list, but only ticked entries in the chosen
        /// month add their deductee id, each id once. For example, with month 4 and ticked entries
        /// for deductees 11, 11 and 12 dated in April, DdcteeLst is [11, 12].
        /// </summary>
        private void ClickBtnGenerateF16a( object sender, EventArgs e ) {
            string lForm = "16A";
            if ( mDeModu == 5 || mDeModu == 6 ) {
                lForm = "27D";
            }

            // A month value of -1 becomes 0, which the loop and TdsMonth treat as all months. A
            // value such as 4 is passed on as it is.
            Int32 lMnth = ( Int32 )cmbSelctdMnth.SelectedValue == -1 ? 0 : ( Int32 )cmbSelctdMnth.SelectedValue;

            List<Tds_DataNtry> lLstWrkng = new List<Tds_DataNtry>();
            List<Int64> lDdceeLst = new List<Int64>();

            foreach ( Tds_DataNtry lEnty in mLstFilteredBps ) {
                if ( lEnty.ToPay ) {
                    lLstWrkng.Add( lEnty );
                    if ( lMnth == 0 || lMnth > 0 && lEnty.Cr_Pay_Date.Month == lMnth ) {
                        if ( !lDdceeLst.Contains( lEnty.Ddee_Id ) ) {
                            lDdceeLst.Add( lEnty.Ddee_Id );
                        }
                    }
                }
            }

            // Nothing ticked means there is nothing to print, so an error is shown instead.
            if ( lLstWrkng.Count == 0 ) {
                MessageBox.Show( "No Entries selected for Form " + lForm
                    + "  ! ! !\n\n"
                    + "Please Select the Deductees & come back . . .", "Entries Not Selected  !!!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            else {
                Tds_DataNtryInfo lTdsInfo = new Tds_DataNtryInfo();
                lTdsInfo.TdsNtrys = lLstWrkng.ToArray();

                lTdsInfo.TdsChlns = mTdsInfo.TdsChlns;
                lTdsInfo.MstDedctr = mTdsInfo.MstDedctr;
                lTdsInfo.Mst_Ddctees = mTdsInfo.Mst_Ddctees;
                lTdsInfo.TdsMonth = lMnth;

                lTdsInfo.DdcteeLst = lDdceeLst;

                // Entries may be ticked while none of them falls in the chosen month; no report is
                // made then.
                if ( lDdceeLst.Count == 0 ) {
                    MessageBox.Show( "No Form " + lForm + " Entries available for the specified period  ! ! !"
                        + "\n\n"
                        + "Please Recheck & come back  . . .", "Entries Not Available  !!!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
                else {
                    // The catch only displays the exception, so the report call below still runs
                    // after a failed update.
                    try {
                        mTdsDataMngr.TdsDataNtryUpdate( lTdsInfo );
                    }
                    catch ( Exception lException ) {
                        mClientInterface.DisplayException( lException );
                    }
                    if ( mDeModu == 5 || mDeModu == 6 ) {
                        mClientInterface.TdsRepManager.TdsF27d( lTdsInfo );
                    }
                    else {
                        mClientInterface.TdsRepManager.TdsF16a( lTdsInfo );
                    }
                }
            }
        }

        private void DataErrDgv( object sender, DataGridViewDataErrorEventArgs e ) {
            UtilsErrors.DgvDataErrorEvent( ( DataGridView )sender, e );
        }

        /// <summary>
        /// Each selected row's Print cell is flipped: a ticked cell becomes unticked, and a null or
        /// unticked cell becomes ticked.
        /// </summary>
        private void btnTickSelection_Click( object sender, EventArgs e ) {
            foreach ( DataGridViewRow lRow in dgv16a.SelectedRows ) {
                DataGridViewCell lCell = lRow.Cells[dgvcPay.Name];

                Boolean lVal = lCell != null && lCell.Value != null && ( Boolean )lCell.Value;

                if ( lCell != null ) {
                    lCell.Value = !lVal;
                }
            }
        }

        /// <summary>
        /// The deductee filter is cleared first. A non-empty code opens the lookup, which is seeded
        /// with that code. A chosen party sets both the code and the id. Cancelling clears the
        /// text, and the grid is then reloaded in either case.
        /// </summary>
        private void VldtgDdcteeCd( object sender, System.ComponentModel.CancelEventArgs e ) {
            mDdcteeId = -1;
            if ( UtilsString.HasContent( tbDdcteeCd.Text ) ) {
                mFrmFileNoList.ShowDialog( tbDdcteeCd.Text );
                if ( mFrmFileNoList.SelectedParty != null ) {
                    tbDdcteeCd.Text = mFrmFileNoList.SelectedParty.Ddee_Cd;
                    mDdcteeId = mFrmFileNoList.SelectedParty.Ddee_Id;
                }
                else {
                    tbDdcteeCd.Text = String.Empty;
                }
            }
            RetrieveData();
        }
        #endregion //EventHandlers

        protected override void Dispose( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region InitializeComponent
        /// <summary>
        /// The columns bind by DataPropertyName to Tds_DataNtry properties. Only the Print,
        /// certificate number and certificate date columns are not marked read-only.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv16a = new System.Windows.Forms.DataGridView();
            this.dgvcPay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvcCtr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Amt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCrtfct_FrnshgDt_Str = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTax_Ddctd_Tot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcNtry_Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgvcDe_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSelctdMnth = new System.Windows.Forms.ComboBox();
            this.lblSelctMnth = new System.Windows.Forms.Label();
            this.cmbSelctdSectn = new System.Windows.Forms.ComboBox();
            this.lblSelctSectn = new System.Windows.Forms.Label();
            this.btnTickSelect = new System.Windows.Forms.Button();
            this.btnGenerate16a = new System.Windows.Forms.Button();
            this.tbDdcteeCd = new System.Windows.Forms.TextBox();
            this.lblDdcteeCd = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv16a)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv16a
            // 
            this.dgv16a.AllowUserToAddRows = false;
            this.dgv16a.AllowUserToDeleteRows = false;
            this.dgv16a.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv16a.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv16a.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv16a.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcPay,
            this.dgvcCtr,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcCr_Pay_Amt,
            this.dgvcCrtfct_No,
            this.dgvcCrtfct_FrnshgDt_Str,
            this.dgvcTax_Ddctd_Tot,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcNtry_Type,
            this.dgvcDe_Name});
            this.dgv16a.Location = new System.Drawing.Point(9, 6);
            this.dgv16a.Name = "dgv16a";
            this.dgv16a.RowHeadersWidth = 25;
            this.dgv16a.Size = new System.Drawing.Size(762, 373);
            this.dgv16a.TabIndex = 1;
            this.dgv16a.CurrentCellDirtyStateChanged += new System.EventHandler(this.CCDSC_dgv16a);
            this.dgv16a.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcPay
            // 
            this.dgvcPay.DataPropertyName = "ToPay";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.NullValue = false;
            this.dgvcPay.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcPay.Frozen = true;
            this.dgvcPay.HeaderText = "Print";
            this.dgvcPay.Name = "dgvcPay";
            this.dgvcPay.Width = 40;
            // 
            // dgvcCtr
            // 
            this.dgvcCtr.DataPropertyName = "Ctr";
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcCtr.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcCtr.Frozen = true;
            this.dgvcCtr.HeaderText = "Srl #";
            this.dgvcCtr.MaxInputLength = 4;
            this.dgvcCtr.Name = "dgvcCtr";
            this.dgvcCtr.ReadOnly = true;
            this.dgvcCtr.Width = 45;
            // 
            // dgvcCr_Pay_Date_Str
            // 
            this.dgvcCr_Pay_Date_Str.DataPropertyName = "Cr_Pay_Date_Str";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Cr/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.ReadOnly = true;
            this.dgvcCr_Pay_Date_Str.Width = 90;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcCr_Pay_Amt.Frozen = true;
            this.dgvcCr_Pay_Amt.HeaderText = "Cr/Pay\u00A0Amt";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.ReadOnly = true;
            this.dgvcCr_Pay_Amt.Width = 90;
            // 
            // dgvcCrtfct_No
            // 
            this.dgvcCrtfct_No.DataPropertyName = "Crtfct_No";
            this.dgvcCrtfct_No.Frozen = true;
            this.dgvcCrtfct_No.HeaderText = "Certificate\u00A0#";
            this.dgvcCrtfct_No.MaxInputLength = 10;
            this.dgvcCrtfct_No.Name = "dgvcCrtfct_No";
            // 
            // dgvcCrtfct_FrnshgDt_Str
            // 
            this.dgvcCrtfct_FrnshgDt_Str.DataPropertyName = "Crtfct_FrnshgDt_Str";
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = "dd/mm/yyyy";
            this.dgvcCrtfct_FrnshgDt_Str.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcCrtfct_FrnshgDt_Str.HeaderText = "Certificate Date";
            this.dgvcCrtfct_FrnshgDt_Str.MaxInputLength = 10;
            this.dgvcCrtfct_FrnshgDt_Str.Name = "dgvcCrtfct_FrnshgDt_Str";
            // 
            // dgvcTax_Ddctd_Tot
            // 
            this.dgvcTax_Ddctd_Tot.DataPropertyName = "Tot_TaxSurEcss_Ddctd";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N0";
            this.dgvcTax_Ddctd_Tot.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcTax_Ddctd_Tot.HeaderText = "Total\u00A0Tax";
            this.dgvcTax_Ddctd_Tot.MaxInputLength = 12;
            this.dgvcTax_Ddctd_Tot.Name = "dgvcTax_Ddctd_Tot";
            this.dgvcTax_Ddctd_Tot.ReadOnly = true;
            this.dgvcTax_Ddctd_Tot.Width = 90;
            // 
            // dgvcAmt_Tds
            // 
            this.dgvcAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "N0";
            this.dgvcAmt_Tds.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcAmt_Tds.HeaderText = "Tax";
            this.dgvcAmt_Tds.MaxInputLength = 12;
            this.dgvcAmt_Tds.Name = "dgvcAmt_Tds";
            this.dgvcAmt_Tds.ReadOnly = true;
            this.dgvcAmt_Tds.Width = 80;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.Format = "N0";
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 12;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.Format = "N0";
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcAmt_ECss.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 12;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcNtry_Type
            // 
            this.dgvcNtry_Type.DataPropertyName = "Ntry_Type";
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcNtry_Type.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcNtry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvcNtry_Type.HeaderText = "Type";
            this.dgvcNtry_Type.Name = "dgvcNtry_Type";
            this.dgvcNtry_Type.ReadOnly = true;
            this.dgvcNtry_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcNtry_Type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvcNtry_Type.Width = 70;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
            this.dgvcDe_Name.MaxInputLength = 50;
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Width = 200;
            // 
            // cmbSelctdMnth
            // 
            this.cmbSelctdMnth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSelctdMnth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdMnth.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdMnth.FormattingEnabled = true;
            this.cmbSelctdMnth.Location = new System.Drawing.Point(236, 407);
            this.cmbSelctdMnth.Name = "cmbSelctdMnth";
            this.cmbSelctdMnth.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdMnth.TabIndex = 13;
            this.cmbSelctdMnth.SelectedIndexChanged += new System.EventHandler(this.sic_Mnth);
            // 
            // lblSelctMnth
            // 
            this.lblSelctMnth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelctMnth.AutoSize = true;
            this.lblSelctMnth.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctMnth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctMnth.Location = new System.Drawing.Point(245, 389);
            this.lblSelctMnth.Name = "lblSelctMnth";
            this.lblSelctMnth.Size = new System.Drawing.Size(82, 13);
            this.lblSelctMnth.TabIndex = 12;
            this.lblSelctMnth.Text = "Select Month";
            // 
            // cmbSelctdSectn
            // 
            this.cmbSelctdSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSelctdSectn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelctdSectn.DropDownWidth = 300;
            this.cmbSelctdSectn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelctdSectn.FormattingEnabled = true;
            this.cmbSelctdSectn.Location = new System.Drawing.Point(104, 407);
            this.cmbSelctdSectn.Name = "cmbSelctdSectn";
            this.cmbSelctdSectn.Size = new System.Drawing.Size(100, 21);
            this.cmbSelctdSectn.TabIndex = 11;
            this.cmbSelctdSectn.SelectedIndexChanged += new System.EventHandler(this.sic_Sectn);
            // 
            // lblSelctSectn
            // 
            this.lblSelctSectn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelctSectn.AutoSize = true;
            this.lblSelctSectn.BackColor = System.Drawing.Color.Transparent;
            this.lblSelctSectn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelctSectn.Location = new System.Drawing.Point(110, 389);
            this.lblSelctSectn.Name = "lblSelctSectn";
            this.lblSelctSectn.Size = new System.Drawing.Size(90, 13);
            this.lblSelctSectn.TabIndex = 10;
            this.lblSelctSectn.Text = "Select Section";
            // 
            // btnTickSelect
            // 
            this.btnTickSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTickSelect.BackColor = System.Drawing.SystemColors.Info;
            this.btnTickSelect.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTickSelect.Location = new System.Drawing.Point(14, 396);
            this.btnTickSelect.Name = "btnTickSelect";
            this.btnTickSelect.Size = new System.Drawing.Size(75, 26);
            this.btnTickSelect.TabIndex = 20;
            this.btnTickSelect.Text = "Select";
            this.btnTickSelect.UseVisualStyleBackColor = false;
            this.btnTickSelect.Click += new System.EventHandler(this.btnTickSelection_Click);
            // 
            // btnGenerate16a
            // 
            this.btnGenerate16a.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate16a.BackColor = System.Drawing.SystemColors.Info;
            this.btnGenerate16a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate16a.Location = new System.Drawing.Point(614, 396);
            this.btnGenerate16a.Name = "btnGenerate16a";
            this.btnGenerate16a.Size = new System.Drawing.Size(150, 26);
            this.btnGenerate16a.TabIndex = 16;
            this.btnGenerate16a.Text = "Generate  16A";
            this.btnGenerate16a.UseVisualStyleBackColor = false;
            this.btnGenerate16a.Click += new System.EventHandler(this.ClickBtnGenerateF16a);
            // 
            // tbDdcteeCd
            // 
            this.tbDdcteeCd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbDdcteeCd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbDdcteeCd.Location = new System.Drawing.Point(371, 407);
            this.tbDdcteeCd.Name = "tbDdcteeCd";
            this.tbDdcteeCd.Size = new System.Drawing.Size(100, 20);
            this.tbDdcteeCd.TabIndex = 15;
            this.tbDdcteeCd.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgDdcteeCd);
            // 
            // lblDdcteeCd
            // 
            this.lblDdcteeCd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDdcteeCd.BackColor = System.Drawing.Color.Transparent;
            this.lblDdcteeCd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDdcteeCd.Location = new System.Drawing.Point(368, 389);
            this.lblDdcteeCd.Name = "lblDdcteeCd";
            this.lblDdcteeCd.Size = new System.Drawing.Size(108, 13);
            this.lblDdcteeCd.TabIndex = 14;
            this.lblDdcteeCd.Text = "Select  Deductee";
            // 
            // FrmTds_F16a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.tbDdcteeCd);
            this.Controls.Add(this.lblDdcteeCd);
            this.Controls.Add(this.btnGenerate16a);
            this.Controls.Add(this.btnTickSelect);
            this.Controls.Add(this.cmbSelctdMnth);
            this.Controls.Add(this.lblSelctMnth);
            this.Controls.Add(this.cmbSelctdSectn);
            this.Controls.Add(this.lblSelctSectn);
            this.Controls.Add(this.dgv16a);
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_F16a";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select  Challan  Paid  entries  for  Form 16A";
            this.Shown += new System.EventHandler(this.ShownFrm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgv16a)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //InitializeComponent

        #region Fields

        private DataGridView dgv16a;

        private ComboBox cmbSelctdMnth;
        private Label lblSelctMnth;

        private ComboBox cmbSelctdSectn;
        private Label lblSelctSectn;

        private Button btnTickSelect;
        private Button btnGenerate16a;
        
        #region dgv16a_Columns

        private DataGridViewCheckBoxColumn dgvcPay;
        private DataGridViewTextBoxColumn dgvcCtr;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Amt;
        private DataGridViewTextBoxColumn dgvcCrtfct_No;
        private DataGridViewTextBoxColumn dgvcCrtfct_FrnshgDt_Str;
        private DataGridViewTextBoxColumn dgvcTax_Ddctd_Tot;
        private DataGridViewTextBoxColumn dgvcAmt_Tds;
        private DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private DataGridViewTextBoxColumn dgvcAmt_ECss;
        private DataGridViewComboBoxColumn dgvcNtry_Type;
        private DataGridViewTextBoxColumn dgvcDe_Name;

        #endregion

        private TextBox tbDdcteeCd;
        private Label lblDdcteeCd;

        private Boolean mControlsChanged = false;
        private Boolean mCloseThisForm = false;

        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        private iGuiTds mTdsDataMngr = null;

        /// <summary>
        /// These defaults are replaced by the constructor arguments.
        /// </summary>
        private Int32 mChllnModu = 2;
        private Int32 mDeModu = 1;

        /// <summary>
        /// -1 means no deductee filter, both in RetrieveData and after a cleared lookup.
        /// </summary>
        private Int64 mDdcteeId = -1;

        /// <summary>
        /// Holds the result of the latest retrieval; Generate reads its challans and master
        /// records.
        /// </summary>
        private Tds_DataNtryInfo mTdsInfo = null;

        private Double[] mTxTotDdctd = new Double[5];

        private Double[] mTxTotSlctd = new Double[5];

        private FrmTds_DdcteeList mFrmFileNoList = null;

        /// <summary>
        /// This is the backing list for the grid: RetrieveData refills it, and Generate reads ToPay
        /// from the same objects.
        /// </summary>
        private List<Tds_DataNtry> mLstFilteredBps = new List<Tds_DataNtry>();
        private BindingList<Tds_DataNtry> mblWrkgNtrys = null;

        private System.ComponentModel.IContainer components = null;

        private static ILog sLogger = LogManager.GetLogger( typeof( FrmTds_F16a ).FullName );
        #endregion //Fields
    } //Class_FrmTds_F16a_OLD
} //Namespace
