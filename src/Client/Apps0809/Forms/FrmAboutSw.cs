/*
 * Shows the software's about text in a read-only rich text box on a fixed-size dialog. Callers get
 * the one live instance through Form, which stores the flag choosing between two messages in a
 * static field before any new instance is built. The constructor then lays out the controls and
 * loads the chosen text as RTF.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
//
using BrileNex.Apps0809.Library;
namespace BrileNex.Apps0809.Forms {
	#region Class FrmAboutSw
	// *****************************************************
	// Class          :	FrmAboutSw
	// Created on     : 23-04-2010, 09:43 (IN Standard Time)
	// Last Modified  : 23-04-2010, 09:43 (IN Standard Time)
	// *****************************************************
	// Class FrmAboutSw 
	internal class FrmAboutSw		: System.Windows.Forms.Form
	{
		#region Instance variables

		private System.Windows.Forms.RichTextBox rtbTxtLicense;

		private System.ComponentModel.IContainer components = null;
		#endregion


        #region Simgleton pattern implementation // 
        private static FrmAboutSw sForm = null;

        /// <summary>
        /// A new form is built only when none exists or the last one was disposed. Otherwise the
        /// existing form is returned with its text unchanged, so a changed flag takes effect only
        /// after that form is closed.
        /// </summary>
        public static FrmAboutSw Form(bool peTds)
        {
            meTds = peTds;
            if (sForm == null || sForm.IsDisposed)
            {
                sForm = new FrmAboutSw();
            }
            return sForm;
        }
        #endregion Simgleton pattern implementation	 

		#region c'tor etc . . .
		public FrmAboutSw()
		{
			InitializeComponent();
			DisplayFile();
		}

        private static bool meTds = false; 
        #endregion 

		#region Private Helper Methods

		private void DisplayFile()
		{
			try
			{
				StreamWriter lStreamWriter = new StreamWriter(new MemoryStream());

				if(meTds) 
				{
					lStreamWriter.Write(Messages.eTdsAboutSw) ;
				}
				else
				{
					lStreamWriter.Write(Messages.csAboutSw) ;
				}
				// Copy the Text to the output stream  
				lStreamWriter.Flush(); 
				System.IO.Stream lStream = lStreamWriter.BaseStream;
				
				// Rewinds to the start, because the flush leaves the position at the end, where
				// LoadFile would find nothing to read.
				lStream.Position= 0;  

				this.rtbTxtLicense.LoadFile(lStream, RichTextBoxStreamType.RichText); 
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error : " + ex);				
			}
		}

		#endregion 

		#region Dispose      

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code	
		private void InitializeComponent()
		{
			this.rtbTxtLicense = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// rtbTxtLicense
			// 
			this.rtbTxtLicense.Location = new System.Drawing.Point(23, 14);
			this.rtbTxtLicense.Name = "rtbTxtLicense";
			this.rtbTxtLicense.ReadOnly = true;
			this.rtbTxtLicense.Size = new System.Drawing.Size(733, 398);
			this.rtbTxtLicense.TabIndex = 0;
			this.rtbTxtLicense.Text = "";
			// 
			// FrmAboutSw
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(779, 434);
			this.Controls.Add(this.rtbTxtLicense);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(787, 468);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(787, 468);
			this.Name = "FrmAboutSw";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " About  Software";
			this.ResumeLayout(false);
		}
		#endregion

		#region properties
		#endregion 

	}
	#endregion Class  FrmAboutSw
}
