// Stand-in for the report library's fixed-width layout (abstraction.reporting.engines): the document laid out as lines of characters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using abstraction.reporting.utilities;

namespace abstraction.reporting.engines
{
	/// <summary>One laid-out line, or a mark: a page break, a keep-together request or a change of page header.</summary>
	internal class LLine
	{
		internal enum Kinds { Line, PageBreak, Keep, Header }

		internal Kinds Kind;
		internal string Text = string.Empty;
		internal List<int[]> Bold;			// [start, length] runs in bold
		internal int Keep;
		internal iTable Header;
		internal iCell PgNo;
		internal string[] Cells;			// a table row's cell texts (for CSV)
		internal bool InTable;				// a line of a table

		internal static LLine Of(string pText) { LLine l = new LLine(); l.Text = pText; return l; }
		internal static LLine Mark(Kinds pKind) { LLine l = new LLine(); l.Kind = pKind; return l; }
	}

	/// <summary>
	/// Lays a report out in characters: tables in their column widths with '|' and '-' for borders, totals ruled
	/// with '-' and '=', texts wrapped, aligned and indented, replacements done, then pages of PageLength lines
	/// headed by the page header.
	/// </summary>
	internal class TextLayout
	{
		private readonly iPage mPage;
		private readonly List<LLine> mLines = new List<LLine>();
		private readonly List<KeyValuePair<int, iReplacement>> mRepls = new List<KeyValuePair<int, iReplacement>>();

		internal TextLayout(iPage pPage)
		{
			mPage = pPage;
		}

		internal List<LLine> Lines { get { return mLines; } }

		#region Elements
		internal void Title()
		{
			if (mPage.Title == null) return;
			AddPara(mPage.Title, mPage.Width);
		}

		internal void Element(iElement ie)
		{
			if (ie == null || !ie.Print) return;
			if (ie is iPageBreak) mLines.Add(LLine.Mark(LLine.Kinds.PageBreak));
			else if (ie is iFile) AddFile((iFile)ie);
			else if (ie is iLineSeparator) AddRule((iLineSeparator)ie, mPage.Width);
			else if (ie is iText) AddText((iText)ie, TextWidth((iText)ie), 0);
			else if (ie is iPara) AddPara((iPara)ie, ((iPara)ie).Width > 0 ? ((iPara)ie).Width : mPage.Width);
			else if (ie is iTable) AddTable((iTable)ie, null, 0, mLines);
			else if (ie is iSectionBreak)
			{
				iSectionBreak b = (iSectionBreak)ie;
				LLine l = LLine.Mark(LLine.Kinds.Header);
				l.Header = b.NewHeader;
				l.PgNo = b.NewPgNo;
				mLines.Add(l);
			}
			else if (ie is iReplacement) mRepls.Add(new KeyValuePair<int, iReplacement>(mLines.Count, (iReplacement)ie));
		}

		private int TextWidth(iText t)
		{
			RText r = t as RText;
			return (r != null && r.Width > 0) ? r.Width : mPage.Width;
		}

		private void AddRule(iLineSeparator s, int pWidth)
		{
			mLines.Add(LLine.Of(new string(s.SepChar, s.Length > 0 ? Math.Min(s.Length, pWidth) : pWidth)));
		}

		private void AddPara(iPara p, int pWidth)
		{
			if (p.PageBreakUnlessMinLines > 0) Keep(p.PageBreakUnlessMinLines);
			foreach (iText t in p.Texts)
				AddText(t, pWidth, -1);
			if (p.ExtraLine) mLines.Add(LLine.Of(string.Empty));
		}

		private void AddText(iText t, int pWidth, int pKeep)
		{
			if (!t.Print) return;
			if (t.PageBreakUnlessMinLines > 0) Keep(t.PageBreakUnlessMinLines);
			foreach (string l in TextLines(t, pWidth))
			{
				LLine ll = LLine.Of(l);
				if (t.HasRTextStyle(RTextStyle.Bold) && l.Trim().Length > 0)
					ll.Bold = new List<int[]> { new int[] { 0, l.Length } };
				mLines.Add(ll);
			}
		}

		private void Keep(int n)
		{
			LLine k = LLine.Mark(LLine.Kinds.Keep);
			k.Keep = n;
			mLines.Add(k);
		}

