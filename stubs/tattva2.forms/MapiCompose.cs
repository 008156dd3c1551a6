// Stand-in for the maker's tattva2 library (tattva2.forms.MapiCompose). The real one hands the message to the Windows
// mail client through Simple MAPI, which does not exist here: SendDialog says so in a message box and returns false.
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace tattva2.forms
{
	public class MapiCompose
	{
		private IntPtr mOwner;
		private List<string> mTo = new List<string>();
		private List<string> mCc = new List<string>();
		private List<string> mFiles = new List<string>();

		public MapiCompose(IntPtr pOwner)
		{
			mOwner = pOwner;
		}

		public string Subject { get; set; }
		public string Body { get; set; }

		public void AddTo(string pName, string pAddress)
		{
			mTo.Add(pName + " <" + pAddress + ">");
		}

		public void AddCc(string pName, string pAddress)
		{
			mCc.Add(pName + " <" + pAddress + ">");
		}

		/// <summary>Attaches the file at pPath, shown as pDisplayName.</summary>
		public void Add(string pDisplayName, string pPath)
		{
			mFiles.Add(pDisplayName + " (" + pPath + ")");
		}

		/// <summary>Would open the mail client's compose window; here no mail client exists, so it tells the user and returns false.</summary>
		public bool SendDialog()
		{
			StringBuilder lText = new StringBuilder("No MAPI mail client is available on this machine, so the message was not sent.");
			lText.Append(Environment.NewLine).Append(Environment.NewLine).Append("To: ").Append(string.Join("; ", mTo.ToArray()));
			if (mCc.Count > 0)
				lText.Append(Environment.NewLine).Append("Cc: ").Append(string.Join("; ", mCc.ToArray()));
			lText.Append(Environment.NewLine).Append("Subject: ").Append(Subject);
			if (mFiles.Count > 0)
				lText.Append(Environment.NewLine).Append("Attachments: ").Append(string.Join("; ", mFiles.ToArray()));
			IWin32Window lOwner = mOwner == IntPtr.Zero ? null : Control.FromHandle(mOwner);
			MessageBox.Show(lOwner, lText.ToString(), "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
	}
}
