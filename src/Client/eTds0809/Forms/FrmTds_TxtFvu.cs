using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

using log4net;

using tattva2.csv;
using ICSharpCode.SharpZipLib.Zip;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;

using BrileNex.eTds0809.Data;
using BrileNex.eTds0809.Library;

namespace BrileNex.eTds0809.Forms
{
	/// <summary>
	/// Displays the TXT File Generation.
	/// </summary>
	internal class FrmTds_TxtFvu : Form
	{
		/// <summary>
		/// Logger Object for this Class with Name same as that of this Class.
		/// </summary>
		private ILog sLogger = LogManager.GetLogger("FrmTds_TxtFvu");

		/// <summary>
		/// Flag to Decide whether to directly close this from being Opened.
		/// </summary>
		private bool mCloseThisForm = false;

		/// <summary>
		/// Reference Variable to the Parant Interface.
		/// </summary>
		private iClientInterface mClientInterface = null;

		/// <summary>
		/// reference to TdsDataMngr object.
		/// </summary>
		private iGuiTds mTdsDataMngr = null;

		private Tds_TxtFvuInfo mTxtFvuInfo = null;
		private int mTdsFormNo = 1;
		private int mQuarter = 1;

		private FileInfo mLocalTxtFile = null;
		private FileInfo mLocalFvuFile = null;
		private FileInfo mLocalErrFile = null;
		private DirectoryInfo mFvuDir = null;

		/// <summary>
		/// Constructor to Create this Form.
		/// Only this Constructor is provided, NO default Constructor is provided
		/// </summary>
		/// <param name="pClientInterface">reference to the Client Interface Object</param>
		public FrmTds_TxtFvu(iClientInterface pClientInterface, int pTdsFormNo, int pQuarter)
		{
			//Create the References...
			this.mClientInterface = pClientInterface;
			this.mTdsDataMngr = mClientInterface.Tds;
			mTdsFormNo = pTdsFormNo;
			mQuarter = pQuarter;
			InitializeComponent();
			CustomInitialize();
		}

		/// <summary>
		/// Code the Form Such that only the additional codes are required...
		/// The User can do further Initialization in this method.
		/// </summary>
		private void CustomInitialize()
		{
			this.SuspendLayout();

			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
			Utils_Gui.SetButtonProperties(this.btnGenTxtFvu, Messages.Gui_ToolTip_BtnReport, false,
				ConstBttn.KlrReport, "btnReport", Cursors.Hand);

			// The title shows the form and quarter. Unknown form numbers leave it unchanged.
			if (mTdsFormNo == (int)eFormNo.eTds26Q)
				this.Text += "    [ Form : 26Q, Qrtr : " + mQuarter + " ]";
			else if (mTdsFormNo == (int)eFormNo.eTds27EQ)
				this.Text += "    [ Form : 27EQ, Qrtr : " + mQuarter + " ]";
			else if (mTdsFormNo == (int)eFormNo.eTds27Q)
				this.Text += "    [ Form : 27Q, Qrtr : " + mQuarter + " ]";
            else if (mTdsFormNo == (int)eFormNo.eTds24Q)
                this.Text += "    [ Form : 24Q, Qrtr : " + mQuarter + " ]";

            lblBrowser.Text += "   [version : " + "2.126" + "]";

			string lCdCode = mClientInterface.ITax.CurrentClient.Cust_Cd;
			// The default prefix is the first five characters of the customer code, e.g. "ABCDEFG"
			// becomes "ABCDE". Shorter codes are kept whole.
			this.tbFilePrefix.Text = lCdCode.Length > 5 ? lCdCode.Substring(0, 5) : lCdCode; 
			this.ResumeLayout(false);
		}

