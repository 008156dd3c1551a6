namespace BrileNex.ITax0809.Forms
{
    partial class FrmAnxDuc6A
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btnFaImport = new System.Windows.Forms.Button();
            this.tb8aAnxNote = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.tp8aAnxNote = new System.Windows.Forms.TabPage();
            this.tp6aAnxNote = new System.Windows.Forms.TabPage();
            this.btn8aAnxNotes = new System.Windows.Forms.Button();
            this.lbxAnnexList = new System.Windows.Forms.ListBox();
            this.lblAnnexList = new System.Windows.Forms.Label();
            this.tbAnx_Note = new System.Windows.Forms.TextBox();
            this.btnAnnexList = new System.Windows.Forms.Button();
            this.tpSec89 = new System.Windows.Forms.TabPage();
            this.lbl89 = new System.Windows.Forms.Label();
            this.dgv89 = new System.Windows.Forms.DataGridView();
            this.btnReport = new System.Windows.Forms.Button();
            this.tp80C = new System.Windows.Forms.TabPage();
            this.npc80C = new BrileNex.ITax0809.Forms.NewPrmCtrl();
            this.lbl80c = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpNewParam = new System.Windows.Forms.TabPage();
            this.lblDuc6a = new System.Windows.Forms.Label();
            this.npc6a = new BrileNex.ITax0809.Forms.NewPrmCtrl();
            this.tpSec90 = new System.Windows.Forms.TabPage();
            this.lbl90 = new System.Windows.Forms.Label();
            this.dgv90 = new System.Windows.Forms.DataGridView();
            this.dgvcD_Desc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcD_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc90D_Desc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvc90D_Amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp8aAnxNote.SuspendLayout();
            this.tp6aAnxNote.SuspendLayout();
            this.tpSec89.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv89)).BeginInit();
            this.tp80C.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpNewParam.SuspendLayout();
            this.tpSec90.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv90)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFaImport
            // 
            this.btnFaImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaImport.Location = new System.Drawing.Point(10, 401);
            this.btnFaImport.Name = "btnFaImport";
            this.btnFaImport.Size = new System.Drawing.Size(96, 26);
            this.btnFaImport.TabIndex = 8;
            this.btnFaImport.Text = "FA Import";
            // 
            // tb8aAnxNote
            // 
            this.tb8aAnxNote.Font = new System.Drawing.Font("Andale Mono", 9F);
            this.tb8aAnxNote.Location = new System.Drawing.Point(8, 6);
            this.tb8aAnxNote.Multiline = true;
            this.tb8aAnxNote.Name = "tb8aAnxNote";
            this.tb8aAnxNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb8aAnxNote.Size = new System.Drawing.Size(615, 354);
            this.tb8aAnxNote.TabIndex = 4;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(496, 401);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 26);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.ClickBtnClear);
            // 
            // tp8aAnxNote
            // 
            this.tp8aAnxNote.Controls.Add(this.tb8aAnxNote);
            this.tp8aAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tp8aAnxNote.Name = "tp8aAnxNote";
            this.tp8aAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tp8aAnxNote.TabIndex = 4;
            this.tp8aAnxNote.Text = "Annexure Notes (VIII A)";
            this.tp8aAnxNote.ToolTipText = "Notes which gets Printed below Chapter VIII A Annexure";
            this.tp8aAnxNote.UseVisualStyleBackColor = true;
            // 
            // tp6aAnxNote
            // 
            this.tp6aAnxNote.Controls.Add(this.btn8aAnxNotes);
            this.tp6aAnxNote.Controls.Add(this.lbxAnnexList);
            this.tp6aAnxNote.Controls.Add(this.lblAnnexList);
            this.tp6aAnxNote.Controls.Add(this.tbAnx_Note);
            this.tp6aAnxNote.Controls.Add(this.btnAnnexList);
            this.tp6aAnxNote.Location = new System.Drawing.Point(4, 25);
            this.tp6aAnxNote.Name = "tp6aAnxNote";
            this.tp6aAnxNote.Size = new System.Drawing.Size(765, 366);
            this.tp6aAnxNote.TabIndex = 3;
            this.tp6aAnxNote.Text = "Annexure Notes (VI A)";
            this.tp6aAnxNote.ToolTipText = "Notes which gets Printed below Chapter VI A Annexure";
            this.tp6aAnxNote.UseVisualStyleBackColor = true;
            // 
            // btn8aAnxNotes
            // 
            this.btn8aAnxNotes.Font = new System.Drawing.Font("Verdana", 8F);
            this.btn8aAnxNotes.Location = new System.Drawing.Point(646, 329);
            this.btn8aAnxNotes.Name = "btn8aAnxNotes";
            this.btn8aAnxNotes.Size = new System.Drawing.Size(112, 29);
            this.btn8aAnxNotes.TabIndex = 6;
            this.btn8aAnxNotes.Text = "Select  Anex  Notes ";
            this.btn8aAnxNotes.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // lbxAnnexList
            // 
            this.lbxAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lbxAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbxAnnexList.HorizontalScrollbar = true;
            this.lbxAnnexList.Location = new System.Drawing.Point(177, 21);
            this.lbxAnnexList.Name = "lbxAnnexList";
            this.lbxAnnexList.Size = new System.Drawing.Size(581, 303);
            this.lbxAnnexList.TabIndex = 5;
            this.lbxAnnexList.Visible = false;
            this.lbxAnnexList.DoubleClick += new System.EventHandler(this.DblClickLbxAnnexList);
            // 
            // lblAnnexList
            // 
            this.lblAnnexList.BackColor = System.Drawing.Color.Silver;
            this.lblAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnexList.Location = new System.Drawing.Point(448, 8);
            this.lblAnnexList.Name = "lblAnnexList";
            this.lblAnnexList.Size = new System.Drawing.Size(235, 15);
            this.lblAnnexList.TabIndex = 4;
            this.lblAnnexList.Text = "A n n e x u r e     N o t e s     L i s t ";
            this.lblAnnexList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnnexList.Visible = false;
            // 
            // tbAnx_Note
            // 
            this.tbAnx_Note.Font = new System.Drawing.Font("Andale Mono", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAnx_Note.Location = new System.Drawing.Point(8, 6);
            this.tbAnx_Note.Multiline = true;
            this.tbAnx_Note.Name = "tbAnx_Note";
            this.tbAnx_Note.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbAnx_Note.Size = new System.Drawing.Size(615, 354);
            this.tbAnx_Note.TabIndex = 0;
            this.tbAnx_Note.Enter += new System.EventHandler(this.EnterTbAnnexNotes);
            // 
            // btnAnnexList
            // 
            this.btnAnnexList.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnexList.Location = new System.Drawing.Point(621, 364);
            this.btnAnnexList.Name = "btnAnnexList";
            this.btnAnnexList.Size = new System.Drawing.Size(112, 29);
            this.btnAnnexList.TabIndex = 2;
            this.btnAnnexList.Text = "Select  Anex  Notes ";
            this.btnAnnexList.Click += new System.EventHandler(this.ClickBtnAnnexList);
            // 
            // tpSec89
            // 
            this.tpSec89.Controls.Add(this.lbl89);
            this.tpSec89.Controls.Add(this.dgv89);
            this.tpSec89.Location = new System.Drawing.Point(4, 25);
            this.tpSec89.Name = "tpSec89";
            this.tpSec89.Size = new System.Drawing.Size(765, 366);
            this.tpSec89.TabIndex = 2;
            this.tpSec89.Text = "Relief U/s 89";
            this.tpSec89.ToolTipText = "Relief to be Claimed u/s 89";
            this.tpSec89.UseVisualStyleBackColor = true;
            // 
            // lbl89
            // 
            this.lbl89.BackColor = System.Drawing.Color.Tan;
            this.lbl89.Location = new System.Drawing.Point(160, 19);
            this.lbl89.Name = "lbl89";
            this.lbl89.Size = new System.Drawing.Size(464, 15);
            this.lbl89.TabIndex = 2;
            this.lbl89.Text = "Relief  U/s  89";
            this.lbl89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv89
            // 
            this.dgv89.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv89.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcD_Desc1,
            this.dgvcD_Amt1});
            this.dgv89.Location = new System.Drawing.Point(161, 35);
            this.dgv89.Name = "dgv89";
            this.dgv89.Size = new System.Drawing.Size(463, 213);
            this.dgv89.TabIndex = 1;
            this.dgv89.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgv89_UDlgR);
            this.dgv89.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(692, 401);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 4;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // tp80C
            // 
            this.tp80C.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tp80C.Controls.Add(this.npc80C);
            this.tp80C.Controls.Add(this.lbl80c);
            this.tp80C.Location = new System.Drawing.Point(4, 25);
            this.tp80C.Name = "tp80C";
            this.tp80C.Size = new System.Drawing.Size(765, 366);
            this.tp80C.TabIndex = 1;
            this.tp80C.Text = "VIA  [80 C]";
            this.tp80C.ToolTipText = "Deductions under Chapter VIII A";
            this.tp80C.UseVisualStyleBackColor = true;
            // 
            // npc80C
            // 
            this.npc80C.Location = new System.Drawing.Point(108, 20);
            this.npc80C.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npc80C.MinimumSize = new System.Drawing.Size(400, 200);
            this.npc80C.Name = "npc80C";
            this.npc80C.ParticConfig = BrileNex.ITax0809.Forms.enParticColumns.Show_Mst;
            this.npc80C.SectionsColumnVisible = true;
            this.npc80C.Size = new System.Drawing.Size(528, 334);
            this.npc80C.TabIndex = 11;
            this.npc80C.ValidateData += new BrileNex.ITax0809.Forms.NewPrmCtrlEventHandler(this.npc6a_ValidateData);
            // 
            // lbl80c
            // 
            this.lbl80c.BackColor = System.Drawing.Color.Tan;
            this.lbl80c.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl80c.Location = new System.Drawing.Point(111, 4);
            this.lbl80c.Name = "lbl80c";
            this.lbl80c.Size = new System.Drawing.Size(521, 16);
            this.lbl80c.TabIndex = 10;
            this.lbl80c.Text = "Deductions  under  Chapter  VI-A   [ 80C ]";
            this.lbl80c.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(594, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.ClickBtnSave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl.Controls.Add(this.tp80C);
            this.tabControl.Controls.Add(this.tpNewParam);
            this.tabControl.Controls.Add(this.tpSec89);
            this.tabControl.Controls.Add(this.tpSec90);
            this.tabControl.Controls.Add(this.tp6aAnxNote);
            this.tabControl.Controls.Add(this.tp8aAnxNote);
            this.tabControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.HotTrack = true;
            this.tabControl.Location = new System.Drawing.Point(3, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(773, 395);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            // 
            // tpNewParam
            // 
            this.tpNewParam.Controls.Add(this.lblDuc6a);
            this.tpNewParam.Controls.Add(this.npc6a);
            this.tpNewParam.Location = new System.Drawing.Point(4, 25);
            this.tpNewParam.Name = "tpNewParam";
            this.tpNewParam.Padding = new System.Windows.Forms.Padding(3);
            this.tpNewParam.Size = new System.Drawing.Size(765, 366);
            this.tpNewParam.TabIndex = 5;
            this.tpNewParam.Text = "VIA  [Others]";
            this.tpNewParam.UseVisualStyleBackColor = true;
            // 
            // lblDuc6a
            // 
            this.lblDuc6a.BackColor = System.Drawing.Color.Tan;
            this.lblDuc6a.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuc6a.Location = new System.Drawing.Point(110, 4);
            this.lblDuc6a.Name = "lblDuc6a";
            this.lblDuc6a.Size = new System.Drawing.Size(521, 17);
            this.lblDuc6a.TabIndex = 11;
            this.lblDuc6a.Text = "Deductions  under  Chapter  VI-A   [ Others ]";
            this.lblDuc6a.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // npc6a
            // 
            this.npc6a.Location = new System.Drawing.Point(106, 21);
            this.npc6a.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.npc6a.MinimumSize = new System.Drawing.Size(400, 200);
            this.npc6a.Name = "npc6a";
            this.npc6a.ParticConfig = BrileNex.ITax0809.Forms.enParticColumns.Show_Mst;
            this.npc6a.SectionsColumnVisible = true;
            this.npc6a.Size = new System.Drawing.Size(528, 334);
            this.npc6a.TabIndex = 0;
            this.npc6a.ValidateData += new BrileNex.ITax0809.Forms.NewPrmCtrlEventHandler(this.npc6a_ValidateData);
            // 
            // tpSec90
            // 
            this.tpSec90.Controls.Add(this.lbl90);
            this.tpSec90.Controls.Add(this.dgv90);
            this.tpSec90.Location = new System.Drawing.Point(4, 25);
            this.tpSec90.Name = "tpSec90";
            this.tpSec90.Size = new System.Drawing.Size(765, 366);
            this.tpSec90.TabIndex = 6;
            this.tpSec90.Text = "Relief U/s 90/91";
            this.tpSec90.ToolTipText = "Relief to be Claimed u/s 90/91";
            this.tpSec90.UseVisualStyleBackColor = true;
            // 
            // lbl90
            // 
            this.lbl90.BackColor = System.Drawing.Color.Tan;
            this.lbl90.Location = new System.Drawing.Point(160, 19);
            this.lbl90.Name = "lbl90";
            this.lbl90.Size = new System.Drawing.Size(464, 15);
            this.lbl90.TabIndex = 4;
            this.lbl90.Text = "Relief  U/s  90/91";
            this.lbl90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgv90
            // 
            this.dgv90.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv90.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvc90D_Desc1,
            this.dgvc90D_Amt1});
            this.dgv90.Location = new System.Drawing.Point(161, 35);
            this.dgv90.Name = "dgv90";
            this.dgv90.Size = new System.Drawing.Size(463, 213);
            this.dgv90.TabIndex = 3;
            this.dgv90.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgv89_UDlgR);
            this.dgv90.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DataErrDgv);
            // 
            // dgvcD_Desc1
            // 
            this.dgvcD_Desc1.DataPropertyName = "D_Desc1";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvcD_Desc1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcD_Desc1.HeaderText = "P a r t i c u l a r s";
            this.dgvcD_Desc1.MaxInputLength = 50;
            this.dgvcD_Desc1.Name = "dgvcD_Desc1";
            this.dgvcD_Desc1.Width = 300;
            // 
            // dgvcD_Amt1
            // 
            this.dgvcD_Amt1.DataPropertyName = "D_Amt1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgvcD_Amt1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcD_Amt1.HeaderText = "Amount";
            this.dgvcD_Amt1.MaxInputLength = 10;
            this.dgvcD_Amt1.Name = "dgvcD_Amt1";
            this.dgvcD_Amt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvc90D_Desc1
            // 
            this.dgvc90D_Desc1.DataPropertyName = "D_Desc1";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvc90D_Desc1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvc90D_Desc1.HeaderText = "P a r t i c u l a r s";
            this.dgvc90D_Desc1.MaxInputLength = 50;
            this.dgvc90D_Desc1.Name = "dgvc90D_Desc1";
            this.dgvc90D_Desc1.Width = 300;
            // 
            // dgvc90D_Amt1
            // 
            this.dgvc90D_Amt1.DataPropertyName = "D_Amt1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Andale Mono", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgvc90D_Amt1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvc90D_Amt1.HeaderText = "Amount";
            this.dgvc90D_Amt1.MaxInputLength = 10;
            this.dgvc90D_Amt1.Name = "dgvc90D_Amt1";
            this.dgvc90D_Amt1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmAnxDuc6A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.btnFaImport);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnReport);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmAnxDuc6A";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Deductions  U/c  VI-A  &  VIII-A";
            this.Shown += new System.EventHandler(this.ShownFrmAnxD6a);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
            this.tp8aAnxNote.ResumeLayout(false);
            this.tp8aAnxNote.PerformLayout();
            this.tp6aAnxNote.ResumeLayout(false);
            this.tp6aAnxNote.PerformLayout();
            this.tpSec89.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv89)).EndInit();
            this.tp80C.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpNewParam.ResumeLayout(false);
            this.tpSec90.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv90)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TabPage tp80C;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnAnnexList;
        private System.Windows.Forms.TabPage tpSec89;
        private System.Windows.Forms.TabPage tp6aAnxNote;
        private System.Windows.Forms.TabPage tp8aAnxNote;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.TextBox tb8aAnxNote;
        private System.Windows.Forms.Button btnFaImport;
        private System.Windows.Forms.DataGridView dgv89;
        private System.Windows.Forms.Label lbl89;
        private System.Windows.Forms.Label lblAnnexList;
        private System.Windows.Forms.ListBox lbxAnnexList;
        private System.Windows.Forms.TextBox tbAnx_Note;
        private System.Windows.Forms.Button btn8aAnxNotes;
        private System.Windows.Forms.Label lbl80c;
        private System.Windows.Forms.TabPage tpNewParam;
        private NewPrmCtrl npc6a;
        private NewPrmCtrl npc80C;
        private System.Windows.Forms.Label lblDuc6a;
        private System.Windows.Forms.TabPage tpSec90;
        private System.Windows.Forms.Label lbl90;
        private System.Windows.Forms.DataGridView dgv90;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcD_Desc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcD_Amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc90D_Desc1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvc90D_Amt1;
    }
}
