/*
 * Lists the TDS text and .fvu files saved on the server under one form number, and runs a locally
 * installed FVU validator on a selected .txt file. When the form is first shown it checks that the
 * utility folder holds the jar and the batch file. It then builds a second batch file once, which
 * runs javaw directly and passes six arguments through, and fills the list. Validating gets the
 * selected file as a local FileInfo through the client interface, deletes stale output, runs the
 * derived batch with its output logged, and uploads any resulting .fvu file back under the same
 * form number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace BrileNex.eTds0809.Forms
{
    class FrmTds_Fvu : System.Windows.Forms.Form
    {
        System.Windows.Forms.OpenFileDialog ofdFile;
        System.Windows.Forms.FolderBrowserDialog folderErr;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chDate;
        bool mCloseThisForm = false;
        private BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        private BrileNex.ITax0809.Forms.iGuiITax mDataMngr = null;
        #region
        /// <summary>
        /// Form number passed to every server file call (list, fetch, save); the constructor always
        /// replaces the default of 4.
        /// </summary>
        private int mForm = 4;
        private List<Apps0809.Data.ServerFileInfo> mServerFiles = new List<Apps0809.Data.ServerFileInfo>();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Fields are assigned before InitializeComponent, and CustomInitialize runs after it
        /// because it sets a tooltip on btnValidate, which must already exist.
        /// </summary>
        public FrmTds_Fvu(BrileNex.Apps0809.Forms.iClientInterface pClientInterface, int pForm)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            
            mForm = pForm;

            InitializeComponent();
            CustomInitialize();
        }
        #endregion

        #region CustomInitializer
        /// <summary>
        /// Applies the shared form styling and hooks FormClosing and Shown. The installation check
        /// runs in Shown, so its message boxes appear once the form is on screen rather than during
        /// construction.
        /// </summary>
        private void CustomInitialize()
        {
            this.SuspendLayout();
            Apps0809.Library.Utils_Gui.SetFormProperties(this,
                      Apps0809.Forms.ConstantsGui.KlrForm,
                      null, null);
            System.Windows.Forms.ToolTip lTooltip = new System.Windows.Forms.ToolTip();
            lTooltip.SetToolTip(btnValidate, "Start FVU Processing for the Selected '.txt' File  . . .");            

            this.ResumeLayout(false);
            this.FormClosing += new FormClosingEventHandler(FrmClosing);
            this.Shown += new EventHandler(ShownFrm);
        }
        #endregion

        #region Form Events Handler
        /// <summary>
        /// Disposes the form's components as soon as closing starts.
        /// </summary>
        private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Dispose(true);

        }
        /// <summary>
        /// Checks the installation, derives the launcher batch if needed and loads the file list.
        /// Any exception is logged and displayed, and the form stays open.
        /// </summary>
        private void ShownFrm(object sender, System.EventArgs e)
        {
            FileStream writeStream = null;

            try
            {                
                DirectoryInfo lDir = new DirectoryInfo(BrileNex.Apps0809.Library.ConstantsPath.PathTdsFvu);
                
                // Without the utility folder there is nothing to run, so the form closes and the
                // return skips the list load.
                if (!lDir.Exists)
                {
                    MessageBox.Show("TDS FVU Utility for CompuTax NOT Installed !!\n\nPlease Install the UTILITY & come Back  . . .",
                   " FVU Utility Not Found ??",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Close();
                    return;
                }

                // Both files must exist. The first missing one shows the error, closes the form
                // and stops the loop.
                string[] lFiles = new string[] { "TDS_FVU_STANDALONE.jar", "TDS_FVU.bat" };
                bool lbOk = true;
                foreach (string lFile in lFiles)
                {
                    if (!System.IO.File.Exists(lDir.FullName + Path.DirectorySeparatorChar + lFile))
                    {
                        MessageBox.Show("TDS FVU Utility for CompuTax NOT Installed !!\n\nPlease Install the UTILITY & come Back  . . .",
                        " FVU Utility Not Found ??",
                         MessageBoxButtons.OK, MessageBoxIcon.Error);

                        Close();
                        lbOk = false;
                        break;
                    }
                }

                if (lbOk)
                {
                    // The derived batch is written only when it is absent. An existing copy is
                    // reused as is, so later edits to TDS_FVU.bat take effect only after that copy
                    // is deleted.
                    FileInfo lBST = new FileInfo(BrileNex.Apps0809.Library.ConstantsPath.PathTdsFvuBat);
                    if (!lBST.Exists)
                    {
                        FileInfo lbTD = new FileInfo(lDir.FullName + Path.DirectorySeparatorChar + "TDS_FVU.bat");
                        FileStream lbfsTD = new FileStream(lbTD.FullName, FileMode.Open, FileAccess.Read);
                        StreamReader lrBD = new StreamReader(lbfsTD);
                        StringBuilder lBT = new StringBuilder(lrBD.ReadToEnd());
                        // Dropping "start" makes the batch run javaw itself instead of spawning a
                        // detached window, so WaitForExit in callFvu waits for the validator
                        // rather than just the launcher.
                        lBT.Replace("start javaw", "javaw");
                        // Appended to the end of the file text, so the six quoted arguments built
                        // in callFvu land on whatever command ends the batch.
                        lBT.Append(" %1 %2 %3 %4 %5 %6");
                        writeStream = new FileStream(lBST.FullName, FileMode.Create, FileAccess.Write);
                        StreamWriter lwST = new StreamWriter(writeStream);
                        lwST.Write(lBT.ToString());
                        lwST.Flush();

                        try
                        {
                            lrBD.Close();
                            lbfsTD.Close();
                        }
                        catch
                        {
                        }
                    }
                }

                LoadFileInfo();
            }
            catch (Exception lEx)
            {
                sLogger.Error("error setting tds", lEx);
                mClientInterface.DisplayException(lEx);
            }
            finally
            {
                // The writer was already flushed; closing the underlying stream here releases the
                // new batch file even if a later step threw.
                if (writeStream != null)
                {
                    try
                    {
                        writeStream.Flush();
                        writeStream.Close();
                    }
                    catch { }
                }
            }

            if (mCloseThisForm)
            {
                Close();
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the list from scratch on each call. Only names ending in ".txt" or ".fvu" are
        /// shown, and the test is case-sensitive, so "Q1.TXT" is skipped. The second column shows
        /// the last write time as dd/MM/yyyy.
        /// </summary>
        private void LoadFileInfo()
        {
            lvFiles.Items.Clear();

            try
            {
                Apps0809.Data.ServerFileInfo[] lServerFiles =
                    ReportFilesList();

                foreach (var fInfo in lServerFiles)
                {
                    if (fInfo.Name.EndsWith(".txt") || fInfo.Name.EndsWith(".fvu"))
                        lvFiles.Items.Add(new ListViewItem(
                            new String[] { fInfo.Name, fInfo.LastWriteTime.ToString("dd/MM/yyyy") }));
                }
            }
            catch (Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
            }
        }

        /// <summary>
        /// Returns an empty array when the server call throws IOException, after displaying it. Any
        /// other exception propagates to LoadFileInfo, which displays it too.
        /// </summary>
        private Apps0809.Data.ServerFileInfo[] ReportFilesList()
        {
            Apps0809.Data.ServerFileInfo[] lFileInfo =
                new BrileNex.Apps0809.Data.ServerFileInfo[0];

            try
            {
                lFileInfo = mClientInterface.GetTdsFilesSavedWithServer(mForm);
            }
            catch (IOException lEx)
            {
                mClientInterface.DisplayException(lEx);
            }

            return lFileInfo;
        }


        private void btnValidate_Click(object sender, System.EventArgs e)
        {
            DoJob();
        }

        /// <summary>
        /// A double-click validates and then reloads the list so a new .fvu file shows up; the
        /// button click does not reload.
        /// </summary>
        private void lvFiles_DblClick(object sender, System.EventArgs e)
        {
            DoJob();
            LoadFileInfo();
        }

        /// <summary>
        /// Needs exactly one selected row; with MultiSelect off, any other count means nothing is
        /// selected. The .fvu file is uploaded under its own name only if it exists after the run.
        /// </summary>
        private void DoJob()
        {
            if (lvFiles.SelectedItems.Count == 1)
            {
                FileInfo lFileInfo = GetTxtFile();
                FileInfo lFileInfo1 = null;
                if (lFileInfo != null)
                {
                    lFileInfo1 = callFvu(lFileInfo);
                }
                if (lFileInfo1 != null && lFileInfo1.Exists)
                {
                    mClientInterface.SaveTdsTxtFileWithServer(mForm, lFileInfo1.Name, lFileInfo1, true);
                }
            }
            else
            {
                MessageBox.Show("No FILE Selected for FVU Processing  !!!\n\nPlease Select a '.txt' FILE & come Back  . . .",
                               " Invalid Selection ??",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Derives the result path by cutting the name at its last dot, so "Q1_24Q.txt" gives
        /// "Q1_24Q.fvu" in the same folder. The warning file is always FvuError.txt in that folder.
        /// A FileInfo is returned even on failure; the caller checks Exists.
        /// </summary>
        private FileInfo callFvu(FileInfo lLocalFile)
        {
            FileInfo lResFile = new FileInfo(
                        lLocalFile.Directory.FullName +
                        System.IO.Path.DirectorySeparatorChar +
                        lLocalFile.Name.Substring(0, lLocalFile.Name.LastIndexOf('.')) +
                        ".fvu");
            FileInfo lWarningFile = new FileInfo(
                lLocalFile.Directory.FullName +
                System.IO.Path.DirectorySeparatorChar +
                "FvuError.txt");

            try
            {
                // Stale output is deleted first, so any .fvu file found after the run must come
                // from this run.
                if (lResFile.Exists)
                {
                    lResFile.Delete();
                }
                if (lWarningFile.Exists)
                {
                    lWarningFile.Delete();
                }
                this.Cursor = Cursors.WaitCursor;
                ProcessStartInfo lProcess =
                    new ProcessStartInfo(BrileNex.Apps0809.Library.ConstantsPath.PathTdsFvuBat);  
                StringBuilder lSb = new StringBuilder();
                // Each path is quoted so spaces survive, and the paths arrive in the batch as %1
                // input, %2 warning file and %3 result.
                lSb.Append("\"" + lLocalFile.FullName + "\" ");
                lSb.Append("\"" + lWarningFile.FullName + "\" ");
                lSb.Append("\"" + lResFile.FullName + "\" ");
                // Three more fixed quoted values become %4 to %6.
                lSb.Append("\"0\" \"2.116\" \"0\"");
                lProcess.Arguments = lSb.ToString();
                lProcess.CreateNoWindow = true;
                // Shell execution must be off for output redirection to work and for
                // CreateNoWindow to apply to the batch.
                lProcess.UseShellExecute = false;

                // Runs from the utility folder, so relative paths inside the batch resolve against
                // it.
                lProcess.WorkingDirectory =
                    new FileInfo(BrileNex.Apps0809.Library.ConstantsPath.PathTdsFvuBat).Directory.FullName;

                sLogger.Debug("Bat Arguments: " + lProcess.Arguments);
                lProcess.RedirectStandardOutput = true;
                lProcess.RedirectStandardError = true;
                Process lProc = new Process();
                lProc.StartInfo = lProcess;
                lProc.OutputDataReceived += new DataReceivedEventHandler(lProcess_LogOutput);
                lProc.ErrorDataReceived += new DataReceivedEventHandler(lProcess_LogOutput);
                lProc.Start();
                // Asynchronous reads start only after Start. WaitForExit then blocks the UI thread
                // until the batch ends, with the wait cursor showing.
                lProc.BeginOutputReadLine();
                lProc.BeginErrorReadLine();
                lProc.WaitForExit();
            }
            catch (Exception lEx)
            {
                this.Cursor = Cursors.Default;
                mClientInterface.DisplayException(lEx);
            }
            finally
            {
                // FileInfo caches its state, so Refresh is needed before the caller's Exists check
                // reflects files created by the run.
                lWarningFile.Refresh();
                lResFile.Refresh();
                this.Cursor = Cursors.Default;
            }

            return lResFile;
        }

        /// <summary>
        /// Called once per output or error line. At end of stream Data is null, so the log entry
        /// has only the prefix.
        /// </summary>
        private void lProcess_LogOutput(object sender, DataReceivedEventArgs e)
        {
            sLogger.Debug("FVU OUTPUT:" + Environment.NewLine + e.Data);
        }

        /// <summary>
        /// Fetches the file named in the first column of the selected row. Extensions other than
        /// exactly ".txt" are rejected with a message and give null; a failed fetch also gives null
        /// after the error is displayed.
        /// </summary>
        private FileInfo GetTxtFile()
        {
            FileInfo lFileInfo = null;
            try
            {
                lFileInfo = mClientInterface.GetTdsFileFromServer(mForm, lvFiles.SelectedItems[0].SubItems[0].Text);

                if (!lFileInfo.Extension.Equals(".txt"))
                {
                    MessageBox.Show("Selected FILE for FVU Processing is NOT a 'txt' File  !!!\n\nPlease Select a '.txt' FILE & come Back  . . .",
                               " Invalid Selection ??",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lFileInfo = null;
                }
            }
            catch (System.Exception lEx)
            {
                mClientInterface.DisplayException(lEx);
            }
            return lFileInfo;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.folderErr = new System.Windows.Forms.FolderBrowserDialog();
            this.btnValidate = new System.Windows.Forms.Button();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // ofdFile
            // 
            this.ofdFile.DefaultExt = "txt";
            this.ofdFile.Filter = " eTds Generated .Txt Files |*.txt";
            this.ofdFile.Title = "Select .Txt File for FVU processing";
            // 
            // folderErr
            // 
            this.folderErr.Description = "Select Error Generation Folder";
            this.folderErr.ShowNewFolderButton = false;
            // 
            // btnValidate
            // 
            this.btnValidate.BackColor = System.Drawing.Color.SandyBrown;
            this.btnValidate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValidate.Location = new System.Drawing.Point(348, 399);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(114, 28);
            this.btnValidate.TabIndex = 8;
            this.btnValidate.Text = "V a l i d a t e";
            this.btnValidate.UseVisualStyleBackColor = false;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // lvFiles
            // 
            this.lvFiles.BackColor = System.Drawing.SystemColors.Info;
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chDate});
            this.lvFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.GridLines = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(187, 13);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(405, 377);
            this.lvFiles.TabIndex = 9;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.Details;
            this.lvFiles.DoubleClick += new System.EventHandler(this.lvFiles_DblClick);
            // 
            // chName
            // 
            this.chName.Text = "File Name";
            this.chName.Width = 246;
            // 
            // chDate
            // 
            this.chDate.Text = "Last Modified On";
            this.chDate.Width = 155;
            // 
            // FrmTds_Fvu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.btnValidate);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmTds_Fvu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Process  File  Validation  Utility   (.Txt)";
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Logger named by this type's full name; also used for the batch argument and validator
        /// output debug lines.
        /// </summary>
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(FrmTds_Fvu).FullName);
    }
}
