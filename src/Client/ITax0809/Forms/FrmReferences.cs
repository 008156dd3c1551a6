/*
 * Shows reference images chosen from a drop-down. The combo is bound to the parameters stored
 * under "REF", 5. Each selection looks up a bitmap in the ReferencesTemplates resources, using the
 * chosen item's value as the name. One form instance is kept and reused until it is disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Forms {
	internal class FrmReferences : System.Windows.Forms.Form {
		#region Pattern:24 Methods - Form
		private static FrmReferences sForm = null;
		public static FrmReferences Form(iClientInterface pClientInterface) {
			// The client interface is used only when a new form is built; a live instance keeps
			// the interface it was created with.
			if(sForm == null || sForm.IsDisposed) { 
				sForm = new FrmReferences(pClientInterface);
			}
			return sForm;
		}
		#endregion
		#region Fields
		private iClientInterface	mClientInterface= null;		
		private iGuiITax			mDataMngr	    = null;
		private Parameter[]			mParams			= null ;
		#endregion Fields
		private System.Windows.Forms.PictureBox pctRefFile;
		private System.Windows.Forms.Label lblImages;
		private System.Windows.Forms.ComboBox cmbImages;
		private System.Windows.Forms.Panel pnlRefFile;
		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.IContainer components = null;

		private FrmReferences(iClientInterface pClientInterface) {
			this.mClientInterface = pClientInterface ;
			this.mDataMngr        = mClientInterface.ITax;
			// The controls must exist before CustomInitialize adds the tooltip and binds the
			// combo.
			InitializeComponent();
			CustomInitialize();
		} 

		private void CustomInitialize() {
			this.SuspendLayout();
			BrileNex.Apps0809.Library.Utils_Gui.SetFormProperties(this,BrileNex.Apps0809.Forms.ConstantsGui.KlrForm,null,null);
			ToolTip tooltip = new ToolTip();
			tooltip.SetToolTip(this.cmbImages,"Select the Topic to be Referred . . .");
			this.ResumeLayout(false);
			RetrievParams();
		}

		private void RetrievParams() {
			mParams			 = ((ParamColl)MasterParams.Instance)["REF", 5];				// Image Name
			this.cmbImages.DataSource    = mParams;
            this.cmbImages.DisplayMember = "P_Items";
            this.cmbImages.ValueMember   = "P_Option_Desc"; 
			// Starts on the first topic, whose image sicCmbImages loads. With an empty parameter
			// list, index 0 is out of range and this assignment throws.
			this.cmbImages.SelectedIndex = 0;
		}

		private void sicCmbImages(object sender, System.EventArgs e){
			// An index of -1 means nothing is selected, and SelectedValue would then be null.
			if(cmbImages.SelectedIndex < 0 ){ return; }
			LoadImage(cmbImages.SelectedValue.ToString());
		}

		private void LoadImage(string filename){
			try{
				// A name missing from the resources yields null and leaves the picture box empty.
				// An object that is not a bitmap fails the cast and is reported through
				// DisplayException.
				pctRefFile.Image = (Bitmap)ReferencesTemplates.ResourceManager.GetObject(filename);
				if(pctRefFile.Image != null){
					// Sizing the picture box to the image lets the auto-scrolling panel show
					// scroll bars for images larger than its 756x400 area.
					pctRefFile.ClientSize = new Size(pctRefFile.Image.Width,pctRefFile.Image.Height);
				}
			}catch(Exception exc){ mClientInterface.DisplayException(exc); }
		}

		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose(bool disposing) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		private void InitializeComponent() {
            this.pnlRefFile = new System.Windows.Forms.Panel();
            this.pctRefFile = new System.Windows.Forms.PictureBox();
            this.cmbImages = new System.Windows.Forms.ComboBox();
            this.lblImages = new System.Windows.Forms.Label();
            this.pnlRefFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRefFile
            // 
            this.pnlRefFile.AutoScroll = true;
            this.pnlRefFile.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.pnlRefFile.AutoScrollMinSize = new System.Drawing.Size(10, 10);
            this.pnlRefFile.Controls.Add(this.pctRefFile);
            this.pnlRefFile.Location = new System.Drawing.Point(10, 31);
            this.pnlRefFile.Name = "pnlRefFile";
            this.pnlRefFile.Size = new System.Drawing.Size(756, 400);
            this.pnlRefFile.TabIndex = 6;
            // 
            // pctRefFile
            // 
            this.pctRefFile.BackColor = System.Drawing.SystemColors.Desktop;
            this.pctRefFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pctRefFile.Location = new System.Drawing.Point(8, 0);
            this.pctRefFile.Name = "pctRefFile";
            this.pctRefFile.Size = new System.Drawing.Size(731, 390);
            this.pctRefFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctRefFile.TabIndex = 3;
            this.pctRefFile.TabStop = false;
            // 
            // cmbImages
            // 
            this.cmbImages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImages.Location = new System.Drawing.Point(114, 5);
            this.cmbImages.Name = "cmbImages";
            this.cmbImages.Size = new System.Drawing.Size(368, 21);
            this.cmbImages.TabIndex = 4;
            this.cmbImages.SelectedIndexChanged += new System.EventHandler(this.sicCmbImages);
            // 
            // lblImages
            // 
            this.lblImages.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImages.Location = new System.Drawing.Point(18, 7);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(91, 15);
            this.lblImages.TabIndex = 5;
            this.lblImages.Text = "Select  Topic";
            this.lblImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmReferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(779, 434);
            this.Controls.Add(this.pnlRefFile);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.cmbImages);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(4, 70);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(787, 468);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(787, 468);
            this.Name = "FrmReferences";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " R e f e r e n c e s";
            this.pnlRefFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctRefFile)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
