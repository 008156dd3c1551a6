// Stand-in for the maker's tattva2 library (tattva2.forms.InputForm): a small dialog asking for one line of text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tattva2.forms
{
	public class InputForm : Form
	{
		private TextBox mTextBox;
		private string mInput = string.Empty;

		public InputForm()
		{
			mTextBox = new TextBox();
			Button lOk = new Button();
			Button lCancel = new Button();
			mTextBox.Name = "tbInput";
			mTextBox.SetBounds(12, 12, 260, 20);
			lOk.Name = "btnOk";
			lOk.Text = "&OK";
			lOk.DialogResult = DialogResult.OK;
			lOk.SetBounds(116, 44, 75, 23);
			lCancel.Name = "btnCancel";
			lCancel.Text = "&Cancel";
			lCancel.DialogResult = DialogResult.Cancel;
			lCancel.SetBounds(197, 44, 75, 23);
			Controls.AddRange(new Control[] { mTextBox, lOk, lCancel });
			AcceptButton = lOk;
			CancelButton = lCancel;
			ClientSize = new Size(284, 79);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>The entry box (callers set e.g. its PasswordChar).</summary>
		public TextBox TextBox { get { return mTextBox; } }

		/// <summary>The text entered when the dialog closed with OK; empty after Cancel.</summary>
		public string Input { get { return mInput; } }

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			mInput = DialogResult == DialogResult.OK ? mTextBox.Text : string.Empty;
			base.OnFormClosed(e);
		}
	}
}