		/// <summary>An external file's text, line by line (page breaks kept).</summary>
		private void AddFile(iFile f)
		{
			if (f.FileInfo == null || !f.FileInfo.Exists) return;
			string lText = File.ReadAllText(f.FileInfo.FullName);
			if (lText.StartsWith("{\\rtf")) lText = Regex.Replace(Regex.Replace(lText, @"\\par[d]?\b ?|\\line\b ?", "\n"), @"\\page\b ?", "\f");
			string[] lLines = lText.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			for (int i = 0; i < lLines.Length; i++)
			{
				if (i == lLines.Length - 1 && lLines[i].Length == 0) break;
				string l = lLines[i];
				while (l.IndexOf('\f') >= 0)
				{
					int p = l.IndexOf('\f');
					if (p > 0) mLines.Add(LLine.Of(l.Substring(0, p)));
					mLines.Add(LLine.Mark(LLine.Kinds.PageBreak));
					l = l.Substring(p + 1);
				}
				mLines.Add(LLine.Of(l));
			}
		}
		#endregion

		#region Texts
		/// <summary>A text wrapped in pWidth, indented and aligned, with its underline.</summary>
		internal static List<string> TextLines(iText t, int pWidth)
		{
			List<string> lOut = new List<string>();
			int lLeft = 0, lHang = 0, lRight = t.IndentRight;
			if (t.IndentStyle == RIndent.Hanging) lHang = t.Indent;
			else if (t.IndentStyle != RIndent.None && t.IndentStyle != RIndent.Right) lLeft = t.Indent;
			if (lLeft + lHang + lRight >= pWidth) { lLeft = lHang = lRight = 0; }
			int w = pWidth - lLeft - lRight;
			List<string> lWrapped = FormatHelper.Wrap(t.Text, w, t.HyphenSplit);
			RHAlignment a = t.HAlign;
			for (int i = 0; i < lWrapped.Count; i++)
			{
				int lInd = lLeft + (i > 0 ? lHang : 0);
				string l = lWrapped[i];
				if (i > 0 && lHang > 0 && l.Length > w - lHang)
					l = l.Substring(0, Math.Max(0, w - lHang));
				lOut.Add(new string(' ', lInd) + Align(l, w - (i > 0 ? lHang : 0), a));
			}
			if (t.UnderlineStyle != RUnderlineStyle.None && lOut.Count > 0)
			{
				string lLast = lOut[lOut.Count - 1];
				if (t.UnderlineStyle == RUnderlineStyle.SingleCont)
					lOut.Add(new string(' ', lLeft) + new string(t.UnderlineChar, w));
				else
				{
					int s = lLast.Length - lLast.TrimStart().Length;
					lOut.Add(new string(' ', s) + new string(t.UnderlineChar, lLast.Trim().Length));
				}
			}
			return lOut;
		}

		internal static string Align(string pText, int pWidth, RHAlignment pAlign)
		{
			if (pText.Length >= pWidth) return pText;
			switch (pAlign)
			{
				case RHAlignment.Right: return pText.PadLeft(pWidth);
				case RHAlignment.Center: return new string(' ', (pWidth - pText.Length) / 2) + pText;
				default: return pText;
			}
		}
		#endregion

		#region Tables
		private static bool Has(object o, RBorders b) { iTabular t = o as iTabular; return t != null && t.HasRBorders(b); }

		/// <summary>The cells of a row as shown: a cell marked Merged takes in the next one.</summary>
		private static List<List<iCell>> Groups(iRow r)
		{
			List<List<iCell>> g = new List<List<iCell>>();
			bool lJoin = false;
			foreach (iCell c in r.Cells)
			{
				if (lJoin && g.Count > 0) g[g.Count - 1].Add(c);
				else g.Add(new List<iCell> { c });
				lJoin = c.Merged;
			}
			return g;
		}

