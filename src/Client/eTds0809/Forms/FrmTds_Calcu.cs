/*
 * Loads the bill/payment entries of one module, filters them by section and by month-upto into a
 * read-only grid, and runs a tax computation over all of the module's entries, saving the results.
 * The constructor stores the data managers and wraps the filtered list for binding.
 * CustomInitialize fills the combos, and the Shown event triggers the first load. After that, each
 * section or month change reloads through RetrieveData, which refills mLstBpNtryAll and
 * mLstFilteredBps with the same row objects. Process hands those rows through InitialzTax, the
 * calculator and DoSave. Mode 5 switches labels, entry types and the section master list to the
 * collection variant.
 */
using System ;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Drawing ;
using System.Linq ;
using System.Windows.Forms ;
using BrileNex.Apps0809.Data ;
using BrileNex.Apps0809.Forms ;
using BrileNex.Apps0809.Library ;
using BrileNex.ITax0809.Forms ;
using BrileNex.eTds0809.Data ;
using BrileNex.eTds0809.Library ;

namespace BrileNex.eTds0809.Forms
   {
    internal class FrmTds_Calcu : Form
       {

       #region

        private static log4net.ILog sLogger = log4net.LogManager.GetLogger ( typeof ( FrmTds_Calcu ).FullName ) ;

        /// <summary>
        /// Backs ControlsChanged. It is set false after each successful load, bind and save.
        /// </summary>
        private bool             mControlsChanged   = false ;
        /// <summary>
        /// Set only by RetrieveData when a load throws, and read only by ShownFrm after the first
        /// load.
        /// </summary>
        private bool             mCloseThisForm     = false ;
        private iClientInterface mClientInterface   = null  ;
        private iGuiITax         mDataMngr          = null  ;
        private iGuiTds          mTdsDataMngr       = null  ;
        /// <summary>
        /// Module number. It is sent as DE_Module when loading and in the GOPU save. The value 5
        /// selects the collection labels and lists, and 1 selects the deduction report.
        /// </summary>
        private int              mDeMode            = 1     ;

        FrmTds_DdcteeList                 mFrmFileNoList       = null ;

        /// <summary>
        /// Every entry returned for the module by the last load, with no filter applied. DoProcess
        /// computes over this list.
        /// </summary>
        private List < Tds_DataNtry >     mLstBpNtryAll        = new List<Tds_DataNtry>() ;
        /// <summary>
        /// The subset shown in the grid. It holds the same row objects as mLstBpNtryAll, not
        /// copies.
        /// </summary>
        private List < Tds_DataNtry >     mLstFilteredBps      = new List<Tds_DataNtry>() ;

        /// <summary>
        /// Replaced on each bind. DoSave calls ResetBindings on whichever instance is current.
        /// </summary>
        private BindingList < Tds_DataNtry > mblWrkgNtrys      = null ;

        private System.ComponentModel.IContainer components   = null ;

        private Label         lblSelctSectn   ;
        private ComboBox      cmbSelctdSectn  ;
        private Label         lblSelctMnth    ;
        private ComboBox      cmbSelctdMnth;
        private Label         lblTotTxDdctd   ;
        private TextBox       tbTotTxDdctd;
        private Button        btnProcess;
        private DataGridView  dgvBPntry;
        private Button        btnReport;
        private Button        btnGOPU;
        private DataGridViewTextBoxColumn dgvcCtr ;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Date_Str ;
        private DataGridViewComboBoxColumn dgvcNtry_Type ;
        private DataGridViewTextBoxColumn dgvcCr_Pay_Amt ;
        private DataGridViewComboBoxColumn dgvcLowr_Dedn_Reason ;
        private DataGridViewTextBoxColumn dgvcPc_Tds ;
        private DataGridViewTextBoxColumn dgvcPc_Surchrg ;
        private DataGridViewTextBoxColumn dgvcPc_ECss ;
        private DataGridViewTextBoxColumn dgvcPc_ECssSH ;
        private DataGridViewTextBoxColumn dgvcTot_FnlTax_Ddctd ;
        private DataGridViewTextBoxColumn dgvcAmt_Tds;
        private DataGridViewTextBoxColumn dgvcAmt_Surchrg;
        private DataGridViewTextBoxColumn dgvcAmt_ECss;
        private DataGridViewTextBoxColumn dgvcDe_Name ;


       #endregion

        /// <summary>
        /// No data is read here. The first load waits for the Shown event.
        /// </summary>
        public FrmTds_Calcu
          ( iClientInterface pClientInterface
          , int              pDeMode
          )
           {
            mFrmFileNoList      = new FrmTds_DdcteeList ( pClientInterface , 1 , false ) ;

            mClientInterface    = pClientInterface ;
            mDataMngr           = mClientInterface.ITax ;
            mTdsDataMngr        = mClientInterface.Tds ;
            mDeMode             = pDeMode ;
            // A BindingList built on a list wraps that list without copying it. The grid therefore
            // reads mLstFilteredBps directly.
            mblWrkgNtrys        = new BindingList<Tds_DataNtry> ( mLstFilteredBps ) ;

            // Must run before CustomInitialize, which styles and fills the controls created here.
            InitializeComponent() ;
            CustomInitialize() ;
            }


        /// <summary>
        /// Styles the form and buttons, fills the combo columns and combos for the current mode,
        /// and selects the current month without triggering a load.
        /// </summary>
        private void CustomInitialize ()
           {
            SuspendLayout () ;

            // Only the designer columns appear, each bound to a row property through its
            // DataPropertyName.
            dgvBPntry.AutoGenerateColumns = false ;

            Utils_Gui.SetFormProperties
              ( pForm         : this
              , pFormBackKlr : ConstantsGui.KlrForm
              , pFont         : null
              , pImgNme       : null
              )  ;

            Utils_Gui.SetButtonProperties
              ( pBtn           : btnProcess
              , pTipMsg        : Messages.Gui_ToolTip_BtnSave
              , bResize        : false
              , btnBackKlr     : ConstBttn.KlrSave
              , pImgNme        : "btnSave"
              , pCursor        : Cursors.Hand
              )  ;

            Utils_Gui.SetButtonProperties
              ( pBtn           : btnReport
              , pTipMsg        : Messages.Gui_ToolTip_BtnReport
              , bResize        : false
              , btnBackKlr     : ConstBttn.KlrReport
              , pImgNme        : "btnReport"
              , pCursor        : Cursors.Hand
              )  ;

           // Maps each stored integer reason code to its description in the read-only column.
           ListControlItem.AssignListToDgvcCombo
             ( dgvcLowr_Dedn_Reason
             , UtilsApp.StringPairs
                 ( text           : TdsLowrReason.sDesc
                 , iVal           : TdsLowrReason.iValue
                 , bBlank         : false
                 )
             )  ;

          // Mode 5 is the collection variant. It uses master list 8 instead of 4 and relabels the
          // screen.
          int  iMasterSelect = 4 ;
          if ( mDeMode == 5 )
             {
              iMasterSelect = 8 ;
              Text = "TCS  computation  of  Bill / Payment  entries" ;

              dgvcCr_Pay_Date_Str.HeaderText = "Bill/Rcpt\u00A0Date" ;
              dgvcCr_Pay_Amt.HeaderText = "Bill/Rcpt\u00A0Amt" ;
              dgvcPc_Tds.HeaderText = "Tcs\u00A0%" ;
              lblTotTxDdctd.Text = "Total Tax Collected" ;

              // Both branches use TdsNtryType.iValue, so only the shown text differs between the
              // deduction and collection modes.
              ListControlItem.AssignListToDgvcCombo
                ( dgvcNtry_Type
                , UtilsApp.StringPairs
                    ( text           : TdsNtryType.sDescTcs
                    , iVal           : TdsNtryType.iValue
                    , bBlank         : false
                    )
                )  ;
             }
          else
             {
              ListControlItem.AssignListToDgvcCombo
                ( dgvcNtry_Type
                , UtilsApp.StringPairs
                    ( text           : TdsNtryType.sDesc
                    , iVal           : TdsNtryType.iValue
                    , bBlank         : false
                    )
                )  ;
             }

         // The section list depends on the mode: master 4 for deduction and 8 for collection.
         ListControlItem.AssignListToListControl
            ( lctl      : cmbSelctdSectn 
            , pList     : TdsUtils.MasterSectionsCmbAssign ( iMasterSelect ) 
            )  ;

          // The month handler is detached while the list is filled and the current month is
          // chosen. This keeps RetrieveData from running before the form is shown.
          cmbSelctdMnth.SelectedIndexChanged -= sic_Mnth ;
         ListControlItem.AssignListToListControl
            ( lctl      : cmbSelctdMnth
            , pList     : UtilsApp.StringPairs
                            ( text           : Months.sDesc
                            , iVal           : Months.iValue
                            , bBlank         : false
                            )
            )  ;
          // This relies on the month list starting at January with no blank entry, so index =
          // month - 1.
          cmbSelctdMnth.SelectedIndex = DateTime.Now.Month - 1 ;
          // Reattached only after the month is set, so from here on a user change to the month
          // reloads the data.
          cmbSelctdMnth.SelectedIndexChanged += sic_Mnth ;

          ResumeLayout ( false ) ;
          }

        /// <summary>
        /// Reloads every entry of the module from the data manager, keeps the rows matching the
        /// selected section and month end, totals their stored tax, and rebinds the grid. If either
        /// combo has no selection, the grid is empty, the total shows 0 and Process stays disabled.
        /// </summary>
        private void RetrieveData ()
           {
            try
               {
                // Both handlers are detached while the lists are rebuilt and reattached only on
                // success. After an exception they stay detached and the form is flagged to close.
                // Each successful call removes and adds each handler once, so it is never
                // subscribed twice.
                cmbSelctdSectn.SelectedIndexChanged -= sic_Sectn ;
                cmbSelctdMnth.SelectedIndexChanged -= sic_Mnth ;
                
                // Cleared in place, not replaced, so mblWrkgNtrys still wraps the same list
                // object.
                mLstFilteredBps.Clear () ;
                mLstBpNtryAll.Clear () ;

                Tds_DataNtryInfo lBpInfo = new Tds_DataNtryInfo() ;
                // DE_Module is the only field set on the request, so the result covers all of the
                // module's entries before any filtering.
                lBpInfo.DE_Module = mDeMode ;

                var lTdsBpInfo = mTdsDataMngr.TdsDataNtryRetrieve ( lBpInfo ) ; 
                mLstBpNtryAll.AddRange ( lTdsBpInfo.TdsNtrys ) ;

                // Disabled first. It is re-enabled only when at least one row passes the filter.
                btnProcess.Enabled = false;

                double lamt = 0.00 ;
                if ( cmbSelctdSectn.SelectedIndex != -1 && cmbSelctdMnth.SelectedIndex != -1 )
                   {
                    // The cast needs SelectedValue to hold a boxed int, which the month list's
                    // iVal values supply.
                    int lMonth = (int) cmbSelctdMnth.SelectedValue ;
                        // A month value below 1 falls back to the current month.
                        lMonth = (lMonth < 1) ? DateTime.Now.Month : lMonth ;
    
                    // The year runs April to March: months 1 to 3 fall in 2009 and months 4 to 12
                    // in 2008. For example, month 2 gives the end of February 2009 and month 7
                    // gives the end of July 2008.
                    DateTime lDate = UtilsDate.EndOfMonth ( ( 2008 + (lMonth < 4 ? 1 : 0) ) , lMonth ) ;
                    foreach ( Tds_DataNtry lBpNtry in lTdsBpInfo.TdsNtrys )
                       {
                        // Equals compares boxed values, so SelectedValue must have the same type
                        // as Tds_SectnCd or no row matches. A row is shown only if it is in the
                        // section, dated on or before the month end, and not linked to a challan.
                        if (   cmbSelctdSectn.SelectedValue.Equals ( lBpNtry.Tds_SectnCd )
                            && lBpNtry.Cr_Pay_Date <= lDate                                
                            && lBpNtry.Chlln_Link == 0                                    
                            )
                           {
                            lamt += lBpNtry.Tot_TaxSurEcss_Ddctd ;
                            // Adds a reference to the same object that mLstBpNtryAll holds, so
                            // later in-place edits show in the grid.
                            mLstFilteredBps.Add ( lBpNtry ) ;
                           }
                       }
     
                    if ( mLstFilteredBps.Count > 0 )
                       {
                        btnProcess.Enabled = true;
                       }
                   }
     
                // Before processing, this is the sum of the stored tax on the shown rows. After
                // processing it holds the computed total.
                tbTotTxDdctd.Text = lamt.ToString () ;
                BindBpNtries ();

                ControlsChanged = false ;

                cmbSelctdSectn.SelectedIndexChanged += sic_Sectn ;
                cmbSelctdMnth.SelectedIndexChanged += sic_Mnth ;

               }
            catch ( Exception lEx )
               {
                // Only ShownFrm reads the flag. A failure during a later combo change shows the
                // error, leaves both handlers detached, and does not close the form.
                mClientInterface.DisplayException ( lEx ) ;
                mCloseThisForm = true ;
               }
            }

         /// <summary>
         /// Called at the end of each successful RetrieveData.
         /// </summary>
         private void BindBpNtries()
         {
             // RetrieveData clears and refills the wrapped list in place, so a new BindingList is
             // bound to make the grid pick up the new rows.
             mblWrkgNtrys = new BindingList<Tds_DataNtry>(mLstFilteredBps);
             dgvBPntry.DataSource = mblWrkgNtrys;
             ControlsChanged = false;
         }

        private void ShownFrm (Object sender, EventArgs e)
           {
            // Data loads here rather than in the constructor, so a load failure can close the form
            // once it is shown.
            RetrieveData () ;

            // Closing happens after the form has been shown once, because the load failure is
            // known only after RetrieveData returns.
            if ( mCloseThisForm ) Close () ;
            ControlsChanged = false ;
            }

        /// <summary>
        /// Only stores the flag. The setter keeps no other state.
        /// </summary>
        private bool ControlsChanged
            {
             get { return mControlsChanged ; }
             set
                {
                 mControlsChanged = value ;
                 if (value)
                    {
                    }
                }
            }

        private void  ControlsChangedHandler ( object pSender , EventArgs pEvent )
           {
            ControlsChanged = true ;
            }

         /// <summary>
         /// A section change runs a full reload from the data manager, not just a new filter of the
         /// rows already held.
         /// </summary>
         private void sic_Sectn ( object sender, EventArgs e )
            {
             RetrieveData () ;
             }

         /// <summary>
         /// Works like sic_Sectn: a full reload for the newly chosen month.
         /// </summary>
         private void sic_Mnth ( object sender , EventArgs e )
            {
             RetrieveData () ;
             }

         private void ClickBtnReport ( object sender , EventArgs e )
            {
             // Mode 1 opens the deduction report; any other mode opens the collection report.
             if ( mDeMode == 1 ) mClientInterface.TdsRepManager.TdsCalcu () ;
             else                mClientInterface.TdsRepManager.TcsCalcu () ;
             }

         private void ClickBtnProcess ( object sender, EventArgs e )
            {
             DoProcess () ;
             }

        /// <summary>
        /// Example: an unlinked row with Amt_Tds 150 returns with Amt_Tds 0, and a row with
        /// Chlln_Link 3 keeps its 150. The totals fields are not touched here.
        /// </summary>
        public Tds_DataNtry[] InitialzTax ( Tds_DataNtry[] pRows )
         {
          foreach ( Tds_DataNtry lRow  in pRows )
             {
              // Only unlinked rows are reset. Rows already linked to a challan keep their stored
              // amounts. The same array is returned.
              if ( lRow.Chlln_Link == 0 )
                 {
                  lRow.Amt_Tds     = 0.00 ;
                  lRow.Amt_Surchrg = 0.00 ;
                  lRow.Amt_ECss    = 0.00 ;
                  lRow.Amt_ECssSH  = 0.00 ;
                 }
             }
          return pRows;
          }

        /// <summary>
        /// Zeroes the unlinked rows' amounts, tags every row with Calcu_Flag, sorts them into a
        /// Tds_DE_Coll, and runs TdsCalcu up to the selected month. The processed rows are saved
        /// only when the computed total is positive.
        /// </summary>
        private void DoProcess()
         {
             // The cast needs a selected month. Process is enabled only after a load that found
             // rows, and that load needs both selections.
             int MonthUpto = (int) cmbSelctdMnth.SelectedValue;
                 // A value below 1 falls back to the current month, as in RetrieveData.
                 MonthUpto = ( MonthUpto < 1 ) ? DateTime.Now.Month : MonthUpto;

             Tds_DataNtryInfo lTdsBpInfo = new Tds_DataNtryInfo();
             // Processing covers every entry of this module, not only the filtered rows in the
             // grid. The row objects are changed in place, so the grid's rows change as well.
             lTdsBpInfo.TdsNtrys = InitialzTax(mLstBpNtryAll.ToArray());
             
             // The calculator receives the sorted array from this collection, not the original
             // array.
             Tds_DE_Coll lTdsBills = new Tds_DE_Coll();

             foreach (Tds_DataNtry line in lTdsBpInfo.TdsNtrys)
             {
                 // Unlinked rows carry 999999 in Calcu_Flag instead of a zero link. Linked rows
                 // carry their own link number.
                 line.Calcu_Flag = (line.Chlln_Link == 0) ? 999999 : line.Chlln_Link;
                 lTdsBills.Add(line);
             }

             // Every row's Calcu_Flag is set before this sort runs.
             lTdsBills.SortByChllnLnkCtrDate();
             TdsCalcu lTdsCalcuObj = new TdsCalcu
                                           ( lTdsBills.ToArray (), MonthUpto);
                 // This replaces the filtered-row sum shown by RetrieveData with the calculator's
                 // total, whether or not the save follows.
                 tbTotTxDdctd.Text = lTdsCalcuObj.dTotTxDdctd.ToString () ;

             // Results are saved only when the computed total is above zero. Otherwise nothing is
             // written, but the zeroed amounts stay on the in-memory rows.
             if ( lTdsCalcuObj.dTotTxDdctd > 0 )
             {
                 // The calculator's processed rows replace the zeroed input array as the data sent
                 // to the update.
                 lTdsBpInfo.TdsNtrys = lTdsCalcuObj.mProcessedTdsDatas;
                 DoSave(lTdsBpInfo);
             }
             else
             {
              // The message names the current client's code so the user can see whose entries were
              // processed.
              string strClientCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
                 MessageBox.Show ( "Bill / Payment entries processed for Deductor  " +
                                   "'" + strClientCode + "'" + " !!  " + 
                                   "Nothing to Update . . ."
                                 , "Processing Result  ! ! !"
                                 , MessageBoxButtons.OK
                                 , MessageBoxIcon.Exclamation
                                 );
             }
         }

        /// <summary>
        /// Returns false when the update throws. The exception is shown to the user and not passed
        /// on.
        /// </summary>
        private bool DoSave(Tds_DataNtryInfo pInfo)
         {
             bool lSuccess = true;
             try
             {
                 // The update request carries the current client's id, set here just before the
                 // call.
                 pInfo.CustId = mDataMngr.CurrentClient.Cust_Id;

                 mTdsDataMngr.TdsDataNtryUpdate(pInfo);
                 // The rows were edited in place, so the grid is told to repaint every row.
                 mblWrkgNtrys.ResetBindings();
                 
                 string strClientCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
                 MessageBox.Show("Bill / Payment entry Computations " +
                     "for DEDUCTOR  '" + strClientCode + "'  Updated . . .",
                     Messages.Gen_HdgModuleSaved, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                 // Reached only when the update did not throw, so a failed save leaves the flag as
                 // it was.
                 ControlsChanged = false;
             }
             catch (Exception lEx)
             {
                 lSuccess = false;
                 mClientInterface.DisplayException(lEx);
             }
             return lSuccess;
         }

        /// <summary>
        /// Disposes the form and its components from inside the closing event.
        /// </summary>
        private void FrmClosing ( object sender , FormClosingEventArgs e )
           {
            Dispose ( true ) ;
            }

        /// <summary>
        /// After a Yes confirmation, sends two save requests that carry only ids and a module, then
        /// reloads the grid. The button is created hidden, so the user can reach this only if it is
        /// made visible.
        /// </summary>
        private void ClickGOPUdelete ( object sender , EventArgs e )
        {
            DialogResult result = MessageBox.Show("GOPU - Delete BP & Chlallan entries", "DELETE  ???", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result.Equals(DialogResult.Yes))
            {
             Tds_DataNtryInfo lTDSBpInfo = new Tds_DataNtryInfo();
                              // Only the client id and module are filled in before each save call,
                              // and the grid is reloaded afterwards.
                              lTDSBpInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                              lTDSBpInfo.DE_Module =  mDeMode;
                 mTdsDataMngr.TdsDataNtrySave ( lTDSBpInfo ) ;

             Tds_ChllnInfo    lTdsChllnInfo = new Tds_ChllnInfo ();
                              lTdsChllnInfo.CustId = mDataMngr.CurrentClient.Cust_Id;
                              // The challan module is fixed at 2 and does not follow mDeMode.
                              lTdsChllnInfo.Chln_Module = 2;
           
                 mTdsDataMngr.TdsChllnsSave(lTdsChllnInfo);

                 RetrieveData () ;
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose ( bool disposing )
           {
            if ( disposing && components != null )
               {
                components.Dispose () ;
               }
            base.Dispose ( disposing ) ;
            }

        /// <summary>
        /// Creates the controls, the fourteen bound grid columns and their formats, and wires every
        /// event handler: section, month, Process, Report, GOPU, Shown and FormClosing. The grid is
        /// read-only and allows no row adds or deletes. The section and month handlers are attached
        /// here, which is why CustomInitialize detaches the month handler before filling the list.
        /// The deduction labels and titles set here are replaced in mode 5 after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.lblSelctSectn = new Label();
            this.cmbSelctdSectn = new ComboBox();
            this.lblSelctMnth = new Label();
            this.cmbSelctdMnth = new ComboBox();
            this.lblTotTxDdctd = new Label();
            this.tbTotTxDdctd = new TextBox();
            this.btnProcess = new Button();
            this.dgvBPntry = new DataGridView();
            this.btnReport = new Button();
            this.btnGOPU = new Button();
            this.dgvcCtr = new DataGridViewTextBoxColumn();
            this.dgvcCr_Pay_Date_Str = new DataGridViewTextBoxColumn();
            this.dgvcNtry_Type = new DataGridViewComboBoxColumn();
            this.dgvcCr_Pay_Amt = new DataGridViewTextBoxColumn();
            this.dgvcLowr_Dedn_Reason = new DataGridViewComboBoxColumn();
            this.dgvcPc_Tds = new DataGridViewTextBoxColumn();
            this.dgvcPc_Surchrg = new DataGridViewTextBoxColumn();
            this.dgvcPc_ECss = new DataGridViewTextBoxColumn();
            this.dgvcPc_ECssSH = new DataGridViewTextBoxColumn();
            this.dgvcTot_FnlTax_Ddctd = new DataGridViewTextBoxColumn();
            this.dgvcAmt_Tds = new DataGridViewTextBoxColumn();
            this.dgvcAmt_Surchrg = new DataGridViewTextBoxColumn();
            this.dgvcAmt_ECss = new DataGridViewTextBoxColumn();
            this.dgvcDe_Name = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvBPntry)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelctSectn
            // 
            this.lblSelctSectn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSelctSectn.AutoSize = true;
            this.lblSelctSectn.BackColor = Color.Transparent;
            this.lblSelctSectn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSelctSectn.Location = new Point(14, 392);
            this.lblSelctSectn.Name = "lblSelctSectn";
            this.lblSelctSectn.Size = new Size(90, 13);
            this.lblSelctSectn.TabIndex = 1;
            this.lblSelctSectn.Text = "Select Section";
            // 
            // cmbSelctdSectn
            // 
            this.cmbSelctdSectn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbSelctdSectn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelctdSectn.DropDownWidth = 300;
            this.cmbSelctdSectn.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSelctdSectn.FormattingEnabled = true;
            this.cmbSelctdSectn.Location = new Point(8, 408);
            this.cmbSelctdSectn.Name = "cmbSelctdSectn";
            this.cmbSelctdSectn.Size = new Size(100, 21);
            this.cmbSelctdSectn.TabIndex = 2;
            this.cmbSelctdSectn.SelectedIndexChanged += new EventHandler(this.sic_Sectn);
            // 
            // lblSelctMnth
            // 
            this.lblSelctMnth.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSelctMnth.AutoSize = true;
            this.lblSelctMnth.BackColor = Color.Transparent;
            this.lblSelctMnth.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSelctMnth.Location = new Point(117, 392);
            this.lblSelctMnth.Name = "lblSelctMnth";
            this.lblSelctMnth.Size = new Size(113, 13);
            this.lblSelctMnth.TabIndex = 3;
            this.lblSelctMnth.Text = "Select Month Upto";
            // 
            // cmbSelctdMnth
            // 
            this.cmbSelctdMnth.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmbSelctdMnth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelctdMnth.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbSelctdMnth.FormattingEnabled = true;
            this.cmbSelctdMnth.Location = new Point(119, 408);
            this.cmbSelctdMnth.Name = "cmbSelctdMnth";
            this.cmbSelctdMnth.Size = new Size(107, 21);
            this.cmbSelctdMnth.TabIndex = 4;
            this.cmbSelctdMnth.SelectedIndexChanged += new EventHandler(this.sic_Mnth);
            // 
            // lblTotTxDdctd
            // 
            this.lblTotTxDdctd.Anchor = AnchorStyles.Bottom;
            this.lblTotTxDdctd.AutoSize = true;
            this.lblTotTxDdctd.BackColor = Color.Transparent;
            this.lblTotTxDdctd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTotTxDdctd.Location = new Point(285, 392);
            this.lblTotTxDdctd.Name = "lblTotTxDdctd";
            this.lblTotTxDdctd.Size = new Size(120, 13);
            this.lblTotTxDdctd.TabIndex = 5;
            this.lblTotTxDdctd.Text = "Total Tax Deducted";
            // 
            // tbTotTxDdctd
            // 
            this.tbTotTxDdctd.Anchor = AnchorStyles.Bottom;
            this.tbTotTxDdctd.BackColor = Color.FromArgb(255, 255, 192);
            this.tbTotTxDdctd.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbTotTxDdctd.Location = new Point(286, 408);
            this.tbTotTxDdctd.Name = "tbTotTxDdctd";
            this.tbTotTxDdctd.ReadOnly = true;
            this.tbTotTxDdctd.Size = new Size(118, 21);
            this.tbTotTxDdctd.TabIndex = 6;
            this.tbTotTxDdctd.TextAlign = HorizontalAlignment.Right;
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnProcess.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnProcess.Location = new Point(587, 393);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new Size(82, 29);
            this.btnProcess.TabIndex = 9;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new EventHandler(this.ClickBtnProcess);
            // 
            // dgvBPntry
            // 
            this.dgvBPntry.AllowUserToAddRows = false;
            this.dgvBPntry.AllowUserToDeleteRows = false;
            this.dgvBPntry.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvBPntry.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBPntry.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBPntry.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvcCtr,
            this.dgvcCr_Pay_Date_Str,
            this.dgvcNtry_Type,
            this.dgvcCr_Pay_Amt,
            this.dgvcLowr_Dedn_Reason,
            this.dgvcPc_Tds,
            this.dgvcPc_Surchrg,
            this.dgvcPc_ECss,
            this.dgvcPc_ECssSH,
            this.dgvcTot_FnlTax_Ddctd,
            this.dgvcAmt_Tds,
            this.dgvcAmt_Surchrg,
            this.dgvcAmt_ECss,
            this.dgvcDe_Name});
            this.dgvBPntry.Location = new Point(11, 8);
            this.dgvBPntry.Name = "dgvBPntry";
            this.dgvBPntry.ReadOnly = true;
            this.dgvBPntry.RowHeadersWidth = 25;
            this.dgvBPntry.Size = new Size(758, 373);
            this.dgvBPntry.TabIndex = 11;
            // 
            // btnReport
            // 
            this.btnReport.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnReport.Location = new Point(685, 393);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(82, 29);
            this.btnReport.TabIndex = 12;
            this.btnReport.Text = "Report";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new EventHandler(this.ClickBtnReport);
            // 
            // btnGOPU
            // 
            this.btnGOPU.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnGOPU.Location = new Point(527, 390);
            this.btnGOPU.Name = "btnGOPU";
            this.btnGOPU.Size = new Size(34, 37);
            this.btnGOPU.TabIndex = 13;
            this.btnGOPU.Text = "Delete";
            this.btnGOPU.UseVisualStyleBackColor = true;
            this.btnGOPU.Visible = false;
            this.btnGOPU.Click += new EventHandler(this.ClickGOPUdelete);
            // 
            // dgvcCtr
            // 
            this.dgvcCtr.DataPropertyName = "Ctr";
            dataGridViewCellStyle2.BackColor = SystemColors.Info;
            this.dgvcCtr.DefaultCellStyle = dataGridViewCellStyle2;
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
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Info;
            dataGridViewCellStyle3.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "dd/mm/yyyy";
            this.dgvcCr_Pay_Date_Str.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvcCr_Pay_Date_Str.Frozen = true;
            this.dgvcCr_Pay_Date_Str.HeaderText = "Bill/Py\u00A0Date";
            this.dgvcCr_Pay_Date_Str.MaxInputLength = 10;
            this.dgvcCr_Pay_Date_Str.Name = "dgvcCr_Pay_Date_Str";
            this.dgvcCr_Pay_Date_Str.ReadOnly = true;
            // 
            // dgvcNtry_Type
            // 
            this.dgvcNtry_Type.DataPropertyName = "Ntry_Type";
            dataGridViewCellStyle4.BackColor = SystemColors.Info;
            this.dgvcNtry_Type.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvcNtry_Type.DisplayStyleForCurrentCellOnly = true;
            this.dgvcNtry_Type.Frozen = true;
            this.dgvcNtry_Type.HeaderText = "Type";
            this.dgvcNtry_Type.Name = "dgvcNtry_Type";
            this.dgvcNtry_Type.ReadOnly = true;
            this.dgvcNtry_Type.Resizable = DataGridViewTriState.True;
            this.dgvcNtry_Type.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvcNtry_Type.Width = 75;
            // 
            // dgvcCr_Pay_Amt
            // 
            this.dgvcCr_Pay_Amt.DataPropertyName = "Cr_Pay_Amt";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = SystemColors.Info;
            dataGridViewCellStyle5.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.Format = "N0";
            dataGridViewCellStyle5.NullValue = null;
            this.dgvcCr_Pay_Amt.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvcCr_Pay_Amt.HeaderText = "Bill/Pay\u00A0Amt";
            this.dgvcCr_Pay_Amt.MaxInputLength = 10;
            this.dgvcCr_Pay_Amt.Name = "dgvcCr_Pay_Amt";
            this.dgvcCr_Pay_Amt.ReadOnly = true;
            // 
            // dgvcLowr_Dedn_Reason
            // 
            this.dgvcLowr_Dedn_Reason.DataPropertyName = "Lowr_Dedn_Reason";
            dataGridViewCellStyle6.BackColor = SystemColors.Info;
            this.dgvcLowr_Dedn_Reason.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvcLowr_Dedn_Reason.DisplayStyleForCurrentCellOnly = true;
            this.dgvcLowr_Dedn_Reason.HeaderText = "Lower";
            this.dgvcLowr_Dedn_Reason.Name = "dgvcLowr_Dedn_Reason";
            this.dgvcLowr_Dedn_Reason.ReadOnly = true;
            this.dgvcLowr_Dedn_Reason.Width = 60;
            // 
            // dgvcPc_Tds
            // 
            this.dgvcPc_Tds.DataPropertyName = "Pc_Tds";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.BackColor = SystemColors.Info;
            dataGridViewCellStyle7.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.dgvcPc_Tds.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvcPc_Tds.HeaderText = "Tds\u00A0%";
            this.dgvcPc_Tds.MaxInputLength = 6;
            this.dgvcPc_Tds.Name = "dgvcPc_Tds";
            this.dgvcPc_Tds.ReadOnly = true;
            this.dgvcPc_Tds.Width = 50;
            // 
            // dgvcPc_Surchrg
            // 
            this.dgvcPc_Surchrg.DataPropertyName = "Pc_Surchrg";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = SystemColors.Info;
            dataGridViewCellStyle8.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.Format = "N3";
            dataGridViewCellStyle8.NullValue = null;
            this.dgvcPc_Surchrg.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvcPc_Surchrg.HeaderText = "Surchrg\u00A0%";
            this.dgvcPc_Surchrg.MaxInputLength = 6;
            this.dgvcPc_Surchrg.Name = "dgvcPc_Surchrg";
            this.dgvcPc_Surchrg.ReadOnly = true;
            this.dgvcPc_Surchrg.Width = 50;
            // 
            // dgvcPc_ECss
            // 
            this.dgvcPc_ECss.DataPropertyName = "Pc_ECss";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = SystemColors.Info;
            dataGridViewCellStyle9.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.Format = "N3";
            dataGridViewCellStyle9.NullValue = null;
            this.dgvcPc_ECss.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvcPc_ECss.HeaderText = "Ecss\u00A0%";
            this.dgvcPc_ECss.MaxInputLength = 6;
            this.dgvcPc_ECss.Name = "dgvcPc_ECss";
            this.dgvcPc_ECss.ReadOnly = true;
            this.dgvcPc_ECss.Width = 65;
            // 
            // dgvcPc_ECssSH
            // 
            this.dgvcPc_ECssSH.DataPropertyName = "Pc_ECssSH";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = SystemColors.Info;
            dataGridViewCellStyle10.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.Format = "N3";
            dataGridViewCellStyle10.NullValue = null;
            this.dgvcPc_ECssSH.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvcPc_ECssSH.HeaderText = "Ecss\u00A0SH\u00A0%";
            this.dgvcPc_ECssSH.MaxInputLength = 6;
            this.dgvcPc_ECssSH.Name = "dgvcPc_ECssSH";
            this.dgvcPc_ECssSH.ReadOnly = true;
            this.dgvcPc_ECssSH.Width = 75;
            // 
            // dgvcTot_FnlTax_Ddctd
            // 
            this.dgvcTot_FnlTax_Ddctd.DataPropertyName = "Tot_FnlTax_Ddctd";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = SystemColors.Info;
            dataGridViewCellStyle11.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle11.Format = "N0";
            this.dgvcTot_FnlTax_Ddctd.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvcTot_FnlTax_Ddctd.HeaderText = "Total\u00A0Tax";
            this.dgvcTot_FnlTax_Ddctd.MaxInputLength = 12;
            this.dgvcTot_FnlTax_Ddctd.Name = "dgvcTot_FnlTax_Ddctd";
            this.dgvcTot_FnlTax_Ddctd.ReadOnly = true;
            this.dgvcTot_FnlTax_Ddctd.Width = 90;
            // 
            // dgvcAmt_Tds
            // 
            this.dgvcAmt_Tds.DataPropertyName = "Amt_Tds";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = SystemColors.Info;
            dataGridViewCellStyle12.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle12.Format = "N0";
            this.dgvcAmt_Tds.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvcAmt_Tds.HeaderText = "Tax";
            this.dgvcAmt_Tds.MaxInputLength = 12;
            this.dgvcAmt_Tds.Name = "dgvcAmt_Tds";
            this.dgvcAmt_Tds.ReadOnly = true;
            this.dgvcAmt_Tds.Width = 90;
            // 
            // dgvcAmt_Surchrg
            // 
            this.dgvcAmt_Surchrg.DataPropertyName = "Amt_Surchrg";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = SystemColors.Info;
            dataGridViewCellStyle13.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.Format = "N0";
            this.dgvcAmt_Surchrg.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvcAmt_Surchrg.HeaderText = "Surcharge";
            this.dgvcAmt_Surchrg.MaxInputLength = 12;
            this.dgvcAmt_Surchrg.Name = "dgvcAmt_Surchrg";
            this.dgvcAmt_Surchrg.ReadOnly = true;
            this.dgvcAmt_Surchrg.Width = 80;
            // 
            // dgvcAmt_ECss
            // 
            this.dgvcAmt_ECss.DataPropertyName = "Amt_ECss";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = SystemColors.Info;
            dataGridViewCellStyle14.Font = new Font("Andale Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.Format = "N0";
            this.dgvcAmt_ECss.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvcAmt_ECss.HeaderText = "Edu.Cess";
            this.dgvcAmt_ECss.MaxInputLength = 12;
            this.dgvcAmt_ECss.Name = "dgvcAmt_ECss";
            this.dgvcAmt_ECss.ReadOnly = true;
            this.dgvcAmt_ECss.Width = 80;
            // 
            // dgvcDe_Name
            // 
            this.dgvcDe_Name.DataPropertyName = "De_Name";
            dataGridViewCellStyle15.BackColor = SystemColors.Info;
            this.dgvcDe_Name.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvcDe_Name.HeaderText = "Deductee  Name";
            this.dgvcDe_Name.MaxInputLength = 50;
            this.dgvcDe_Name.Name = "dgvcDe_Name";
            this.dgvcDe_Name.ReadOnly = true;
            this.dgvcDe_Name.Width = 200;
            // 
            // FrmTds_Calcu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(779, 434);
            this.Controls.Add(this.btnGOPU);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.dgvBPntry);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.tbTotTxDdctd);
            this.Controls.Add(this.lblTotTxDdctd);
            this.Controls.Add(this.cmbSelctdMnth);
            this.Controls.Add(this.lblSelctMnth);
            this.Controls.Add(this.cmbSelctdSectn);
            this.Controls.Add(this.lblSelctSectn);
            this.MinimumSize = new Size(787, 468);
            this.Name = "FrmTds_Calcu";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " TDS  computation  of  Bill / Payment  entries";
            this.Shown += new EventHandler(this.ShownFrm);
            this.FormClosing += new FormClosingEventHandler(this.FrmClosing);
            ((ISupportInitialize)(this.dgvBPntry)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
