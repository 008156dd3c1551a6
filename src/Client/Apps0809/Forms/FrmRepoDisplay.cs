/*
 * Shows a report file so the user can edit, print, email or send it to the server under another
 * name. The constructor stores the options and the client interface, builds the controls, then
 * PostInitialisation picks the view by output format: plain text read into a multiline text box,
 * or a Word document loaded into a document panel laid over that text box. Save, Print and eMail
 * all work on the single report file path held by the options. Save and Print first write the
 * on-screen content back to that file, so the server copy or printout matches what was edited,
 * while eMail attaches the file as it is on disk.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using abstraction.reporting.printing;
using tattva2.forms;
using TXTextControl;

using BrileNex.ITax0809.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;

namespace BrileNex.Apps0809.Forms
{
	/// <summary>
	/// DESCRIPTION:
	/// This is a viewer for the Report File with options to:
	/// a)  Print the report
	/// b)  Save the report with server name (different from the file name) to
	///     <value>ConstantsPath.PathReports</value> 
	/// c)  Exit the viewer
	/// </summary>
	internal class FrmRepoDisplay : System.Windows.Forms.Form
	{
		#region Constant/ReadOnly Variables
		/// <summary>
		/// Form feed character (ASCII 12), inserted as a page break at the caret.
		/// </summary>
		private static byte[] PageBreakByte = new byte[] { (byte) 12 };
		#endregion

		#region Class Variables
		private System.Windows.Forms.TextBox	tbPTotIncm;
		private System.Windows.Forms.Label		label6;
		private System.Windows.Forms.Button		btnSave;
		private System.Windows.Forms.Label		lblPTotIncm;
		private System.Windows.Forms.Button		btnPrint;
		private System.Windows.Forms.TextBox	tbPSurChrg;
		private System.Windows.Forms.Label		lblPSATax;
		private System.Windows.Forms.Label		lblPRebate;
		private System.Windows.Forms.TextBox	tbTxtRep;
		private System.Windows.Forms.TextBox	tbPTds;
		private System.Windows.Forms.TextBox	tbPSATax;
		private System.Windows.Forms.TextBox	tbPSec234;
		private System.Windows.Forms.Label		lblPRlf89;
		private System.Windows.Forms.TextBox	tbPGti;
		private System.Windows.Forms.Label		lblPTds;
		private System.Windows.Forms.Button		btnPageBreak;
		private System.Windows.Forms.TextBox	tbPAdvTax;
		private System.Windows.Forms.TextBox	tbFilename;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.Label		lblPTxCalctd;
		private System.Windows.Forms.Label		lblPSec234;
		private System.Windows.Forms.Label		lblPAdvTax;
		private System.Windows.Forms.Panel		pnlCalcuTax;
		private System.Windows.Forms.TextBox	tbPRlf89;
		private System.Windows.Forms.TextBox	tbPTxCalctd;
		private System.Windows.Forms.Label		lblPD6a;
		private System.Windows.Forms.TextBox	tbPRebate;
		private System.Windows.Forms.TextBox	tbPD6a;
		private System.Windows.Forms.CheckBox	cbxOverwrite;
		private System.Windows.Forms.Label		lblPXmptIncm;
		private System.Windows.Forms.Label		lblPSurChrg;
		private System.Windows.Forms.Button		btnCalcuTax;
		private System.Windows.Forms.Label		lblPGti;
		private System.Windows.Forms.TextBox	tbPXmptIncm;
		private System.Windows.Forms.Button		btnEMail;

		/// <summary>
		/// Supplies the report file path, the output format, the summary button's visibility, the
		/// preset panel table and the logical file name.
		/// </summary>
		private ReportOptionsBasic	mOptions				= null;	// v.2.4.4
		/// <summary>
		/// Gives access to the data manager, the locked modules, the server save call and the
		/// shared error display.
		/// </summary>
		private iClientInterface	mClientInterface		= null;
		/// <summary>
		/// Taken from the client interface's ITax and read for the current client's customer code,
		/// name and email addresses.
		/// </summary>
		private iGuiITax			mDataMgr				= null;
		/// <summary>
		/// Set only when the output format is DocFile and null otherwise, so the DocFile branches
		/// of Save and Print rely on PostInitialisation having taken that branch.
		/// </summary>
		private PnlTx				mTxPnl					= null;

		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Constructors
		/// <summary>
		/// Both arguments are used at once, so neither may be null.
		/// </summary>
		public FrmRepoDisplay(ReportOptionsBasic pOptions, iClientInterface pClientInterface)
		{
			mClientInterface	= pClientInterface;
			mDataMgr			= mClientInterface.ITax;
					
			mOptions			= pOptions;		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must come after InitializeComponent, since it sets properties on the built controls
			// and moves the document panel onto the text box, and after the fields above, since it
			// reads the options and the current client.
			PostInitialisation();
		}
		public FrmRepoDisplay(ReportOptionsBasic pOptions, string pName, iClientInterface pClientInterface)
			: this(pOptions, pClientInterface)
		{			
			// The chained constructor has already set a generated name, and the given name
			// replaces it.
			tbFilename.Text		= pName;
		}
		#endregion
		#region Class Methods
		/// <summary>
		/// The options build the name from the customer code and the locked modules. The result
		/// becomes the default in tbFilename, which Save uses as the server name, eMail as the
		/// attachment name and DocFile printing as the job name.
		/// </summary>
		private string	GenerateLogicalFileName()
		{
			// With no current client, a null customer code is passed on.
			string	lCustCode	= mDataMgr.CurrentClient == null ? null : mDataMgr.CurrentClient.Cust_Cd;
			return	mOptions.GenerateLogicalFileName(lCustCode, mClientInterface.AccessMgmt.Info.LockedModules);
		}
		//
		// v.2.4.4 v.2.9.9
		private void	PostInitialisation() 
		{	
			// The summary button stays hidden unless the options ask for it.
			btnCalcuTax.Visible		= mOptions.ShowBtnSofI;
			
			Utils_Gui.SetButtonProperties(btnEMail, 
				"eMail this File to the respective Client . . .",
				false, 
				ConstBttn.KlrEmail, 
				"btnEmail",
				Cursors.Hand);
			// The tooltip shows the reports path with its first character replaced by '?'.
			Utils_Gui.SetButtonProperties(btnSave, 
				"Save this File in the Folder '?" + ConstantsPath.PathReports.Substring(1) + "' of CompuTax Server PC . . .", 
				false, 
				ConstBttn.KlrSave, 
				"btnSave",
				Cursors.Hand);
			Utils_Gui.SetButtonProperties(btnPrint,
				"Print the Report File . . .",   
				false, 
				ConstBttn.KlrReport, 
				"btnReport",
				Cursors.Hand);	
			//
			tbFilename.Text				= GenerateLogicalFileName();
			//
			ToolTip		lTip			= new ToolTip();
			lTip.SetToolTip(btnPageBreak, "Put a Page Break character at the Current Cursor Position of the Report  . . .");
			lTip.SetToolTip(btnCalcuTax,  "Present a Summarised Statement of Income with All Available Data . . .");
			//
			switch (mOptions.OutputFormat)
			{
				// Unknown formats are shown as plain text, the same as TextControl.
				case eReportOutputFormat.TextControl:
				default:
					StreamReader lInFile	= null;
					StringBuilder lAllFile	= new StringBuilder();
					btnPrint.Text			= "Print";
					try
					{
						// A missing report file raises FileNotFoundException, which derives from
						// IOException and so is wrapped as a ReportingException.
						lInFile				= new StreamReader(new FileStream(mOptions.ReportFile,FileMode.Open));
						this.tbTxtRep.Text	= lInFile.ReadToEnd();		// Display entire file
						// Leaves the caret at the start with an empty selection, which lets the
						// page break button work straight away.
						this.tbTxtRep.Select(0, 0);
					}
					catch (IOException e)
					{
						// Only IOException is wrapped. Other exceptions pass through unchanged.
						throw new ReportingException("error opening report file:\n"+mOptions.ReportFile, e);
					}
					finally 
					{
						if(lInFile != null)
						{
							// Errors on close are swallowed so they cannot hide an exception
							// already being thrown.
							try
							{
								lInFile.Close();
							}
							catch
							{
							}
						}
					}
					break;
				case eReportOutputFormat.DocFile:
					// With no preset, a new panel is made and the report is loaded when the form
					// is first shown. A preset panel from the "TXCONTROL" entry is used as it is,
					// and no load is scheduled.
					if (mOptions.PresetAbsHashtable == null)
					{
						mTxPnl			= new PnlTx();
						Shown			+= new EventHandler(FrmRepoDisplay_Shown_TX);						
					}
					else
						mTxPnl			= (PnlTx)mOptions.PresetAbsHashtable["TXCONTROL"];
	
					// These view settings are applied in the same way to a newly made panel and to
					// a preset one.
					TextControl		lTx	= mTxPnl.Tx;
					lTx.ViewMode		= ViewMode.PageView;
					lTx.ZoomFactor		= 90;
					mTxPnl.Size			= tbTxtRep.Size;
					mTxPnl.Location		= tbTxtRep.Location;
					mTxPnl.Visible		= true;
					mTxPnl.TabIndex		= tbTxtRep.TabIndex;
					mTxPnl.TabStop		= false;
					mTxPnl.Anchor		= tbTxtRep.Anchor;
					mTxPnl.Name			= "TextControl";
					Size savW			= lTx.Size;
					// Narrows the editor against its panel. A 765 pixel wide panel gives a 645
					// pixel wide editor.
					savW.Width			= mTxPnl.Size.Width - 120;		// remove whitespace visible
					lTx.Size			= savW;
					this.Controls.Add(mTxPnl);			// Adding a Win.Control
					// The document panel takes the text box's size, place, anchor and tab index,
					// and the text box is hidden.
					tbTxtRep.Visible	= false;
					break;
			}	
		}
		// v.2.4.4
		private void FrmRepoDisplay_Shown_TX(object sender, EventArgs e)
		{
			// Wired only when no preset panel was given. The report file is read as MSWord into
			// the panel's editor once the form is on screen.
			mTxPnl.Tx.Load(mOptions.ReportFile, StreamType.MSWord);
		}
		private void ClickBtnSave(object sender, System.EventArgs e)
		{
			try
			{
				// Stays empty for DocFile, so the success message then starts with "Saved" and
				// carries no file type.
				string	lFileType	= string.Empty;
				switch (mOptions.OutputFormat)
				{
					case eReportOutputFormat.DocFile:
						// The edited document is written back to the report file first, because
						// the server copy is sent from that file.
						mTxPnl.Tx.Save(mOptions.ReportFile, StreamType.MSWord);
						// The server copy takes the name typed in tbFilename, and the Overwrite
						// check box is passed along as the overwrite choice.
						mClientInterface.SaveFileWithServer(tbFilename.Text, 
							mOptions.ReportFile, 
							cbxOverwrite.Checked);		// send the file
						break;
					case eReportOutputFormat.TextControl:
					default:
						lFileType				= "Text File ";
						// Overwrites the report file with the text box contents, page breaks
						// included, before it is sent to the server.
						StreamWriter	lOutFile	= new StreamWriter(mOptions.ReportFile);
						lOutFile.Write(tbTxtRep.Text);
						lOutFile.Flush();
						lOutFile.Close();
						mClientInterface.SaveFileWithServer(tbFilename.Text, 
							mOptions.ReportFile, 
							cbxOverwrite.Checked);		// send the file
						break;
				}
				// Reached only after both the local write and the server send succeed. Any failure
				// goes to DisplayException with no success message.
				MessageBox.Show(lFileType + "Saved in Folder '" + ConstantsPath.PathReports + "' . . .", 
					"File Saved !!", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Exclamation);
			}
			catch (Exception ex)
			{
				// Every save error ends here and is shown, not rethrown, so the viewer stays open.
				mClientInterface.DisplayException(ex);
			}
		}
		/// <summary>
		/// Works only on the text box. In DocFile mode the text box is hidden, and Save and Print
		/// use the document panel instead.
		/// </summary>
		private void ClickBtnPgBreak(object sender, System.EventArgs e)
		{						
			// Inserts only when nothing is selected, so a page break never replaces selected
			// report text.
			if (tbTxtRep.SelectionLength == 0)
				tbTxtRep.SelectedText = FormatHelper.Byte2String(PageBreakByte);
		}
		private void ClickBtnPrint(object sender, System.EventArgs e)
		{
			printDialog.Document		= new PrintDocument();
			switch (mOptions.OutputFormat)
			{
				case eReportOutputFormat.DocFile:
					// The text in tbFilename is passed to the document panel's Print call.
					mTxPnl.Tx.Print(tbFilename.Text);
					break;
				// Formats other than these three have no case here, so Print does nothing for
				// them.
				case eReportOutputFormat.TextControl:
				case eReportOutputFormat.Ascii:
					// The file is recreated from the text box, so inserted page breaks reach the
					// printer.
					FileStream lOutFile	= new FileStream(mOptions.ReportFile, FileMode.Create);
					byte[] lData		= FormatHelper.String2Byte(tbTxtRep.Text);
					lOutFile.Write(lData, 0, lData.Length);
					lOutFile.Flush();
					lOutFile.Close();
					FileInfo lFI		= new FileInfo(mOptions.ReportFile);
					try
					{
						// The printer form gets the rewritten file. Only errors raised while it is
						// built or shown are caught here.
						FormSelectPrinter	lFrm	= new FormSelectPrinter(lFI);
						lFrm.StartPosition			= FormStartPosition.CenterParent;
						lFrm.ShowDialog();
					}
					catch (Exception ex)
					{
						mClientInterface.DisplayException(ex);
					}
					break;
			}
		}
		private void ClickBtnEmail(object sender, System.EventArgs e)
		{
			string	lFileType	= string.Empty;
			// Both branches send the same way, so the output format does not change what is
			// attached.
			switch (mOptions.OutputFormat)
			{
				case eReportOutputFormat.DocFile:
					lFileType	= "Document File ";
					SendReportAsEmailAttach();
					break;
				case eReportOutputFormat.TextControl:
				default:
					SendReportAsEmailAttach();
					break;
			}
		}
		private void SendReportAsEmailAttach()
		{
			// The form's handle is passed to the compose object.
			MapiCompose		lMapi 			= new MapiCompose(this.Handle);   
			//
			if (mDataMgr.CurrentClient != null)
			{
				// Email1 becomes the To address and Email2 the Cc. With no current client there
				// are no recipients, but the file is still attached.
				if (UtilsString.HasContent(mDataMgr.CurrentClient.Email1))
					lMapi.AddTo(mDataMgr.CurrentClient.FullName, mDataMgr.CurrentClient.Email1);
				// Email2 is added as Cc even when Email1 is empty, so a client may have a Cc and
				// no To address.
				if (UtilsString.HasContent(mDataMgr.CurrentClient.Email2))
					lMapi.AddCc(mDataMgr.CurrentClient.FullName, mDataMgr.CurrentClient.Email2);
			}
			//
			lMapi.Add(tbFilename.Text, mOptions.ReportFile);
			lMapi.SendDialog();
		}
		/// <summary>
		/// Does nothing, so closing is never cancelled and unsaved edits are dropped.
		/// </summary>
		private void FrmRepoDispClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			return;
		}
		/// <summary>
		/// Only the designer container is disposed here. Child controls, including the added
		/// document panel, are released by the base form's disposal.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Win.Form Code
		/// <summary>
		/// Builds all controls. The summary panel and its fields start hidden and disabled. The
		/// report text box is multiline with both scroll bars and no word wrap. Its MaxLength
		/// limits only typing, not text set from code, so a long report file still loads in full.
		/// btnEMail carries DialogResult.Cancel, so when the form is shown modally, clicking it
		/// also closes the form after the click handler runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnEMail = new System.Windows.Forms.Button();
			this.tbPXmptIncm = new System.Windows.Forms.TextBox();
			this.lblPGti = new System.Windows.Forms.Label();
			this.btnCalcuTax = new System.Windows.Forms.Button();
			this.lblPSurChrg = new System.Windows.Forms.Label();
			this.lblPXmptIncm = new System.Windows.Forms.Label();
			this.cbxOverwrite = new System.Windows.Forms.CheckBox();
			this.tbPD6a = new System.Windows.Forms.TextBox();
			this.tbPRebate = new System.Windows.Forms.TextBox();
			this.lblPD6a = new System.Windows.Forms.Label();
			this.tbPTxCalctd = new System.Windows.Forms.TextBox();
			this.tbPRlf89 = new System.Windows.Forms.TextBox();
			this.pnlCalcuTax = new System.Windows.Forms.Panel();
			this.tbPGti = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblPSATax = new System.Windows.Forms.Label();
			this.lblPAdvTax = new System.Windows.Forms.Label();
			this.lblPTds = new System.Windows.Forms.Label();
			this.lblPRlf89 = new System.Windows.Forms.Label();
			this.lblPTotIncm = new System.Windows.Forms.Label();
			this.lblPRebate = new System.Windows.Forms.Label();
			this.lblPTxCalctd = new System.Windows.Forms.Label();
			this.tbPTotIncm = new System.Windows.Forms.TextBox();
			this.tbPSurChrg = new System.Windows.Forms.TextBox();
			this.tbPTds = new System.Windows.Forms.TextBox();
			this.tbPAdvTax = new System.Windows.Forms.TextBox();
			this.tbPSATax = new System.Windows.Forms.TextBox();
			this.tbPSec234 = new System.Windows.Forms.TextBox();
			this.lblPSec234 = new System.Windows.Forms.Label();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.tbFilename = new System.Windows.Forms.TextBox();
			this.btnPageBreak = new System.Windows.Forms.Button();
			this.tbTxtRep = new System.Windows.Forms.TextBox();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.pnlCalcuTax.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnEMail
			// 
			this.btnEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEMail.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnEMail.Location = new System.Drawing.Point(701, 407);
			this.btnEMail.Name = "btnEMail";
			this.btnEMail.Size = new System.Drawing.Size(69, 26);
			this.btnEMail.TabIndex = 2;
			this.btnEMail.Text = "eMail";
			this.btnEMail.Click += new System.EventHandler(this.ClickBtnEmail);
			// 
			// tbPXmptIncm
			// 
			this.tbPXmptIncm.AcceptsReturn = true;
			this.tbPXmptIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPXmptIncm.Enabled = false;
			this.tbPXmptIncm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
			this.tbPXmptIncm.Location = new System.Drawing.Point(169, 311);
			this.tbPXmptIncm.MaxLength = 15;
			this.tbPXmptIncm.Name = "tbPXmptIncm";
			this.tbPXmptIncm.Size = new System.Drawing.Size(128, 21);
			this.tbPXmptIncm.TabIndex = 21;
			this.tbPXmptIncm.Text = "";
			this.tbPXmptIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPGti
			// 
			this.lblPGti.Location = new System.Drawing.Point(2, 49);
			this.lblPGti.Name = "lblPGti";
			this.lblPGti.Size = new System.Drawing.Size(163, 15);
			this.lblPGti.TabIndex = 0;
			this.lblPGti.Text = "Gross Total Income       :";
			this.lblPGti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnCalcuTax
			// 
			this.btnCalcuTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCalcuTax.BackColor = System.Drawing.Color.Silver;
			this.btnCalcuTax.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnCalcuTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCalcuTax.Location = new System.Drawing.Point(7, 407);
			this.btnCalcuTax.Name = "btnCalcuTax";
			this.btnCalcuTax.Size = new System.Drawing.Size(163, 26);
			this.btnCalcuTax.TabIndex = 7;
			this.btnCalcuTax.Text = "Show S of I Summary";
			this.btnCalcuTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCalcuTax.UseVisualStyleBackColor = false;
			// 
			// lblPSurChrg
			// 
			this.lblPSurChrg.Location = new System.Drawing.Point(8, 170);
			this.lblPSurChrg.Name = "lblPSurChrg";
			this.lblPSurChrg.Size = new System.Drawing.Size(154, 15);
			this.lblPSurChrg.TabIndex = 5;
			this.lblPSurChrg.Text = "(+) Surchrg. && Edu.Cs :";
			this.lblPSurChrg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPXmptIncm
			// 
			this.lblPXmptIncm.Location = new System.Drawing.Point(2, 315);
			this.lblPXmptIncm.Name = "lblPXmptIncm";
			this.lblPXmptIncm.Size = new System.Drawing.Size(160, 15);
			this.lblPXmptIncm.TabIndex = 10;
			this.lblPXmptIncm.Text = "Exempt Income             :";
			this.lblPXmptIncm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbxOverwrite
			// 
			this.cbxOverwrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbxOverwrite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbxOverwrite.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxOverwrite.Location = new System.Drawing.Point(491, 413);
			this.cbxOverwrite.Name = "cbxOverwrite";
			this.cbxOverwrite.Size = new System.Drawing.Size(91, 15);
			this.cbxOverwrite.TabIndex = 6;
			this.cbxOverwrite.Text = "Overwrite";
			// 
			// tbPD6a
			// 
			this.tbPD6a.AcceptsReturn = true;
			this.tbPD6a.BackColor = System.Drawing.SystemColors.Window;
			this.tbPD6a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPD6a.Enabled = false;
			this.tbPD6a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPD6a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbPD6a.Location = new System.Drawing.Point(169, 71);
			this.tbPD6a.MaxLength = 15;
			this.tbPD6a.Name = "tbPD6a";
			this.tbPD6a.Size = new System.Drawing.Size(128, 21);
			this.tbPD6a.TabIndex = 12;
			this.tbPD6a.Text = "0";
			this.tbPD6a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPRebate
			// 
			this.tbPRebate.AcceptsReturn = true;
			this.tbPRebate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPRebate.Enabled = false;
			this.tbPRebate.Location = new System.Drawing.Point(169, 143);
			this.tbPRebate.MaxLength = 15;
			this.tbPRebate.Name = "tbPRebate";
			this.tbPRebate.Size = new System.Drawing.Size(128, 21);
			this.tbPRebate.TabIndex = 15;
			this.tbPRebate.Text = "";
			this.tbPRebate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPD6a
			// 
			this.lblPD6a.Location = new System.Drawing.Point(2, 73);
			this.lblPD6a.Name = "lblPD6a";
			this.lblPD6a.Size = new System.Drawing.Size(165, 15);
			this.lblPD6a.TabIndex = 1;
			this.lblPD6a.Text = "(-) Deductions u/c VI-A :";
			this.lblPD6a.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPTxCalctd
			// 
			this.tbPTxCalctd.AcceptsReturn = true;
			this.tbPTxCalctd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPTxCalctd.Enabled = false;
			this.tbPTxCalctd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPTxCalctd.Location = new System.Drawing.Point(169, 119);
			this.tbPTxCalctd.MaxLength = 15;
			this.tbPTxCalctd.Name = "tbPTxCalctd";
			this.tbPTxCalctd.Size = new System.Drawing.Size(128, 21);
			this.tbPTxCalctd.TabIndex = 14;
			this.tbPTxCalctd.Text = "";
			this.tbPTxCalctd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPRlf89
			// 
			this.tbPRlf89.AcceptsReturn = true;
			this.tbPRlf89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPRlf89.Enabled = false;
			this.tbPRlf89.Location = new System.Drawing.Point(169, 191);
			this.tbPRlf89.MaxLength = 15;
			this.tbPRlf89.Name = "tbPRlf89";
			this.tbPRlf89.Size = new System.Drawing.Size(128, 21);
			this.tbPRlf89.TabIndex = 17;
			this.tbPRlf89.Text = "";
			this.tbPRlf89.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlCalcuTax
			// 
			this.pnlCalcuTax.BackColor = System.Drawing.Color.LemonChiffon;
			this.pnlCalcuTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCalcuTax.Controls.Add(this.tbPGti);
			this.pnlCalcuTax.Controls.Add(this.label6);
			this.pnlCalcuTax.Controls.Add(this.lblPSATax);
			this.pnlCalcuTax.Controls.Add(this.lblPAdvTax);
			this.pnlCalcuTax.Controls.Add(this.lblPTds);
			this.pnlCalcuTax.Controls.Add(this.lblPRlf89);
			this.pnlCalcuTax.Controls.Add(this.lblPSurChrg);
			this.pnlCalcuTax.Controls.Add(this.lblPTotIncm);
			this.pnlCalcuTax.Controls.Add(this.lblPRebate);
			this.pnlCalcuTax.Controls.Add(this.lblPTxCalctd);
			this.pnlCalcuTax.Controls.Add(this.lblPD6a);
			this.pnlCalcuTax.Controls.Add(this.lblPGti);
			this.pnlCalcuTax.Controls.Add(this.tbPD6a);
			this.pnlCalcuTax.Controls.Add(this.tbPTotIncm);
			this.pnlCalcuTax.Controls.Add(this.tbPTxCalctd);
			this.pnlCalcuTax.Controls.Add(this.tbPRebate);
			this.pnlCalcuTax.Controls.Add(this.tbPSurChrg);
			this.pnlCalcuTax.Controls.Add(this.tbPRlf89);
			this.pnlCalcuTax.Controls.Add(this.tbPTds);
			this.pnlCalcuTax.Controls.Add(this.tbPAdvTax);
			this.pnlCalcuTax.Controls.Add(this.tbPSATax);
			this.pnlCalcuTax.Controls.Add(this.tbPSec234);
			this.pnlCalcuTax.Controls.Add(this.tbPXmptIncm);
			this.pnlCalcuTax.Controls.Add(this.lblPSec234);
			this.pnlCalcuTax.Controls.Add(this.lblPXmptIncm);
			this.pnlCalcuTax.Enabled = false;
			this.pnlCalcuTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pnlCalcuTax.Location = new System.Drawing.Point(428, 20);
			this.pnlCalcuTax.Name = "pnlCalcuTax";
			this.pnlCalcuTax.Size = new System.Drawing.Size(312, 344);
			this.pnlCalcuTax.TabIndex = 8;
			this.pnlCalcuTax.Visible = false;
			// 
			// tbPGti
			// 
			this.tbPGti.AcceptsReturn = true;
			this.tbPGti.BackColor = System.Drawing.SystemColors.Window;
			this.tbPGti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPGti.Enabled = false;
			this.tbPGti.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbPGti.Location = new System.Drawing.Point(169, 47);
			this.tbPGti.MaxLength = 15;
			this.tbPGti.Name = "tbPGti";
			this.tbPGti.ReadOnly = true;
			this.tbPGti.Size = new System.Drawing.Size(128, 21);
			this.tbPGti.TabIndex = 11;
			this.tbPGti.Text = "0";
			this.tbPGti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Goldenrod;
			this.label6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(1, 1);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(308, 30);
			this.label6.TabIndex = 10;
			this.label6.Text = "Statement  of  Income  Summary";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPSATax
			// 
			this.lblPSATax.Location = new System.Drawing.Point(2, 292);
			this.lblPSATax.Name = "lblPSATax";
			this.lblPSATax.Size = new System.Drawing.Size(159, 15);
			this.lblPSATax.TabIndex = 9;
			this.lblPSATax.Text = "Self Ass.Tax Payable     :";
			this.lblPSATax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPAdvTax
			// 
			this.lblPAdvTax.Location = new System.Drawing.Point(8, 243);
			this.lblPAdvTax.Name = "lblPAdvTax";
			this.lblPAdvTax.Size = new System.Drawing.Size(154, 15);
			this.lblPAdvTax.TabIndex = 8;
			this.lblPAdvTax.Text = "(-)  Advance Tax          :";
			this.lblPAdvTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPTds
			// 
			this.lblPTds.Location = new System.Drawing.Point(8, 219);
			this.lblPTds.Name = "lblPTds";
			this.lblPTds.Size = new System.Drawing.Size(153, 15);
			this.lblPTds.TabIndex = 7;
			this.lblPTds.Text = "(-)  T.D.S.                     :";
			this.lblPTds.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPRlf89
			// 
			this.lblPRlf89.Location = new System.Drawing.Point(8, 195);
			this.lblPRlf89.Name = "lblPRlf89";
			this.lblPRlf89.Size = new System.Drawing.Size(153, 15);
			this.lblPRlf89.TabIndex = 6;
			this.lblPRlf89.Text = "(-)  Relief 89                :";
			this.lblPRlf89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPTotIncm
			// 
			this.lblPTotIncm.Location = new System.Drawing.Point(2, 97);
			this.lblPTotIncm.Name = "lblPTotIncm";
			this.lblPTotIncm.Size = new System.Drawing.Size(164, 15);
			this.lblPTotIncm.TabIndex = 4;
			this.lblPTotIncm.Text = "Total  Income u/s 288A :";
			this.lblPTotIncm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPRebate
			// 
			this.lblPRebate.Location = new System.Drawing.Point(8, 146);
			this.lblPRebate.Name = "lblPRebate";
			this.lblPRebate.Size = new System.Drawing.Size(155, 15);
			this.lblPRebate.TabIndex = 3;
			this.lblPRebate.Text = "(-)  Rebates                 :";
			this.lblPRebate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPTxCalctd
			// 
			this.lblPTxCalctd.Location = new System.Drawing.Point(2, 121);
			this.lblPTxCalctd.Name = "lblPTxCalctd";
			this.lblPTxCalctd.Size = new System.Drawing.Size(163, 15);
			this.lblPTxCalctd.TabIndex = 2;
			this.lblPTxCalctd.Text = "Tax  Payable                  :";
			this.lblPTxCalctd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPTotIncm
			// 
			this.tbPTotIncm.AcceptsReturn = true;
			this.tbPTotIncm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPTotIncm.Enabled = false;
			this.tbPTotIncm.Location = new System.Drawing.Point(169, 95);
			this.tbPTotIncm.MaxLength = 15;
			this.tbPTotIncm.Name = "tbPTotIncm";
			this.tbPTotIncm.Size = new System.Drawing.Size(128, 21);
			this.tbPTotIncm.TabIndex = 13;
			this.tbPTotIncm.Text = "";
			this.tbPTotIncm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPSurChrg
			// 
			this.tbPSurChrg.AcceptsReturn = true;
			this.tbPSurChrg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPSurChrg.Enabled = false;
			this.tbPSurChrg.Location = new System.Drawing.Point(169, 167);
			this.tbPSurChrg.MaxLength = 15;
			this.tbPSurChrg.Name = "tbPSurChrg";
			this.tbPSurChrg.Size = new System.Drawing.Size(128, 21);
			this.tbPSurChrg.TabIndex = 16;
			this.tbPSurChrg.Text = "";
			this.tbPSurChrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPTds
			// 
			this.tbPTds.AcceptsReturn = true;
			this.tbPTds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPTds.Enabled = false;
			this.tbPTds.Location = new System.Drawing.Point(169, 215);
			this.tbPTds.MaxLength = 15;
			this.tbPTds.Name = "tbPTds";
			this.tbPTds.Size = new System.Drawing.Size(128, 21);
			this.tbPTds.TabIndex = 18;
			this.tbPTds.Text = "";
			this.tbPTds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPAdvTax
			// 
			this.tbPAdvTax.AcceptsReturn = true;
			this.tbPAdvTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPAdvTax.Enabled = false;
			this.tbPAdvTax.Location = new System.Drawing.Point(169, 239);
			this.tbPAdvTax.MaxLength = 15;
			this.tbPAdvTax.Name = "tbPAdvTax";
			this.tbPAdvTax.Size = new System.Drawing.Size(128, 21);
			this.tbPAdvTax.TabIndex = 19;
			this.tbPAdvTax.Text = "";
			this.tbPAdvTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPSATax
			// 
			this.tbPSATax.AcceptsReturn = true;
			this.tbPSATax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPSATax.Enabled = false;
			this.tbPSATax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPSATax.Location = new System.Drawing.Point(169, 287);
			this.tbPSATax.MaxLength = 15;
			this.tbPSATax.Name = "tbPSATax";
			this.tbPSATax.Size = new System.Drawing.Size(128, 21);
			this.tbPSATax.TabIndex = 20;
			this.tbPSATax.Text = "";
			this.tbPSATax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbPSec234
			// 
			this.tbPSec234.AcceptsReturn = true;
			this.tbPSec234.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbPSec234.Enabled = false;
			this.tbPSec234.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbPSec234.Location = new System.Drawing.Point(169, 263);
			this.tbPSec234.MaxLength = 15;
			this.tbPSec234.Name = "tbPSec234";
			this.tbPSec234.Size = new System.Drawing.Size(128, 21);
			this.tbPSec234.TabIndex = 21;
			this.tbPSec234.Text = "";
			this.tbPSec234.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPSec234
			// 
			this.lblPSec234.Location = new System.Drawing.Point(8, 267);
			this.lblPSec234.Name = "lblPSec234";
			this.lblPSec234.Size = new System.Drawing.Size(156, 15);
			this.lblPSec234.TabIndex = 9;
			this.lblPSec234.Text = "(+) Section 234            :";
			this.lblPSec234.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// printDialog
			// 
			this.printDialog.AllowPrintToFile = false;
			// 
			// tbFilename
			// 
			this.tbFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.tbFilename.Location = new System.Drawing.Point(383, 409);
			this.tbFilename.Name = "tbFilename";
			this.tbFilename.Size = new System.Drawing.Size(100, 21);
			this.tbFilename.TabIndex = 5;
			this.tbFilename.Text = "";
			// 
			// btnPageBreak
			// 
			this.btnPageBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPageBreak.BackColor = System.Drawing.Color.Pink;
			this.btnPageBreak.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPageBreak.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPageBreak.Location = new System.Drawing.Point(190, 407);
			this.btnPageBreak.Name = "btnPageBreak";
			this.btnPageBreak.Size = new System.Drawing.Size(77, 26);
			this.btnPageBreak.TabIndex = 9;
			this.btnPageBreak.Text = "Pg. Break";
			this.btnPageBreak.UseVisualStyleBackColor = false;
			this.btnPageBreak.Click += new System.EventHandler(this.ClickBtnPgBreak);
			// 
			// tbTxtRep
			// 
			this.tbTxtRep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbTxtRep.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbTxtRep.Location = new System.Drawing.Point(5, 5);
			this.tbTxtRep.MaxLength = 1750000;
			this.tbTxtRep.Multiline = true;
			this.tbTxtRep.Name = "tbTxtRep";
			this.tbTxtRep.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbTxtRep.Size = new System.Drawing.Size(765, 393);
			this.tbTxtRep.TabIndex = 1;
			this.tbTxtRep.Text = "";
			this.tbTxtRep.WordWrap = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.BackColor = System.Drawing.Color.Gold;
			this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnPrint.Location = new System.Drawing.Point(617, 407);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(69, 26);
			this.btnPrint.TabIndex = 3;
			this.btnPrint.Text = "Print";
			this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.ClickBtnPrint);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Location = new System.Drawing.Point(275, 407);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(93, 26);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "O/p Save";
			this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
			// 
			// FrmRepoDisplay
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.AutoScroll = true;
			this.AutoScrollMargin = new System.Drawing.Size(10, 0);
			this.AutoScrollMinSize = new System.Drawing.Size(10, 0);
			this.BackColor = System.Drawing.Color.Aqua;
			this.ClientSize = new System.Drawing.Size(781, 444);
			this.Controls.Add(this.btnPageBreak);
			this.Controls.Add(this.pnlCalcuTax);
			this.Controls.Add(this.btnCalcuTax);
			this.Controls.Add(this.cbxOverwrite);
			this.Controls.Add(this.tbFilename);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnEMail);
			this.Controls.Add(this.tbTxtRep);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.HelpButton = true;
			this.Location = new System.Drawing.Point(4, 70);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmRepoDisplay";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "   R e p o r t     V i e w";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRepoDispClosing);
			this.pnlCalcuTax.ResumeLayout(false);
			this.pnlCalcuTax.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