		/// <summary>Lays out a table's rows into pOut; pPgNo (in a page header) gets "Pg " and the page number.</summary>
		internal void AddTable(iTable tbl, iCell pPgNo, int pPageNo, List<LLine> pOut)
		{
			tbl.FinishingTouches();
			int lCount = tbl.Rows.Count;
			for (int i = 0; i < lCount; i++)
			{
				iRow r = tbl[i];
				List<List<iCell>> lGroups = Groups(r);
				int n = lGroups.Count;
				if (n == 0) continue;
				int[] w = new int[n];
				List<string>[] lContent = new List<string>[n];
				bool[] lBoldCell = new bool[n];
				int lHeight = 1;
				string[] lCells = new string[r.Cells.Count];
				for (int k = 0; k < r.Cells.Count; k++) lCells[k] = r[k].Text;

				for (int g = 0; g < n; g++)
				{
					List<iCell> lg = lGroups[g];
					w[g] = -1;
					foreach (iCell c in lg) w[g] += c.Width + 1;
					iCell c0 = lg[0];
					lContent[g] = new List<string>();
					if (c0.LineSeparator != null)
					{
						iLineSeparator ls = c0.LineSeparator;
						lContent[g].Add(Align(new string(ls.SepChar, ls.Length > 0 ? Math.Min(ls.Length, w[g]) : w[g]), w[g], c0.HAlign));
					}
					else if (pPgNo != null && object.ReferenceEquals(pPgNo, c0))
						lContent[g].Add(Align("Pg " + pPageNo, w[g], c0.HAlign));
					else
					{
						foreach (iCell c in lg)
							foreach (iText t in c.Para.Texts)
							{
								if (!object.ReferenceEquals(c, c0) && t.Text.Length == 0) continue;
								if (!t.Print) continue;
								lContent[g].AddRange(TextLines(t, w[g]));
							}
					}
					lBoldCell[g] = c0.HasRTextStyle(RTextStyle.Bold) || (c0.Para.Texts.Count > 0 && c0.Para.Texts[0].HasRTextStyle(RTextStyle.Bold));
					lHeight = Math.Max(lHeight, lContent[g].Count);
				}

				if (r.PageBreakUnlessMinLines > 0 || lHeight > 1)
				{
					LLine k = LLine.Mark(LLine.Kinds.Keep);
					k.Keep = Math.Max(r.PageBreakUnlessMinLines, lHeight);
					pOut.Add(k);
				}

				// borders above: the table's top on its first row, rules between rows, the row's and cells' own
				bool lTblTop = i == 0 && Has(tbl, RBorders.Top);
				bool lInner = i > 0 && (Has(tbl, RBorders.HalfTop) || Has(r, RBorders.HalfTop));
				AddRuleRow(pOut, lGroups, w, tbl, r, g => lTblTop || lInner || Has(r, RBorders.Top) || Has(lGroups[g][0], RBorders.Top) ? '-' : ' ');
				AddRuleRow(pOut, lGroups, w, tbl, r, g => TotalAbove(lGroups[g][0].TotalCell) ? '-' : ' ');

				for (int h = 0; h < lHeight; h++)
				{
					StringBuilder sb = new StringBuilder();
					List<int[]> lBold = null;
					for (int g = 0; g < n; g++)
					{
						sb.Append(Bar(tbl, r, lGroups, g));
						string s = h < lContent[g].Count ? lContent[g][h] : string.Empty;
						if (s.Length > w[g]) s = s.Substring(0, w[g]);
						if (lBoldCell[g] && s.Trim().Length > 0)
							(lBold = lBold ?? new List<int[]>()).Add(new int[] { sb.Length, w[g] });
						sb.Append(s.PadRight(w[g]));
					}
					sb.Append(Bar(tbl, r, lGroups, n));
					LLine ll = LLine.Of(sb.ToString().TrimEnd());
					ll.Bold = lBold;
					ll.InTable = true;
					if (h == 0) ll.Cells = lCells;
					pOut.Add(ll);
				}

				AddRuleRow(pOut, lGroups, w, tbl, r, g => TotalBelow(lGroups[g][0].TotalCell));
				bool lTblBottom = i == lCount - 1 && Has(tbl, RBorders.Bottom);
				AddRuleRow(pOut, lGroups, w, tbl, r, g => lTblBottom || Has(r, RBorders.Bottom) || Has(lGroups[g][0], RBorders.Bottom) ? '-' : ' ');
			}
		}

		/// <summary>The separator before group g (g == count: after the last one).</summary>
		private static char Bar(iTable tbl, iRow r, List<List<iCell>> pGroups, int g)
		{
			int n = pGroups.Count;
			if (g == 0)
				return Has(tbl, RBorders.Left) || Has(r, RBorders.Left) || Has(pGroups[0][0], RBorders.Left) ? '|' : ' ';
			if (g == n)
				return Has(tbl, RBorders.Right) || Has(r, RBorders.Right) || Has(pGroups[n - 1][0], RBorders.Right) ? '|' : ' ';
			return Has(tbl, RBorders.HalfLeft) || Has(r, RBorders.HalfLeft) || Has(pGroups[g][0], RBorders.Left)
				|| Has(pGroups[g - 1][0], RBorders.Right) ? '|' : ' ';
		}

		private static bool TotalAbove(RTotals t)
		{
			return t == RTotals.Cell || t == RTotals.CellPara || t == RTotals.Total || t == RTotals.Row;
		}

		private static char TotalBelow(RTotals t)
		{
			switch (t)
			{
				case RTotals.RowCell: return '-';
				case RTotals.Total:
				case RTotals.Row: return '=';
				default: return ' ';
			}
		}

