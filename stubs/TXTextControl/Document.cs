// Plain stand-in for the word-processing control's document parts (TXTextControl): text with per-character formats, tables and headers, laid out as fixed-width text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TXTextControl
{
	/// <summary>The format a character was written with.</summary>
	internal sealed class CharFormat
	{
		internal HorizontalAlignment Alignment;
		internal int LeftIndent;
		internal int HangingIndent;
		internal bool Bold;
		internal Frame Frame;
		internal int FrameLineWidth;

		internal static readonly CharFormat Plain = new CharFormat();
	}

	/// <summary>
	/// A run of text (the main text or a header) with its selection and tables. Marks inside the text: TableMark starts a
	/// table row, CellMark ends each cell of it, PageNoMark stands for a page number and SectionMark starts a new section.
	/// </summary>
	internal class TextPart
	{
		internal const char TableMark = '\u0001';
		internal const char PageNoMark = '\u0002';
		internal const char CellMark = '\u0007';
		internal const char SectionMark = '\u000B';
		internal const int TwipsPerChar = 120;	// 12 characters an inch

		internal readonly StringBuilder mText = new StringBuilder();
		internal readonly List<CharFormat> mFormats = new List<CharFormat>();
		internal readonly List<Table> mRowTables = new List<Table>();		// the table of each row, in text order
		internal readonly TableCollection mTables;
		internal readonly Selection mSelection;
		internal readonly TextControl mOwner;

		internal TextPart(TextControl pOwner)
		{
			mOwner = pOwner;
			mTables = new TableCollection(this);
			mSelection = new Selection(this);
		}

		internal int Length { get { return mText.Length; } }

		internal void Insert(int pPos, string pText, CharFormat pFormat)
		{
			pText = (pText ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
			mText.Insert(pPos, pText);
			for (int i = 0; i < pText.Length; i++)
				mFormats.Insert(pPos + i, pFormat);
			mOwner.Changed();
		}

		internal void Remove(int pPos, int pLength)
		{
			if (pLength <= 0) return;
			// Rows lose their table when their mark goes.
			int lRow = RowIndexBefore(pPos);
			for (int i = pPos; i < pPos + pLength; i++)
				if (mText[i] == TableMark)
					mRowTables.RemoveAt(lRow);
			mText.Remove(pPos, pLength);
			mFormats.RemoveRange(pPos, pLength);
			mOwner.Changed();
		}

		internal void Clear()
		{
			mText.Length = 0;
			mFormats.Clear();
			mRowTables.Clear();
			mTables.mItems.Clear();
			mSelection.mStart = 0;
			mSelection.mLength = 0;
			mOwner.Changed();
		}

		/// <summary>The number of table rows that start before pPos.</summary>
		internal int RowIndexBefore(int pPos)
		{
			if (mRowTables.Count == 0) return 0;
			// one copy of the text before pPos: indexing a StringBuilder that has been edited often is slow
			int n = 0;
			foreach (char c in mText.ToString(0, Math.Min(pPos, mText.Length)))
				if (c == TableMark) n++;
			return n;
		}

		/// <summary>Position of the first character of a cell: pCell of the table's cells, row by row.</summary>
		internal int CellStart(Table pTable, int pCell)
		{
			int lRow = pCell / pTable.mCols, lCol = pCell % pTable.mCols;
			int lSeen = -1, lWanted = -1;
			for (int r = 0; r < mRowTables.Count; r++)
			{
				if (object.ReferenceEquals(mRowTables[r], pTable) && ++lSeen == lRow) { lWanted = r; break; }
			}
			if (lWanted < 0) return -1;
			int lMarks = -1;
			for (int i = 0; i < mText.Length; i++)
			{
				if (mText[i] == TableMark && ++lMarks == lWanted)
				{
					int p = i + 1;
					for (int c = 0; c < lCol; c++)
						p = IndexOf(CellMark, p) + 1;
					return p;
				}
			}
			return -1;
		}

		internal int IndexOf(char pChar, int pFrom)
		{
			for (int i = pFrom; i < mText.Length; i++)
				if (mText[i] == pChar) return i;
			return mText.Length;
		}

		internal void AddTable(Table pTable, int pRows, int pCols)
		{
			int lPos = mSelection.mStart;
			StringBuilder sb = new StringBuilder();
			for (int r = 0; r < pRows; r++)
			{
				sb.Append(TableMark);
				sb.Append(CellMark, pCols);
			}
			int lRowIdx = RowIndexBefore(lPos);
			for (int r = 0; r < pRows; r++)
				mRowTables.Insert(lRowIdx + r, pTable);
			Insert(lPos, sb.ToString(), CharFormat.Plain);
			mSelection.mStart = lPos + sb.Length;
			mSelection.mLength = 0;
		}

		internal void RemoveTable(Table pTable)
		{
			for (int i = mText.Length - 1; i >= 0; i--)
			{
				if (mText[i] != TableMark) continue;
				int lRow = RowIndexBefore(i);
				if (!object.ReferenceEquals(mRowTables[lRow], pTable)) continue;
				int lEnd = i + 1;
				for (int c = 0; c < pTable.mCols; c++)
					lEnd = IndexOf(CellMark, lEnd) + 1;
				Remove(i, Math.Min(lEnd, mText.Length) - i);
			}
			if (mSelection.mStart > mText.Length) mSelection.mStart = mText.Length;
		}

		#region Layout as text
		/// <summary>
		/// The part as lines of pWidth characters. A line of a single "\f" is a page break, of a single SectionMark a
		/// new section.
		/// </summary>
		internal List<string> Layout(int pWidth)
		{
			List<string> lLines = new List<string>();
			string s = mText.ToString();
			int i = 0, lParaStart = 0, lRow = 0;
			while (i < s.Length)
			{
				char c = s[i];
				if (c == '\n')
				{
					LayoutPara(lLines, s, lParaStart, i, pWidth, mFormats[i]);
					lParaStart = ++i;
				}
				else if (c == '\f' || c == SectionMark)
				{
					if (i > lParaStart) LayoutPara(lLines, s, lParaStart, i, pWidth, null);
					lLines.Add(c.ToString());
					lParaStart = ++i;
				}
				else if (c == TableMark)
				{
					if (i > lParaStart) LayoutPara(lLines, s, lParaStart, i, pWidth, null);
					Table lTable = lRow < mRowTables.Count ? mRowTables[lRow] : null;
					int lEnd = i + 1;
					List<int> lStarts = new List<int>();
					for (int k = 0; lTable != null && k < lTable.mCols; k++)
					{
						lStarts.Add(lEnd);
						lEnd = IndexOf(CellMark, lEnd) + 1;
					}
					if (lTable != null)
						LayoutRow(lLines, s, lTable, lRow, lStarts, pWidth);
					lRow++;
					i = lParaStart = Math.Min(lEnd, s.Length);
				}
				else
					i++;
			}
			if (lParaStart < s.Length)
				LayoutPara(lLines, s, lParaStart, s.Length, pWidth, null);
			return lLines;
		}

		private void LayoutPara(List<string> pLines, string s, int pFrom, int pTo, int pWidth, CharFormat pEnd)
		{
			string lText = s.Substring(pFrom, pTo - pFrom);
			CharFormat f = pTo > pFrom ? mFormats[pFrom] : (pEnd ?? CharFormat.Plain);
			// An empty paragraph framed below, but not on all four sides, comes out here as a row
			// of '=' when FrameLineWidth is 20 or more and '-' otherwise; TX Text Control draws
			// the frame as a line of that width instead.
			if (lText.Length == 0 && pEnd != null && (pEnd.Frame & Frame.Bottom) != 0 && pEnd.Frame != (Frame.Left | Frame.Top | Frame.Right | Frame.Bottom))
			{
				// an empty paragraph framed below is a rule
				pLines.Add(new string(pEnd.FrameLineWidth >= 20 ? '=' : '-', pWidth));
				return;
			}
			pLines.AddRange(Block(lText, f, pWidth));
		}

		/// <summary>A paragraph laid out in pWidth characters with the alignment and indents of its format.</summary>
		internal static List<string> Block(string pText, CharFormat f, int pWidth)
		{
			List<string> lOut = new List<string>();
			// Indents are turned into whole characters at 120 twips each, so a LeftIndent of 1440
			// gives 12 spaces and any remainder is dropped; TX Text Control itself measures and
			// places text in twips with the paragraph's real fonts, not in fixed-width characters.
			int lLeft = Math.Max(0, f.LeftIndent / TwipsPerChar), lHang = Math.Max(0, f.HangingIndent / TwipsPerChar);
			if (lLeft + lHang >= pWidth) { lLeft = 0; lHang = 0; }
			bool lFirst = true;
			string lRest = pText;
			if (lRest.Length == 0) { lOut.Add(string.Empty); return lOut; }
			while (lRest.Length > 0 || lFirst)
			{
				int lIndent = lLeft + (lFirst ? 0 : lHang);
				int w = Math.Max(1, pWidth - lIndent);
				string lLine;
				if (lRest.Length <= w) { lLine = lRest; lRest = string.Empty; }
				else
				{
					int lCut = lRest.LastIndexOf(' ', w);
					if (lCut <= 0) lCut = w;
					lLine = lRest.Substring(0, lCut).TrimEnd();
					lRest = lRest.Substring(lCut).TrimStart();
				}
				lOut.Add(new string(' ', lIndent) + Align(lLine, w, f.Alignment).TrimEnd());
				lFirst = false;
			}
			return lOut;
		}

		internal static string Align(string pText, int pWidth, HorizontalAlignment pAlign)
		{
			if (pText.Length >= pWidth) return pText;
			switch (pAlign)
			{
				case HorizontalAlignment.Right: return pText.PadLeft(pWidth);
				case HorizontalAlignment.Center: return new string(' ', (pWidth - pText.Length) / 2) + pText;
				default: return pText;
			}
		}

		private void LayoutRow(List<string> pLines, string s, Table pTable, int pRowIdx, List<int> pStarts, int pWidth)
		{
			int lRowInTable = 0;
			for (int r = 0; r < pRowIdx; r++)
				if (object.ReferenceEquals(mRowTables[r], pTable)) lRowInTable++;
			int lCols = pTable.mCols;
			List<TableCell> lCells = new List<TableCell>();
			for (int c = 0; c < lCols; c++)
				lCells.Add(pTable.mCells[lRowInTable * lCols + c]);

			// widths in characters, one of them for the cell's left edge
			int[] lW = new int[lCols];
			for (int c = 0; c < lCols; c++)
				lW[c] = Math.Max(2, (int)Math.Round((double)(lCells[c].mWidth > 0 ? lCells[c].mWidth : (pWidth * TwipsPerChar / lCols)) / TwipsPerChar));

			List<string>[] lContent = new List<string>[lCols];
			int lHeight = 1;
			for (int c = 0; c < lCols; c++)
			{
				int lFrom = pStarts[c];
				int lTo = IndexOf(CellMark, lFrom);
				lContent[c] = new List<string>();
				int p = lFrom;
				foreach (string lPara in s.Substring(lFrom, lTo - lFrom).Split('\n'))
				{
					CharFormat f = p < mFormats.Count && p < lTo ? mFormats[p] : CharFormat.Plain;
					string lText = lPara.Replace(PageNoMark.ToString(), PageNoMark + "  ");
					foreach (string l in Block(lText, f, lW[c] - 1))
						lContent[c].Add(l.PadRight(lW[c] - 1));
					p += lPara.Length + 1;
				}
				lHeight = Math.Max(lHeight, lContent[c].Count);
			}

			string lTop = RuleLine(lCells, lW, true);
			if (lTop != null && (pLines.Count == 0 || pLines[pLines.Count - 1] != lTop)) pLines.Add(lTop);
			for (int h = 0; h < lHeight; h++)
			{
				StringBuilder sb = new StringBuilder();
				for (int c = 0; c < lCols; c++)
				{
					bool lBar = lCells[c].CellFormat.LeftBorderWidth > 0 || (c > 0 && lCells[c - 1].CellFormat.RightBorderWidth > 0);
					sb.Append(lBar ? '|' : ' ');
					sb.Append(h < lContent[c].Count ? lContent[c][h] : new string(' ', lW[c] - 1));
				}
				if (lCells[lCols - 1].CellFormat.RightBorderWidth > 0) sb.Append('|');
				pLines.Add(sb.ToString().TrimEnd());
			}
			string lBottom = RuleLine(lCells, lW, false);
			if (lBottom != null) pLines.Add(lBottom);
		}

		private static string RuleLine(List<TableCell> pCells, int[] pW, bool pTop)
		{
			StringBuilder sb = new StringBuilder();
			bool lAny = false;
			for (int c = 0; c < pCells.Count; c++)
			{
				int b = pTop ? pCells[c].CellFormat.TopBorderWidth : pCells[c].CellFormat.BottomBorderWidth;
				if (b > 0) lAny = true;
				// Each cell's top or bottom border is written as '=' when its width is 20 or more,
				// '-' when it is above 0, and spaces otherwise, across that cell's character
				// width; TX Text Control draws cell borders as lines of their set width.
				sb.Append(b > 0 ? (b >= 20 ? '=' : '-') : ' ', pW[c]);
			}
			return lAny ? sb.ToString().TrimEnd() : null;
		}
		#endregion
	}
}
