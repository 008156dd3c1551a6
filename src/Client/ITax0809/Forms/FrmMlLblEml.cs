/*
 * Shows a dialog that fills a checkable client list and a server file list, then hands the checked
 * clients to one of three actions: a single MAPI email with the selected server files attached,
 * letters through the report manager's Mailing, or address labels through its Labeling. Loading
 * runs when the form is first shown. If loading throws, the exception is displayed and the form
 * disposes itself. Each client row and file row keeps its source object in Tag, and the button
 * handlers read those objects back. Clicking a client column header re-sorts the rows by that
 * column's text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using BrileNex.ITax0809.Data;

using tattva2.forms;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Must be built with an iClientInterface, because the constructor reads its ITax data manager
    /// and CustomInitialize reads its licence info.
    /// </summary>
    internal class FrmMlLblEml : Form
    {
        private System.Windows.Forms.ColumnHeader chEmail2;
        private System.Windows.Forms.ColumnHeader chOffPin;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.ColumnHeader chBillAddr;
        private System.Windows.Forms.ColumnHeader chCName;
        private System.Windows.Forms.ColumnHeader chBillPIN;
        private System.Windows.Forms.ColumnHeader chGName;
        private System.Windows.Forms.Button btnLabel;
        private System.Windows.Forms.ColumnHeader columnHeader;
        private System.Windows.Forms.ColumnHeader chStatus;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.ColumnHeader chEmail1;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ColumnHeader chCCode;
        private System.Windows.Forms.Button btnMail;
        private System.Windows.Forms.ColumnHeader chOffAddr;
        private System.Windows.Forms.ListView lvClients;
        private System.Windows.Forms.ColumnHeader chGCode;
        private System.Windows.Forms.ColumnHeader chResiAddr;
        private System.Windows.Forms.TextBox tbBody;
        private System.Windows.Forms.TextBox tbSubj;
        private System.Windows.Forms.ListView lvFiles;
        private System.Windows.Forms.ColumnHeader chResiPIN;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader chCorrAddr;

        /// <summary>
        /// Set only by RetrieveData when loading fails, and read right after it in the Shown
        /// handler to close the form.
        /// </summary>
        private Boolean mCloseThisForm = false;
        private iClientInterface mClientInterface = null;
        private iGuiITax mDataMngr = null;

        /// <summary>
        /// Starts as an empty array so the loops over it run zero times until loading fills it.
        /// </summary>
        private Mst_Cly_Off[] mClients = new Mst_Cly_Off[0];

        private ServerFileInfo[] mServerFiles = new ServerFileInfo[0];

        /// <summary>
        /// The data manager is taken before the controls exist. CustomInitialize must run after
        /// InitializeComponent, because it sets tooltips and text on controls that this call
        /// creates.
        /// </summary>
        public FrmMlLblEml(iClientInterface pClientInterface)
        {
            this.mClientInterface = pClientInterface;
            this.mDataMngr = this.mClientInterface.ITax;

            this.InitializeComponent();

            this.CustomInitialize();
        }

        private void CustomInitialize()
        {
            this.SuspendLayout();

            Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

            ToolTip lTT = new System.Windows.Forms.ToolTip();
            lTT.SetToolTip(this.btnMail, "Generate Letters addressing the Selected Clients . . .");
            lTT.SetToolTip(this.btnEmail, "eMail the Contents &&& Attachments to the Selected Clients . . .");
            lTT.SetToolTip(this.btnLabel, "Print the Address of Selected Clients in Label Form . . .");
            lTT.SetToolTip(this.lvClients, "Select the Clients for eMail / Mail / Labelling, by Checking the Box . . .");
            // Pre-fills the email or letter body with a greeting and the licensed firm name, and
            // the user can edit it before sending.
            this.tbBody.Text = "Sir/Madam,\r\n\r\nFrom,\r\n" + this.mClientInterface.AccessMgmt.Info.License.FirmName + "\r\n\r\n";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Data loads here, not in the constructor, so a load error is shown once the form is
        /// visible. Dispose then closes the form.
        /// </summary>
        private void FrmMlLbl_Shown(object sender, EventArgs e)
        {
            this.RetrieveData();
            if (this.mCloseThisForm)
            {
                this.Dispose();
            }
        }

        #region Retrieve Data

        /// <summary>
        /// Clients are sorted by customer code before SetupClients runs, so the rows appear in that
        /// order. The first step that throws skips every later step, so a list can be left empty or
        /// half built.
        /// </summary>
        private void RetrieveData()
        {
            try
            {
                //retrieve client info
                ClientColl lClients = new ClientColl(mDataMngr.ClientsRetrieve());
                lClients.SortByCustCd();
                this.mClients = lClients.ToArray();

                //retrieve group info
                this.SetupClients(mDataMngr.GroupsRetrieve().Groups, (Mst_Cly_Prsnl[])mDataMngr.RetrieveAllData(typeof(Mst_Cly_Prsnl)));

                //call server to create file list
                this.mServerFiles = mClientInterface.GetFilesSavedWithServer();

                //setup the attachment files
                this.SetupFiles();
            }
            catch (Exception ex)
            {
                this.mClientInterface.DisplayException(ex);
                this.mCloseThisForm = true;
            }
        }

        /// <summary>
        /// Adds one row per server file, labelled with its name. The ServerFileInfo in Tag is what
        /// btnEmail_Click uses to fetch the file.
        /// </summary>
        private void SetupFiles()
        {
            foreach (ServerFileInfo lI in this.mServerFiles)
            {
                ListViewItem lLvi = new ListViewItem(lI.Name);
                lLvi.Tag = lI;

                this.lvFiles.Items.Add(lLvi);
            }
        }

        /// <summary>
        /// Builds lookups by group id and customer id, then asks each client to build its own row
        /// from them.
        /// </summary>
        private void SetupClients(Mst_Cly_Group[] pGroups, Mst_Cly_Prsnl[] pPersonals)
        {
            //build group "dictionary"
            Dictionary<long, Data.Mst_Cly_Group> lGrpDict = new Dictionary<long, Mst_Cly_Group>();
            foreach (Mst_Cly_Group lG in pGroups)
            {
                // Uses indexer assignment, not Add, so a repeated id keeps the last record instead
                // of throwing.
                lGrpDict[lG.Grp_Id] = lG;
            }

            //build personal "dictionary"
            Dictionary<long, Data.Mst_Cly_Prsnl> lPrsnlDict = new Dictionary<long, Mst_Cly_Prsnl>();
            foreach (Mst_Cly_Prsnl lP in pPersonals)
            {
                lPrsnlDict[lP.Cust_Id] = lP;
            }

            this.SuspendLayout();

            //iterate through clients and add data to list
            foreach (Mst_Cly_Off lI in this.mClients)
            {
                // Lvi_MlLbl decides the row's columns, so its sub-item order must match the column
                // headers that ListViewHeaderComparer indexes.
                ListViewItem lLvi = lI.Lvi_MlLbl(lGrpDict, lPrsnlDict);
                lLvi.Tag = lI;

                this.lvClients.Items.Add(lLvi);
            }

            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Copies the rows out, sorts them, then clears the list and re-adds them. The sort is
        /// always ascending, so clicking the same header again gives the same order.
        /// </summary>
        private void lvClients_ColHeaderClick(Object sender, ColumnClickEventArgs e)
        {
            List<ListViewItem> lItems = new List<ListViewItem>();
            foreach (ListViewItem lItem in this.lvClients.Items)
            {
                lItems.Add(lItem);
            }

            //sort the list
            lItems.Sort(new ListViewHeaderComparer(e.Column));

            this.lvClients.Items.Clear();

            this.lvClients.Items.AddRange(lItems.ToArray());
        }

        #region btnEmail_Click

        /// <summary>
        /// Each checked client adds Email1 as a To recipient and Email2 as a Cc recipient, if
        /// present. The count is of addresses, not clients, so a client with both adds 2.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {            
            int lEmailsCount = 0;

            if (this.lvClients.CheckedItems.Count > 0)            
            {
                // The compose object is given this form's window handle.
                MapiCompose lMapi = new MapiCompose(this.Handle);

                foreach (Object lObj in this.lvClients.CheckedItems)
                {
                    ListViewItem lLvi = (ListViewItem)lObj;
                    Mst_Cly_Off lClient = (Mst_Cly_Off)lLvi.Tag;
                    if (UtilsString.HasContent(lClient.Email1))
                    {                        
                        lMapi.AddTo(lClient.FullName, lClient.Email1);                            
                        lEmailsCount ++;
                    }
                    if (UtilsString.HasContent(lClient.Email2))
                    {
                        lMapi.AddCc(lClient.FullName, lClient.Email2);
                        lEmailsCount ++;
                    }
                }

                if (lEmailsCount != 0)
                {                    
                    lMapi.Subject = tbSubj.Text;
                    lMapi.Body = tbBody.Text;
                    // Each selected attachment is first fetched from the server to a local file.
                    // It is then attached under its server name with that local full path.
                    foreach (Object lObj in this.lvFiles.SelectedItems)
                    {
                        ListViewItem lLvi = (ListViewItem)lObj;
                        ServerFileInfo lFile = (ServerFileInfo)lLvi.Tag;
                        FileInfo lFull = mClientInterface.GetFileFromServer(lFile.Name);
                        lMapi.Add(lFile.Name, lFull.FullName);
                    }

                    // Runs only when at least one address was added, so an empty send dialog never
                    // opens.
                    lMapi.SendDialog();                    
                }
            }

            // Reached both when no client is checked and when no checked client has an email
            // address.
            if (lEmailsCount == 0)
            {
                MessageBox.Show("No Valid Recipients Selected . . . ", "Invalid Selection !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }          
        }
        #endregion

        #region btnMail_Click

        /// <summary>
        /// Passes the checked clients, subject, body and selected files to the report manager. Here
        /// each file is a FileInfo built from the row's displayed name, not fetched from the server
        /// as in btnEmail_Click.
        /// </summary>
        private void btnMail_Click(object sender, EventArgs e)
        {
            if (this.lvClients.CheckedItems.Count > 0)
            {
                ClientColl lClients = new ClientColl();
                foreach (Object lObj in this.lvClients.CheckedItems)
                {
                    ListViewItem lLvi = (ListViewItem)lObj;
                    lClients.Add((Mst_Cly_Off)(lLvi.Tag));
                }

                List<FileInfo> lFiles = new List<FileInfo>();

                foreach (Object lObj in this.lvFiles.SelectedItems)
                {
                    ListViewItem lLvi = (ListViewItem)lObj;
                    lFiles.Add(new FileInfo(lLvi.Text));
                }

                this.mClientInterface.RepManager.Mailing(lClients, this.tbSubj.Text, this.tbBody.Text, lFiles.ToArray());
            }
            else
                MessageBox.Show("No FILE # Selected for MAILING  ??", "Select FILE #  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        /// <summary>
        /// Only the checked clients are passed to Labeling. The subject, body and files are not
        /// passed.
        /// </summary>
        private void btnLabel_Click(object sender, EventArgs e)
        {
            if (this.lvClients.CheckedItems.Count > 0)
            {
                ClientColl lClients = new ClientColl();
                foreach (Object lObj in this.lvClients.CheckedItems)
                {
                    ListViewItem lLvi = (ListViewItem)lObj;
                    lClients.Add((Mst_Cly_Off)(lLvi.Tag));
                }

                List<FileInfo> lFiles = new List<FileInfo>();

                foreach (Object lObj in this.lvFiles.SelectedItems)
                {
                    ListViewItem lLvi = (ListViewItem)lObj;
                    lFiles.Add(new FileInfo(lLvi.Text));
                }
                this.mClientInterface.RepManager.Labeling(lClients);
            }
            else
                MessageBox.Show("No FILE # Selected for LABELLING   ??", "Select FILE #  &  Proceed . . .", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #region Disposal
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Base form disposal runs in every case. The designer container is disposed only on
            // explicit disposal and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chCorrAddr = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.chResiPIN = new System.Windows.Forms.ColumnHeader();
            this.lvFiles = new System.Windows.Forms.ListView();
            this.tbSubj = new System.Windows.Forms.TextBox();
            this.tbBody = new System.Windows.Forms.TextBox();
            this.chResiAddr = new System.Windows.Forms.ColumnHeader();
            this.chGCode = new System.Windows.Forms.ColumnHeader();
            this.lvClients = new System.Windows.Forms.ListView();
            this.chCCode = new System.Windows.Forms.ColumnHeader();
            this.chCName = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chGName = new System.Windows.Forms.ColumnHeader();
            this.chEmail1 = new System.Windows.Forms.ColumnHeader();
            this.chEmail2 = new System.Windows.Forms.ColumnHeader();
            this.chOffAddr = new System.Windows.Forms.ColumnHeader();
            this.chOffPin = new System.Windows.Forms.ColumnHeader();
            this.chBillAddr = new System.Windows.Forms.ColumnHeader();
            this.chBillPIN = new System.Windows.Forms.ColumnHeader();
            this.btnMail = new System.Windows.Forms.Button();
            this.lblSubject = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.columnHeader = new System.Windows.Forms.ColumnHeader();
            this.btnLabel = new System.Windows.Forms.Button();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chCorrAddr
            // 
            this.chCorrAddr.Text = "Correspondence Address";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Last Modified On";
            this.columnHeader2.Width = 141;
            // 
            // chResiPIN
            // 
            this.chResiPIN.Text = "Residence PIN";
            // 
            // lvFiles
            // 
            this.lvFiles.BackColor = System.Drawing.SystemColors.Info;
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.HideSelection = false;
            this.lvFiles.Location = new System.Drawing.Point(494, 208);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(280, 190);
            this.lvFiles.TabIndex = 4;
            this.lvFiles.UseCompatibleStateImageBehavior = false;
            this.lvFiles.View = System.Windows.Forms.View.List;
            // 
            // tbSubj
            // 
            this.tbSubj.Location = new System.Drawing.Point(63, 192);
            this.tbSubj.Name = "tbSubj";
            this.tbSubj.Size = new System.Drawing.Size(417, 21);
            this.tbSubj.TabIndex = 2;
            // 
            // tbBody
            // 
            this.tbBody.Location = new System.Drawing.Point(8, 224);
            this.tbBody.Multiline = true;
            this.tbBody.Name = "tbBody";
            this.tbBody.Size = new System.Drawing.Size(472, 203);
            this.tbBody.TabIndex = 3;
            // 
            // chResiAddr
            // 
            this.chResiAddr.Text = "Residence";
            // 
            // chGCode
            // 
            this.chGCode.Text = "Group";
            // 
            // lvClients
            // 
            this.lvClients.BackColor = System.Drawing.SystemColors.Info;
            this.lvClients.CheckBoxes = true;
            this.lvClients.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCCode,
            this.chCName,
            this.chStatus,
            this.chGCode,
            this.chGName,
            this.chEmail1,
            this.chEmail2,
            this.chOffAddr,
            this.chOffPin,
            this.chBillAddr,
            this.chBillPIN,
            this.chResiAddr,
            this.chResiPIN,
            this.chCorrAddr});
            this.lvClients.FullRowSelect = true;
            this.lvClients.GridLines = true;
            this.lvClients.HideSelection = false;
            this.lvClients.Location = new System.Drawing.Point(6, 7);
            this.lvClients.Name = "lvClients";
            this.lvClients.Size = new System.Drawing.Size(768, 176);
            this.lvClients.TabIndex = 0;
            this.lvClients.UseCompatibleStateImageBehavior = false;
            this.lvClients.View = System.Windows.Forms.View.Details;
            this.lvClients.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvClients_ColHeaderClick);
            // 
            // chCCode
            // 
            this.chCCode.Text = "File #";
            this.chCCode.Width = 70;
            // 
            // chCName
            // 
            this.chCName.Text = "Client\'s Name";
            this.chCName.Width = 173;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Status";
            this.chStatus.Width = 85;
            // 
            // chGName
            // 
            this.chGName.Text = "Group Name";
            this.chGName.Width = 160;
            // 
            // chEmail1
            // 
            this.chEmail1.Text = "Email 1";
            this.chEmail1.Width = 119;
            // 
            // chEmail2
            // 
            this.chEmail2.Text = "Email 2";
            this.chEmail2.Width = 131;
            // 
            // chOffAddr
            // 
            this.chOffAddr.Text = "Office Address";
            // 
            // chOffPin
            // 
            this.chOffPin.Text = "Office PIN";
            // 
            // chBillAddr
            // 
            this.chBillAddr.Text = "Billing Address";
            // 
            // chBillPIN
            // 
            this.chBillPIN.Text = "Billing PIN";
            // 
            // btnMail
            // 
            this.btnMail.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMail.Location = new System.Drawing.Point(495, 404);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(76, 24);
            this.btnMail.TabIndex = 15;
            this.btnMail.Text = "Mailing";
            this.btnMail.UseVisualStyleBackColor = false;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // lblSubject
            // 
            this.lblSubject.BackColor = System.Drawing.Color.NavajoWhite;
            this.lblSubject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(7, 195);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(56, 15);
            this.lblSubject.TabIndex = 1;
            this.lblSubject.Text = "Subject";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEmail
            // 
            this.btnEmail.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmail.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmail.Location = new System.Drawing.Point(698, 404);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(76, 24);
            this.btnEmail.TabIndex = 5;
            this.btnEmail.Text = "E-mail";
            this.btnEmail.UseVisualStyleBackColor = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // columnHeader
            // 
            this.columnHeader.Text = "File Name";
            this.columnHeader.Width = 246;
            // 
            // btnLabel
            // 
            this.btnLabel.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLabel.Location = new System.Drawing.Point(596, 404);
            this.btnLabel.Name = "btnLabel";
            this.btnLabel.Size = new System.Drawing.Size(76, 24);
            this.btnLabel.TabIndex = 14;
            this.btnLabel.Text = "Labelling";
            this.btnLabel.UseVisualStyleBackColor = false;
            this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // lblAttachment
            // 
            this.lblAttachment.BackColor = System.Drawing.Color.Tan;
            this.lblAttachment.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachment.Location = new System.Drawing.Point(494, 192);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(280, 15);
            this.lblAttachment.TabIndex = 7;
            this.lblAttachment.Text = "Email Attachments / Mail Content";
            this.lblAttachment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmMlLblEml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.btnLabel);
            this.Controls.Add(this.lblAttachment);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.tbSubj);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.tbBody);
            this.Controls.Add(this.lvClients);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmMlLblEml";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Mails  /  eMails  /  Labels";
            this.Shown += new System.EventHandler(this.FrmMlLbl_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private IContainer components = null;

        #endregion
    }

    /// <summary>
    /// Orders list rows by the text of the sub-item at one column index.
    /// </summary>
    public class ListViewHeaderComparer : IComparer<ListViewItem>
    {
        private int mHeaderIndex = 0;

        /// <summary>
        /// The index comes from ColumnClickEventArgs.Column, so it matches the position of the
        /// clicked header.
        /// </summary>
        public ListViewHeaderComparer(int pHeaderIndex)
        {
            this.mHeaderIndex = pHeaderIndex;
        }

        public int Compare(ListViewItem x, ListViewItem y)
        {            
            // The comparison is on text, not numbers. For example, "10" sorts before "9" because
            // '1' orders before '9'.
            return x.SubItems[this.mHeaderIndex].Text.CompareTo(y.SubItems[this.mHeaderIndex].Text);
        }

    }
}
