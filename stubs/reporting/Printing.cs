// Stand-in for the report library's printer dialog (abstraction.reporting.printing): prints a plain-text report file, a form feed starting a new page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace abstraction.reporting.printing
{
	/// <summary>
	/// Lets the user pick a printer and the number of copies, then prints the text file in a fixed-pitch font: a form
	/// feed starts a new page, the printer's ESC E / ESC F marks print bold.
	/// </summary>
	public class FormSelectPrinter : Form
	{
		private readonly FileInfo mFile;
		private readonly ComboBox cmbPrinter = new ComboBox();
		private readonly NumericUpDown nudCopies = new NumericUpDown();
		private readonly Button btnPrint = new Button();
		private readonly Button btnCancel = new Button();

		private List<string[]> mPages;
		private int mPage;

		public FormSelectPrinter(FileInfo textFile)
		{
			mFile = textFile;
			Text = "Print  " + (textFile == null ? string.Empty : textFile.Name);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(380, 110);

			Label lblPrinter = new Label();
			lblPrinter.Text = "Printer :";
			lblPrinter.SetBounds(10, 14, 60, 20);
			cmbPrinter.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbPrinter.SetBounds(75, 10, 295, 21);
			foreach (string p in PrinterSettings.InstalledPrinters)
				cmbPrinter.Items.Add(p);
			string lDefault = new PrinterSettings().PrinterName;
			if (cmbPrinter.Items.Contains(lDefault)) cmbPrinter.SelectedItem = lDefault;
			else if (cmbPrinter.Items.Count > 0) cmbPrinter.SelectedIndex = 0;

			Label lblCopies = new Label();
			lblCopies.Text = "Copies :";
			lblCopies.SetBounds(10, 44, 60, 20);
			nudCopies.Minimum = 1;
			nudCopies.Maximum = 99;
			nudCopies.SetBounds(75, 40, 60, 21);

			btnPrint.Text = "Print";
			btnPrint.SetBounds(210, 75, 75, 26);
			btnPrint.Enabled = cmbPrinter.Items.Count > 0;
			btnPrint.Click += new EventHandler(ClickPrint);
			btnCancel.Text = "Cancel";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(295, 75, 75, 26);

			Controls.AddRange(new Control[] { lblPrinter, cmbPrinter, lblCopies, nudCopies, btnPrint, btnCancel });
			AcceptButton = btnPrint;
			CancelButton = btnCancel;
		}

		private void ClickPrint(object sender, EventArgs e)
		{
			mPages = new List<string[]>();
			foreach (string p in File.ReadAllText(mFile.FullName).Replace("\r", string.Empty).Split('\f'))
				mPages.Add(p.Split('\n'));
			mPage = 0;
			PrintDocument lDoc = new PrintDocument();
			lDoc.DocumentName = mFile.Name;
			lDoc.PrinterSettings.PrinterName = (string)cmbPrinter.SelectedItem;
			lDoc.PrinterSettings.Copies = (short)nudCopies.Value;
			lDoc.PrintPage += new PrintPageEventHandler(PrintPage);
			lDoc.Print();
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>One page; lines beyond the page's length go on to a page of their own.</summary>
		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			string[] lLines = mPages[mPage];
			int lWidth = 80;
			foreach (string l in lLines) lWidth = Math.Max(lWidth, l.Replace("\u001bE", "").Replace("\u001bF", "").Length);
			float lSize = Math.Max(5F, Math.Min(10F, e.MarginBounds.Width / (lWidth * 0.6F) * 0.72F));
			using (Font lReg = new Font(FontFamily.GenericMonospace, lSize))
			using (Font lBold = new Font(FontFamily.GenericMonospace, lSize, FontStyle.Bold))
			{
				float h = lReg.GetHeight(e.Graphics);
				float cw = e.Graphics.MeasureString(new string('M', 10), lReg, int.MaxValue, StringFormat.GenericTypographic).Width / 10F;
				float y = e.MarginBounds.Top;
				int i = 0;
				bool lOn = false;
				for (; i < lLines.Length && y + h <= e.MarginBounds.Bottom; i++, y += h)
				{
					string[] lParts = lLines[i].Split('\u001b');
					int lCol = 0;
					for (int k = 0; k < lParts.Length; k++)
					{
						string s = lParts[k];
						if (k > 0 && s.Length > 0)
						{
							lOn = s[0] == 'E' ? true : s[0] == 'F' ? false : lOn;
							s = s.Substring(1);
						}
						e.Graphics.DrawString(s, lOn ? lBold : lReg, Brushes.Black, e.MarginBounds.Left + lCol * cw, y, StringFormat.GenericTypographic);
						lCol += s.Length;
					}
				}
				if (i < lLines.Length)
				{
					string[] lRest = new string[lLines.Length - i];
					Array.Copy(lLines, i, lRest, 0, lRest.Length);
					mPages[mPage] = lRest;
				}
				else
					mPage++;
			}
			e.HasMorePages = mPage < mPages.Count;
		}
	}
}
