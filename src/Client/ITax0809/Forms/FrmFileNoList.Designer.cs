namespace BrileNex.ITax0809.Forms
{
    #region - Using Directives () -
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    
    using BrileNex.Apps0809.Forms;
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Library;

    using BrileNex.ITax0809.Data;
    #endregion

    internal partial class FrmFileNoList : System.Windows.Forms.Form
    {
        #region - Fields –
        private System.Windows.Forms.ColumnHeader chStatus;
        #endregion
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chFileNo;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.ColumnHeader chGName;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Label lblFilterVal;
        private System.Windows.Forms.ColumnHeader chGroup;
        private System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnResetFilter;
        #region - Fields -
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region - METHOD – DISPOSE(bool) - (Overrridden)  -
        /// <summary>
        /// Forms.Control Dispose() Mehod -- Overridden 
        /// </summary>
        /// <param name="disposing">Indication that the 'Problem' was indeed
        /// Dispose() method and not any thing else.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region - InitializeComponent –
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.chGroup = new System.Windows.Forms.ColumnHeader();
            this.lblFilterVal = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.chFileNo = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chStatus = new System.Windows.Forms.ColumnHeader();
            this.chGName = new System.Windows.Forms.ColumnHeader();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmbFilter
            // 
            this.cmbFilter.BackColor = System.Drawing.SystemColors.Info;
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.Location = new System.Drawing.Point(101, 407);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(121, 21);
            this.cmbFilter.TabIndex = 4;
            // 
            // chGroup
            // 
            this.chGroup.Text = "Group";
            this.chGroup.Width = 70;
            // 
            // lblFilterVal
            // 
            this.lblFilterVal.AutoSize = true;
            this.lblFilterVal.BackColor = System.Drawing.Color.Transparent;
            this.lblFilterVal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilterVal.Location = new System.Drawing.Point(267, 410);
            this.lblFilterVal.Name = "lblFilterVal";
            this.lblFilterVal.Size = new System.Drawing.Size(90, 13);
            this.lblFilterVal.TabIndex = 7;
            this.lblFilterVal.Text = "Filter Value :";
            this.lblFilterVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.BackColor = System.Drawing.SystemColors.Info;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileNo,
            this.chName,
            this.chStatus,
            this.chGroup,
            this.chGName});
            this.listView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(15, 12);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(750, 386);
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.DoubleClick += new System.EventHandler(this.DblClickListView);
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ClickLviCh);
            this.listView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.KeyUpListView);
            // 
            // chFileNo
            // 
            this.chFileNo.Text = "File #";
            this.chFileNo.Width = 66;
            // 
            // chName
            // 
            this.chName.Text = "N a m e";
            this.chName.Width = 225;
            // 
            // chStatus
            // 
            this.chStatus.Text = "Status";
            this.chStatus.Width = 172;
            // 
            // chGName
            // 
            this.chGName.Text = "Group Name";
            this.chGName.Width = 198;
            // 
            // tbFilter
            // 
            this.tbFilter.BackColor = System.Drawing.Color.White;
            this.tbFilter.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbFilter.Location = new System.Drawing.Point(364, 407);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(128, 21);
            this.tbFilter.TabIndex = 5;
            this.tbFilter.TextChanged += new System.EventHandler(this.TxtChFilter);
            // 
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.Location = new System.Drawing.Point(12, 410);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(84, 14);
            this.lblFilter.TabIndex = 6;
            this.lblFilter.Text = "Search On ?";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(680, 367);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "ESCAPE";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.ClickBtnCancel);
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.BackColor = System.Drawing.Color.Tan;
            this.btnResetFilter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetFilter.Location = new System.Drawing.Point(512, 406);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(96, 23);
            this.btnResetFilter.TabIndex = 9;
            this.btnResetFilter.Text = "Reset Filter";
            this.btnResetFilter.UseVisualStyleBackColor = false;
            this.btnResetFilter.Click += new System.EventHandler(this.ClickBtnResetFilter);
            // 
            // FrmFileNoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(781, 436);
            this.Controls.Add(this.btnResetFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFilterVal);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.tbFilter);
            this.Controls.Add(this.cmbFilter);
            this.Controls.Add(this.listView);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmFileNoList";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " L i s t     F r o m     C l i e n t s     M a s t e r";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
