/*
 * Shows the files kept on the server through the client interface, one row per file with its name
 * and last-write date, and lets the user view, save, delete or upload them. The constructor
 * creates the controls, styles them and fills the list. Each action calls back into the client
 * interface. Delete, upload and double-click refill the list through LoadFileInfo afterwards.
 * Loading fetches the selected file as a local FileInfo: its extension picks either the report
 * viewer or a save dialog. Failures are passed to the interface's DisplayException instead of
 * being rethrown.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Keeps no copy of the server listing; the list view rows are read back directly by the delete
	/// and load handlers.
	/// </summary>
	internal class FrmUtlOpMntnc : Form
	{
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.ColumnHeader chDate;
		private System.Windows.Forms.ColumnHeader chName;
		private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.Button btnUploadToServer;
        /// <summary>
        /// Every server call and error display goes through this field. The constructor
        /// dereferences it at once, so a null argument fails before any control is built.
        /// </summary>
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;
        /// <summary>
        /// InitializeComponent never assigns this, so the null check in Dispose skips it here.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Order matters: the data manager is taken from the client interface first, the controls
        /// must exist before CustomInitialize styles them, and the list is filled last.
        /// </summary>
        public FrmUtlOpMntnc(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;
            mDataMngr = mClientInterface.ITax;
            InitializeComponent();
            CustomInitialize();
            LoadFileInfo();
        }

        private void CustomInitialize()
        {
            // Layout is suspended while the form and buttons are styled, so the form lays out once
            // at ResumeLayout.
            this.SuspendLayout();
            // This title replaces the partial one set in InitializeComponent, so CustomInitialize
            // must run after it.
            this.Text =  "Saved Files with Server  -  [ " + ConstantsPath.PathReports +@"\ ]";
            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
            Utils_Gui.SetButtonProperties(btnLoad, "Load the Selected Report File for Viewing / Modifications  !!", false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnDelete, "Delete the Selected Report File permanently  . . .", false, ConstBttn.KlrDelete, "btnDelete", Cursors.Hand);
            Utils_Gui.SetButtonProperties(btnUploadToServer, "Transfer the Selected Report File between Computers/Folders . . .", false, ConstBttn.KlrLoad, "btnLoad", Cursors.Hand);
            this.ResumeLayout(false);
        }

        private void LoadFileInfo()
        {
            // The list is cleared before fetching, so a failed fetch leaves it empty rather than
            // stale.
            lvFiles.Items.Clear();

            try
            {
                // The first column holds the server file name exactly as returned, which the
                // delete and load handlers read back as the name to send. The second column holds
                // the date in day/month/year order.
                foreach (ServerFileInfo lFile in ReportFilesList())
                    lvFiles.Items.Add(new ListViewItem(new string[] { lFile.Name, lFile.LastWriteTime.ToString("dd/MM/yyyy") }));
            }
            catch (Exception e)
            {
                // Non-IO failures from the fetch arrive here. IO failures were already shown
                // inside ReportFilesList and simply produce no rows.
                mClientInterface.DisplayException(e);
            }
        }

        /// <summary>
        /// An IOException is shown here and gives an empty array. Other exceptions reach the
        /// caller's handler.
        /// </summary>
        private ServerFileInfo[] ReportFilesList()
        {
            // Starts as an empty array so an IOException still returns an array with zero items.
            ServerFileInfo[] lFiles = new ServerFileInfo[0];

            try
            {
                lFiles = mClientInterface.GetFilesSavedWithServer();
            }
            catch (IOException e)
            {
                mClientInterface.DisplayException(e);
            }

            return lFiles;
        }

        private void ClickBtnDelete(object sender, System.EventArgs e)
        {
            // MultiSelect is off, so the count is either 0 or 1.
            if (lvFiles.SelectedIndices.Count == 1)
            {
                // Sub-item 0 is the name column, so the text shown is the exact name passed to the
                // server delete.
                string lReportName = lvFiles.SelectedItems[0].SubItems[0].Text;
                
                // Button2 is the default, so pressing Enter answers No.
                if (DialogResult.Yes == MessageBox.Show("Delete Report File : " + lReportName + "  ??", "Are you sure  ??", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    try
                    {
                        mClientInterface.DeleteOpFileFromServer(lReportName);
                        // The list is refreshed only when the delete did not throw.
                        LoadFileInfo();
                    }
                    catch (Exception ex)
                    {
                        mClientInterface.DisplayException(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("No Files Selected for Deletion !!", "Please Select a File . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void ClickBtnLoad(object sender, System.EventArgs e)
        {
            LoadOneFile();
        }

        private void lvFiles_DblClick(object sender, System.EventArgs e)
        {
            LoadOneFile();
            // Double-click also refreshes the list afterwards; the Load button does not.
            LoadFileInfo();
        }

        private void LoadOneFile()
        {
            if (lvFiles.SelectedIndices.Count == 1)
            {
                try
                {
                    string lReportName = lvFiles.SelectedItems[0].SubItems[0].Text;
                    FileInfo lFile = mClientInterface.GetFileFromServer(lReportName);

                    // Extension keeps its leading dot and its casing. For example, a file named
                    // Report.Doc gives ".Doc", which matches no case and so goes to the save
                    // dialog.
                    switch (lFile.Extension)
                    {
                        // Only these exact extension spellings open in the viewer; any other
                        // extension or casing goes to the save dialog.
                        case ".DOC": case ".doc": case ".txt": case ".TXT":
                            // The options receive the local full path of the fetched copy, while
                            // the viewer form is also given the server name.
                            ReportOptionsBasic lOption = new ReportOptionsBasic(null, eModules.SavedOnServer, true, lFile.FullName);
                            FrmRepoDisplay lfrmDisplay = new FrmRepoDisplay(lOption, lReportName , mClientInterface);
                            // ShowDialog blocks, so the refresh after a double-click runs only
                            // once the viewer is closed.
                            lfrmDisplay.ShowDialog();
                            break;
                        default:
                            // No filter or suggested file name is set, so the user chooses the
                            // whole target name. Cancelling copies nothing and raises no error.
                            SaveFileDialog lSaveFileDlg = new SaveFileDialog();
                            lSaveFileDlg.OverwritePrompt = true;

                            if (lSaveFileDlg.ShowDialog() == DialogResult.OK)
                            {
                                // Overwrite is allowed because the dialog has already confirmed
                                // replacing an existing file.
                                lFile.CopyTo(lSaveFileDlg.FileName, true);
                            }
                            break;
                    }
                }
                catch (Exception e)
                {
                    mClientInterface.DisplayException(e);
                }
            }
            else
            {
                MessageBox.Show("No Files Selected for Viewing !!", "Please Select a File . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnUploadToServer_Click(object sender, EventArgs e)
        {
            // CheckFileExists stops the dialog from returning a path that does not exist, so the
            // FileInfo below points at an existing file when it is chosen.
            OpenFileDialog lFileChoser = new OpenFileDialog();
            lFileChoser.Title = "Select a File to Upload to Server . . .";
            lFileChoser.CheckFileExists = true;
            lFileChoser.Multiselect = false;

            if (lFileChoser.ShowDialog() == DialogResult.OK)
            {
                FileInfo lFile = new FileInfo(lFileChoser.FileName);
                // Only the bare file name is sent as the server name, so the local folder path is
                // not used for it.
                try
                {
                    // The bare name and the full local path are passed separately. On success the
                    // list is refilled so the new file appears; on failure the list is left as it
                    // was.
                    mClientInterface.SaveFileWithServer(lFile.Name, lFile.FullName, false);
                    LoadFileInfo();
                }
                catch (Exception ex)
                {
                    mClientInterface.DisplayException(ex);
                }
            }
        }

        /// <summary>
        /// Releases the components container only on explicit disposal. The base Form then disposes
        /// its own controls.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls and wires four events: double-click and Load both call LoadOneFile,
        /// Delete removes the selected file, and Upload sends a local file. MultiSelect false is
        /// what keeps the selection count at 0 or 1 in the handlers. HideSelection false keeps the
        /// chosen row highlighted while a message box or dialog has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvFiles = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUploadToServer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvFiles
            // 
            this.lvFiles.BackColor = System.Drawing.SystemColors.Info;
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chDate});
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.GridLines = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(11, 5);
            this.lvFiles.MultiSelect = false;
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(405, 396);
            this.lvFiles.TabIndex = 0;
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
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(239, 405);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(80, 26);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.ClickBtnLoad);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(335, 405);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 26);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.ClickBtnDelete);
            // 
            // btnUploadToServer
            // 
            this.btnUploadToServer.Location = new System.Drawing.Point(11, 405);
            this.btnUploadToServer.Name = "btnUploadToServer";
            this.btnUploadToServer.Size = new System.Drawing.Size(80, 26);
            this.btnUploadToServer.TabIndex = 4;
            this.btnUploadToServer.Text = "Upload";
            this.btnUploadToServer.UseVisualStyleBackColor = true;
            this.btnUploadToServer.Click += new System.EventHandler(this.btnUploadToServer_Click);
            // 
            // FrmUtlOpMntnc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 436);
            this.Controls.Add(this.btnUploadToServer);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvFiles);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUtlOpMntnc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saved Files with Server  -  [";
            this.ResumeLayout(false);
        }
    }
}
