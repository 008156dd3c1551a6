/*
 * The constructor stores the module and options, then builds the controls before CustomInitialize
 * wires them up. CustomInitialize sets tooltips and button styles and runs PreBindingCustomInit,
 * which picks the one visible tab page, seeds the default file name and tags the radios. It then
 * binds the options to the controls and runs PostBindingCustomInit. On Ok, DataEntryValid checks
 * the module's fields. The revised-return fields are copied by hand, then the binding writes the
 * rest back and the checked output-format radio is stored. Any other way of closing leaves the
 * options unwritten and the result Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.eTds0809.Forms;
using BrileNex.eTds0809.Library;

using tattva2.forms;

namespace BrileNex.eTds0809.Reports
{
   /// <summary>
   /// Options dialog for the text-return modules. It shows only the tab page for the chosen module,
   /// binds the page's controls to the report options of type T, and writes the choices back when
   /// Ok passes validation.
   /// </summary>
   internal class FrmRepOptsTxt<T> : Form where T : BrileNex.Apps0809.Reports.ReportOptionsBasic
   {
      /// <summary>
      /// Undefined is left only until the constructor runs. A module that no switch case names
      /// falls through to tpDefault and always passes DataEntryValid.
      /// </summary>
      private eModules                 mModule        = eModules.Undefined;
      /// <summary>
      /// The options are cast both to T and to the concrete type each module expects, so the caller
      /// must pass a matching object or the cast throws InvalidCastException.
      /// </summary>
      private ReportOptionsBasic       mRepOptions    = null;
      /// <summary>
      /// Created in CustomInitialize and used twice: Bind shows the option values in the controls,
      /// and WriteValue in ClickBtnOk copies them back.
      /// </summary>
      private FormBinding<T>           mBindingForm   = null;

      /// <summary>
      /// When this stays null, the client code used for the default file name is empty and tab
      /// colouring is skipped.
      /// </summary>
      private iClientInterface         mClientInterface = null;
      private BrileNex.eTds0809.Forms.FrmTds_DdcteeList mFrmFileNoList = null;

      #region Constructors & Destructors

      /// <summary>
      /// The client interface and the list form are kept only when pClientInterface is not null.
      /// </summary>
      public FrmRepOptsTxt(eModules pModule, ReportOptionsBasic pOptions, iClientInterface pClientInterface, int pMstDdeeOf)
      {
         mModule              = pModule;
         mRepOptions          = pOptions;

         if (pClientInterface != null)
         {
            mFrmFileNoList    = new BrileNex.eTds0809.Forms.FrmTds_DdcteeList(pClientInterface, pMstDdeeOf, false);
            mClientInterface  = pClientInterface;
         }

         // Set before any control exists, so closing the window by any route other than Ok reports
         // Cancel. Only ClickBtnOk sets OK.
         DialogResult         = DialogResult.Cancel;

         // InitializeComponent must come first, because CustomInitialize reads the controls it
         // creates.
         InitializeComponent();
         CustomInitialize();
      }

      /// <summary>
      /// The order matters. Defaults and radio tags are placed on the options before Bind, so the
      /// bound controls show them. PostBindingCustomInit runs after Bind, so its choice wins over
      /// any bound value.
      /// </summary>
      private void CustomInitialize()
      {
         mBindingForm         = new FormBinding<T>(this);


         ToolTip      lToolTip  = new ToolTip();


         lToolTip.SetToolTip(btnTxtR_SelectFvu, "Select the last prepared '.fvu' File for Revised '.Txt' Generation . . .");

         lToolTip.SetToolTip(rbOutputFormatText, "Prepares the REPORT in .Txt format  as required by NSDL . . .");
         


         Utils_Gui.SetButtonProperties(btnOk    , "Proceed for Reporting with the Selected Options . . .", false, ConstBttn.KlrOk    , "btnLoad", Cursors.Hand);
         Utils_Gui.SetButtonProperties(btnCancel, "Cancel Reporting . . .",                                false, ConstBttn.KlrCancel, "btnCancel", Cursors.Hand);
         // Tab colouring is applied only when a client interface was supplied.
         if (mClientInterface != null)
         {            
            TabPage[]   lTabPages        = new TabPage[] { tpDefault, tpTdsTxt };
            Utils_Gui.SetTabPgKlr(lTabPages, ConstantsGui.KlrScrn_DE, "");
         }

         PreBindingCustomInit();

         // The cast to T throws if the options passed in are not a T.
         mBindingForm.Bind(   (T)mRepOptions);
         mBindingForm.SetDataAttributes();



         PostBindingCustomInit();

      }

      #endregion


      #region Public Methods

      public void DisableDocument()
      {  EnableDocument(false);  }

      public void DisableText()
      {  EnableDocument(true );  }

      /// <summary>
      /// With true, the Document format is checked and enabled, and the Text, Csv and
      /// formatting-character controls are disabled. With false, it is the reverse. DisableText
      /// passes true.
      /// </summary>
      private void EnableDocument(bool pEnable)
      {
         // The chained assignment gives both Checked and Enabled the same value.
         rbOutputFormatTX .Checked = rbOutputFormatTX .Enabled         = pEnable;

         rbOutputFormatText.Enabled = rbOutputFormatExcel_Csv.Enabled  = cbxPrintSpecialCharacters.Enabled = !pEnable;
      }

      #endregion


      #region Custom Initialization, Event Handling & Support

      private void PreBindingCustomInit()
      {
         TabPage  lTabPage          = tpDefault;
         // Without a client interface the code is empty, so the default file name is also empty
         // and DataEntryValid will refuse Ok until the user types one.
         string   lCustCd      = mClientInterface != null ? mClientInterface.ITax.CurrentClient.Cust_Cd : string.Empty;

         // The CSV modules pick no page of their own. They keep tpDefault, which only shows the
         // no-options label.
         switch (mModule)
         {
            //   TDS-TXT GENERATION
            case eModules.Tds_Txt      :                  // Module-126
            case eModules.Tcs_Txt      :                  // Module-159
            {
               lTabPage                    = tpTdsTxt;

               // The cast assumes the caller passed RoTds_Txt for these modules.
               RoTds_Txt   lOptions      = (RoTds_Txt)mRepOptions;
               
               // The default file name is at most the first 4 characters of the client code. For
               // example, "ABCDEF" gives "ABCD" and "AB" stays "AB". The text box allows up to 5
               // characters.
               lOptions.Txt_FileName     = lCustCd.Length > 4 ? lCustCd.Substring(0, 4) : lCustCd;

               // The tags pair the radios named with this prefix with the eTdsQrtr values.
               // GetCheckedRadioValue depends on the same names to read the choice back.
               FormsUtils.AssignRadioTags(this, "Txt_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
            }  break;

            //   TDS-TXT - REVISED - GENERATION
            case eModules.Tds_TxtRvsd  :                  // Module-128
            case eModules.Tcs_TxtRvsd  :                  // Module-160
            {
               lTabPage                      = tpRvsdTxt;

               RoTds_Txt_Rvsd   lOptions   = (RoTds_Txt_Rvsd)mRepOptions;
               
               // The same 4-character truncation as the text modules, written to the revised
               // file-name property instead.
               lOptions.TxtR_FileName      = lCustCd.Length > 4 ? lCustCd.Substring(0, 4) : lCustCd;

               FormsUtils.AssignRadioTags(this, "TxtR_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
            }  break;

            //   TDS-TXT-24Q GENERATION
            case eModules.Tds_Txt24Q   :                  // Module-162
            {
               // The 24Q module shares the page and the Txt_Qrtr radios with the plain text
               // modules, but writes to RoTds_Txt24Q.
               lTabPage                      = tpTdsTxt;

               RoTds_Txt24Q   lOptions     = (RoTds_Txt24Q)mRepOptions;

               lOptions.Txt_FileName       = lCustCd.Length > 4 ? lCustCd.Substring(0, 4) : lCustCd;

               FormsUtils.AssignRadioTags(this, "Txt_Qrtr", Enum.GetNames(typeof(eTdsQrtr)), Enum.GetValues(typeof(eTdsQrtr)));
            }  break;

            //   TDS-CSV GENERATION
            case eModules.Tds_Csv      :                  // Module-127
                break;

            //   TCS-CSV GENERATION
            case eModules.Tcs_Csv      :                  // Module-161
                break;
         }


         // Every other page is removed, so only the page for this module is ever visible.
         tabControl.TabPages.Clear();
         // The chosen page is the only one left, so it is also the selected page.
         tabControl.TabPages.Add(lTabPage);


         // Tags are set only on radios inside gbxOutputFormat, which is also where ClickBtnOk
         // reads the chosen format back.
         FormsUtils.AssignRadioTags(gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)), Enum.GetValues(typeof(eReportOutputFormat)));
      }

      private void PostBindingCustomInit()
      {
         // This forces Text as the output format after binding, whatever value the options carried
         // in.
         rbOutputFormatText.Checked = true;
      }


      #region Event Handling

      private void ClickBtnOk(object sender, EventArgs e)
      {
         // When validation fails the form stays open with DialogResult still Cancel, and the
         // options are untouched.
         if (DataEntryValid())
         {
            // The revised modules copy the quarter, the '.fvu' path and the cancel flag by hand.
            switch (mModule)
            {
               //   TDS-TXT - REVISED - GENERATION
               case eModules.Tds_TxtRvsd  :                  // Module-128
               case eModules.Tcs_TxtRvsd  :                  // Module-160
               {
                  RoTds_Txt_Rvsd lRvsdOptions     = (RoTds_Txt_Rvsd)mRepOptions;

                  // The checked radio in the revised quarter group is mapped back to its eTdsQrtr
                  // value through the tags set in PreBindingCustomInit.
                  lRvsdOptions.TxtR_Qrtr          =  FormsUtils.GetCheckedRadioValue<eTdsQrtr>(this, "TxtR_Qrtr", Enum.GetNames(typeof(eTdsQrtr)));

                  // This text box is read-only, so the path can only come from ClickBtnSelectFvu.
                  lRvsdOptions.Fvu_FileName       = tbTxtR_FvuFileName.Text;

                  lRvsdOptions.TxtR_Cancel        = cbxTxtR_Cancel.Checked;

               } break;
            }

            // With OK set here, the caller's ShowDialog returns OK after Close. This is the only
            // place that sets it.
            DialogResult                        = DialogResult.OK;

            // OutputFormat is assigned after WriteValue, so the checked radio overrides any bound
            // value.
            mBindingForm.WriteValue((T)mRepOptions);

            mRepOptions.OutputFormat            = FormsUtils.GetCheckedRadioValue<eReportOutputFormat>(gbxOutputFormat, "OutputFormat", Enum.GetNames(typeof(eReportOutputFormat)));

            Close();
         }
      }
      #endregion


      #region Data Validation

      /// <summary>
      /// Every check runs without an early return. For a revised return, the user can see both
      /// messages in one pass.
      /// </summary>
      private bool DataEntryValid()
      {
         // The flag only goes from true to false, so a single failed check makes the whole result
         // false.
         bool  lValid = true;

         switch (mModule)
         {
            //   TDS-TXT GENERATION
            case eModules.Tds_Txt      :                  // Module-126
            case eModules.Tcs_Txt      :                  // Module-159
            //   TDS-TXT-24Q GENERATION
            case eModules.Tds_Txt24Q   :                  // Module-162
            {
               // The three text modules share one file-name box, tbTxt_FileName, so one check
               // covers them.
               if (!tbTxt_FileName.Text.HasContent())
               {
                  MessageBox.Show("FILE NAME characters cannot be Blank !!", "Empty FILE NAME  ? ? ?", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  lValid = false;
               }
            }  break;

            //   TDS-TXT - REVISED - GENERATION
            case eModules.Tds_TxtRvsd  :                  // Module-128
            case eModules.Tcs_TxtRvsd  :                  // Module-160
            {
               // An empty path means no '.fvu' file was picked, or the last pick was cancelled.
               if (!tbTxtR_FvuFileName.Text.HasContent())
               {
                  MessageBox.Show("FVU FILE Not Selected for Revision !!", "'.fvu' File Not Selected  ? ? ?", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  lValid = false;
               }

               if (!tbTxtR_FileName.Text.HasContent())
               {
                  MessageBox.Show("FILE NAME characters cannot be Blank !!", "Empty FILE NAME  ? ? ?", MessageBoxButtons.OK, MessageBoxIcon.Error);
                  lValid = false;
               }
            }  break;

            //   TDS-CSV GENERATION
            case eModules.Tds_Csv      :                  // Module-127
                break;

            //   TCS-CSV GENERATION
            case eModules.Tcs_Csv      :                  // Module-161
                break;
         }

         // The CSV modules, and any module not listed, return true with no checks.
         return lValid;
      }


      
      /// <summary>
      /// The empty check comes first, so StringToDate is never reached with mask text. The order
      /// check rejects only a To date strictly before From, so equal dates pass.
      /// </summary>
      private bool  ValidFromToDates(string sFrom, string sTo)
      {
         bool  lSuccess  = true;

         // The mask text "dd/mm/yyyy" counts as an empty date.
         if (sFrom.Equals(@"dd/mm/yyyy") || sTo.Equals(@"dd/mm/yyyy"))
         {
            MessageBox.Show("From / To - Dates cannot be Empty !!", "Empty Dates . . .",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);

            lSuccess     = false;
         }
         else if (UtilsDate.StringToDate(sTo) < UtilsDate.StringToDate(sFrom))
         {
            MessageBox.Show("To Date should be >= From Date !!\n\nPlease correct & Proceed . . .", "Invalid Date . . .",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            lSuccess     = false;
         }

         return lSuccess;
      }

      /// <summary>
      /// Only emptiness is checked here. No upper or lower bound is applied to the date.
      /// </summary>
      private bool  ValidToDates(string sTo)
      {
         bool  lSuccess  = true;

         if (sTo.Equals(@"dd/mm/yyyy"))
         {
            MessageBox.Show("Upto - Date cannot be Empty !!", "Empty Date . . .",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);

            lSuccess     = false;
         }

         return lSuccess;
      }


      /// <summary>
      /// The date handling is handed to UtilsDate, for controls wired to this handler.
      /// </summary>
      private void EnterDate(object sender, EventArgs e)
      {  UtilsDate.EnterDate(sender, e);  }

      private void LeaveDate(object sender, EventArgs e)
      {  UtilsDate.LeaveDate(sender, e);  }

      
      /// <summary>
      /// The text is replaced by the string form of the parsed number. For example, text that
      /// parses to 12.5 is shown as "12.5".
      /// </summary>
      private void VldtgNumeric(object sender, System.ComponentModel.CancelEventArgs e)
      {
         TextBox  TB = (TextBox)sender;
         TB.Text = UtilsDouble.GiveDouble(TB.Text).ToString();
      }

      #endregion


      #region Custom - Assignments & Retrievals

      private void ClickBtnSelectFvu(object sender, EventArgs e)
      {
         // PathTds26Q is the starting folder unless the module matches below.
         string   lPath     = ConstantsPath.PathTds26Q;
         // Only Tcs_TxtRvsd starts in the 27EQ folder. Every other module starts in the 26Q
         // folder.
         if (mModule == eModules.Tcs_TxtRvsd) lPath = ConstantsPath.PathTds27EQ;

         // The path is cleared first, so cancelling the file dialog leaves it empty and
         // DataEntryValid then refuses Ok.
         tbTxtR_FvuFileName.Text    = string.Empty;

         // The folder is set each time, so the dialog opens in the module's folder and not where
         // the last pick was made.
         ofd_Rvsd.InitialDirectory  = lPath;
         if (ofd_Rvsd.ShowDialog() == DialogResult.OK)
         {
            tbTxtR_FvuFileName.Text = ofd_Rvsd.FileName;
         }
      }

      #endregion

      #endregion


      #region "Dispose" - Handling

      /// <summary>
      /// The components container, when present, is disposed before the base form releases its own
      /// resources.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion


      #region Form Components' Initialization

      /// <summary>
      /// All three pages are built here, though PreBindingCustomInit later keeps only one. In the
      /// output-format group only the Text radio is visible and checked, while the Csv, Document
      /// and formatting-character controls start hidden. Quarter 1 starts checked in both quarter
      /// groups, which Bind may then change.
      /// </summary>
      private void InitializeComponent()
      {
         this.btnCancel = new System.Windows.Forms.Button();
         this.lblNoOptions = new System.Windows.Forms.Label();
         this.btnOk = new System.Windows.Forms.Button();
         this.tabControl = new System.Windows.Forms.TabControl();
         this.tpDefault = new System.Windows.Forms.TabPage();
         this.tpTdsTxt = new System.Windows.Forms.TabPage();
         this.tbTxt_FileName = new System.Windows.Forms.TextBox();
         this.lblTxt_FileName = new System.Windows.Forms.Label();
         this.gbxTxt_Qrtr = new System.Windows.Forms.GroupBox();
         this.rbTxt_QrtrQ4 = new System.Windows.Forms.RadioButton();
         this.rbTxt_QrtrQ3 = new System.Windows.Forms.RadioButton();
         this.rbTxt_QrtrQ2 = new System.Windows.Forms.RadioButton();
         this.rbTxt_QrtrQ1 = new System.Windows.Forms.RadioButton();
         this.tpRvsdTxt = new System.Windows.Forms.TabPage();
         this.cbxTxtR_Cancel = new System.Windows.Forms.CheckBox();
         this.tbTxtR_FileName = new System.Windows.Forms.TextBox();
         this.lblTxtR_FileName = new System.Windows.Forms.Label();
         this.gbxTxtR_Qrtr = new System.Windows.Forms.GroupBox();
         this.rbTxtR_QrtrQ4 = new System.Windows.Forms.RadioButton();
         this.rbTxtR_QrtrQ3 = new System.Windows.Forms.RadioButton();
         this.rbTxtR_QrtrQ2 = new System.Windows.Forms.RadioButton();
         this.rbTxtR_QrtrQ1 = new System.Windows.Forms.RadioButton();
         this.tbTxtR_FvuFileName = new System.Windows.Forms.TextBox();
         this.btnTxtR_SelectFvu = new System.Windows.Forms.Button();
         this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
         this.rbOutputFormatExcel_Csv = new System.Windows.Forms.RadioButton();
         this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
         this.rbOutputFormatTX = new System.Windows.Forms.RadioButton();
         this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
         this.ofd_Rvsd = new System.Windows.Forms.OpenFileDialog();
         this.tabControl.SuspendLayout();
         this.tpDefault.SuspendLayout();
         this.tpTdsTxt.SuspendLayout();
         this.gbxTxt_Qrtr.SuspendLayout();
         this.tpRvsdTxt.SuspendLayout();
         this.gbxTxtR_Qrtr.SuspendLayout();
         this.gbxOutputFormat.SuspendLayout();
         this.SuspendLayout();
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(434, 248);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(88, 23);
         this.btnCancel.TabIndex = 13;
         this.btnCancel.Text = "Cancel";
         // 
         // lblNoOptions
         // 
         this.lblNoOptions.Location = new System.Drawing.Point(96, 216);
         this.lblNoOptions.Name = "lblNoOptions";
         this.lblNoOptions.Size = new System.Drawing.Size(168, 29);
         this.lblNoOptions.TabIndex = 1;
         this.lblNoOptions.Text = "No more Options available for this Report";
         this.lblNoOptions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // btnOk
         // 
         this.btnOk.Location = new System.Drawing.Point(434, 208);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(88, 23);
         this.btnOk.TabIndex = 12;
         this.btnOk.Text = "Ok";
         this.btnOk.Click += new System.EventHandler(this.ClickBtnOk);
         // 
         // tabControl
         // 
         this.tabControl.Controls.Add(this.tpDefault);
         this.tabControl.Controls.Add(this.tpTdsTxt);
         this.tabControl.Controls.Add(this.tpRvsdTxt);
         this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.tabControl.HotTrack = true;
         this.tabControl.Location = new System.Drawing.Point(7, 6);
         this.tabControl.Name = "tabControl";
         this.tabControl.SelectedIndex = 0;
         this.tabControl.ShowToolTips = true;
         this.tabControl.Size = new System.Drawing.Size(397, 308);
         this.tabControl.TabIndex = 0;
         // 
         // tpDefault
         // 
         this.tpDefault.AutoScroll = true;
         this.tpDefault.Controls.Add(this.lblNoOptions);
         this.tpDefault.Location = new System.Drawing.Point(4, 22);
         this.tpDefault.Name = "tpDefault";
         this.tpDefault.Size = new System.Drawing.Size(389, 282);
         this.tpDefault.TabIndex = 1;
         this.tpDefault.UseVisualStyleBackColor = true;
         // 
         // tpTdsTxt
         // 
         this.tpTdsTxt.Controls.Add(this.tbTxt_FileName);
         this.tpTdsTxt.Controls.Add(this.lblTxt_FileName);
         this.tpTdsTxt.Controls.Add(this.gbxTxt_Qrtr);
         this.tpTdsTxt.Location = new System.Drawing.Point(4, 22);
         this.tpTdsTxt.Name = "tpTdsTxt";
         this.tpTdsTxt.Size = new System.Drawing.Size(389, 282);
         this.tpTdsTxt.TabIndex = 3;
         this.tpTdsTxt.Text = "Text  File  Generation";
         this.tpTdsTxt.UseVisualStyleBackColor = true;
         // 
         // tbTxt_FileName
         // 
         this.tbTxt_FileName.Location = new System.Drawing.Point(274, 229);
         this.tbTxt_FileName.MaxLength = 5;
         this.tbTxt_FileName.Name = "tbTxt_FileName";
         this.tbTxt_FileName.Size = new System.Drawing.Size(69, 21);
         this.tbTxt_FileName.TabIndex = 57;
         // 
         // lblTxt_FileName
         // 
         this.lblTxt_FileName.AutoSize = true;
         this.lblTxt_FileName.Location = new System.Drawing.Point(45, 234);
         this.lblTxt_FileName.Name = "lblTxt_FileName";
         this.lblTxt_FileName.Size = new System.Drawing.Size(224, 13);
         this.lblTxt_FileName.TabIndex = 56;
         this.lblTxt_FileName.Text = "Enter  5 characters for File Name";
         // 
         // gbxTxt_Qrtr
         // 
         this.gbxTxt_Qrtr.BackColor = System.Drawing.SystemColors.Info;
         this.gbxTxt_Qrtr.Controls.Add(this.rbTxt_QrtrQ4);
         this.gbxTxt_Qrtr.Controls.Add(this.rbTxt_QrtrQ3);
         this.gbxTxt_Qrtr.Controls.Add(this.rbTxt_QrtrQ2);
         this.gbxTxt_Qrtr.Controls.Add(this.rbTxt_QrtrQ1);
         this.gbxTxt_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
         this.gbxTxt_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
         this.gbxTxt_Qrtr.Location = new System.Drawing.Point(136, 30);
         this.gbxTxt_Qrtr.Name = "gbxTxt_Qrtr";
         this.gbxTxt_Qrtr.Size = new System.Drawing.Size(122, 160);
         this.gbxTxt_Qrtr.TabIndex = 53;
         this.gbxTxt_Qrtr.TabStop = false;
         this.gbxTxt_Qrtr.Text = "For Quarter ?";
         // 
         // rbTxt_QrtrQ4
         // 
         this.rbTxt_QrtrQ4.AutoSize = true;
         this.rbTxt_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxt_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxt_QrtrQ4.Location = new System.Drawing.Point(9, 128);
         this.rbTxt_QrtrQ4.Name = "rbTxt_QrtrQ4";
         this.rbTxt_QrtrQ4.Size = new System.Drawing.Size(100, 18);
         this.rbTxt_QrtrQ4.TabIndex = 3;
         this.rbTxt_QrtrQ4.Text = "Quarter - 4";
         this.rbTxt_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxt_QrtrQ3
         // 
         this.rbTxt_QrtrQ3.AutoSize = true;
         this.rbTxt_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxt_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxt_QrtrQ3.Location = new System.Drawing.Point(9, 98);
         this.rbTxt_QrtrQ3.Name = "rbTxt_QrtrQ3";
         this.rbTxt_QrtrQ3.Size = new System.Drawing.Size(100, 18);
         this.rbTxt_QrtrQ3.TabIndex = 2;
         this.rbTxt_QrtrQ3.Text = "Quarter - 3";
         this.rbTxt_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxt_QrtrQ2
         // 
         this.rbTxt_QrtrQ2.AutoSize = true;
         this.rbTxt_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxt_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxt_QrtrQ2.Location = new System.Drawing.Point(9, 68);
         this.rbTxt_QrtrQ2.Name = "rbTxt_QrtrQ2";
         this.rbTxt_QrtrQ2.Size = new System.Drawing.Size(100, 18);
         this.rbTxt_QrtrQ2.TabIndex = 1;
         this.rbTxt_QrtrQ2.Text = "Quarter - 2";
         this.rbTxt_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxt_QrtrQ1
         // 
         this.rbTxt_QrtrQ1.AutoSize = true;
         this.rbTxt_QrtrQ1.Checked = true;
         this.rbTxt_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxt_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxt_QrtrQ1.Location = new System.Drawing.Point(9, 38);
         this.rbTxt_QrtrQ1.Name = "rbTxt_QrtrQ1";
         this.rbTxt_QrtrQ1.Size = new System.Drawing.Size(100, 18);
         this.rbTxt_QrtrQ1.TabIndex = 0;
         this.rbTxt_QrtrQ1.TabStop = true;
         this.rbTxt_QrtrQ1.Text = "Quarter - 1";
         this.rbTxt_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // tpRvsdTxt
         // 
         this.tpRvsdTxt.Controls.Add(this.cbxTxtR_Cancel);
         this.tpRvsdTxt.Controls.Add(this.tbTxtR_FileName);
         this.tpRvsdTxt.Controls.Add(this.lblTxtR_FileName);
         this.tpRvsdTxt.Controls.Add(this.gbxTxtR_Qrtr);
         this.tpRvsdTxt.Controls.Add(this.tbTxtR_FvuFileName);
         this.tpRvsdTxt.Controls.Add(this.btnTxtR_SelectFvu);
         this.tpRvsdTxt.Location = new System.Drawing.Point(4, 22);
         this.tpRvsdTxt.Name = "tpRvsdTxt";
         this.tpRvsdTxt.Size = new System.Drawing.Size(389, 282);
         this.tpRvsdTxt.TabIndex = 4;
         this.tpRvsdTxt.Text = "Revised Text  File  Generation";
         this.tpRvsdTxt.UseVisualStyleBackColor = true;
         // 
         // cbxTxtR_Cancel
         // 
         this.cbxTxtR_Cancel.AutoSize = true;
         this.cbxTxtR_Cancel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.cbxTxtR_Cancel.Location = new System.Drawing.Point(190, 242);
         this.cbxTxtR_Cancel.Name = "cbxTxtR_Cancel";
         this.cbxTxtR_Cancel.Size = new System.Drawing.Size(156, 17);
         this.cbxTxtR_Cancel.TabIndex = 98;
         this.cbxTxtR_Cancel.Text = "Cancel the Return ? ";
         this.cbxTxtR_Cancel.UseVisualStyleBackColor = true;
         // 
         // tbTxtR_FileName
         // 
         this.tbTxtR_FileName.Location = new System.Drawing.Point(244, 193);
         this.tbTxtR_FileName.MaxLength = 5;
         this.tbTxtR_FileName.Name = "tbTxtR_FileName";
         this.tbTxtR_FileName.Size = new System.Drawing.Size(69, 21);
         this.tbTxtR_FileName.TabIndex = 59;
         // 
         // lblTxtR_FileName
         // 
         this.lblTxtR_FileName.AutoSize = true;
         this.lblTxtR_FileName.Location = new System.Drawing.Point(159, 177);
         this.lblTxtR_FileName.Name = "lblTxtR_FileName";
         this.lblTxtR_FileName.Size = new System.Drawing.Size(224, 13);
         this.lblTxtR_FileName.TabIndex = 58;
         this.lblTxtR_FileName.Text = "Enter  5 characters for File Name";
         // 
         // gbxTxtR_Qrtr
         // 
         this.gbxTxtR_Qrtr.BackColor = System.Drawing.SystemColors.Info;
         this.gbxTxtR_Qrtr.Controls.Add(this.rbTxtR_QrtrQ4);
         this.gbxTxtR_Qrtr.Controls.Add(this.rbTxtR_QrtrQ3);
         this.gbxTxtR_Qrtr.Controls.Add(this.rbTxtR_QrtrQ2);
         this.gbxTxtR_Qrtr.Controls.Add(this.rbTxtR_QrtrQ1);
         this.gbxTxtR_Qrtr.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
         this.gbxTxtR_Qrtr.ForeColor = System.Drawing.SystemColors.HotTrack;
         this.gbxTxtR_Qrtr.Location = new System.Drawing.Point(21, 61);
         this.gbxTxtR_Qrtr.Name = "gbxTxtR_Qrtr";
         this.gbxTxtR_Qrtr.Size = new System.Drawing.Size(122, 160);
         this.gbxTxtR_Qrtr.TabIndex = 54;
         this.gbxTxtR_Qrtr.TabStop = false;
         this.gbxTxtR_Qrtr.Text = "For Quarter ?";
         // 
         // rbTxtR_QrtrQ4
         // 
         this.rbTxtR_QrtrQ4.AutoSize = true;
         this.rbTxtR_QrtrQ4.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxtR_QrtrQ4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxtR_QrtrQ4.Location = new System.Drawing.Point(9, 128);
         this.rbTxtR_QrtrQ4.Name = "rbTxtR_QrtrQ4";
         this.rbTxtR_QrtrQ4.Size = new System.Drawing.Size(100, 18);
         this.rbTxtR_QrtrQ4.TabIndex = 3;
         this.rbTxtR_QrtrQ4.Text = "Quarter - 4";
         this.rbTxtR_QrtrQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxtR_QrtrQ3
         // 
         this.rbTxtR_QrtrQ3.AutoSize = true;
         this.rbTxtR_QrtrQ3.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxtR_QrtrQ3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxtR_QrtrQ3.Location = new System.Drawing.Point(9, 98);
         this.rbTxtR_QrtrQ3.Name = "rbTxtR_QrtrQ3";
         this.rbTxtR_QrtrQ3.Size = new System.Drawing.Size(100, 18);
         this.rbTxtR_QrtrQ3.TabIndex = 2;
         this.rbTxtR_QrtrQ3.Text = "Quarter - 3";
         this.rbTxtR_QrtrQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxtR_QrtrQ2
         // 
         this.rbTxtR_QrtrQ2.AutoSize = true;
         this.rbTxtR_QrtrQ2.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxtR_QrtrQ2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxtR_QrtrQ2.Location = new System.Drawing.Point(9, 68);
         this.rbTxtR_QrtrQ2.Name = "rbTxtR_QrtrQ2";
         this.rbTxtR_QrtrQ2.Size = new System.Drawing.Size(100, 18);
         this.rbTxtR_QrtrQ2.TabIndex = 1;
         this.rbTxtR_QrtrQ2.Text = "Quarter - 2";
         this.rbTxtR_QrtrQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // rbTxtR_QrtrQ1
         // 
         this.rbTxtR_QrtrQ1.AutoSize = true;
         this.rbTxtR_QrtrQ1.Checked = true;
         this.rbTxtR_QrtrQ1.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rbTxtR_QrtrQ1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbTxtR_QrtrQ1.Location = new System.Drawing.Point(9, 38);
         this.rbTxtR_QrtrQ1.Name = "rbTxtR_QrtrQ1";
         this.rbTxtR_QrtrQ1.Size = new System.Drawing.Size(100, 18);
         this.rbTxtR_QrtrQ1.TabIndex = 0;
         this.rbTxtR_QrtrQ1.TabStop = true;
         this.rbTxtR_QrtrQ1.Text = "Quarter - 1";
         this.rbTxtR_QrtrQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // tbTxtR_FvuFileName
         // 
         this.tbTxtR_FvuFileName.Location = new System.Drawing.Point(167, 115);
         this.tbTxtR_FvuFileName.Name = "tbTxtR_FvuFileName";
         this.tbTxtR_FvuFileName.ReadOnly = true;
         this.tbTxtR_FvuFileName.Size = new System.Drawing.Size(212, 21);
         this.tbTxtR_FvuFileName.TabIndex = 1;
         // 
         // btnTxtR_SelectFvu
         // 
         this.btnTxtR_SelectFvu.Location = new System.Drawing.Point(218, 88);
         this.btnTxtR_SelectFvu.Name = "btnTxtR_SelectFvu";
         this.btnTxtR_SelectFvu.Size = new System.Drawing.Size(128, 25);
         this.btnTxtR_SelectFvu.TabIndex = 0;
         this.btnTxtR_SelectFvu.Text = "Select  FVU  File";
         this.btnTxtR_SelectFvu.UseVisualStyleBackColor = true;
         this.btnTxtR_SelectFvu.Click += new System.EventHandler(this.ClickBtnSelectFvu);
         // 
         // gbxOutputFormat
         // 
         this.gbxOutputFormat.BackColor = System.Drawing.Color.Aqua;
         this.gbxOutputFormat.Controls.Add(this.rbOutputFormatExcel_Csv);
         this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
         this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
         this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
         this.gbxOutputFormat.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
         this.gbxOutputFormat.Location = new System.Drawing.Point(411, 26);
         this.gbxOutputFormat.Name = "gbxOutputFormat";
         this.gbxOutputFormat.Size = new System.Drawing.Size(126, 115);
         this.gbxOutputFormat.TabIndex = 16;
         this.gbxOutputFormat.TabStop = false;
         this.gbxOutputFormat.Text = "Report Type";
         // 
         // rbOutputFormatExcel_Csv
         // 
         this.rbOutputFormatExcel_Csv.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
         this.rbOutputFormatExcel_Csv.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbOutputFormatExcel_Csv.Location = new System.Drawing.Point(8, 34);
         this.rbOutputFormatExcel_Csv.Name = "rbOutputFormatExcel_Csv";
         this.rbOutputFormatExcel_Csv.Size = new System.Drawing.Size(116, 18);
         this.rbOutputFormatExcel_Csv.TabIndex = 8;
         this.rbOutputFormatExcel_Csv.Text = "Excel  (Csv)";
         this.rbOutputFormatExcel_Csv.Visible = false;
         // 
         // rbOutputFormatText
         // 
         this.rbOutputFormatText.Checked = true;
         this.rbOutputFormatText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
         this.rbOutputFormatText.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbOutputFormatText.Location = new System.Drawing.Point(8, 62);
         this.rbOutputFormatText.Name = "rbOutputFormatText";
         this.rbOutputFormatText.Size = new System.Drawing.Size(106, 17);
         this.rbOutputFormatText.TabIndex = 1;
         this.rbOutputFormatText.TabStop = true;
         this.rbOutputFormatText.Text = "Text   (.Txt)";
         // 
         // rbOutputFormatTX
         // 
         this.rbOutputFormatTX.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
         this.rbOutputFormatTX.ForeColor = System.Drawing.SystemColors.ControlText;
         this.rbOutputFormatTX.Location = new System.Drawing.Point(8, 21);
         this.rbOutputFormatTX.Name = "rbOutputFormatTX";
         this.rbOutputFormatTX.Size = new System.Drawing.Size(94, 17);
         this.rbOutputFormatTX.TabIndex = 0;
         this.rbOutputFormatTX.Text = "Document";
         this.rbOutputFormatTX.Visible = false;
         // 
         // cbxPrintSpecialCharacters
         // 
         this.cbxPrintSpecialCharacters.BackColor = System.Drawing.Color.LightBlue;
         this.cbxPrintSpecialCharacters.Checked = true;
         this.cbxPrintSpecialCharacters.CheckState = System.Windows.Forms.CheckState.Checked;
         this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
         this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point(5, 85);
         this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
         this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size(115, 11);
         this.cbxPrintSpecialCharacters.TabIndex = 7;
         this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
         this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
         this.cbxPrintSpecialCharacters.Visible = false;
         // 
         // ofd_Rvsd
         // 
         this.ofd_Rvsd.Filter = "FVU File|*.fvu";
         this.ofd_Rvsd.Title = "Select the respective  \'.fvu\'  File . . .";
         // 
         // FrmRepOptsTxt
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.LightGoldenrodYellow;
         this.ClientSize = new System.Drawing.Size(545, 318);
         this.Controls.Add(this.gbxOutputFormat);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnOk);
         this.Controls.Add(this.tabControl);
         this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FrmRepOptsTxt";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = " Report  Options";
         this.tabControl.ResumeLayout(false);
         this.tpDefault.ResumeLayout(false);
         this.tpTdsTxt.ResumeLayout(false);
         this.tpTdsTxt.PerformLayout();
         this.gbxTxt_Qrtr.ResumeLayout(false);
         this.gbxTxt_Qrtr.PerformLayout();
         this.tpRvsdTxt.ResumeLayout(false);
         this.tpRvsdTxt.PerformLayout();
         this.gbxTxtR_Qrtr.ResumeLayout(false);
         this.gbxTxtR_Qrtr.PerformLayout();
         this.gbxOutputFormat.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion


      #region Private Members

      /// <summary>
      /// This stays null unless something assigns it, which is why Dispose checks it before use.
      /// </summary>
      private IContainer                     components           = null;

      /// <summary>
      /// This page holds only lblNoOptions and is the one shown for the CSV modules.
      /// </summary>
      private TabPage                        tpDefault;
      private TabControl                     tabControl;
      private Button                         btnOk;
      private Label                          lblNoOptions;
      private Button                         btnCancel;


      private GroupBox                       gbxOutputFormat;
      private RadioButton                    rbOutputFormatExcel_Csv;
      /// <summary>
      /// This radio is checked at design time and forced checked again after binding.
      /// </summary>
      private RadioButton                    rbOutputFormatText;
      private RadioButton                    rbOutputFormatTX;
      private CheckBox                       cbxPrintSpecialCharacters;

      private TabPage                        tpTdsTxt;
      private GroupBox                       gbxTxt_Qrtr;
      private RadioButton                    rbTxt_QrtrQ4;
      private RadioButton                    rbTxt_QrtrQ3;
      private RadioButton                    rbTxt_QrtrQ2;
      private RadioButton                    rbTxt_QrtrQ1;
      /// <summary>
      /// MaxLength 5 allows one more character than the 4-character default that
      /// PreBindingCustomInit fills in.
      /// </summary>
      private TextBox                        tbTxt_FileName;
      private Label                          lblTxt_FileName;
      private TabPage                        tpRvsdTxt;
      private OpenFileDialog                 ofd_Rvsd;
      /// <summary>
      /// This box is cleared and refilled by ClickBtnSelectFvu, and DataEntryValid checks that it
      /// is not blank for the revised modules.
      /// </summary>
      private TextBox                        tbTxtR_FvuFileName;
      private Button                         btnTxtR_SelectFvu;
      private GroupBox                       gbxTxtR_Qrtr;
      private RadioButton                    rbTxtR_QrtrQ4;
      private RadioButton                    rbTxtR_QrtrQ3;
      private RadioButton                    rbTxtR_QrtrQ2;
      private RadioButton                    rbTxtR_QrtrQ1;
      private TextBox                        tbTxtR_FileName;
      private Label                          lblTxtR_FileName;
      /// <summary>
      /// This flag is copied to TxtR_Cancel by hand in ClickBtnOk, not through the binding.
      /// </summary>
      private CheckBox                       cbxTxtR_Cancel;

      #endregion

   }

}
