// Stand-in for the report library's text helpers (abstraction.reporting.utilities).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace abstraction.reporting.utilities
{
	public static class FormatHelper
	{
		/// <summary>The lines of a text (split at line ends, carriage returns dropped); null gives no lines.</summary>
		public static string[] ArrayOfLines(string pText)
		{
			if (pText == null) return new string[0];
			return pText.Replace("\r", string.Empty).Split('\n');
		}

		/// <summary>Word-wraps a text into lines of at most pLineLen characters; a longer word is cut.</summary>
		public static ArrayList TextSplitter(string pText, int pLineLen)
		{
			return new ArrayList(Wrap(pText, pLineLen, false));
		}

		internal static List<string> Wrap(string pText, int pLineLen, bool pHyphenSplit)
		{
			List<string> lLines = new List<string>();
			if (pText == null) pText = string.Empty;
			if (pLineLen <= 0) pLineLen = 1;
			foreach (string lPart in ArrayOfLines(pText))
			{
				if (lPart.Length <= pLineLen) { lLines.Add(lPart); continue; }
				string lRest = lPart.TrimEnd();
				while (lRest.Length > pLineLen)
				{
					int lCut = lRest.LastIndexOf(' ', pLineLen);
					if (pHyphenSplit)
					{
						int lHyph = lRest.LastIndexOf('-', pLineLen - 1);
						if (lHyph + 1 > lCut) lCut = lHyph + 1;
					}
					if (lCut <= 0) lCut = pLineLen;
					lLines.Add(lRest.Substring(0, lCut).TrimEnd());
					lRest = lRest.Substring(lCut).TrimStart();
				}
				if (lRest.Length > 0 || lLines.Count == 0) lLines.Add(lRest);
			}
			return lLines;
		}
	}
}
