// Stand-in for the report library's document model (abstraction.reporting): pages, tables, rows, cells, paragraphs and texts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace abstraction.reporting
{
	#region Interfaces

	public interface iElement
	{
		bool Print { get; set; }
		void FinishingTouches();
	}

	public interface iContent
	{
		RTextSize TextSize { get; set; }
		RHAlignment HAlign { get; set; }
		RTextStyle TextStyle { get; set; }
		bool HasRTextStyle(RTextStyle pStyle);
		void SetUnderlineProperties(RUnderlineStyle pStyle);
		void SetUnderlineProperties(RUnderlineStyle pStyle, char pChar);
		RUnderlineStyle UnderlineStyle { get; }
		char UnderlineChar { get; }
	}

	public interface iTabular
	{
		RBorders Borders { get; set; }
		bool HasRBorders(RBorders pBorders);
	}

	public interface iText : iElement, iContent
	{
		string Text { get; set; }
		int Indent { get; }
		RIndent IndentStyle { get; }
		int IndentRight { get; }
		void SetIndent(RIndent pStyle, int pLength);
		bool HyphenSplit { get; set; }
		int PageBreakUnlessMinLines { get; set; }
	}

	public interface iTextCollection : IEnumerable<iText>
	{
		int Count { get; }
		iText this[int pIdx] { get; }
		iText Add(string pText);
	}

	public interface iPara : iElement, iContent
	{
		iTextCollection Texts { get; }
		bool ExtraLine { get; set; }
		int Width { get; set; }
		int PageBreakUnlessMinLines { get; set; }
		void SetIndent(RIndent pStyle, int pLength);
		void SetIndent(RIndent pStyle, int pLength, int pRight);
	}

	public interface iColumn
	{
		int Width { get; }
		RHAlignment HAlign { get; set; }
	}

	public interface iLineSeparator : iElement
	{
		char SepChar { get; }
		int Length { get; }
	}

	public interface iCell : iTabular, iContent
	{
		string Text { get; set; }
		void SetText(string pText);
		iPara Para { get; }
		RTotals TotalCell { get; set; }
		bool Merged { get; set; }
		void Merge(iCell pNext);
		int Width { get; }
		iRow Row { get; }
		iLineSeparator LineSeparator { get; }
		void SetLineSepMode();
		void SetLineSepMode(char pChar);
		void SetLineSepMode(char pChar, int pLength);
	}

	public interface iCellCollection : IEnumerable<iCell>
	{
		int Count { get; }
		iCell this[int pIdx] { get; }
	}

	public interface iRow : iTabular
	{
		iCell this[int pIdx] { get; }
		iCellCollection Cells { get; }
		void Values(string[] pValues);
		void MergeMany(int pStart, int pCount);
		RHAlignment HAlign { get; set; }
		RTextStyle TextStyle { get; set; }
		RTextSize TextSize { get; set; }
		int PageBreakUnlessMinLines { get; set; }
		void ImportCells(iRow pSource, int pSrcStart, int pDstStart, int pCount);
		void TotalCell(RTotals pTotal, int pFrom, int pTo);
		iTable Table { get; }
	}

	public interface iRowCollection : IEnumerable<iRow>
	{
		int Count { get; }
		iRow this[int pIdx] { get; }
	}

	public interface iTable : iElement, iTabular
	{
		iRow this[int pIdx] { get; }
		iRowCollection Rows { get; }
		iRow NewRow();
		iColumn[] ConstructColumns(int[] pWidths);
		iColumn[] ConstructColumns(int[] pWidths, RHAlignment[] pAligns);
		iColumn[] ColumnArray { get; set; }
		int Width { get; set; }
		RTextSize TextSize { get; set; }
		RTextStyle TextStyle { get; set; }
		RHAlignment HAlign { get; set; }
		void ImportRows(iTable pOther);
	}

	public interface iFile : iElement
	{
		FileInfo FileInfo { get; }
		bool ImportPageSetup { get; set; }
	}

	public interface iReplacement : iElement
	{
		string[] Keys { get; }
		string[] Values { get; }
	}

	public interface iSectionBreak : iElement
	{
		iTable NewHeader { get; }
		iCell NewPgNo { get; set; }
	}

	public interface iPageBreak : iElement { }

	public interface iDocField : iElement { }

	public interface iPage
	{
		IElementCollection Elements { get; }
		iPara Title { get; }
		void SetTitle(string pTitle);
		int Width { get; }
		int TblDefaultWidth { get; }
		int PageLength { get; set; }
		RPageLayout Layout { get; }
		iTable Header { get; set; }
		iCell PageNo { get; set; }
		iPara AddPara();
		iPara AddPara(string pLine);
		iPara AddPara(string[] pLines);
		iText AddText(string pText);
		iText AddText(string pText, RTextStyle pStyle, RTextSize pSize, RHAlignment pAlign, int pWidth);
		iTable AddTable();
		iTable AddTable(int pWidth);
		iTable AddHeader();
		iLineSeparator AddLineSeparator(char pChar);
		iPageBreak AddPageBreak();
		iSectionBreak AddSectionBreak();
		iFile AddFile(FileInfo pFile);
		iReplacement AddReplacements(string[] pKeys, string[] pValues);
	}
	#endregion

	#region Collections
	/// <summary>The ordered elements of a page.</summary>
	public class IElementCollection : IEnumerable<iElement>
	{
		private readonly List<iElement> mItems = new List<iElement>();
		private readonly iPage mOwner;

		public IElementCollection(iPage pOwner)
		{
			mOwner = pOwner;
		}

		public iPage Owner { get { return mOwner; } }
		public int Count { get { return mItems.Count; } }
		public iElement this[int pIdx] { get { return mItems[pIdx]; } }

		public void Add(iElement pElement)
		{
			if (pElement != null)
				mItems.Add(pElement);
		}

		public void AddRange(IElementCollection pOther)
		{
			if (pOther != null && !object.ReferenceEquals(pOther, this))
				mItems.AddRange(pOther.mItems);
		}

		public void Remove(iElement pElement)
		{
			mItems.Remove(pElement);
		}

		public void Clear()
		{
			mItems.Clear();
		}

		public IEnumerator<iElement> GetEnumerator() { return mItems.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return mItems.GetEnumerator(); }
	}

	internal class ItemList<T, I> : IEnumerable<I> where T : I
	{
		internal readonly List<T> mItems = new List<T>();
		public int Count { get { return mItems.Count; } }
		public I this[int pIdx] { get { return mItems[pIdx]; } }
		public IEnumerator<I> GetEnumerator() { foreach (T t in mItems) yield return t; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	internal class TextList : ItemList<RText, iText>, iTextCollection
	{
		private readonly RPara mOwner;
		internal TextList(RPara pOwner) { mOwner = pOwner; }
		public iText Add(string pText)
		{
			RText t = new RText(mOwner, pText);
			mItems.Add(t);
			return t;
		}
	}

	internal class CellList : ItemList<RCell, iCell>, iCellCollection { }
	internal class RowList : ItemList<RRow, iRow>, iRowCollection { }
	#endregion

	#region Styled nodes
	/// <summary>A node whose styles fall back to its parent's (text, paragraph, cell, row, table).</summary>
	public abstract class RStyled
	{
		internal RStyled mParent;
		private RTextSize mSize; private bool mHasSize;
		private RHAlignment mAlign;
		private RTextStyle mStyle; private bool mHasStyle;

		public virtual RTextSize TextSize
		{
			get { return mHasSize || mParent == null ? mSize : mParent.TextSize; }
			set { mSize = value; mHasSize = true; }
		}
		public virtual RHAlignment HAlign
		{
			get { return mAlign != RHAlignment.Default || mParent == null ? mAlign : mParent.HAlign; }
			set { mAlign = value; }
		}
		public virtual RTextStyle TextStyle
		{
			get { return mHasStyle || mParent == null ? mStyle : mParent.TextStyle; }
			set { mStyle = value; mHasStyle = true; }
		}
		public bool HasRTextStyle(RTextStyle pStyle)
		{
			return pStyle == RTextStyle.Normal ? TextStyle == RTextStyle.Normal : (TextStyle & pStyle) == pStyle;
		}
	}

	public abstract class RContent : RStyled, iElement
	{
		private bool mPrint = true;
		private RUnderlineStyle mUlStyle = RUnderlineStyle.None;
		private char mUlChar = '-';

		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public virtual void FinishingTouches() { }

		public void SetUnderlineProperties(RUnderlineStyle pStyle) { mUlStyle = pStyle; }
		public void SetUnderlineProperties(RUnderlineStyle pStyle, char pChar) { mUlStyle = pStyle; mUlChar = pChar; }
		public RUnderlineStyle UnderlineStyle { get { return mUlStyle; } }
		public char UnderlineChar { get { return mUlChar; } }
	}
	#endregion

	#region Text and paragraph
	public class RText : RContent, iText
	{
		private string mText;
		private RIndent mIndentStyle = RIndent.None;
		private int mIndent;
		private int mIndentRight;

		internal RText(RStyled pParent, string pText)
		{
			mParent = pParent;
			mText = pText ?? string.Empty;
		}

		public string Text { get { return mText; } set { mText = value ?? string.Empty; } }
		public int Indent { get { return mIndent; } }
		public RIndent IndentStyle { get { return mIndentStyle; } }
		public int IndentRight { get { return mIndentRight; } }
		public bool HyphenSplit { get; set; }
		public int PageBreakUnlessMinLines { get; set; }
		/// <summary>Width the text is laid out in by itself (0: the page width).</summary>
		public int Width { get; set; }

		public void SetIndent(RIndent pStyle, int pLength)
		{
			mIndentStyle = pStyle;
			if (pStyle == RIndent.Right)
				mIndentRight = pLength;
			else
				mIndent = pLength;
		}

		internal void SetIndent(RIndent pStyle, int pLength, int pRight)
		{
			SetIndent(pStyle, pLength);
			if (pStyle != RIndent.Right)
				mIndentRight = pRight;
			else
				mIndent = pRight;
		}

		public override string ToString() { return mText; }
	}

	public class RPara : RContent, iPara
	{
		private readonly TextList mTexts;

		internal RPara(RStyled pParent)
		{
			mParent = pParent;
			mTexts = new TextList(this);
		}

		public iTextCollection Texts { get { return mTexts; } }
		internal List<RText> TextItems { get { return mTexts.mItems; } }
		public bool ExtraLine { get; set; }
		public int Width { get; set; }
		public int PageBreakUnlessMinLines { get; set; }

		public void SetIndent(RIndent pStyle, int pLength)
		{
			foreach (RText t in mTexts.mItems)
				t.SetIndent(pStyle, pLength);
		}

		public void SetIndent(RIndent pStyle, int pLength, int pRight)
		{
			foreach (RText t in mTexts.mItems)
				t.SetIndent(pStyle, pLength, pRight);
		}
	}

	public class RLineSeparator : iLineSeparator
	{
		private bool mPrint = true;
		internal RLineSeparator(char pChar, int pLength) { SepChar = pChar; Length = pLength; }
		public char SepChar { get; private set; }
		/// <summary>0: the full width.</summary>
		public int Length { get; private set; }
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public void FinishingTouches() { }
	}
	#endregion

	#region Table, row, cell
	public class RColumn : iColumn
	{
		internal RColumn(int pWidth, RHAlignment pAlign) { Width = pWidth; HAlign = pAlign; }
		public int Width { get; internal set; }
		public RHAlignment HAlign { get; set; }
	}

	public class RCell : RStyled, iCell
	{
		private readonly RRow mRow;
		private readonly RColumn mColumn;
		private readonly RPara mPara;
		private RBorders mBorders;
		private int mExtraWidth;
		private RLineSeparator mLineSep;

		internal RCell(RRow pRow, RColumn pColumn)
		{
			mRow = pRow;
			mColumn = pColumn;
			mParent = pRow;
			mPara = new RPara(this);
		}

		public iRow Row { get { return mRow; } }
		public iPara Para { get { return mPara; } }
		public RTotals TotalCell { get; set; }
		public bool Merged { get; set; }
		public RBorders Borders { get { return mBorders; } set { mBorders = value; } }
		public bool HasRBorders(RBorders pBorders) { return (mBorders & pBorders) == pBorders && pBorders != RBorders.None; }
		public int Width { get { return mColumn.Width + mExtraWidth; } }
		public iLineSeparator LineSeparator { get { return mLineSep; } }

		public override RHAlignment HAlign
		{
			get
			{
				RHAlignment a = base.HAlign;
				return a != RHAlignment.Default ? a : mColumn.HAlign;
			}
			set { base.HAlign = value; }
		}

		/// <summary>Each set adds a line to the cell; a cell holding one empty line has it replaced.</summary>
		public string Text
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (RText t in mPara.TextItems)
				{
					if (sb.Length > 0) sb.Append('\n');
					sb.Append(t.Text);
				}
				return sb.ToString();
			}
			set
			{
				List<RText> lItems = mPara.TextItems;
				if (lItems.Count == 1 && lItems[0].Text.Length == 0)
					lItems[0].Text = value;
				else
					mPara.Texts.Add(value);
			}
		}

		public void SetText(string pText)
		{
			mPara.TextItems.Clear();
			mPara.Texts.Add(pText);
		}

		/// <summary>Takes the next cell in: its width, separator and texts.</summary>
		public void Merge(iCell pNext)
		{
			RCell lNext = pNext as RCell;
			if (lNext == null || object.ReferenceEquals(lNext, this))
				return;
			mExtraWidth += lNext.Width + 1;
			foreach (RText t in lNext.mPara.TextItems)
				if (t.Text.Length > 0)
					mPara.Texts.Add(t.Text);
		}

		public void SetLineSepMode() { SetLineSepMode('-', 0); }
		public void SetLineSepMode(char pChar) { SetLineSepMode(pChar, 0); }
		public void SetLineSepMode(char pChar, int pLength) { mLineSep = new RLineSeparator(pChar, pLength); }

		internal RColumn Column { get { return mColumn; } }

		public void SetUnderlineProperties(RUnderlineStyle pStyle)
		{
			foreach (RText t in mPara.TextItems) t.SetUnderlineProperties(pStyle);
		}
		public void SetUnderlineProperties(RUnderlineStyle pStyle, char pChar)
		{
			foreach (RText t in mPara.TextItems) t.SetUnderlineProperties(pStyle, pChar);
		}
		public RUnderlineStyle UnderlineStyle { get { return mPara.TextItems.Count > 0 ? mPara.TextItems[0].UnderlineStyle : RUnderlineStyle.None; } }
		public char UnderlineChar { get { return mPara.TextItems.Count > 0 ? mPara.TextItems[0].UnderlineChar : '-'; } }

		internal void CopyFrom(RCell pSrc)
		{
			mPara.TextItems.Clear();
			foreach (RText t in pSrc.mPara.TextItems)
			{
				RText n = (RText)mPara.Texts.Add(t.Text);
				n.TextStyle = t.TextStyle;
				n.SetIndent(t.IndentStyle, t.Indent, t.IndentRight);
				n.SetUnderlineProperties(t.UnderlineStyle, t.UnderlineChar);
			}
			TotalCell = pSrc.TotalCell;
			mBorders = pSrc.mBorders;
			if (pSrc.mLineSep != null) mLineSep = pSrc.mLineSep;
		}
	}

	public class RRow : RStyled, iRow
	{
		private readonly RTable mTable;
		private readonly CellList mCells = new CellList();
		private RBorders mBorders;

		internal RRow(RTable pTable, RColumn[] pColumns)
		{
			mTable = pTable;
			mParent = pTable;
			foreach (RColumn c in pColumns)
				mCells.mItems.Add(new RCell(this, c));
		}

		public iTable Table { get { return mTable; } }
		public iCell this[int pIdx] { get { return mCells[pIdx]; } }
		public iCellCollection Cells { get { return mCells; } }
		internal List<RCell> CellItems { get { return mCells.mItems; } }
		public RBorders Borders { get { return mBorders; } set { mBorders = value; } }
		public bool HasRBorders(RBorders pBorders) { return (mBorders & pBorders) == pBorders && pBorders != RBorders.None; }
		public int PageBreakUnlessMinLines { get; set; }

		public void Values(string[] pValues)
		{
			if (pValues == null) return;
			for (int i = 0; i < pValues.Length && i < mCells.Count; i++)
				mCells.mItems[i].SetText(pValues[i]);
		}

		/// <summary>Joins pCount cells from pStart into one.</summary>
		public void MergeMany(int pStart, int pCount)
		{
			for (int i = pStart; i < pStart + pCount - 1 && i < mCells.Count - 1; i++)
				mCells.mItems[i].Merged = true;
		}

		public void ImportCells(iRow pSource, int pSrcStart, int pDstStart, int pCount)
		{
			RRow lSrc = pSource as RRow;
			if (lSrc == null) return;
			for (int i = 0; i < pCount; i++)
			{
				int s = pSrcStart + i, d = pDstStart + i;
				if (s >= lSrc.mCells.Count || d >= mCells.Count) break;
				mCells.mItems[d].CopyFrom(lSrc.mCells.mItems[s]);
			}
		}

		public void TotalCell(RTotals pTotal, int pFrom, int pTo)
		{
			for (int i = pFrom; i <= pTo && i < mCells.Count; i++)
				if (i >= 0) mCells.mItems[i].TotalCell = pTotal;
		}
	}

	public class RTable : RStyled, iTable
	{
		private readonly RowList mRows = new RowList();
		private RColumn[] mColumns;
		private RBorders mBorders;
		private bool mPrint = true;
		private int mWidth;

		internal RTable(int pWidth)
		{
			mWidth = pWidth;
			mColumns = new RColumn[] { new RColumn(Math.Max(pWidth - 2, 1), RHAlignment.Default) };
		}

		public iRow this[int pIdx] { get { return mRows[pIdx]; } }
		public iRowCollection Rows { get { return mRows; } }
		internal List<RRow> RowItems { get { return mRows.mItems; } }
		public int Width { get { return mWidth; } set { mWidth = value; } }
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public RBorders Borders { get { return mBorders; } set { mBorders = value; } }
		public bool HasRBorders(RBorders pBorders) { return (mBorders & pBorders) == pBorders && pBorders != RBorders.None; }
		public virtual void FinishingTouches() { }

		public iRow NewRow()
		{
			RRow r = new RRow(this, mColumns);
			mRows.mItems.Add(r);
			return r;
		}

		public iColumn[] ConstructColumns(int[] pWidths)
		{
			return ConstructColumns(pWidths, null);
		}

		/// <summary>
		/// Columns for the rows made from now on. Each column and each end takes one separator position; the columns of
		/// width 0 share what the others leave of the table width.
		/// </summary>
		public iColumn[] ConstructColumns(int[] pWidths, RHAlignment[] pAligns)
		{
			int n = pWidths.Length;
			int lFixed = 0, lZeros = 0;
			foreach (int w in pWidths)
			{
				if (w > 0) lFixed += w; else lZeros++;
			}
			int lRest = mWidth - (n + 1) - lFixed;
			RColumn[] cols = new RColumn[n];
			for (int i = 0; i < n; i++)
			{
				int w = pWidths[i];
				if (w <= 0)
				{
					w = lZeros > 0 ? lRest / lZeros : 0;
					if (lZeros > 0 && i == Array.FindIndex(pWidths, x => x <= 0)) w += lRest % lZeros;
					if (w < 1) w = 1;
				}
				cols[i] = new RColumn(w, (pAligns != null && i < pAligns.Length) ? pAligns[i] : RHAlignment.Default);
			}
			mColumns = cols;
			return ColumnArray;
		}

		public iColumn[] ColumnArray
		{
			get { return (iColumn[])Array.ConvertAll(mColumns, c => (iColumn)c); }
			set
			{
				if (value == null) return;
				mColumns = Array.ConvertAll(value, c => (c as RColumn) ?? new RColumn(c.Width, c.HAlign));
			}
		}

		/// <summary>Copies the rows of another table to the end of this one.</summary>
		public void ImportRows(iTable pOther)
		{
			RTable lOther = pOther as RTable;
			if (lOther == null) return;
			foreach (RRow src in lOther.mRows.mItems)
			{
				RColumn[] cols = new RColumn[src.CellItems.Count];
				for (int i = 0; i < cols.Length; i++)
					cols[i] = src.CellItems[i].Column;
				RRow r = new RRow(this, cols);
				r.Borders = src.Borders;
				r.PageBreakUnlessMinLines = src.PageBreakUnlessMinLines;
				r.HAlign = src.HAlign;
				r.TextStyle = src.TextStyle;
				r.ImportCells(src, 0, 0, cols.Length);
				for (int i = 0; i < cols.Length; i++)
					r.CellItems[i].Merged = src.CellItems[i].Merged;
				mRows.mItems.Add(r);
			}
		}
	}
	#endregion

	#region Other elements
	public class RFile : iFile
	{
		private bool mPrint = true;
		internal RFile(FileInfo pFile) { FileInfo = pFile; }
		public FileInfo FileInfo { get; private set; }
		public bool ImportPageSetup { get; set; }
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public void FinishingTouches() { }
	}

	public class RReplacement : iReplacement
	{
		private bool mPrint = true;
		internal RReplacement(string[] pKeys, string[] pValues)
		{
			Keys = pKeys ?? new string[0];
			Values = pValues ?? new string[0];
		}
		public string[] Keys { get; private set; }
		public string[] Values { get; private set; }
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public void FinishingTouches() { }
	}

	public class RPageBreak : iPageBreak
	{
		private bool mPrint = true;
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public void FinishingTouches() { }
	}

	public class RSectionBreak : iSectionBreak
	{
		private bool mPrint = true;
		internal RSectionBreak(int pWidth) { NewHeader = new RTable(pWidth); }
		public iTable NewHeader { get; private set; }
		public iCell NewPgNo { get; set; }
		public bool Print { get { return mPrint; } set { mPrint = value; } }
		public void FinishingTouches() { }
	}
	#endregion

	#region Page
	/// <summary>The whole report: its elements in order, its title and its page header. Widths are in characters.</summary>
	public class RPage : RStyled, iPage
	{
		private readonly IElementCollection mElements;
		private readonly int mWidth;
		private readonly RPageLayout mLayout;
		private RPara mTitle;

		internal RPage(RPageLayout pLayout, int pWidth)
		{
			mLayout = pLayout;
			mWidth = pWidth;
			mElements = new IElementCollection(this);
			PageLength = 66;
		}

		public IElementCollection Elements { get { return mElements; } }
		public iPara Title { get { return mTitle; } }
		public int Width { get { return mWidth; } }
		public int TblDefaultWidth { get { return mWidth; } }
		/// <summary>Lines a page holds; 0 for no paging.</summary>
		public int PageLength { get; set; }
		public RPageLayout Layout { get { return mLayout; } }
		public iTable Header { get; set; }
		public iCell PageNo { get; set; }

		public void SetTitle(string pTitle)
		{
			mTitle = new RPara(this);
			mTitle.Width = mWidth;
			mTitle.TextStyle = RTextStyle.Bold;
			mTitle.HAlign = RHAlignment.Center;
			foreach (string s in (pTitle ?? string.Empty).Replace("\r", string.Empty).Split('\n'))
				mTitle.Texts.Add(s);
		}

		public iPara AddPara()
		{
			RPara p = new RPara(this);
			mElements.Add(p);
			return p;
		}

		public iPara AddPara(string pLine)
		{
			iPara p = AddPara();
			p.Texts.Add(pLine);
			return p;
		}

		public iPara AddPara(string[] pLines)
		{
			iPara p = AddPara();
			if (pLines != null)
				foreach (string s in pLines)
					p.Texts.Add(s);
			return p;
		}

		public iText AddText(string pText)
		{
			RText t = new RText(this, pText);
			mElements.Add(t);
			return t;
		}

		public iText AddText(string pText, RTextStyle pStyle, RTextSize pSize, RHAlignment pAlign, int pWidth)
		{
			RText t = new RText(this, pText);
			t.TextStyle = pStyle;
			t.TextSize = pSize;
			t.HAlign = pAlign;
			t.Width = pWidth;
			mElements.Add(t);
			return t;
		}

		public iTable AddTable() { return AddTable(mWidth); }

		public iTable AddTable(int pWidth)
		{
			RTable t = new RTable(pWidth);
			t.mParent = this;
			mElements.Add(t);
			return t;
		}

		public iTable AddHeader()
		{
			RTable t = new RTable(mWidth);
			t.mParent = this;
			Header = t;
			return t;
		}

		public iLineSeparator AddLineSeparator(char pChar)
		{
			RLineSeparator s = new RLineSeparator(pChar, 0);
			mElements.Add(s);
			return s;
		}

		public iPageBreak AddPageBreak()
		{
			RPageBreak b = new RPageBreak();
			mElements.Add(b);
			return b;
		}

		public iSectionBreak AddSectionBreak()
		{
			RSectionBreak b = new RSectionBreak(mWidth);
			((RTable)b.NewHeader).mParent = this;
			mElements.Add(b);
			return b;
		}

		public iFile AddFile(FileInfo pFile)
		{
			RFile f = new RFile(pFile);
			mElements.Add(f);
			return f;
		}

		public iReplacement AddReplacements(string[] pKeys, string[] pValues)
		{
			RReplacement r = new RReplacement(pKeys, pValues);
			mElements.Add(r);
			return r;
		}
	}

	/// <summary>Makes new reports.</summary>
	public static class Reporting
	{
		/// <summary>With true, replacements apply to the whole output, also to text written after them.</summary>
		public static bool GlobalReplacement { get; set; }

		public static iPage NewReport(RPageLayout pLayout, int pWidth)
		{
			return new RPage(pLayout, pWidth);
		}
	}

	/// <summary>Base of a report's logic: DefineLogic fills the report, GenerateReport renders it with an engine.</summary>
	public abstract class RLogic
	{
		protected const char cCharEqualTo = '=';

		protected iPage report;

		protected RLogic(iPage pReport)
		{
			report = pReport;
		}

		public iPage Report { get { return report; } }

		public abstract void DefineLogic();

		public virtual void GenerateReport(string pRepEngine)
		{
			DefineLogic();
			engines.ReportEngine.GetEngine(pRepEngine, new Hashtable()).GenerateReport(report);
		}
	}
	#endregion
}
