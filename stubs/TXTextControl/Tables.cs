// Plain stand-in for the word-processing control's tables, sections, headers and page-number fields (TXTextControl).
using System;
using System.Collections;
using System.Collections.Generic;

namespace TXTextControl
{
	public class TableCollection : ICollection
	{
		private readonly TextPart mPart;
		internal readonly List<Table> mItems = new List<Table>();

		internal TableCollection(TextPart pPart) { mPart = pPart; }

		public bool GridLines { get; set; }
		public int Count { get { return mItems.Count; } }

		/// <summary>Inserts a table at the selection; the caret goes after it.</summary>
		public bool Add(int pRows, int pColumns)
		{
			if (pRows < 1 || pColumns < 1) return false;
			Table t = new Table(mPart, pRows, pColumns);
			mItems.Add(t);
			mPart.AddTable(t, pRows, pColumns);
			return true;
		}

		/// <summary>Removes every table with its text.</summary>
		public void Clear()
		{
			foreach (Table t in mItems.ToArray())
				mPart.RemoveTable(t);
			mItems.Clear();
		}

		public IEnumerator GetEnumerator() { return mItems.GetEnumerator(); }
		public void CopyTo(Array array, int index) { ((ICollection)mItems).CopyTo(array, index); }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }
	}

	public class Table
	{
		internal readonly int mCols;
		internal readonly List<TableCell> mCells = new List<TableCell>();
		private readonly TableCellCollection mCellColl;

		internal Table(TextPart pPart, int pRows, int pCols)
		{
			mCols = pCols;
			for (int i = 0; i < pRows * pCols; i++)
				mCells.Add(new TableCell(pPart, this, i));
			mCellColl = new TableCellCollection(mCells);
		}

		public TableCellCollection Cells { get { return mCellColl; } }
	}

	public class TableCellCollection : IEnumerable
	{
		private readonly List<TableCell> mCells;
		internal TableCellCollection(List<TableCell> pCells) { mCells = pCells; }
		public int Count { get { return mCells.Count; } }
		public IEnumerator GetEnumerator() { return mCells.GetEnumerator(); }
	}

	public class TableCell
	{
		private readonly TextPart mPart;
		private readonly Table mTable;
		private readonly int mIndex;
		internal int mWidth;
		private readonly TableCellFormat mFormat = new TableCellFormat();

		internal TableCell(TextPart pPart, Table pTable, int pIndex)
		{
			mPart = pPart;
			mTable = pTable;
			mIndex = pIndex;
		}

		/// <summary>Width in twips.</summary>
		public int Width { get { return mWidth; } set { mWidth = value; } }

		/// <summary>Position of the cell's first character, counted from 1.</summary>
		public int Start { get { return mPart.CellStart(mTable, mIndex) + 1; } }

		public int Length
		{
			get
			{
				int s = mPart.CellStart(mTable, mIndex);
				return s < 0 ? 0 : mPart.IndexOf(TextPart.CellMark, s) - s;
			}
		}

		public TableCellFormat CellFormat { get { return mFormat; } }
	}

	public class TableCellFormat
	{
		public int TopBorderWidth { get; set; }
		public int BottomBorderWidth { get; set; }
		public int LeftBorderWidth { get; set; }
		public int RightBorderWidth { get; set; }
		public VerticalAlignment VerticalAlignment { get; set; }
		public int TopTextDistance { get; set; }
	}

	public class SectionCollection
	{
		private readonly TextControl mOwner;
		private readonly List<Section> mItems = new List<Section>();

		internal SectionCollection(TextControl pOwner)
		{
			mOwner = pOwner;
			Reset();
		}

		internal void Reset()
		{
			mItems.Clear();
			mItems.Add(new Section(mOwner));
		}

		/// <summary>Starts a new section (on a new page) at the end of the document.</summary>
		public bool Add(SectionBreakKind pKind)
		{
			// pKind is not used here. The new section always goes at the end of the document and
			// the caret moves there, whereas TX Text Control inserts the section at the current
			// input position with the given break kind.
			TextPart lMain = mOwner.MainPart;
			lMain.Insert(lMain.Length, TextPart.SectionMark.ToString(), CharFormat.Plain);
			lMain.mSelection.mStart = lMain.Length;
			lMain.mSelection.mLength = 0;
			mItems.Add(new Section(mOwner));
			return true;
		}

		/// <summary>The current (last) section.</summary>
		public Section GetItem() { return mItems[mItems.Count - 1]; }

		/// <summary>The header in force in a section: its own, else the one before it.</summary>
		internal HeaderFooter HeaderOf(int pSection)
		{
			for (int i = Math.Min(pSection, mItems.Count - 1); i >= 0; i--)
			{
				HeaderFooter h = mItems[i].HeadersAndFooters.GetItem(HeaderFooterType.Header);
				if (h != null) return h;
			}
			return null;
		}
	}

	public class Section
	{
		private readonly HeaderFooterCollection mHeaders;
		internal Section(TextControl pOwner) { mHeaders = new HeaderFooterCollection(pOwner); }
		public HeaderFooterCollection HeadersAndFooters { get { return mHeaders; } }
	}

	public class HeaderFooterCollection
	{
		private readonly TextControl mOwner;
		private HeaderFooter mHeader;

		internal HeaderFooterCollection(TextControl pOwner) { mOwner = pOwner; }

		/// <summary>
		/// The type is not used here. Every type gives back the one header, and Add makes at most
		/// one, so a footer can't be added once a header exists. TX Text Control keeps headers and
		/// footers apart by type.
		/// </summary>
		public HeaderFooter GetItem(HeaderFooterType pType) { return mHeader; }

		public bool Add(HeaderFooterType pType)
		{
			if (mHeader != null) return false;
			mHeader = new HeaderFooter(mOwner);
			return true;
		}
	}

	public class HeaderFooter
	{
		private readonly TextPart mPart;
		private readonly PageNumberFieldCollection mFields;

		internal HeaderFooter(TextControl pOwner)
		{
			mPart = new TextPart(pOwner);
			mFields = new PageNumberFieldCollection(mPart);
		}

		internal TextPart Part { get { return mPart; } }
		public bool ConnectedToPrevious { get; set; }
		public TableCollection Tables { get { return mPart.mTables; } }
		public Selection Selection { get { return mPart.mSelection; } }
		public PageNumberFieldCollection PageNumberFields { get { return mFields; } }
	}

	public class PageNumberFieldCollection
	{
		private readonly TextPart mPart;
		internal PageNumberFieldCollection(TextPart pPart) { mPart = pPart; }

		/// <summary>Puts the page number at the header's caret.</summary>
		public bool Add(PageNumberField pField)
		{
			// The field's start number and format are not used here; only a page-number mark goes
			// in at the caret.
			mPart.mSelection.Text = TextPart.PageNoMark.ToString();
			return true;
		}
	}

	public class PageNumberField
	{
		public PageNumberField(int pStartNumber, NumberFormat pFormat)
		{
			StartNumber = pStartNumber;
			Format = pFormat;
		}
		public int StartNumber { get; private set; }
		public NumberFormat Format { get; private set; }
		public bool Editable { get; set; }
		public bool DoubledInputPosition { get; set; }
	}
}
