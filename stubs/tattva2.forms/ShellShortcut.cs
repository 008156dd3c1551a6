// Stand-in for the maker's tattva2 library (tattva2.util.ShellShortcut). Windows shell links (.lnk) can't be made
// here, so Save writes a plain text link file in the ini style of an internet shortcut at the path given:
// the target (Path), working folder, description, icon and window style.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace tattva2.util
{
	public class ShellShortcut
	{
		private string mLinkPath;

		public ShellShortcut(string pLinkPath)
		{
			mLinkPath = pLinkPath;
			WindowStyle = ProcessWindowStyle.Normal;
		}

		public string Path { get; set; }
		public string WorkingDirectory { get; set; }
		public string Description { get; set; }
		public string IconPath { get; set; }
		public ProcessWindowStyle WindowStyle { get; set; }

		public void Save()
		{
			StringBuilder lText = new StringBuilder();
			lText.Append("[Shortcut]").Append(Environment.NewLine);
			lText.Append("Target=").Append(Path).Append(Environment.NewLine);
			lText.Append("WorkingDirectory=").Append(WorkingDirectory).Append(Environment.NewLine);
			lText.Append("Description=").Append(Description).Append(Environment.NewLine);
			lText.Append("IconPath=").Append(IconPath).Append(Environment.NewLine);
			lText.Append("WindowStyle=").Append(WindowStyle).Append(Environment.NewLine);
			string lFolder = System.IO.Path.GetDirectoryName(mLinkPath);
			if (!string.IsNullOrEmpty(lFolder))
				Directory.CreateDirectory(lFolder);
			File.WriteAllText(mLinkPath, lText.ToString());
		}
	}
}