		/// <summary>A rule line: each group drawn with its character (' ' for none); nothing when no group has one.</summary>
		private static void AddRuleRow(List<LLine> pOut, List<List<iCell>> pGroups, int[] w, iTable tbl, iRow r, Func<int, char> pChar)
		{
			StringBuilder sb = new StringBuilder();
			bool lAny = false;
			for (int g = 0; g < pGroups.Count; g++)
			{
				char c = pChar(g);
				if (c != ' ') lAny = true;
				sb.Append(c != ' ' && (g > 0 ? pChar(g - 1) == c : Bar(tbl, r, pGroups, 0) != ' ') ? c : ' ');
				sb.Append(c, w[g]);
			}
			int n = pGroups.Count;
			if (n > 0 && pChar(n - 1) != ' ' && Bar(tbl, r, pGroups, n) != ' ')
				sb.Append(pChar(n - 1));
			if (!lAny) return;
			string s = sb.ToString().TrimEnd();
			if (pOut.Count > 0 && pOut[pOut.Count - 1].Kind == LLine.Kinds.Line && pOut[pOut.Count - 1].Text == s) return;
			LLine l = LLine.Of(s);
			l.InTable = true;
			pOut.Add(l);
		}
		#endregion

		#region Replacements
		/// <summary>
		/// Puts each value in place of its "&lt;&lt;key&gt;&gt;" (in the lines before the replacement, or in all lines
		/// when Reporting.GlobalReplacement), then drops the placeholders left over.
		/// </summary>
		internal void Replace()
		{
			if (mRepls.Count == 0) return;
			foreach (KeyValuePair<int, iReplacement> kv in mRepls)
			{
				int lTo = Reporting.GlobalReplacement ? mLines.Count : kv.Key;
				iReplacement r = kv.Value;
				for (int i = 0; i < lTo; i++)
				{
					LLine l = mLines[i];
					if (l.Kind != LLine.Kinds.Line || l.Text.IndexOf("<<", StringComparison.Ordinal) < 0) continue;
					for (int k = 0; k < r.Keys.Length; k++)
					{
						string v = k < r.Values.Length && r.Values[k] != null ? r.Values[k] : string.Empty;
						l.Text = l.Text.Replace("<<" + r.Keys[k] + ">>", v);
					}
				}
			}
			List<LLine> lOut = new List<LLine>();
			foreach (LLine l in mLines)
			{
				if (l.Kind != LLine.Kinds.Line) { lOut.Add(l); continue; }
				string s = Regex.Replace(l.Text, "<<[^<>]*>>", string.Empty);
				if (s == l.Text) { lOut.Add(l); continue; }
				foreach (string p in s.Replace("\r\n", "\n").Split('\n'))
					lOut.Add(LLine.Of(p.TrimEnd()));
			}
			mLines.Clear();
			mLines.AddRange(lOut);
		}
		#endregion

		#region Pages
		/// <summary>The lines in pages of PageLength lines (no paging for 0), each page begun by the page header.</summary>
		internal List<List<LLine>> Pages()
		{
			List<List<LLine>> lPages = new List<List<LLine>>();
			int lLen = mPage.PageLength;
			iTable lHeader = mPage.Header;
			iCell lPgNo = mPage.PageNo;
			List<LLine> lPage = new List<LLine>();
			int lNo = 1;
			int lHead = StartPage(lPage, lHeader, lPgNo, lNo);
			foreach (LLine l in mLines)
			{
				bool lNew = false;
				switch (l.Kind)
				{
					case LLine.Kinds.PageBreak: lNew = true; break;
					case LLine.Kinds.Keep: lNew = lLen > 0 && lPage.Count + l.Keep > lLen; break;
					case LLine.Kinds.Header: lHeader = l.Header; lPgNo = l.PgNo; lNew = true; break;
					default: lNew = lLen > 0 && lPage.Count >= lLen; break;
				}
				if (lNew && lPage.Count > lHead)
				{
					lPages.Add(lPage);
					lPage = new List<LLine>();
					lHead = StartPage(lPage, lHeader, lPgNo, ++lNo);
				}
				else if (lNew && l.Kind == LLine.Kinds.Header)
				{
					lPage.Clear();
					lHead = StartPage(lPage, lHeader, lPgNo, lNo);
				}
				if (l.Kind == LLine.Kinds.Line) lPage.Add(l);
			}
			lPages.Add(lPage);
			return lPages;
		}

		private int StartPage(List<LLine> pPage, iTable pHeader, iCell pPgNo, int pNo)
		{
			if (pHeader == null || pHeader.Rows.Count == 0) return 0;
			List<LLine> lHead = new List<LLine>();
			AddTable(pHeader, pPgNo, pNo, lHead);
			foreach (LLine l in lHead)
				if (l.Kind == LLine.Kinds.Line) pPage.Add(l);
			return pPage.Count;
		}
		#endregion
	}
}
