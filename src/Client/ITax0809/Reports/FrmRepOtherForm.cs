/*
 * Shows the parameter entries stored under the "FOI" key of the master parameter collection as
 * rows in a list view. It passes the selected row's form code to the report manager's FormOthers
 * when the user double-clicks a row or clicks Report. The constructor that takes the client
 * interface supplies the report manager and applies the shared form and button styling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Forms;

namespace BrileNex.ITax0809.Reports
{
	internal class FrmRepOtherForm : Form
	{
		/// <summary>
		/// Set only by the interface-taking constructor; CreateReport reaches the report manager
		/// through it.
		/// </summary>
		private BrileNex.Apps0809.Forms.iClientInterface mClientInterface=null;
		private BrileNex.ITax0809.Forms.iGuiITax mDataMngr=null;

		private ColumnHeader chFormDesc;
		private ColumnHeader chFormNo;
		private ListView lvOForms;
		private Button btnReport;

		private System.ComponentModel.IContainer components = null;

		public FrmRepOtherForm()
		{
			InitializeComponent();
		}//end-constructor

		public FrmRepOtherForm(BrileNex.Apps0809.Forms.iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
			InitializeComponent();
			CustomInitialize();
		}//end-constructor

		private void CustomInitialize()
		{
			this.SuspendLayout();
			BrileNex.Apps0809.Library.Utils_Gui.SetFormProperties(this, BrileNex.Apps0809.Forms.ConstantsGui.KlrForm, null, null) ;
			BrileNex.Apps0809.Library.Utils_Gui.SetButtonProperties(btnReport, "Prepare, View &&& Print the Selected Form . . .", false
				, BrileNex.Apps0809.Library.ConstBttn.KlrReport, "btnReport", System.Windows.Forms.Cursors.Hand) ;
			this.ResumeLayout(false);
		}//end-method

		/// <summary>
		/// Each parameter becomes one row: its sections and items text fill the two visible
		/// columns. Its status text goes into a third subitem that has no column, and CreateReport
		/// reads it back as the form code.
		/// </summary>
		private void RetrieveData()
		{
			ParamColl paramColl = (ParamColl)MasterParams.Instance;
			Parameter[] oformsCol = paramColl["FOI"];
			Parameter param;
			for(int i=0;i<oformsCol.Length;i++)
			{
				param = oformsCol[i];
				this.lvOForms.Items.Add(new ListViewItem(new string[]{param.P_Sections
																		, param.P_Items, param.P_Status}));
			}
		}//end-method

		/// <summary>
		/// Shown fires only on the first display, so rows are added once per form instance.
		/// </summary>
		private void ShownFrmOthrForms(object sender, System.EventArgs e)
		{
			RetrieveData();
		}//end-method

		private void DblClickLvOForms(object sender, System.EventArgs e)
		{
			CreateReport();
		}//end-method

		private void ClickBtnReport(object sender, System.EventArgs e)
		{
			CreateReport();
		}//eoe

		private void CreateReport()
		{
			// With MultiSelect off, at most one row can be selected, so SelectedItems[0] is the
			// chosen form.
			if(lvOForms.SelectedIndices.Count>0)
			{
				ListViewItem rowSel = lvOForms.SelectedItems[0];
				string formCode = rowSel.SubItems[2].Text;
				mClientInterface.RepManager.FormOthers(formCode);
			}
			else
			{
				MessageBox.Show("No FORM Selected for Viewing / Printing !!",
					"Please Select a FORM . . .", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}//eo-else
		}//end-method

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}//end-method

		/// <summary>
		/// Equal minimum and maximum sizes with a fixed tool-window border keep the form at one
		/// size.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnReport = new System.Windows.Forms.Button();
			this.lvOForms = new System.Windows.Forms.ListView();
			this.chFormNo = new System.Windows.Forms.ColumnHeader();
			this.chFormDesc = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// btnReport
			// 
			this.btnReport.Location = new System.Drawing.Point(459, 406);
			this.btnReport.Name = "btnReport";
			this.btnReport.Size = new System.Drawing.Size(80, 26);
			this.btnReport.TabIndex = 3;
			this.btnReport.Text = "Report";
			this.btnReport.Click += new System.EventHandler(this.ClickBtnReport);
			// 
			// lvOForms
			// 
			this.lvOForms.BackColor = System.Drawing.SystemColors.Info;
			this.lvOForms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.chFormNo,
																					   this.chFormDesc});
			this.lvOForms.FullRowSelect = true;
			this.lvOForms.GridLines = true;
			this.lvOForms.HideSelection = false;
			this.lvOForms.Location = new System.Drawing.Point(14, 9);
			this.lvOForms.MultiSelect = false;
			this.lvOForms.Name = "lvOForms";
			this.lvOForms.ShowItemToolTips = true;
			this.lvOForms.Size = new System.Drawing.Size(525, 392);
			this.lvOForms.TabIndex = 0;
			this.lvOForms.UseCompatibleStateImageBehavior = false;
			this.lvOForms.View = System.Windows.Forms.View.Details;
			this.lvOForms.DoubleClick += new System.EventHandler(this.DblClickLvOForms);
			// 
			// chFormNo
			// 
			this.chFormNo.Text = "Form #";
			// 
			// chFormDesc
			// 
			this.chFormDesc.Text = "D e s c r i p t i o n";
			this.chFormDesc.Width = 440;
			// 
			// FrmRepOtherForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(553, 436);
			this.Controls.Add(this.btnReport);
			this.Controls.Add(this.lvOForms);
			this.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(559, 460);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(559, 460);
			this.Name = "FrmRepOtherForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "  Forms  available  for  Printing";
			this.Shown += new System.EventHandler(this.ShownFrmOthrForms);
			this.ResumeLayout(false);

		}//eo-InitializeComponent function
	}//eof-Class
}
