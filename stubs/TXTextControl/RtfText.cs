// Plain stand-in for the word-processing control's Word/RTF streams (TXTextControl): laid-out pages written as RTF in a fixed-pitch font, RTF read back as text.
using System;
using System.Collections.Generic;
using System.Text;

namespace TXTextControl
{
	internal static class RtfText
	{
		/// <summary>
		/// Unlike TX Text Control, which saves the document's own fonts and formatting, every page
		/// here is written in one fixed-pitch font, and control characters other than line breaks,
		/// tabs included, become spaces.
		/// </summary>
		internal static string Write(List<string> pPages)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fmodern Courier New;}}\\paperw11906\\paperh16838\\margl1080\\margr720\\margt720\\margb720\\f0\\fs18\r\n");
			for (int p = 0; p < pPages.Count; p++)
			{
				if (p > 0) sb.Append("\\page\r\n");
				string[] lLines = pPages[p].Replace("\r", string.Empty).Split('\n');
				for (int i = 0; i < lLines.Length; i++)
				{
					foreach (char c in lLines[i])
					{
						if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
						else if (c < 32) sb.Append(' ');
						else if (c > 126) sb.Append("\\u").Append((int)(short)c).Append('?');
						else sb.Append(c);
					}
					if (i < lLines.Length - 1) sb.Append("\\par\r\n");
				}
			}
			sb.Append("}\r\n");
			return sb.ToString();
		}

		/// <summary>The text of an RTF document: paragraphs, line and page breaks, tabs and escaped characters; other groups and controls are dropped.</summary>
		internal static string Read(string pRtf)
		{
			StringBuilder sb = new StringBuilder();
			Stack<bool> lSkip = new Stack<bool>();
			bool lSkipping = false;
			int lUcSkip = 0;
			int i = 0;
			while (i < pRtf.Length)
			{
				char c = pRtf[i];
				if (c == '{') { lSkip.Push(lSkipping); i++; if (i + 1 < pRtf.Length && pRtf[i] == '\\' && pRtf[i + 1] == '*') lSkipping = true; continue; }
				if (c == '}') { lSkipping = lSkip.Count > 0 ? lSkip.Pop() : false; i++; continue; }
				if (c == '\r' || c == '\n') { i++; continue; }
				if (c == '\\')
				{
					i++;
					if (i >= pRtf.Length) break;
					char n = pRtf[i];
					if (n == '\\' || n == '{' || n == '}') { if (!lSkipping) sb.Append(n); i++; continue; }
					if (n == '\'')
					{
						if (i + 2 < pRtf.Length && !lSkipping)
							sb.Append((char)Convert.ToInt32(pRtf.Substring(i + 1, 2), 16));
						i += 3;
						continue;
					}
					if (!char.IsLetter(n)) { i++; continue; }
					int s = i;
					while (i < pRtf.Length && char.IsLetter(pRtf[i])) i++;
					string lWord = pRtf.Substring(s, i - s);
					int e = i;
					if (i < pRtf.Length && (pRtf[i] == '-' || char.IsDigit(pRtf[i]))) { i++; while (i < pRtf.Length && char.IsDigit(pRtf[i])) i++; }
					string lArg = pRtf.Substring(e, i - e);
					if (i < pRtf.Length && pRtf[i] == ' ') i++;
					if (lSkipping) continue;
					switch (lWord)
					{
						case "par": case "line": sb.Append('\n'); break;
						case "page": sb.Append('\f'); break;
						case "tab": sb.Append('\t'); break;
						case "cell": sb.Append(' '); break;
						case "row": sb.Append('\n'); break;
						case "uc": int.TryParse(lArg, out lUcSkip); break;
						case "u":
							int u;
							if (int.TryParse(lArg, out u)) sb.Append((char)(u < 0 ? u + 65536 : u));
							i += Math.Min(lUcSkip == 0 ? 1 : lUcSkip, pRtf.Length - i);
							break;
						case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": case "header": case "footer":
							lSkipping = true; break;
					}
					continue;
				}
				if (!lSkipping) sb.Append(c);
				i++;
			}
			return sb.ToString();
		}
	}
}