		private void RetrieveData()
		{
			try
			{
				Tds_TxtFvuInfo lTxtFvuInfo = new Tds_TxtFvuInfo();
				lTxtFvuInfo.FormNo = mTdsFormNo;
				lTxtFvuInfo.QuarterNo = mQuarter;
				// FormNo and QuarterNo are reset after the retrieve, so the info always carries
				// this dialog's form and quarter.
				mTxtFvuInfo = mTdsDataMngr.Tds_TxtFvuRetrieve(lTxtFvuInfo);
				mTxtFvuInfo.FormNo = mTdsFormNo;
				mTxtFvuInfo.QuarterNo = mQuarter;
			}
			catch (Exception e)
			{
				mClientInterface.DisplayException(e);
				mCloseThisForm = true;
			}
		}
		private void FrmETdsN_TxtFvu_Shown(object sender, EventArgs e)
		{
			FileStream lFs = null;
			try
			{
				DirectoryInfo lFvuUtilDir = new DirectoryInfo(ConstantsPath.PathTdsFvu);
				if (!lFvuUtilDir.Exists)
				{
					MessageBox.Show("TDS FVU Utility for CompuTax NOT Installed !!\n\nPlease Install the UTILITY & come Back  . . .",
						" FVU Utility Not Found ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
					this.Close();
				}
				else
				{
					string[] lUtilFiles = new string[]
					{
						"TDS_FVU_STANDALONE.jar",
						"TDS_FVU.bat",
					};
					bool lFilesExist = true;
					// The utility counts as installed only if both the jar and the batch file are
					// present.
					foreach (string lFileName in lUtilFiles)
					{
						if (!File.Exists(lFvuUtilDir.FullName + Path.DirectorySeparatorChar + lFileName))
						{
							MessageBox.Show("TDS FVU Utility for CompuTax NOT Installed !!\n\nPlease Install the UTILITY & come Back  . . .",
							  " FVU Utility Not Found ??", MessageBoxButtons.OK, MessageBoxIcon.Error);
							this.Close();
							lFilesExist = false;
							break;
						}
					}
					if (lFilesExist)
					{
						FileInfo lNewStartUpTdsFvuFile = new FileInfo(ConstantsPath.PathTdsFvuBat);
						// The wrapper batch is built only once. If it already exists it is reused,
						// so later edits to TDS_FVU.bat do not reach it.
						if (!lNewStartUpTdsFvuFile.Exists)
						{
							FileInfo lOldStartUp = new FileInfo(lFvuUtilDir.FullName + Path.DirectorySeparatorChar + "TDS_FVU.bat");
							FileStream lFsReader = new FileStream(lOldStartUp.FullName, FileMode.Open, FileAccess.Read);
							StreamReader lSrReader = new StreamReader(lFsReader);
							StringBuilder lSbText = new StringBuilder(lSrReader.ReadToEnd());
							// Dropping "start" makes the wrapper run javaw in its own process, so
							// WaitForExit in callFvu returns only after validation ends. The
							// appended %1..%6 pass on the six arguments that callFvu builds.
							lSbText.Replace("start javaw", "javaw");
							lSbText.Append(" %1 %2 %3 %4 %5 %6");
							lFs = new FileStream(lNewStartUpTdsFvuFile.FullName, FileMode.Create, FileAccess.Write);
							StreamWriter lSw = new StreamWriter(lFs);
							lSw.Write(lSbText.ToString());
							lSw.Flush();

							try
							{
								lSrReader.Close();
								lFsReader.Close();
							}
							catch { }
						}
					}
				}
			}
			catch (Exception ex)
			{
				sLogger.Error("error setting tds", ex);
				mClientInterface.DisplayException(ex);
			}
			finally
			{
				if (lFs != null)
				{
					try
					{
						lFs.Flush();
						lFs.Close();
					}
					catch
					{ }
				}
			}

			// RetrieveData sets mCloseThisForm when loading fails, and the dialog then closes.
			this.RetrieveData();
			if (mCloseThisForm)
				this.Close();
		}
		/// <summary>
		/// event which is raised when the user clicks the 'Report' Button:
		/// this will generate the report.
		/// </summary>
		/// <param name="sender">Who fired this event ?</param>
		/// <param name="e">invocation arguments</param>
		private void ClickBtnGenerateTxt(object sender, EventArgs e)
		{
			try
			{
				// The prefix, quarter and form are set from the dialog again before each
				// generation.
				mTxtFvuInfo.FilePrefix = this.tbFilePrefix.Text;
				mTxtFvuInfo.QuarterNo = mQuarter;
				mTxtFvuInfo.FormNo = mTdsFormNo;
				
				//Generate Txt File
				String lTextFileName = "";
				if (mTdsFormNo == (int)eFormNo.eTds24Q)
				{
					lTextFileName = mClientInterface.TdsRepManager.Tds_24QTxt(mTxtFvuInfo).TxtFile;
				}
				else
				{
					lTextFileName = mClientInterface.TdsRepManager.Tds_Txt(mTxtFvuInfo).TxtFile;
				}
				// A new working directory is created for each generation run. Both the utility and
				// the zip read from it.
				mFvuDir = new DirectoryInfo(ConstantsPath.GenerateTempFilePath()); 
				mFvuDir.Create();
				FileInfo lActualTextFile = new FileInfo(lTextFileName);
				mLocalTxtFile = new FileInfo(mFvuDir.FullName + Path.DirectorySeparatorChar + GenerateLogicalFileName(mClientInterface.ITax.CurrentClient.Cust_Cd, mClientInterface.AccessMgmt.Info.LockedModules));
				// The text file is moved, not copied, under the logical name. The utility's output
				// names are derived from that name.
				lActualTextFile.MoveTo(mLocalTxtFile.FullName);
				// Refresh so the FileInfo reflects the file at its new location.
				mLocalTxtFile.Refresh(); 
				
				//Generate the Fvu file by calling the Fvu utility with the Actual Text File.
				callFvu();

				//Read the FVU genereated FVU file and Write the Info to the server
				//If any Errors are to be reported then display it to the User with the 
				//html files generated.
				postFvu();
			}
			catch (Exception ex)
			{
				sLogger.Error("Error in Generating FVU", ex);
				// Any failure while generating is logged, and then the dialog closes.
				this.Close();
			}
			finally
			{ }

		}

		private void postFvu()
		{
			// This strips the extension. For "ABCDEQ3.txt" the error report is "ABCDEQ3err.html",
			// the normal report "ABCDEQ3.html" and the output "ABCDEQ3.fvu".
			String lFileName = mLocalTxtFile.Name.Substring(0, mLocalTxtFile.Name.LastIndexOf('.'));
			FileInfo lErrFile = new FileInfo(mFvuDir.FullName + Path.DirectorySeparatorChar + lFileName + "err.html");
			this.Cursor = Cursors.WaitCursor;
			// When an error report exists, only that report is shown. Nothing is uploaded or
			// saved.
			if (lErrFile.Exists)
			{
				wbbOutput.Url = new Uri(lErrFile.FullName);
			}
			else
			{
				FileInfo lNormFile = new FileInfo(mFvuDir.FullName + Path.DirectorySeparatorChar + lFileName + ".html");
				if (lNormFile.Exists)
				{
					wbbOutput.Url = new Uri(lNormFile.FullName);
				}

				//Read the Fvu File and Save the Data to the Server
				if (mLocalFvuFile.Exists)
				{
					// The order is: upload the zip, then the .fvu file, then the parsed result.
					CreateZipAndUploadToServer();
					mClientInterface.SaveTdsTxtFileWithServer(mTdsFormNo, mLocalFvuFile.Name, mLocalFvuFile, true);
					
					Tds_Fvu_FH lFvuFH = ParseFvuFile(mLocalFvuFile.FullName);
					Tds_FvuInfo lFvu = new Tds_FvuInfo();
					lFvu.CustId = mClientInterface.ITax.CurrentClient.Cust_Id;
					lFvu.FormNo = mTdsFormNo;
					lFvu.QuarterNo = mQuarter;
					// The return counter is fixed at 1, matching the "1" passed to the utility and
					// the ".1" in the zip name.
					lFvu.Last_RetCtr = 1;
					lFvu.Fvu_FH = new Tds_Fvu_FH[] { lFvuFH };
					lFvu.SetIdFormNoQrtrCtr(mClientInterface.ITax.CurrentClient.Cust_Id,
						mTdsFormNo, mQuarter, 1 /*to get the First Count for that Form no & Qurter no*/);
					mTdsDataMngr.Tds_FvuSave(lFvu);
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void CreateZipAndUploadToServer()
		{
			FileInfo lZipFile = new FileInfo(ConstantsPath.GenerateTempFilePath());
			
			//Open the Stream
			ZipOutputStream lZipOut = new ZipOutputStream(lZipFile.OpenWrite());

			//Create Entries of the files in the temp directory and Add it to the Zip file...
			foreach (FileInfo lInFile in mFvuDir.GetFiles())
			{
				//Creating the Entry....
				ZipEntry lNewEntry = new ZipEntry(lInFile.Name);
				lZipOut.PutNextEntry(lNewEntry);

				//Reading the Source File...
				FileStream lSourceFile = lInFile.OpenRead();
				//Writing and Transferring the data...
				UtilsGeneral.StreamTransfer(lSourceFile, true, lZipOut, false);
			}
			lZipOut.Close();

			//Save Zip-File to the SErver...
			string lFinalZipFileName = mClientInterface.ITax.CurrentClient.Cust_Cd + "." +
				TdsFormNo.GetItVal(mTdsFormNo) + ".Q" + mQuarter + "." + "1" + ".zip";
			mClientInterface.SaveTdsTxtFileWithServer(mTdsFormNo, lFinalZipFileName, lZipFile, true);
		}

		/// <summary>
		/// Generate the Logical Name...
		/// Format of the Logical Name: 5CHAR and AFTER QQ followed by Extension
		/// </summary>
		public string GenerateLogicalFileName(String pCustCd, eModules[] lModules)
		{
			StringBuilder lSbPrefix = new StringBuilder();

			String lFilePrefix = this.tbFilePrefix.Text;
			if (lFilePrefix != null)
				lSbPrefix.Append(lFilePrefix.Length > 5 ? lFilePrefix.Substring(0, 5) : lFilePrefix);
			// With prefix "ABCDE" and quarter 3, this gives "ABCDEQ3.txt".
			lSbPrefix.Append("Q" + mQuarter);
			lSbPrefix.Append(".txt");
			return lSbPrefix.ToString();
		}
		
		private void callFvu()
		{
			mLocalFvuFile = new FileInfo(mFvuDir.FullName + Path.DirectorySeparatorChar + mLocalTxtFile.Name.Substring(0, mLocalTxtFile.Name.LastIndexOf('.')) + ".fvu");
			mLocalErrFile = new FileInfo(mFvuDir.FullName + Path.DirectorySeparatorChar + "FvuError.txt");
			try
			{
				this.Cursor = Cursors.WaitCursor;
				ProcessStartInfo lProcessStartInfo = new ProcessStartInfo(ConstantsPath.PathTdsFvuBat);
				StringBuilder lSbArgs = new StringBuilder();
				// The argument order must match %1..%6 in the wrapper: input txt, error file, fvu
				// output, option "0", version "2.126" (the same value as in the label), and last
				// return counter "1".
				lSbArgs.Append("\"" + mLocalTxtFile.FullName + "\" ");
				lSbArgs.Append("\"" + mLocalErrFile.FullName + "\" ");
				lSbArgs.Append("\"" + mLocalFvuFile.FullName + "\" ");
				lSbArgs.Append("\"" + "0" + "\" ");
				lSbArgs.Append("\"" + "2.126" + "\" ");
				//command line arguments: Input file, err file, fvu file, Option, version, last_ret_ctr
				lSbArgs.Append("\"" + "1" + "\"");
				lProcessStartInfo.Arguments = lSbArgs.ToString();
				lProcessStartInfo.CreateNoWindow = true;
				// Redirecting stdout and stderr requires UseShellExecute to be false.
				lProcessStartInfo.UseShellExecute = false;
				lProcessStartInfo.WorkingDirectory = new FileInfo(ConstantsPath.PathTdsFvuBat).Directory.FullName;
				sLogger.Debug("Bat Arguments: " + lProcessStartInfo.Arguments);
				lProcessStartInfo.RedirectStandardOutput = true;
				lProcessStartInfo.RedirectStandardError = true;

				Process lProcess = new Process();
				lProcess.StartInfo = lProcessStartInfo;
				// Stdout and stderr both go to the debug log through the same handler.
				lProcess.OutputDataReceived += new DataReceivedEventHandler(this.lProcess_LogOutput);
				lProcess.ErrorDataReceived += new DataReceivedEventHandler(this.lProcess_LogOutput);
				lProcess.Start();
				// Both streams are read asynchronously before WaitForExit, so the utility cannot
				// stall on a full output pipe.
				lProcess.BeginOutputReadLine();
				lProcess.BeginErrorReadLine();
				lProcess.WaitForExit();
			}
			catch (Exception lEx)
			{
				this.Cursor = Cursors.Default;
				mClientInterface.DisplayException(lEx);
			}
			finally
			{
				// FileInfo caches file state. Refresh picks up the files the utility just wrote,
				// so postFvu's Exists checks are current.
				mLocalErrFile.Refresh();
				mLocalFvuFile.Refresh();
				this.Cursor = Cursors.Default;
			}
		}
		private void lProcess_LogOutput(Object sender, DataReceivedEventArgs e)
		{
			sLogger.Debug("FVU OUTPUT:" + System.Environment.NewLine + e.Data);
		}
		private Tds_Fvu_FH ParseFvuFile(String pFilename)
		{
			Stream lFs = null;
			iCsvStreamReader lCsvReader = null;
			// Fields are separated by '^', there is no string qualifier, and each record ends with
			// '\n'.
			iCsvConfig lCsvCfg = new CsvConfig("^", String.Empty/*Empty for no string qualifier*/, "\n");
			iCsvObject<Tds_Fvu_FH> lCsvFh = new CsvObject<Tds_Fvu_FH>();
			iCsvObject<Tds_Fvu_BH> lCsvBh = new CsvObject<Tds_Fvu_BH>();
			iCsvObject<Tds_Fvu_CD> lCsvCd = new CsvObject<Tds_Fvu_CD>();
			iCsvObject<Tds_Fvu_DD> lCsvDd = new CsvObject<Tds_Fvu_DD>();
			Tds_Fvu_FH lFvuFhRecord = null;
			try
			{
				lFs = new FileStream(pFilename, FileMode.Open, FileAccess.Read); //open for shared read
				lCsvReader = new CsvStreamReader(lFs, lCsvCfg);

				// The record order is strict: one file header, then per batch a batch header, then
				// per challan a challan record followed by its deductee records.
				lFvuFhRecord = ReadRecord(lCsvReader, lCsvFh, lCsvCfg, 1)[0];

				List<Tds_Fvu_BH> lBatchHeaders = new List<Tds_Fvu_BH>();
				// The counts come from text fields. A non-numeric value throws and ends parsing at
				// that point.
				int noOfBatches = Convert.ToInt32(lFvuFhRecord.TotNo_Batch);
				for (int lBch = 0; lBch < noOfBatches; ++lBch)
				{
					Tds_Fvu_BH lBatchHeader = ReadRecord(lCsvReader, lCsvBh, lCsvCfg, 1)[0];

					List<Tds_Fvu_CD> lChallans = new List<Tds_Fvu_CD>();
					int noOfChallans = Convert.ToInt32(lBatchHeader.Chlln_Count);
					for (int lChln = 0; lChln < noOfChallans; lChln++)
					{
						Tds_Fvu_CD lChallan = ReadRecord(lCsvReader, lCsvCd, lCsvCfg, 1)[0];
						int noOfDeductees = Convert.ToInt32(lChallan.Ddctee_Count);
						lChallan.Fvu_DD = ReadRecord(lCsvReader, lCsvDd, lCsvCfg, noOfDeductees);
						lChallans.Add(lChallan);
					}
					lBatchHeader.Fvu_CD = lChallans.ToArray();
					lBatchHeaders.Add(lBatchHeader);
				}
				lFvuFhRecord.Fvu_BH = lBatchHeaders.ToArray();
			}
			catch (Exception lCsvEx)
			{
				UtilsGeneral.Logger.Error("--- Error Parsing Tds fuv file...\n" + lCsvEx.Message, lCsvEx);
				throw;
			}
			// On any failure the error is logged and passed on to the caller, so no partial
			// header is returned.
			return lFvuFhRecord;
		}

		/// <summary>
		/// Read a Record set, ie. set of lRecords will be Parsed by the CSV database provided.
		/// </summary>
		/// <param name="lCsvReader">Stream Excess Object</param>
		/// <param name="lCsvObj">Database object holding the Structure</param>
		/// <param name="lCsvCfg">Configuration object holding the Separator</param>
		/// <param name="lRecords">Number of iRecords to be Parsed and returned</param>
		/// <returns>Record Set</returns>
		private T[] ReadRecord<T>(iCsvStreamReader lCsvReader, iCsvObject<T> lCsvObj, iCsvConfig lCsvCfg, int lRecords)
		{
			int lCtr = 0;
			// A count of zero gives an empty array. A CsvException is logged and passed on to the
			// caller.
			T[] lResult = new T[lRecords];
			try
			{
				for (; lCtr < lRecords; lCtr++)
				{
					String[] lRecordRead = lCsvReader.ReadRecord();
					lResult[lCtr] = lCsvObj.NewCsvObject(lRecordRead, lCsvCfg);
				}
			}
			catch (CsvException lEx)
			{
				sLogger.Error("Error Parsing: " + lCtr, lEx);
				throw;
			}
			return lResult;
		}

		#region Windows Form Designer generated code/ Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnGenTxtFvu = new System.Windows.Forms.Button();
			this.tbFilePrefix = new System.Windows.Forms.TextBox();
			this.lblFilePrefix = new System.Windows.Forms.Label();
			this.wbbOutput = new System.Windows.Forms.WebBrowser();
			this.lblBrowser = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnGenTxtFvu
			// 
			this.btnGenTxtFvu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGenTxtFvu.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGenTxtFvu.Location = new System.Drawing.Point(577, 7);
			this.btnGenTxtFvu.Name = "btnGenTxtFvu";
			this.btnGenTxtFvu.Size = new System.Drawing.Size(194, 29);
			this.btnGenTxtFvu.TabIndex = 0;
			this.btnGenTxtFvu.Text = "Generate  Txt  &&  FVU ";
			this.btnGenTxtFvu.UseVisualStyleBackColor = true;
			this.btnGenTxtFvu.Click += new System.EventHandler(this.ClickBtnGenerateTxt);
			//
			//tbFilePrefix
			//
			this.tbFilePrefix.Location = new System.Drawing.Point(283, 13);
			this.tbFilePrefix.MaxLength = 5;
			this.tbFilePrefix.Name = "tbFilePrefix";
			this.tbFilePrefix.Size = new System.Drawing.Size(116, 21);
			this.tbFilePrefix.TabIndex = 1;
			//
			//lblFilePrefix
			//
			this.lblFilePrefix.BackColor = System.Drawing.Color.Transparent;
			this.lblFilePrefix.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFilePrefix.Location = new System.Drawing.Point(13, 16);
			this.lblFilePrefix.Name = "lblFilePrefix";
			this.lblFilePrefix.Size = new System.Drawing.Size(266, 13);
			this.lblFilePrefix.TabIndex = 2;
			this.lblFilePrefix.Text = "Enter 5 characters for  \'.Txt\'  File Name";
			// 
			//wbbOutput
			// 
			this.wbbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wbbOutput.Location = new System.Drawing.Point(9, 60);
			this.wbbOutput.MinimumSize = new System.Drawing.Size(23, 20);
			this.wbbOutput.Name = "wbbOutput";
			this.wbbOutput.Size = new System.Drawing.Size(761, 369);
			this.wbbOutput.TabIndex = 3;
			//
			//lblBrowser
			//
			this.lblBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblBrowser.BackColor = System.Drawing.Color.Tan;
			this.lblBrowser.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBrowser.Location = new System.Drawing.Point(9, 41);
			this.lblBrowser.Name = "lblBrowser";
			this.lblBrowser.Size = new System.Drawing.Size(761, 16);
			this.lblBrowser.TabIndex = 4;
			this.lblBrowser.Text = "FVU  Output";
			this.lblBrowser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//FrmTds_TxtFvu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.lblBrowser);
			this.Controls.Add(this.wbbOutput);
			this.Controls.Add(this.lblFilePrefix);
			this.Controls.Add(this.tbFilePrefix);
			this.Controls.Add(this.btnGenTxtFvu);
			this.Font = new System.Drawing.Font("Verdana", 8.25F);
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmTds_TxtFvu";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " Generate .Txt  &  File Validation Utility";
			this.Shown += new System.EventHandler(this.FrmETdsN_TxtFvu_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		private System.Windows.Forms.Button btnGenTxtFvu;
		private System.Windows.Forms.TextBox tbFilePrefix;
		private System.Windows.Forms.Label lblFilePrefix;
		private System.Windows.Forms.WebBrowser wbbOutput;
		private System.Windows.Forms.Label lblBrowser;

		private System.ComponentModel.IContainer components = null;
	}
}
