/*
 * Lays out the staff maintenance dialog in two group boxes and wires its events to handlers in
 * FrmMstStaff.cs. The upper box holds the staff selector, the New, Save and Delete buttons, and
 * the detail text boxes: code, name, qualification, joining and birth dates, address, two phones,
 * e-mail and password. The lower box holds permission checkboxes under the Data, Master, Annexure
 * and Reports headings. Save and Delete start disabled, and the code-behind enables them.
 */
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Forms
{
    partial class FrmMstStaff
    {
        private System.Windows.Forms.GroupBox gbxUserInfo;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbSelectUsr;
        private System.Windows.Forms.Label lblSelectUsr;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbRes_Tel2;
        private System.Windows.Forms.TextBox tbRes_Tel1;
        private System.Windows.Forms.Label lblRes_Tel;
        private System.Windows.Forms.TextBox tbRes_Addrs;
        private System.Windows.Forms.Label lblRes_Addrs;
        private System.Windows.Forms.TextBox tbEmail1;
        private System.Windows.Forms.Label lblEmail1;
        private System.Windows.Forms.TextBox tbQualfctn;
        private System.Windows.Forms.Label lblQualfctn;
        private System.Windows.Forms.TextBox tbDt_Birth_Str;
        private System.Windows.Forms.Label lblDt_Birth_Str;
        private System.Windows.Forms.TextBox tbDt_Joing_Str;
        private System.Windows.Forms.Label lblDt_Joing_Str;
        private System.Windows.Forms.TextBox tbStaff_Nm;
        private System.Windows.Forms.Label lblStaff_Nm;
        private System.Windows.Forms.TextBox tbStaff_Cd;
        private System.Windows.Forms.Label lblStaff_Cd;
        private System.Windows.Forms.GroupBox gbxAccessInfo;
        /// <summary>
        /// The code-behind finds these permission checkboxes by the string "cbx" plus an
        /// eAccessMngmnt member name, so each one's Name must stay in step with that enum.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxFaRepo;
        private System.Windows.Forms.CheckBox cbxBylRcptRepo;
        private System.Windows.Forms.CheckBox cbxUserPara;
        private System.Windows.Forms.CheckBox cbxFaDataNtry;
        private System.Windows.Forms.CheckBox cbxChallan;
        private System.Windows.Forms.CheckBox cbxOPFileMnt;
        private System.Windows.Forms.CheckBox cbxAnnexReports;
        private System.Windows.Forms.CheckBox cbxMISReports;
        private System.Windows.Forms.Label lblReportsPerms;
        private System.Windows.Forms.CheckBox cbxOtherForms;
        private System.Windows.Forms.CheckBox cbxBillCoMst;
        private System.Windows.Forms.CheckBox cbxBilling;
        private System.Windows.Forms.Label lblAnnexPerms;
        private System.Windows.Forms.CheckBox cbxBasicAnx;
        private System.Windows.Forms.CheckBox cbxPartic;
        private System.Windows.Forms.CheckBox cbxGenInfo;
        private System.Windows.Forms.CheckBox cbxClient;
        private System.Windows.Forms.CheckBox cbxGroup;
        private System.Windows.Forms.Label labelModulePermissions;
        private System.Windows.Forms.CheckBox cbxDelete;
        private System.Windows.Forms.CheckBox cbxUpdate;
        private System.Windows.Forms.CheckBox cbxInsert;
        private System.Windows.Forms.Label labelDataPermissions;
        /// <summary>
        /// cbxList starts checked and disabled, and LoadCurrentStaffPerms checks it again after
        /// every load, so the user cannot clear it.
        /// </summary>
        private System.Windows.Forms.CheckBox cbxList;
        private System.Windows.Forms.CheckBox cbxSrvcTax;

        /// <summary>
        /// Layout is suspended on both group boxes and the form while children are added, then
        /// resumed at the end. The constructor calls this before PostInit, which needs these
        /// controls to exist.
        /// </summary>
        private void InitializeComponent()
        {
            gbxUserInfo      =   new System.Windows.Forms.GroupBox();
            btnNew          =   new System.Windows.Forms.Button();
            btnDelete       =   new System.Windows.Forms.Button();
            btnSave         =   new System.Windows.Forms.Button();
            cmbSelectUsr         =   new System.Windows.Forms.ComboBox();
            lblSelectUsr         =   new System.Windows.Forms.Label();
            tbPassword           =   new System.Windows.Forms.TextBox();
            lblPassword          =   new System.Windows.Forms.Label();
            tbRes_Tel2          =   new System.Windows.Forms.TextBox();
            tbRes_Tel1          =   new System.Windows.Forms.TextBox();
            lblRes_Tel           =   new System.Windows.Forms.Label();
            tbRes_Addrs          =   new System.Windows.Forms.TextBox();
            lblRes_Addrs         =   new System.Windows.Forms.Label();
            tbEmail1             =   new System.Windows.Forms.TextBox();
            lblEmail1            =   new System.Windows.Forms.Label();
            tbQualfctn           =   new System.Windows.Forms.TextBox();
            lblQualfctn          =   new System.Windows.Forms.Label();
            tbDt_Birth_Str          =   new System.Windows.Forms.TextBox();
            lblDt_Birth_Str         =   new System.Windows.Forms.Label();
            tbDt_Joing_Str          =   new System.Windows.Forms.TextBox();
            lblDt_Joing_Str         =   new System.Windows.Forms.Label();
            tbStaff_Nm       =   new System.Windows.Forms.TextBox();
            lblStaff_Nm      =   new System.Windows.Forms.Label();
            tbStaff_Cd       =   new System.Windows.Forms.TextBox();
            lblStaff_Cd      =   new System.Windows.Forms.Label();
            gbxAccessInfo    =   new System.Windows.Forms.GroupBox();
            cbxSrvcTax          =   new System.Windows.Forms.CheckBox();
            cbxFaRepo      =   new System.Windows.Forms.CheckBox();
            cbxBylRcptRepo      =   new System.Windows.Forms.CheckBox();
            cbxUserPara               =   new System.Windows.Forms.CheckBox();
            cbxFaDataNtry              =   new System.Windows.Forms.CheckBox();
            cbxChallan              =   new System.Windows.Forms.CheckBox();
            cbxOPFileMnt             =   new System.Windows.Forms.CheckBox();
            cbxAnnexReports          =   new System.Windows.Forms.CheckBox();
            cbxMISReports            =   new System.Windows.Forms.CheckBox();
            lblReportsPerms           =   new System.Windows.Forms.Label();
            cbxOtherForms            =   new System.Windows.Forms.CheckBox();
            cbxBillCoMst              =   new System.Windows.Forms.CheckBox();
            cbxBilling                =   new System.Windows.Forms.CheckBox();
            lblAnnexPerms             =   new System.Windows.Forms.Label();
            cbxBasicAnx              =   new System.Windows.Forms.CheckBox();
            cbxPartic                 =   new System.Windows.Forms.CheckBox();
            cbxGenInfo                =   new System.Windows.Forms.CheckBox();
            cbxClient                =   new System.Windows.Forms.CheckBox();
            cbxGroup                 =   new System.Windows.Forms.CheckBox();
            labelModulePermissions    =   new System.Windows.Forms.Label();
            cbxDelete                =   new System.Windows.Forms.CheckBox();
            cbxUpdate                =   new System.Windows.Forms.CheckBox();
            cbxInsert                =   new System.Windows.Forms.CheckBox();
            labelDataPermissions      =   new System.Windows.Forms.Label();
            cbxList                   =   new System.Windows.Forms.CheckBox();

            this.gbxUserInfo.SuspendLayout();
            this.gbxAccessInfo.SuspendLayout();
            this.SuspendLayout();

            #region gbxUserInfo
            this.gbxUserInfo.BackColor = System.Drawing.Color.Aqua;
            this.gbxUserInfo.Controls.Add(this.btnNew);
            this.gbxUserInfo.Controls.Add(this.btnDelete);
            this.gbxUserInfo.Controls.Add(this.btnSave);
            this.gbxUserInfo.Controls.Add(this.cmbSelectUsr);
            this.gbxUserInfo.Controls.Add(this.lblSelectUsr);
            this.gbxUserInfo.Controls.Add(this.tbPassword);
            this.gbxUserInfo.Controls.Add(this.lblPassword);
            this.gbxUserInfo.Controls.Add(this.tbRes_Tel2);
            this.gbxUserInfo.Controls.Add(this.tbRes_Tel1);
            this.gbxUserInfo.Controls.Add(this.lblRes_Tel);
            this.gbxUserInfo.Controls.Add(this.tbRes_Addrs);
            this.gbxUserInfo.Controls.Add(this.lblRes_Addrs);
            this.gbxUserInfo.Controls.Add(this.tbEmail1);
            this.gbxUserInfo.Controls.Add(this.lblEmail1);
            this.gbxUserInfo.Controls.Add(this.tbQualfctn);
            this.gbxUserInfo.Controls.Add(this.lblQualfctn);
            this.gbxUserInfo.Controls.Add(this.tbDt_Birth_Str);
            this.gbxUserInfo.Controls.Add(this.lblDt_Birth_Str);
            this.gbxUserInfo.Controls.Add(this.tbDt_Joing_Str);
            this.gbxUserInfo.Controls.Add(this.lblDt_Joing_Str);
            this.gbxUserInfo.Controls.Add(this.tbStaff_Nm);
            this.gbxUserInfo.Controls.Add(this.lblStaff_Nm);
            this.gbxUserInfo.Controls.Add(this.tbStaff_Cd);
            this.gbxUserInfo.Controls.Add(this.lblStaff_Cd);
            this.gbxUserInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxUserInfo.ForeColor = System.Drawing.Color.Blue;
            this.gbxUserInfo.Location = new System.Drawing.Point(7, 8);
            this.gbxUserInfo.Name = "gbxUserInfo";
            this.gbxUserInfo.Size = new System.Drawing.Size(764, 198);
            this.gbxUserInfo.TabIndex = 31;
            this.gbxUserInfo.TabStop = false;
            this.gbxUserInfo.Text = "| User Informations |";
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNew.Location = new System.Drawing.Point(676, 54);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 50;
            this.btnNew.Text = "New";
            this.btnNew.Click += this.ClickBtnNew;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.Location = new System.Drawing.Point(676, 164);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 52;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += this.ClickBtnDelete;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(676, 108);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 51;
            this.btnSave.Text = "Save";
            this.btnSave.Click += this.ClickBtnSave;
            // 
            // cmbSelectUsr
            // 
            this.cmbSelectUsr.BackColor = System.Drawing.SystemColors.Info;
            this.cmbSelectUsr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectUsr.DropDownWidth = 200;
            this.cmbSelectUsr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSelectUsr.Location = new System.Drawing.Point(96, 27);
            this.cmbSelectUsr.Name = "cmbSelectUsr";
            this.cmbSelectUsr.Size = new System.Drawing.Size(100, 21);
            this.cmbSelectUsr.TabIndex = 1;
            this.cmbSelectUsr.SelectedIndexChanged += this.SicCmbSelectUser;
            // 
            // lblSelectUsr
            // 
            this.lblSelectUsr.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectUsr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSelectUsr.Location = new System.Drawing.Point(8, 32);
            this.lblSelectUsr.Name = "lblSelectUsr";
            this.lblSelectUsr.Size = new System.Drawing.Size(81, 16);
            this.lblSelectUsr.TabIndex = 61;
            this.lblSelectUsr.Text = "Select User";
            // 
            // tbPassword
            // 
            this.tbPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPassword.Location = new System.Drawing.Point(96, 168);
            this.tbPassword.MaxLength = 10;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(100, 21);
            this.tbPassword.TabIndex = 11;
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPassword.Location = new System.Drawing.Point(8, 171);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(69, 15);
            this.lblPassword.TabIndex = 69;
            this.lblPassword.Text = "Password";
            // 
            // tbRes_Tel2
            // 
            this.tbRes_Tel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRes_Tel2.Location = new System.Drawing.Point(480, 136);
            this.tbRes_Tel2.MaxLength = 15;
            this.tbRes_Tel2.Name = "tbRes_Tel2";
            this.tbRes_Tel2.Size = new System.Drawing.Size(152, 21);
            this.tbRes_Tel2.TabIndex = 9;
            // 
            // tbRes_Tel1
            // 
            this.tbRes_Tel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRes_Tel1.Location = new System.Drawing.Point(312, 136);
            this.tbRes_Tel1.MaxLength = 15;
            this.tbRes_Tel1.Name = "tbRes_Tel1";
            this.tbRes_Tel1.Size = new System.Drawing.Size(152, 21);
            this.tbRes_Tel1.TabIndex = 8;
            // 
            // lblRes_Tel
            // 
            this.lblRes_Tel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRes_Tel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRes_Tel.Location = new System.Drawing.Point(230, 141);
            this.lblRes_Tel.Name = "lblRes_Tel";
            this.lblRes_Tel.Size = new System.Drawing.Size(82, 15);
            this.lblRes_Tel.TabIndex = 68;
            this.lblRes_Tel.Text = "Telephones";
            // 
            // tbRes_Addrs
            // 
            this.tbRes_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRes_Addrs.Location = new System.Drawing.Point(312, 78);
            this.tbRes_Addrs.MaxLength = 140;
            this.tbRes_Addrs.Multiline = true;
            this.tbRes_Addrs.Name = "tbRes_Addrs";
            this.tbRes_Addrs.Size = new System.Drawing.Size(320, 52);
            this.tbRes_Addrs.TabIndex = 5;
            // 
            // lblRes_Addrs
            // 
            this.lblRes_Addrs.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRes_Addrs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRes_Addrs.Location = new System.Drawing.Point(230, 82);
            this.lblRes_Addrs.Name = "lblRes_Addrs";
            this.lblRes_Addrs.Size = new System.Drawing.Size(60, 14);
            this.lblRes_Addrs.TabIndex = 65;
            this.lblRes_Addrs.Text = "Address";
            // 
            // tbEmail1
            // 
            this.tbEmail1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEmail1.Location = new System.Drawing.Point(312, 168);
            this.tbEmail1.MaxLength = 50;
            this.tbEmail1.Name = "tbEmail1";
            this.tbEmail1.Size = new System.Drawing.Size(320, 21);
            this.tbEmail1.TabIndex = 10;
            // 
            // lblEmail1
            // 
            this.lblEmail1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEmail1.Location = new System.Drawing.Point(230, 173);
            this.lblEmail1.Name = "lblEmail1";
            this.lblEmail1.Size = new System.Drawing.Size(56, 14);
            this.lblEmail1.TabIndex = 70;
            this.lblEmail1.Text = "e - Mail";
            // 
            // tbQualfctn
            // 
            this.tbQualfctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQualfctn.Location = new System.Drawing.Point(96, 83);
            this.tbQualfctn.MaxLength = 20;
            this.tbQualfctn.Name = "tbQualfctn";
            this.tbQualfctn.Size = new System.Drawing.Size(100, 21);
            this.tbQualfctn.TabIndex = 4;
            // 
            // lblQualfctn
            // 
            this.lblQualfctn.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQualfctn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblQualfctn.Location = new System.Drawing.Point(8, 87);
            this.lblQualfctn.Name = "lblQualfctn";
            this.lblQualfctn.Size = new System.Drawing.Size(89, 15);
            this.lblQualfctn.TabIndex = 64;
            this.lblQualfctn.Text = "Qualification";
            // 
            // tbDt_Birth_Str
            // 
            this.tbDt_Birth_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDt_Birth_Str.Location = new System.Drawing.Point(96, 140);
            this.tbDt_Birth_Str.MaxLength = 10;
            this.tbDt_Birth_Str.Name = "tbDt_Birth_Str";
            this.tbDt_Birth_Str.Size = new System.Drawing.Size(100, 21);
            this.tbDt_Birth_Str.TabIndex = 7;
            this.tbDt_Birth_Str.Text = "dd/mm/yyyy";
            this.tbDt_Birth_Str.Enter += this.EnterDate;
            this.tbDt_Birth_Str.Leave += this.LeaveDate;
            this.tbDt_Birth_Str.Validating += this.ValidatingDate;
            // 
            // lblDt_Birth_Str
            // 
            this.lblDt_Birth_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDt_Birth_Str.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDt_Birth_Str.Location = new System.Drawing.Point(8, 144);
            this.lblDt_Birth_Str.Name = "lblDt_Birth_Str";
            this.lblDt_Birth_Str.Size = new System.Drawing.Size(72, 14);
            this.lblDt_Birth_Str.TabIndex = 67;
            this.lblDt_Birth_Str.Text = "Birth Date";
            // 
            // tbDt_Joing_Str
            // 
            this.tbDt_Joing_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDt_Joing_Str.Location = new System.Drawing.Point(96, 112);
            this.tbDt_Joing_Str.MaxLength = 10;
            this.tbDt_Joing_Str.Name = "tbDt_Joing_Str";
            this.tbDt_Joing_Str.Size = new System.Drawing.Size(100, 21);
            this.tbDt_Joing_Str.TabIndex = 6;
            this.tbDt_Joing_Str.Text = "dd/mm/yyyy";
            this.tbDt_Joing_Str.Enter += this.EnterDate;
            this.tbDt_Joing_Str.Leave += this.LeaveDate;
            this.tbDt_Joing_Str.Validating += this.ValidatingDate;
            // 
            // lblDt_Joing_Str
            // 
            this.lblDt_Joing_Str.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDt_Joing_Str.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDt_Joing_Str.Location = new System.Drawing.Point(8, 116);
            this.lblDt_Joing_Str.Name = "lblDt_Joing_Str";
            this.lblDt_Joing_Str.Size = new System.Drawing.Size(88, 14);
            this.lblDt_Joing_Str.TabIndex = 66;
            this.lblDt_Joing_Str.Text = "Joining Date";
            //
            // tbStaff_Nm
            // 
            this.tbStaff_Nm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStaff_Nm.Location = new System.Drawing.Point(312, 50);
            this.tbStaff_Nm.MaxLength = 40;
            this.tbStaff_Nm.Name = "tbStaff_Nm";
            this.tbStaff_Nm.Size = new System.Drawing.Size(320, 21);
            this.tbStaff_Nm.TabIndex = 3;
            // 
            // lblStaff_Nm
            // 
            this.lblStaff_Nm.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaff_Nm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaff_Nm.Location = new System.Drawing.Point(230, 54);
            this.lblStaff_Nm.Name = "lblStaff_Nm";
            this.lblStaff_Nm.Size = new System.Drawing.Size(78, 13);
            this.lblStaff_Nm.TabIndex = 63;
            this.lblStaff_Nm.Text = "User Name";
            // 
            // tbStaff_Cd
            // 
            this.tbStaff_Cd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStaff_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStaff_Cd.Location = new System.Drawing.Point(96, 55);
            this.tbStaff_Cd.MaxLength = 7;
            this.tbStaff_Cd.Name = "tbStaff_Cd";
            this.tbStaff_Cd.Size = new System.Drawing.Size(100, 21);
            this.tbStaff_Cd.TabIndex = 2;
            this.tbStaff_Cd.Validating += this.VlgTbStaffCd;
            // 
            // lblStaff_Cd
            // 
            this.lblStaff_Cd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStaff_Cd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaff_Cd.Location = new System.Drawing.Point(8, 59);
            this.lblStaff_Cd.Name = "lblStaff_Cd";
            this.lblStaff_Cd.Size = new System.Drawing.Size(73, 13);
            this.lblStaff_Cd.TabIndex = 62;
            this.lblStaff_Cd.Text = "User Code";
            #endregion

            #region gbxAccessInfo
            this.gbxAccessInfo.BackColor = System.Drawing.SystemColors.Info;
            this.gbxAccessInfo.Controls.Add(cbxSrvcTax);
            this.gbxAccessInfo.Controls.Add(this.cbxFaRepo);
            this.gbxAccessInfo.Controls.Add(this.cbxBylRcptRepo);
            this.gbxAccessInfo.Controls.Add(this.cbxUserPara);
            this.gbxAccessInfo.Controls.Add(this.cbxFaDataNtry);
            this.gbxAccessInfo.Controls.Add(this.cbxChallan);
            this.gbxAccessInfo.Controls.Add(this.cbxOPFileMnt);
            this.gbxAccessInfo.Controls.Add(this.cbxAnnexReports);
            this.gbxAccessInfo.Controls.Add(this.cbxMISReports);
            this.gbxAccessInfo.Controls.Add(this.lblReportsPerms);
            this.gbxAccessInfo.Controls.Add(this.cbxOtherForms);
            this.gbxAccessInfo.Controls.Add(this.cbxBillCoMst);
            this.gbxAccessInfo.Controls.Add(this.cbxBilling);
            this.gbxAccessInfo.Controls.Add(this.lblAnnexPerms);
            this.gbxAccessInfo.Controls.Add(this.cbxBasicAnx);
            this.gbxAccessInfo.Controls.Add(this.cbxPartic);
            this.gbxAccessInfo.Controls.Add(this.cbxGenInfo);
            this.gbxAccessInfo.Controls.Add(this.cbxClient);
            this.gbxAccessInfo.Controls.Add(this.cbxGroup);
            this.gbxAccessInfo.Controls.Add(this.labelModulePermissions);
            this.gbxAccessInfo.Controls.Add(this.cbxDelete);
            this.gbxAccessInfo.Controls.Add(this.cbxUpdate);
            this.gbxAccessInfo.Controls.Add(this.cbxInsert);
            this.gbxAccessInfo.Controls.Add(this.labelDataPermissions);
            this.gbxAccessInfo.Controls.Add(this.cbxList);
            this.gbxAccessInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxAccessInfo.Location = new System.Drawing.Point(7, 212);
            this.gbxAccessInfo.Name = "gbxAccessInfo";
            this.gbxAccessInfo.Size = new System.Drawing.Size(764, 219);
            this.gbxAccessInfo.TabIndex = 32;
            this.gbxAccessInfo.TabStop = false;
            this.gbxAccessInfo.Text = " Permissions  For  Selected  User ";
            // 
            // cbxSrvcTax         
            // 
            this.cbxSrvcTax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSrvcTax.Location = new System.Drawing.Point(357, 122);
            this.cbxSrvcTax.Name = "cbxSrvcTax";
            this.cbxSrvcTax.Size = new System.Drawing.Size(125, 17);
            this.cbxSrvcTax.TabIndex = 35;
            this.cbxSrvcTax.Text = "Service Tax";
            // 
            // cbxFaRepo
            // 
            this.cbxFaRepo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFaRepo.Location = new System.Drawing.Point(557, 194);
            this.cbxFaRepo.Name = "cbxFaRepo";
            this.cbxFaRepo.Size = new System.Drawing.Size(180, 17);
            this.cbxFaRepo.TabIndex = 51;
            this.cbxFaRepo.Text = "Fa Reports";
            // 
            // cbxBylRcptRepo
            // 
            this.cbxBylRcptRepo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBylRcptRepo.Location = new System.Drawing.Point(557, 170);
            this.cbxBylRcptRepo.Name = "cbxBylRcptRepo";
            this.cbxBylRcptRepo.Size = new System.Drawing.Size(180, 17);
            this.cbxBylRcptRepo.TabIndex = 50;
            this.cbxBylRcptRepo.Text = "Billing && Receipt Registers";
            // 
            // cbxUserPara              
            // 
            this.cbxUserPara.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUserPara.Location = new System.Drawing.Point(149, 170);
            this.cbxUserPara.Name = "cbxUserPara";
            this.cbxUserPara.Size = new System.Drawing.Size(175, 17);
            this.cbxUserPara.TabIndex = 21;
            this.cbxUserPara.Text = "User Parameters";
            // 
            // cbxFaDataNtry            
            // 
            this.cbxFaDataNtry.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFaDataNtry.Location = new System.Drawing.Point(357, 98);
            this.cbxFaDataNtry.Name = "cbxFaDataNtry";
            this.cbxFaDataNtry.Size = new System.Drawing.Size(125, 17);
            this.cbxFaDataNtry.TabIndex = 34;
            this.cbxFaDataNtry.Text = "FA Data Entry";
            // 
            // cbxChallan               
            // 
            this.cbxChallan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxChallan.Location = new System.Drawing.Point(557, 122);
            this.cbxChallan.Name = "cbxChallan";
            this.cbxChallan.Size = new System.Drawing.Size(180, 17);
            this.cbxChallan.TabIndex = 48;
            this.cbxChallan.Text = "Challans";
            // 
            // cbxOPFileMnt             
            // 
            this.cbxOPFileMnt.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOPFileMnt.Location = new System.Drawing.Point(557, 146);
            this.cbxOPFileMnt.Name = "cbxOPFileMnt";
            this.cbxOPFileMnt.Size = new System.Drawing.Size(180, 17);
            this.cbxOPFileMnt.TabIndex = 49;
            this.cbxOPFileMnt.Text = "O/p File Maintenance";
            // 
            // cbxAnnexReports          
            // 
            this.cbxAnnexReports.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAnnexReports.Location = new System.Drawing.Point(557, 50);
            this.cbxAnnexReports.Name = "cbxAnnexReports";
            this.cbxAnnexReports.Size = new System.Drawing.Size(180, 17);
            this.cbxAnnexReports.TabIndex = 45;
            this.cbxAnnexReports.Text = "St. of Income && IT Returns";
            // 
            // cbxMISReports            
            // 
            this.cbxMISReports.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxMISReports.Location = new System.Drawing.Point(557, 74);
            this.cbxMISReports.Name = "cbxMISReports";
            this.cbxMISReports.Size = new System.Drawing.Size(180, 17);
            this.cbxMISReports.TabIndex = 46;
            this.cbxMISReports.Text = "MIS Reports";
            // 
            // lblReportsPerms
            // 
            this.lblReportsPerms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportsPerms.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblReportsPerms.Location = new System.Drawing.Point(557, 29);
            this.lblReportsPerms.Name = "lblReportsPerms";
            this.lblReportsPerms.Size = new System.Drawing.Size(125, 13);
            this.lblReportsPerms.TabIndex = 49;
            this.lblReportsPerms.Text = "Reports / Printing";
            this.lblReportsPerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxOtherForms            
            // 
            this.cbxOtherForms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxOtherForms.Location = new System.Drawing.Point(557, 98);
            this.cbxOtherForms.Name = "cbxOtherForms";
            this.cbxOtherForms.Size = new System.Drawing.Size(180, 17);
            this.cbxOtherForms.TabIndex = 47;
            this.cbxOtherForms.Text = "Other Forms";
            // 
            // cbxBillCoMst             
            // 
            this.cbxBillCoMst.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBillCoMst.Location = new System.Drawing.Point(149, 146);
            this.cbxBillCoMst.Name = "cbxBillCoMst";
            this.cbxBillCoMst.Size = new System.Drawing.Size(175, 17);
            this.cbxBillCoMst.TabIndex = 20;
            this.cbxBillCoMst.Text = "Billing Co. Master";
            // 
            // cbxBilling               
            // 
            this.cbxBilling.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBilling.Location = new System.Drawing.Point(357, 74);
            this.cbxBilling.Name = "cbxBilling";
            this.cbxBilling.Size = new System.Drawing.Size(125, 17);
            this.cbxBilling.TabIndex = 33;
            this.cbxBilling.Text = "Billing && Receipts";
            // 
            // lblAnnexPerms            
            // 
            this.lblAnnexPerms.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnexPerms.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblAnnexPerms.Location = new System.Drawing.Point(357, 29);
            this.lblAnnexPerms.Name = "lblAnnexPerms";
            this.lblAnnexPerms.Size = new System.Drawing.Size(128, 14);
            this.lblAnnexPerms.TabIndex = 45;
            this.lblAnnexPerms.Text = "Annexure  Modules";
            this.lblAnnexPerms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBasicAnx              
            // 
            this.cbxBasicAnx.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxBasicAnx.Location = new System.Drawing.Point(357, 50);
            this.cbxBasicAnx.Name = "cbxBasicAnx";
            this.cbxBasicAnx.Size = new System.Drawing.Size(125, 17);
            this.cbxBasicAnx.TabIndex = 32;
            this.cbxBasicAnx.Text = "Basic Annexures";
            // 
            // cbxPartic                
            // 
            this.cbxPartic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPartic.Location = new System.Drawing.Point(149, 122);
            this.cbxPartic.Name = "cbxPartic";
            this.cbxPartic.Size = new System.Drawing.Size(175, 17);
            this.cbxPartic.TabIndex = 19;
            this.cbxPartic.Text = "Particulars  &&  Anex.Notes";
            // 
            // cbxGenInfo               
            // 
            this.cbxGenInfo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxGenInfo.Location = new System.Drawing.Point(149, 98);
            this.cbxGenInfo.Name = "cbxGenInfo";
            this.cbxGenInfo.Size = new System.Drawing.Size(175, 17);
            this.cbxGenInfo.TabIndex = 18;
            this.cbxGenInfo.Text = "General Informations";
            // 
            // cbxClient
            // 
            this.cbxClient.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxClient.Location = new System.Drawing.Point(149, 74);
            this.cbxClient.Name = "cbxClient";
            this.cbxClient.Size = new System.Drawing.Size(175, 17);
            this.cbxClient.TabIndex = 17;
            this.cbxClient.Text = "Clients";
            // 
            // cbxGroup                 
            // 
            this.cbxGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxGroup.Location = new System.Drawing.Point(149, 50);
            this.cbxGroup.Name = "cbxGroup";
            this.cbxGroup.Size = new System.Drawing.Size(175, 17);
            this.cbxGroup.TabIndex = 16;
            this.cbxGroup.Text = "Groups  &&  Categories";
            // 
            // labelModulePermissions    
            // 
            this.labelModulePermissions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModulePermissions.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelModulePermissions.Location = new System.Drawing.Point(149, 29);
            this.labelModulePermissions.Name = "labelModulePermissions";
            this.labelModulePermissions.Size = new System.Drawing.Size(108, 14);
            this.labelModulePermissions.TabIndex = 39;
            this.labelModulePermissions.Text = "Master  Modules";
            this.labelModulePermissions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDelete                
            // 
            this.cbxDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDelete.Location = new System.Drawing.Point(29, 122);
            this.cbxDelete.Name = "cbxDelete";
            this.cbxDelete.Size = new System.Drawing.Size(72, 16);
            this.cbxDelete.TabIndex = 15;
            this.cbxDelete.Text = "Delete";
            // 
            // cbxUpdate                
            // 
            this.cbxUpdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUpdate.Location = new System.Drawing.Point(29, 98);
            this.cbxUpdate.Name = "cbxUpdate";
            this.cbxUpdate.Size = new System.Drawing.Size(72, 16);
            this.cbxUpdate.TabIndex = 14;
            this.cbxUpdate.Text = "Modify";
            // 
            // cbxInsert                
            // 
            this.cbxInsert.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxInsert.Location = new System.Drawing.Point(29, 74);
            this.cbxInsert.Name = "cbxInsert";
            this.cbxInsert.Size = new System.Drawing.Size(72, 16);
            this.cbxInsert.TabIndex = 13;
            this.cbxInsert.Text = "Inserts";
            // 
            // labelDataPermissions      
            // 
            this.labelDataPermissions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDataPermissions.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelDataPermissions.Location = new System.Drawing.Point(28, 29);
            this.labelDataPermissions.Name = "labelDataPermissions";
            this.labelDataPermissions.Size = new System.Drawing.Size(40, 14);
            this.labelDataPermissions.TabIndex = 35;
            this.labelDataPermissions.Text = "Data";
            // 
            // cbxList                   
            // 
            this.cbxList.Checked = true;
            this.cbxList.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxList.Enabled = false;
            this.cbxList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxList.Location = new System.Drawing.Point(29, 50);
            this.cbxList.Name = "cbxList";
            this.cbxList.Size = new System.Drawing.Size(72, 16);
            this.cbxList.TabIndex = 12;
            this.cbxList.Text = "List";
            #endregion

            #region FrmMstStaff
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode         =   System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 436);
            this.Controls.Add(this.gbxAccessInfo);
            this.Controls.Add(this.gbxUserInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMstStaff";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Staff  Maintenance  &  Access  Management";
            this.Shown += this.ShownFrmMstStaff;
            this.FormClosing += this.FrmClosing;

            this.gbxUserInfo.ResumeLayout(false);
            this.gbxUserInfo.PerformLayout();
            this.gbxAccessInfo.ResumeLayout(false);
            ResumeLayout(false); 
            #endregion
        }
    }
}
