/*
 * Keeps one scratch-pad window. Its multiline text box is filled from a text file in the
 * application home folder when the form loads, and the text is written back when the form closes.
 * Read and write errors are swallowed, so the box stays empty or the file keeps its old contents.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Csis0809       = BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Forms {
	internal class FrmNotePad : System.Windows.Forms.Form {
		#region Pattern:24 Methods - GetInstance
		static FrmNotePad mSPad = null;
		public static FrmNotePad GetInstance() {
			// A disposed form cannot be shown again, so a closed pad is replaced by a new one that
			// reloads the saved text.
			if(mSPad == null || mSPad.IsDisposed) { 
				mSPad = new FrmNotePad();
			}
			return mSPad ;
		}
		#endregion

		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblEsc;
		private System.Windows.Forms.TextBox tbSPad;
		/// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		private FrmNotePad() {
			InitializeComponent();
		}

		private void FormLoad(object sender, System.EventArgs e){
			try{
			System.IO.StreamReader sr = new  System.IO.StreamReader(new System.IO.FileStream( Csis0809.ConstantsPath.PathAppHome + @"\SPad.Txt",System.IO.FileMode.Open ));
				tbSPad.Text = sr.ReadToEnd();
			sr.Close();
				// A zero-length selection at the end puts the caret after the loaded text.
				tbSPad.Select(tbSPad.Text.Length,0);
			}
			catch{};
		}

		private void WriteFile(){
			try{
				// FileMode.Create truncates an existing file, so the box's full text replaces what
				// was saved before.
				System.IO.StreamWriter sw1 = new System.IO.StreamWriter(new System.IO.FileStream( Csis0809.ConstantsPath.PathAppHome + @"\spad.txt" ,System.IO.FileMode.Create));
				sw1.Write(tbSPad.Text);
				sw1.Close();
			}
			catch{};
		}

		private void FrmClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Esc reaches here too, because the form's CancelButton closes it.
			WriteFile();
		}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing ) {
			if( disposing )	{
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		private void InitializeComponent() {
			this.tbSPad = new System.Windows.Forms.TextBox();
			this.lblEsc = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbSPad
			// 
			this.tbSPad.Location = new System.Drawing.Point(17, 6);
			this.tbSPad.Multiline = true;
			this.tbSPad.Name = "tbSPad";
			this.tbSPad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbSPad.Size = new System.Drawing.Size(746, 405);
			this.tbSPad.TabIndex = 0;
			// 
			// lblEsc
			// 
			this.lblEsc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblEsc.Location = new System.Drawing.Point(14, 417);
			this.lblEsc.Name = "lblEsc";
			this.lblEsc.Size = new System.Drawing.Size(140, 13);
			this.lblEsc.TabIndex = 2;
			this.lblEsc.Text = "Press  Esc  To  Close";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(456, 304);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "button";
			// 
			// FrmNotePad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(781, 436);
			this.Controls.Add(this.lblEsc);
			this.Controls.Add(this.tbSPad);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmNotePad";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " N o t e p a d";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmClosing);
			this.Load += new System.EventHandler(this.FormLoad);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
