using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrileNex.ITax0809.Reports
{
    partial class FrmRepSofI : Form
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.cbxSofI_AnexStGain = new System.Windows.Forms.CheckBox();
            this.gbxSofI_Style = new System.Windows.Forms.GroupBox();
            this.rbSofI_StyleOnlyAnex = new System.Windows.Forms.RadioButton();
            this.rbSofI_StyleSumryDetail = new System.Windows.Forms.RadioButton();
            this.rbSofI_StyleDetail = new System.Windows.Forms.RadioButton();
            this.rbSofI_StyleSumryAnex = new System.Windows.Forms.RadioButton();
            this.rbSofI_StyleSumry = new System.Windows.Forms.RadioButton();
            this.btnReport = new System.Windows.Forms.Button();
            this.cbxSofI_ChoysEncl2Attch = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexBp = new System.Windows.Forms.CheckBox();
            this.gbxSofI_Anex = new System.Windows.Forms.GroupBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.cbxSofI_AnexAdvTx = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexTds = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexDuc = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexSch71 = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexIfos = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexLtGain = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexHp = new System.Windows.Forms.CheckBox();
            this.cbxSofI_AnexSal = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysNscAnx = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysIncmBnfcry = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysTotOfSch71 = new System.Windows.Forms.CheckBox();
            this.gbxSofI_Choys = new System.Windows.Forms.GroupBox();
            this.cbxSofI_ChoysDocsAttchdList = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysBnfcryTxblIncm = new System.Windows.Forms.CheckBox();
            this.cbxSofI_Choys234Csimple = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysUaLossAnx = new System.Windows.Forms.CheckBox();
            this.cbxSofI_Choys234Cdetail = new System.Windows.Forms.CheckBox();
            this.cbxSofI_Choys234Ccalcu = new System.Windows.Forms.CheckBox();
            this.cbxSofI_ChoysLt112 = new System.Windows.Forms.CheckBox();
            this.gbxOutputFormat = new System.Windows.Forms.GroupBox();
            this.rbOutputFormatText = new System.Windows.Forms.RadioButton();
            this.rbOutputFormatTX = new System.Windows.Forms.RadioButton();
            this.cbxPrintSpecialCharacters = new System.Windows.Forms.CheckBox();
            this.gbxSofI_Style.SuspendLayout();
            this.gbxSofI_Anex.SuspendLayout();
            this.gbxSofI_Choys.SuspendLayout();
            this.gbxOutputFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxSofI_AnexStGain
            // 
            this.cbxSofI_AnexStGain.AutoSize = true;
            this.cbxSofI_AnexStGain.BackColor = System.Drawing.Color.Moccasin;
            this.cbxSofI_AnexStGain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexStGain.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexStGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexStGain.Location = new System.Drawing.Point(16, 95);
            this.cbxSofI_AnexStGain.Name = "cbxSofI_AnexStGain";
            this.cbxSofI_AnexStGain.Size = new System.Drawing.Size(194, 18);
            this.cbxSofI_AnexStGain.TabIndex = 3;
            this.cbxSofI_AnexStGain.Text = "Short  Term  Capital  Gains";
            this.cbxSofI_AnexStGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxSofI_AnexStGain.UseVisualStyleBackColor = false;
            // 
            // gbxSofI_Style
            // 
            this.gbxSofI_Style.BackColor = System.Drawing.Color.Khaki;
            this.gbxSofI_Style.Controls.Add(this.rbSofI_StyleOnlyAnex);
            this.gbxSofI_Style.Controls.Add(this.rbSofI_StyleSumryDetail);
            this.gbxSofI_Style.Controls.Add(this.rbSofI_StyleDetail);
            this.gbxSofI_Style.Controls.Add(this.rbSofI_StyleSumryAnex);
            this.gbxSofI_Style.Controls.Add(this.rbSofI_StyleSumry);
            this.gbxSofI_Style.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.gbxSofI_Style.Font = new System.Drawing.Font("Verdana", 9.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSofI_Style.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxSofI_Style.Location = new System.Drawing.Point(16, 8);
            this.gbxSofI_Style.Name = "gbxSofI_Style";
            this.gbxSofI_Style.Size = new System.Drawing.Size(325, 146);
            this.gbxSofI_Style.TabIndex = 0;
            this.gbxSofI_Style.TabStop = false;
            this.gbxSofI_Style.Text = "Statement  Style";
            // 
            // rbSofI_StyleOnlyAnex
            // 
            this.rbSofI_StyleOnlyAnex.AutoSize = true;
            this.rbSofI_StyleOnlyAnex.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSofI_StyleOnlyAnex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSofI_StyleOnlyAnex.Location = new System.Drawing.Point(16, 125);
            this.rbSofI_StyleOnlyAnex.Name = "rbSofI_StyleOnlyAnex";
            this.rbSofI_StyleOnlyAnex.Size = new System.Drawing.Size(132, 18);
            this.rbSofI_StyleOnlyAnex.TabIndex = 4;
            this.rbSofI_StyleOnlyAnex.Text = " Only  Annexures";
            this.rbSofI_StyleOnlyAnex.CheckedChanged += new System.EventHandler(this.ccSetStyle);
            // 
            // rbSofI_StyleSumryDetail
            // 
            this.rbSofI_StyleSumryDetail.AutoSize = true;
            this.rbSofI_StyleSumryDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSofI_StyleSumryDetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSofI_StyleSumryDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSofI_StyleSumryDetail.Location = new System.Drawing.Point(16, 99);
            this.rbSofI_StyleSumryDetail.Name = "rbSofI_StyleSumryDetail";
            this.rbSofI_StyleSumryDetail.Size = new System.Drawing.Size(164, 18);
            this.rbSofI_StyleSumryDetail.TabIndex = 3;
            this.rbSofI_StyleSumryDetail.Text = " Summary  &&  Detailed";
            this.rbSofI_StyleSumryDetail.CheckedChanged += new System.EventHandler(this.ccSetStyle);
            // 
            // rbSofI_StyleDetail
            // 
            this.rbSofI_StyleDetail.AutoSize = true;
            this.rbSofI_StyleDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSofI_StyleDetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSofI_StyleDetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSofI_StyleDetail.Location = new System.Drawing.Point(16, 75);
            this.rbSofI_StyleDetail.Name = "rbSofI_StyleDetail";
            this.rbSofI_StyleDetail.Size = new System.Drawing.Size(117, 18);
            this.rbSofI_StyleDetail.TabIndex = 2;
            this.rbSofI_StyleDetail.Text = " Fully  Detailed";
            this.rbSofI_StyleDetail.CheckedChanged += new System.EventHandler(this.ccSetStyle);
            // 
            // rbSofI_StyleSumryAnex
            // 
            this.rbSofI_StyleSumryAnex.AutoSize = true;
            this.rbSofI_StyleSumryAnex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSofI_StyleSumryAnex.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSofI_StyleSumryAnex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSofI_StyleSumryAnex.Location = new System.Drawing.Point(16, 51);
            this.rbSofI_StyleSumryAnex.Name = "rbSofI_StyleSumryAnex";
            this.rbSofI_StyleSumryAnex.Size = new System.Drawing.Size(299, 18);
            this.rbSofI_StyleSumryAnex.TabIndex = 1;
            this.rbSofI_StyleSumryAnex.Text = " Fully  Summarised   along  with  Annexures";
            this.rbSofI_StyleSumryAnex.CheckedChanged += new System.EventHandler(this.ccSetStyle);
            // 
            // rbSofI_StyleSumry
            // 
            this.rbSofI_StyleSumry.AutoSize = true;
            this.rbSofI_StyleSumry.Checked = true;
            this.rbSofI_StyleSumry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rbSofI_StyleSumry.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSofI_StyleSumry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbSofI_StyleSumry.Location = new System.Drawing.Point(16, 27);
            this.rbSofI_StyleSumry.Name = "rbSofI_StyleSumry";
            this.rbSofI_StyleSumry.Size = new System.Drawing.Size(142, 18);
            this.rbSofI_StyleSumry.TabIndex = 0;
            this.rbSofI_StyleSumry.TabStop = true;
            this.rbSofI_StyleSumry.Text = " Fully  Summarised";
            this.rbSofI_StyleSumry.CheckedChanged += new System.EventHandler(this.ccSetStyle);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(653, 373);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 26);
            this.btnReport.TabIndex = 3;
            this.btnReport.Text = "Report";
            this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
            // 
            // cbxSofI_ChoysEncl2Attch
            // 
            this.cbxSofI_ChoysEncl2Attch.AutoSize = true;
            this.cbxSofI_ChoysEncl2Attch.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysEncl2Attch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysEncl2Attch.Location = new System.Drawing.Point(24, 112);
            this.cbxSofI_ChoysEncl2Attch.Name = "cbxSofI_ChoysEncl2Attch";
            this.cbxSofI_ChoysEncl2Attch.Size = new System.Drawing.Size(296, 18);
            this.cbxSofI_ChoysEncl2Attch.TabIndex = 6;
            this.cbxSofI_ChoysEncl2Attch.Text = " Generate  Enclosures  to  be  Attached  ?";
            // 
            // cbxSofI_AnexBp
            // 
            this.cbxSofI_AnexBp.AutoSize = true;
            this.cbxSofI_AnexBp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexBp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexBp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexBp.Location = new System.Drawing.Point(16, 72);
            this.cbxSofI_AnexBp.Name = "cbxSofI_AnexBp";
            this.cbxSofI_AnexBp.Size = new System.Drawing.Size(173, 18);
            this.cbxSofI_AnexBp.TabIndex = 2;
            this.cbxSofI_AnexBp.Text = "Business  &&  Profession";
            this.cbxSofI_AnexBp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxSofI_Anex
            // 
            this.gbxSofI_Anex.BackColor = System.Drawing.Color.Moccasin;
            this.gbxSofI_Anex.Controls.Add(this.btnSelectAll);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexAdvTx);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexTds);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexDuc);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexSch71);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexIfos);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexLtGain);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexStGain);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexBp);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexHp);
            this.gbxSofI_Anex.Controls.Add(this.cbxSofI_AnexSal);
            this.gbxSofI_Anex.Font = new System.Drawing.Font("Verdana", 9.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSofI_Anex.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxSofI_Anex.Location = new System.Drawing.Point(16, 163);
            this.gbxSofI_Anex.Name = "gbxSofI_Anex";
            this.gbxSofI_Anex.Size = new System.Drawing.Size(325, 262);
            this.gbxSofI_Anex.TabIndex = 1;
            this.gbxSofI_Anex.TabStop = false;
            this.gbxSofI_Anex.Text = "A n n e x u r e s";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Verdana", 9.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(228, 24);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(82, 23);
            this.btnSelectAll.TabIndex = 11;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.ClickBtnSelectAll);
            // 
            // cbxSofI_AnexAdvTx
            // 
            this.cbxSofI_AnexAdvTx.AutoSize = true;
            this.cbxSofI_AnexAdvTx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexAdvTx.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexAdvTx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexAdvTx.Location = new System.Drawing.Point(16, 235);
            this.cbxSofI_AnexAdvTx.Name = "cbxSofI_AnexAdvTx";
            this.cbxSofI_AnexAdvTx.Size = new System.Drawing.Size(109, 18);
            this.cbxSofI_AnexAdvTx.TabIndex = 9;
            this.cbxSofI_AnexAdvTx.Text = "Advance  Tax";
            this.cbxSofI_AnexAdvTx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexTds
            // 
            this.cbxSofI_AnexTds.AutoSize = true;
            this.cbxSofI_AnexTds.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexTds.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexTds.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexTds.Location = new System.Drawing.Point(16, 211);
            this.cbxSofI_AnexTds.Name = "cbxSofI_AnexTds";
            this.cbxSofI_AnexTds.Size = new System.Drawing.Size(58, 18);
            this.cbxSofI_AnexTds.TabIndex = 8;
            this.cbxSofI_AnexTds.Text = "T D S";
            this.cbxSofI_AnexTds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexDuc
            // 
            this.cbxSofI_AnexDuc.AutoSize = true;
            this.cbxSofI_AnexDuc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexDuc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexDuc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexDuc.Location = new System.Drawing.Point(16, 188);
            this.cbxSofI_AnexDuc.Name = "cbxSofI_AnexDuc";
            this.cbxSofI_AnexDuc.Size = new System.Drawing.Size(209, 18);
            this.cbxSofI_AnexDuc.TabIndex = 7;
            this.cbxSofI_AnexDuc.Text = "Deductions  u/s  VIA  &&  VIIIA";
            this.cbxSofI_AnexDuc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexSch71
            // 
            this.cbxSofI_AnexSch71.AutoSize = true;
            this.cbxSofI_AnexSch71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexSch71.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexSch71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexSch71.Location = new System.Drawing.Point(16, 164);
            this.cbxSofI_AnexSch71.Name = "cbxSofI_AnexSch71";
            this.cbxSofI_AnexSch71.Size = new System.Drawing.Size(161, 18);
            this.cbxSofI_AnexSch71.TabIndex = 6;
            this.cbxSofI_AnexSch71.Text = "Schedule  Section  71";
            this.cbxSofI_AnexSch71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexIfos
            // 
            this.cbxSofI_AnexIfos.AutoSize = true;
            this.cbxSofI_AnexIfos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexIfos.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexIfos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexIfos.Location = new System.Drawing.Point(16, 141);
            this.cbxSofI_AnexIfos.Name = "cbxSofI_AnexIfos";
            this.cbxSofI_AnexIfos.Size = new System.Drawing.Size(213, 18);
            this.cbxSofI_AnexIfos.TabIndex = 5;
            this.cbxSofI_AnexIfos.Text = "Income  From  Other  Sources";
            this.cbxSofI_AnexIfos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexLtGain
            // 
            this.cbxSofI_AnexLtGain.AutoSize = true;
            this.cbxSofI_AnexLtGain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexLtGain.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexLtGain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexLtGain.Location = new System.Drawing.Point(16, 118);
            this.cbxSofI_AnexLtGain.Name = "cbxSofI_AnexLtGain";
            this.cbxSofI_AnexLtGain.Size = new System.Drawing.Size(191, 18);
            this.cbxSofI_AnexLtGain.TabIndex = 4;
            this.cbxSofI_AnexLtGain.Text = "Long  Term  Capital  Gains";
            this.cbxSofI_AnexLtGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexHp
            // 
            this.cbxSofI_AnexHp.AutoSize = true;
            this.cbxSofI_AnexHp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexHp.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexHp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexHp.Location = new System.Drawing.Point(16, 49);
            this.cbxSofI_AnexHp.Name = "cbxSofI_AnexHp";
            this.cbxSofI_AnexHp.Size = new System.Drawing.Size(128, 18);
            this.cbxSofI_AnexHp.TabIndex = 1;
            this.cbxSofI_AnexHp.Text = "House  Property";
            this.cbxSofI_AnexHp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_AnexSal
            // 
            this.cbxSofI_AnexSal.AutoSize = true;
            this.cbxSofI_AnexSal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxSofI_AnexSal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_AnexSal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_AnexSal.Location = new System.Drawing.Point(16, 26);
            this.cbxSofI_AnexSal.Name = "cbxSofI_AnexSal";
            this.cbxSofI_AnexSal.Size = new System.Drawing.Size(65, 18);
            this.cbxSofI_AnexSal.TabIndex = 0;
            this.cbxSofI_AnexSal.Text = "Salary";
            this.cbxSofI_AnexSal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxSofI_ChoysNscAnx
            // 
            this.cbxSofI_ChoysNscAnx.AutoSize = true;
            this.cbxSofI_ChoysNscAnx.Checked = true;
            this.cbxSofI_ChoysNscAnx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSofI_ChoysNscAnx.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysNscAnx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysNscAnx.Location = new System.Drawing.Point(24, 62);
            this.cbxSofI_ChoysNscAnx.Name = "cbxSofI_ChoysNscAnx";
            this.cbxSofI_ChoysNscAnx.Size = new System.Drawing.Size(303, 18);
            this.cbxSofI_ChoysNscAnx.TabIndex = 0;
            this.cbxSofI_ChoysNscAnx.Text = " Print  NSC  List  Annexure, If Applicable ?";
            // 
            // cbxSofI_ChoysIncmBnfcry
            // 
            this.cbxSofI_ChoysIncmBnfcry.AutoSize = true;
            this.cbxSofI_ChoysIncmBnfcry.Enabled = false;
            this.cbxSofI_ChoysIncmBnfcry.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysIncmBnfcry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysIncmBnfcry.Location = new System.Drawing.Point(24, 262);
            this.cbxSofI_ChoysIncmBnfcry.Name = "cbxSofI_ChoysIncmBnfcry";
            this.cbxSofI_ChoysIncmBnfcry.Size = new System.Drawing.Size(333, 18);
            this.cbxSofI_ChoysIncmBnfcry.TabIndex = 7;
            this.cbxSofI_ChoysIncmBnfcry.Text = " Income to be Distributed with BENEFICIARY ?";
            // 
            // cbxSofI_ChoysTotOfSch71
            // 
            this.cbxSofI_ChoysTotOfSch71.AutoSize = true;
            this.cbxSofI_ChoysTotOfSch71.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysTotOfSch71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysTotOfSch71.Location = new System.Drawing.Point(24, 237);
            this.cbxSofI_ChoysTotOfSch71.Name = "cbxSofI_ChoysTotOfSch71";
            this.cbxSofI_ChoysTotOfSch71.Size = new System.Drawing.Size(257, 18);
            this.cbxSofI_ChoysTotOfSch71.TabIndex = 9;
            this.cbxSofI_ChoysTotOfSch71.Text = " Print  Original  Annexure  Totals  ?";
            // 
            // gbxSofI_Choys
            // 
            this.gbxSofI_Choys.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysDocsAttchdList);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysTotOfSch71);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysBnfcryTxblIncm);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysIncmBnfcry);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysEncl2Attch);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_Choys234Csimple);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysUaLossAnx);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_Choys234Cdetail);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_Choys234Ccalcu);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysLt112);
            this.gbxSofI_Choys.Controls.Add(this.cbxSofI_ChoysNscAnx);
            this.gbxSofI_Choys.Font = new System.Drawing.Font("Verdana", 9.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSofI_Choys.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxSofI_Choys.Location = new System.Drawing.Point(352, 8);
            this.gbxSofI_Choys.Name = "gbxSofI_Choys";
            this.gbxSofI_Choys.Size = new System.Drawing.Size(408, 318);
            this.gbxSofI_Choys.TabIndex = 2;
            this.gbxSofI_Choys.TabStop = false;
            this.gbxSofI_Choys.Text = "Set  Your  Choices";
            // 
            // cbxSofI_ChoysDocsAttchdList
            // 
            this.cbxSofI_ChoysDocsAttchdList.AutoSize = true;
            this.cbxSofI_ChoysDocsAttchdList.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysDocsAttchdList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysDocsAttchdList.Location = new System.Drawing.Point(24, 87);
            this.cbxSofI_ChoysDocsAttchdList.Name = "cbxSofI_ChoysDocsAttchdList";
            this.cbxSofI_ChoysDocsAttchdList.Size = new System.Drawing.Size(306, 18);
            this.cbxSofI_ChoysDocsAttchdList.TabIndex = 10;
            this.cbxSofI_ChoysDocsAttchdList.Text = " Print  Documents  Attached  List,  if Any  ?";
            // 
            // cbxSofI_ChoysBnfcryTxblIncm
            // 
            this.cbxSofI_ChoysBnfcryTxblIncm.AutoSize = true;
            this.cbxSofI_ChoysBnfcryTxblIncm.Enabled = false;
            this.cbxSofI_ChoysBnfcryTxblIncm.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysBnfcryTxblIncm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysBnfcryTxblIncm.Location = new System.Drawing.Point(24, 287);
            this.cbxSofI_ChoysBnfcryTxblIncm.Name = "cbxSofI_ChoysBnfcryTxblIncm";
            this.cbxSofI_ChoysBnfcryTxblIncm.Size = new System.Drawing.Size(348, 18);
            this.cbxSofI_ChoysBnfcryTxblIncm.TabIndex = 8;
            this.cbxSofI_ChoysBnfcryTxblIncm.Text = " Any BENEFICIARY is having TAXABLE INCOME ?";
            // 
            // cbxSofI_Choys234Csimple
            // 
            this.cbxSofI_Choys234Csimple.AutoSize = true;
            this.cbxSofI_Choys234Csimple.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_Choys234Csimple.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_Choys234Csimple.Location = new System.Drawing.Point(24, 187);
            this.cbxSofI_Choys234Csimple.Name = "cbxSofI_Choys234Csimple";
            this.cbxSofI_Choys234Csimple.Size = new System.Drawing.Size(209, 18);
            this.cbxSofI_Choys234Csimple.TabIndex = 5;
            this.cbxSofI_Choys234Csimple.Text = " Calculate  Simple  234-C  ?";
            // 
            // cbxSofI_ChoysUaLossAnx
            // 
            this.cbxSofI_ChoysUaLossAnx.AutoSize = true;
            this.cbxSofI_ChoysUaLossAnx.Checked = true;
            this.cbxSofI_ChoysUaLossAnx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSofI_ChoysUaLossAnx.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysUaLossAnx.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysUaLossAnx.Location = new System.Drawing.Point(24, 37);
            this.cbxSofI_ChoysUaLossAnx.Name = "cbxSofI_ChoysUaLossAnx";
            this.cbxSofI_ChoysUaLossAnx.Size = new System.Drawing.Size(352, 18);
            this.cbxSofI_ChoysUaLossAnx.TabIndex = 4;
            this.cbxSofI_ChoysUaLossAnx.Text = " Print  Unabsorbed Loss Annexure, If Applicable ?";
            // 
            // cbxSofI_Choys234Cdetail
            // 
            this.cbxSofI_Choys234Cdetail.AutoSize = true;
            this.cbxSofI_Choys234Cdetail.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_Choys234Cdetail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_Choys234Cdetail.Location = new System.Drawing.Point(24, 212);
            this.cbxSofI_Choys234Cdetail.Name = "cbxSofI_Choys234Cdetail";
            this.cbxSofI_Choys234Cdetail.Size = new System.Drawing.Size(254, 18);
            this.cbxSofI_Choys234Cdetail.TabIndex = 3;
            this.cbxSofI_Choys234Cdetail.Text = " Print  Detailed  234-C  Working  ?";
            // 
            // cbxSofI_Choys234Ccalcu
            // 
            this.cbxSofI_Choys234Ccalcu.AutoSize = true;
            this.cbxSofI_Choys234Ccalcu.Checked = true;
            this.cbxSofI_Choys234Ccalcu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSofI_Choys234Ccalcu.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_Choys234Ccalcu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_Choys234Ccalcu.Location = new System.Drawing.Point(24, 162);
            this.cbxSofI_Choys234Ccalcu.Name = "cbxSofI_Choys234Ccalcu";
            this.cbxSofI_Choys234Ccalcu.Size = new System.Drawing.Size(213, 18);
            this.cbxSofI_Choys234Ccalcu.TabIndex = 2;
            this.cbxSofI_Choys234Ccalcu.Text = " Calculate  Section  234-C  ?";
            // 
            // cbxSofI_ChoysLt112
            // 
            this.cbxSofI_ChoysLt112.AutoSize = true;
            this.cbxSofI_ChoysLt112.Checked = true;
            this.cbxSofI_ChoysLt112.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxSofI_ChoysLt112.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSofI_ChoysLt112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbxSofI_ChoysLt112.Location = new System.Drawing.Point(24, 137);
            this.cbxSofI_ChoysLt112.Name = "cbxSofI_ChoysLt112";
            this.cbxSofI_ChoysLt112.Size = new System.Drawing.Size(366, 18);
            this.cbxSofI_ChoysLt112.TabIndex = 1;
            this.cbxSofI_ChoysLt112.Text = " Print 112 working,  if Long Term Gain applicable  ?";
            // 
            // gbxOutputFormat
            // 
            this.gbxOutputFormat.BackColor = System.Drawing.Color.PapayaWhip;
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatText);
            this.gbxOutputFormat.Controls.Add(this.rbOutputFormatTX);
            this.gbxOutputFormat.Controls.Add(this.cbxPrintSpecialCharacters);
            this.gbxOutputFormat.Font = new System.Drawing.Font("Verdana", 9.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFormat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.gbxOutputFormat.Location = new System.Drawing.Point(352, 350);
            this.gbxOutputFormat.Name = "gbxOutputFormat";
            this.gbxOutputFormat.Size = new System.Drawing.Size(264, 74);
            this.gbxOutputFormat.TabIndex = 12;
            this.gbxOutputFormat.TabStop = false;
            this.gbxOutputFormat.Text = "Report Type";
            // 
            // rbOutputFormatText
            // 
            this.rbOutputFormatText.AutoSize = true;
            this.rbOutputFormatText.Checked = true;
            this.rbOutputFormatText.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.rbOutputFormatText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatText.Location = new System.Drawing.Point(8, 51);
            this.rbOutputFormatText.Name = "rbOutputFormatText";
            this.rbOutputFormatText.Size = new System.Drawing.Size(54, 18);
            this.rbOutputFormatText.TabIndex = 1;
            this.rbOutputFormatText.TabStop = true;
            this.rbOutputFormatText.Text = "Text";
            // 
            // rbOutputFormatTX
            // 
            this.rbOutputFormatTX.AutoSize = true;
            this.rbOutputFormatTX.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.rbOutputFormatTX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbOutputFormatTX.Location = new System.Drawing.Point(8, 28);
            this.rbOutputFormatTX.Name = "rbOutputFormatTX";
            this.rbOutputFormatTX.Size = new System.Drawing.Size(91, 18);
            this.rbOutputFormatTX.TabIndex = 0;
            this.rbOutputFormatTX.Text = "Document";
            // 
            // cbxPrintSpecialCharacters
            // 
            this.cbxPrintSpecialCharacters.BackColor = System.Drawing.Color.PowderBlue;
            this.cbxPrintSpecialCharacters.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbxPrintSpecialCharacters.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPrintSpecialCharacters.Location = new System.Drawing.Point(105, 41);
            this.cbxPrintSpecialCharacters.Name = "cbxPrintSpecialCharacters";
            this.cbxPrintSpecialCharacters.Size = new System.Drawing.Size(154, 29);
            this.cbxPrintSpecialCharacters.TabIndex = 7;
            this.cbxPrintSpecialCharacters.Text = "Print  Text Formatting Characters";
            this.cbxPrintSpecialCharacters.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbxPrintSpecialCharacters.UseVisualStyleBackColor = false;
            // 
            // FrmRepSofI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.gbxOutputFormat);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.gbxSofI_Choys);
            this.Controls.Add(this.gbxSofI_Anex);
            this.Controls.Add(this.gbxSofI_Style);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRepSofI";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statement  Of  Income";
            this.gbxSofI_Style.ResumeLayout(false);
            this.gbxSofI_Style.PerformLayout();
            this.gbxSofI_Anex.ResumeLayout(false);
            this.gbxSofI_Anex.PerformLayout();
            this.gbxSofI_Choys.ResumeLayout(false);
            this.gbxSofI_Choys.PerformLayout();
            this.gbxOutputFormat.ResumeLayout(false);
            this.gbxOutputFormat.PerformLayout();
            this.ResumeLayout(false);

        }

        CheckBox cbxSofI_AnexStGain;
        GroupBox gbxSofI_Style;
        RadioButton rbSofI_StyleOnlyAnex;
        RadioButton rbSofI_StyleSumryDetail;
        RadioButton rbSofI_StyleDetail;
        RadioButton rbSofI_StyleSumryAnex;
        RadioButton rbSofI_StyleSumry;
        Button btnReport;
        CheckBox cbxSofI_ChoysEncl2Attch;
        CheckBox cbxSofI_AnexBp;
        GroupBox gbxSofI_Anex;
        CheckBox cbxSofI_AnexAdvTx;
        CheckBox cbxSofI_AnexTds;
        CheckBox cbxSofI_AnexDuc;
        CheckBox cbxSofI_AnexSch71;
        CheckBox cbxSofI_AnexIfos;
        CheckBox cbxSofI_AnexLtGain;
        CheckBox cbxSofI_AnexHp;
        CheckBox cbxSofI_AnexSal;
        CheckBox cbxSofI_ChoysNscAnx;
        CheckBox cbxSofI_ChoysIncmBnfcry;
        CheckBox cbxSofI_ChoysTotOfSch71;
        GroupBox gbxSofI_Choys;
        CheckBox cbxSofI_ChoysBnfcryTxblIncm;
        CheckBox cbxSofI_Choys234Csimple;
        CheckBox cbxSofI_ChoysUaLossAnx;
        CheckBox cbxSofI_Choys234Cdetail;
        CheckBox cbxSofI_Choys234Ccalcu;
        CheckBox cbxSofI_ChoysLt112;
        GroupBox gbxOutputFormat;
        RadioButton rbOutputFormatText;
        RadioButton rbOutputFormatTX;
        System.Windows.Forms.CheckBox cbxPrintSpecialCharacters;
        Button btnSelectAll;
        CheckBox cbxSofI_ChoysDocsAttchdList;
    }
}
