/*
 * Shows the licence agreement text in a read-only rich text box on a fixed-size dialog. Form keeps
 * one live instance: it stores its flag in a static field and builds a new form only when none
 * exists or the last one was disposed. The text therefore loads once per instance, in the
 * constructor, by being written into a memory stream and loaded as RTF.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
//
using BrileNex.Apps0809.Library;
namespace BrileNex.Apps0809.Forms {
	#region Class FrmLcnsAgrmnt
	// *****************************************************
	// Class          :	FrmLcnsAgrmnt
	// Created on     : 23-04-2010, 09:43 (IN Standard Time)
	// Last Modified  : 23-04-2010, 09:43 (IN Standard Time)
	// *****************************************************
	// Class FrmLcnsAgrmnt 
	internal class FrmLcnsAgrmnt		: System.Windows.Forms.Form
	{
		#region Instance variables

		private System.Windows.Forms.RichTextBox rtbTxtLicense;

		private System.ComponentModel.IContainer components = null;
		#endregion


        #region Simgleton pattern implementation // 
        private static FrmLcnsAgrmnt sForm = null;

        public static FrmLcnsAgrmnt Form(bool peTds)
        {
            meTds = peTds;
            if (sForm == null || sForm.IsDisposed)
            {
                sForm = new FrmLcnsAgrmnt();
            }
            return sForm;
        }
        #endregion Simgleton pattern implementation	 

		#region c'tor etc . . .
		public FrmLcnsAgrmnt()
		{
			InitializeComponent();
			DisplayFile();
		}

        private static bool meTds = false; 
        #endregion 

		#region Private Helper Methods

		/// <summary>
		/// Any error from writing or parsing, such as text that is not valid RTF, is caught and
		/// shown in a message box instead of stopping construction.
		/// </summary>
		private void DisplayFile()
		{
			try
			{
				StreamWriter lStreamWriter = new StreamWriter(new MemoryStream());

				if(meTds) 
				{
					lStreamWriter.Write(Messages.csWarnty) ;
				}
				else
				{
					lStreamWriter.Write(Messages.csWarnty) ;
				}
				// Copy the Text to the output stream  
				lStreamWriter.Flush(); 
				System.IO.Stream lStream = lStreamWriter.BaseStream;
				
				// Rewinding is needed because the flush leaves the position at the end of the
				// written data.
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
			// FrmLcnsAgrmnt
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
			this.Name = "FrmLcnsAgrmnt";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " License  Agreement";
			this.ResumeLayout(false);
		}
		#endregion

		#region properties
		#endregion 

	}
	#endregion Class  FrmLcnsAgrmnt
}
