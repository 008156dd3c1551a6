/*
 * Lets the user copy one client's file number, and optionally its data, to a new file number
 * through a remote call. When the form is shown, the file-number list is loaded once and kept.
 * Leaving the source box opens that list as a dialog; the pick fills the box and suggests a new
 * number. Leaving the new-number box checks it against a pattern and against numbers the loaded
 * list already holds. The copy click sends the picked client's id, the new number and the
 * copy-data flag to the server, then on success reloads the list and clears the source box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Copies one client's file number record, and optionally its data, to a new unused file
    /// number.
    /// </summary>
    internal class FrmUtlCopyFileNo : Form
    {
        private Label lblFileNoNew;
        private Label lblCopyFileNoOld;
        private TextBox tbCopyFileNoOld;
        private Button btnCopyFileNo;
        private TextBox tbFileNoNew;
        private CheckBox cbxCopyData;

        /// <summary>
        /// Supplies the server connection, the session key and the exception display used by every
        /// remote step here.
        /// </summary>
        private iClientInterface mClientInterface = null;
        private ClientGroupHelper mClyGrpHelper = null;
        /// <summary>
        /// Serves as the pick dialog for the source box, the duplicate lookup for the new box and
        /// the holder of the source client for the copy click; it is replaced by a fresh instance
        /// after each successful copy.
        /// </summary>
        private FrmFileNoList mFrmFileNo = null;
        private IContainer components = null;

        public FrmUtlCopyFileNo(iClientInterface pClientInterface)
        {
            mClientInterface = pClientInterface;

            InitializeComponent();
            // Runs after InitializeComponent because it styles btnCopyFileNo, which exists only
            // once the designer code has created it.
            CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            Utils_Gui.SetButtonProperties(btnCopyFileNo, "Copy the DATA of Selected FILE # to new FILE # . . .", false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
            // Mono validates every box as a form closes; leaving this form saves nothing, so a refused box does not keep it open.
            this.FormClosing += delegate(object pSender, FormClosingEventArgs pE) { pE.Cancel = false; };

            this.ResumeLayout(false);
        }

        private void ShownFrmCopy(object sender, EventArgs e)
        {
            // Loading waits for Shown, so the form appears first and a load failure goes to
            // DisplayException instead of escaping the constructor.
            RetrieveData();
        }

        private void RetrieveData()
        {
            try
            {
                // If this constructor throws, mFrmFileNo keeps its previous value, which is null
                // on the first load, so the source box then skips its dialog.
                mFrmFileNo = new FrmFileNoList(mClientInterface, false);
                mClyGrpHelper = new ClientGroupHelper(mFrmFileNo.Clients, mFrmFileNo.Groups);
            }
            catch (Exception eX)
            {
                mClientInterface.DisplayException(eX);
            }
        }

        private void VldtgCustCd(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (mFrmFileNo == null) return;	// Mono validates the focused box as the form is shown, before the list is read

            // The list opens with the typed text, so a partial number can be used to pick a
            // client.
            mFrmFileNo.ShowDialog(tb.Text);

            // A null pick means the dialog closed with no client chosen.
            if (mFrmFileNo.SelectedClient != null)
            {
                tb.Text = mFrmFileNo.SelectedClient.Cust_Cd;

                // Appending "R" is only done below 7 characters so the suggested number stays
                // within the 7-character MaxLength of both boxes, e.g. "AB123" gives "AB123R".
                if (tb == tbCopyFileNoOld && mFrmFileNo.SelectedClient.Cust_Cd.Length < 7)
                {
                    tbFileNoNew.Text = mFrmFileNo.SelectedClient.Cust_Cd + "R";
                }
            }
            else
            {
                // Clearing the box when nothing was picked makes the copy click stop at the
                // empty-number check.
                tb.Text = string.Empty;
            }
        }

        private void ClickBtnCopyFileNo(object sender, EventArgs e)
        {
            // The source is checked before the new number, so only the first failing message is
            // shown.
            if (!UtilsString.HasContent(tbCopyFileNoOld.Text))
            {
                MessageBox.Show("No FILE # Selected for Copying . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
            }
            else if (!UtilsString.HasContent(tbFileNoNew.Text))
            {
                MessageBox.Show("FILE # Can Not be Empty !!\n\nPlease Assign a NEW FILE # & Continue . . .", "Empty FILE #  ??", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    FileRestoreOptions frOptions = new FileRestoreOptions();

                    // The session key is set in the options and is also passed as the first
                    // argument to FileRevise.
                    frOptions.SessionKey = mClientInterface.AccessMgmt.Info.SessionKey;
                    // The source client comes from the last pick in the file list, not from the
                    // box text. The box is only ever filled from that pick or cleared.
                    frOptions.CustId = mFrmFileNo.SelectedClient.Cust_Id;
                    frOptions.NewCustCd = tbFileNoNew.Text;
                    frOptions.CopyData = cbxCopyData.Checked;

                    // A false result shows the failure message and leaves both boxes and the
                    // loaded list as they are; a thrown exception goes to DisplayException.
                    bool bz = mClientInterface.Connection.RemoteObject.FileRevise(mClientInterface.AccessMgmt.Info.SessionKey, frOptions);
                    
                    if (bz)
                    {
                        MessageBox.Show("FILE # was Successfully Copied !!", "Successfully Copied !!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 

                        // Reloading the list makes the new file number count as taken, so the
                        // duplicate check on the new number rejects it on a second copy.
                        RetrieveData();

                        // The reloaded list has no pick, so the source box is cleared to match.
                        tbCopyFileNoOld.Text = string.Empty;
                    }
                    else
                    {
                        MessageBox.Show("FILE # could NOT be Copied !!", "Copy Failed !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception eX)
                {
                    mClientInterface.DisplayException(eX);
                }
            }
        }

        private void VldtgTbCopyFileNoNew(object sender, CancelEventArgs e)
        {
            // A number that fails the pattern never reaches the duplicate lookup.
            if (!FormatHelper.rgxCustCd.IsMatch(tbFileNoNew.Text))
            {
                // Cancelling keeps focus in the box until the number is valid.
                e.Cancel = true;

                MessageBox.Show("Invalid Characters in FILE #  !!\n\n[ Allowed only A-Z & 0-9 ],   Please Correct & Proceed  . . .", "Invalid File # !!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (mFrmFileNo[tbFileNoNew.Text] != null)
            {
                // The indexer finds a client already holding this number in the loaded list. For
                // example, if picking "AB123" suggests "AB123R" and "AB123R" already exists, the
                // suggestion is refused here.
                e.Cancel = true;

                MessageBox.Show("This New File # is Already assigned to another Client !!", "Duplicate File # !!  S o r r y . . .", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no container, so components stays null and only
            // base.Dispose does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both boxes force upper case and accept at most 7 characters, Copy Data starts checked,
        /// and Shown is wired to load the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFileNoNew = new System.Windows.Forms.Label();
            this.lblCopyFileNoOld = new System.Windows.Forms.Label();
            this.tbCopyFileNoOld = new System.Windows.Forms.TextBox();
            this.btnCopyFileNo = new System.Windows.Forms.Button();
            this.tbFileNoNew = new System.Windows.Forms.TextBox();
            this.cbxCopyData = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblFileNoNew
            // 
            this.lblFileNoNew.AutoSize = true;
            this.lblFileNoNew.BackColor = System.Drawing.Color.Transparent;
            this.lblFileNoNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileNoNew.Location = new System.Drawing.Point(100, 79);
            this.lblFileNoNew.Name = "lblFileNoNew";
            this.lblFileNoNew.Size = new System.Drawing.Size(75, 13);
            this.lblFileNoNew.TabIndex = 3;
            this.lblFileNoNew.Text = "New File #";
            // 
            // lblCopyFileNoOld
            // 
            this.lblCopyFileNoOld.AutoSize = true;
            this.lblCopyFileNoOld.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyFileNoOld.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyFileNoOld.Location = new System.Drawing.Point(95, 38);
            this.lblCopyFileNoOld.Name = "lblCopyFileNoOld";
            this.lblCopyFileNoOld.Size = new System.Drawing.Size(80, 13);
            this.lblCopyFileNoOld.TabIndex = 1;
            this.lblCopyFileNoOld.Text = "Copy File #";
            // 
            // tbCopyFileNoOld
            // 
            this.tbCopyFileNoOld.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbCopyFileNoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCopyFileNoOld.Location = new System.Drawing.Point(179, 34);
            this.tbCopyFileNoOld.MaxLength = 7;
            this.tbCopyFileNoOld.Name = "tbCopyFileNoOld";
            this.tbCopyFileNoOld.Size = new System.Drawing.Size(126, 20);
            this.tbCopyFileNoOld.TabIndex = 2;
            this.tbCopyFileNoOld.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgCustCd);
            // 
            // btnCopyFileNo
            // 
            this.btnCopyFileNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyFileNo.Location = new System.Drawing.Point(140, 199);
            this.btnCopyFileNo.Name = "btnCopyFileNo";
            this.btnCopyFileNo.Size = new System.Drawing.Size(120, 25);
            this.btnCopyFileNo.TabIndex = 6;
            this.btnCopyFileNo.Text = "Copy  File #";
            this.btnCopyFileNo.UseVisualStyleBackColor = true;
            this.btnCopyFileNo.Click += new System.EventHandler(this.ClickBtnCopyFileNo);
            // 
            // tbFileNoNew
            // 
            this.tbFileNoNew.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFileNoNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbFileNoNew.Location = new System.Drawing.Point(179, 75);
            this.tbFileNoNew.MaxLength = 7;
            this.tbFileNoNew.Name = "tbFileNoNew";
            this.tbFileNoNew.Size = new System.Drawing.Size(126, 20);
            this.tbFileNoNew.TabIndex = 4;
            this.tbFileNoNew.Validating += new System.ComponentModel.CancelEventHandler(this.VldtgTbCopyFileNoNew);
            // 
            // cbxCopyData
            // 
            this.cbxCopyData.AutoSize = true;
            this.cbxCopyData.BackColor = System.Drawing.Color.Transparent;
            this.cbxCopyData.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbxCopyData.Checked = true;
            this.cbxCopyData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxCopyData.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCopyData.Location = new System.Drawing.Point(101, 119);
            this.cbxCopyData.Name = "cbxCopyData";
            this.cbxCopyData.Size = new System.Drawing.Size(100, 17);
            this.cbxCopyData.TabIndex = 5;
            this.cbxCopyData.Text = "Copy Data  ";
            this.cbxCopyData.UseVisualStyleBackColor = false;
            // 
            // FrmUtlCopyFileNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 236);
            this.Controls.Add(this.cbxCopyData);
            this.Controls.Add(this.lblFileNoNew);
            this.Controls.Add(this.lblCopyFileNoOld);
            this.Controls.Add(this.tbCopyFileNoOld);
            this.Controls.Add(this.btnCopyFileNo);
            this.Controls.Add(this.tbFileNoNew);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUtlCopyFileNo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Copy FILE #   DATA  to New FILE #";
            this.Shown += new System.EventHandler(this.ShownFrmCopy);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
