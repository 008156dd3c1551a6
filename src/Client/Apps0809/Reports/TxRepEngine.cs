/*
 * Renders a report page model into a TX Text Control document. The constructor prepares the output
 * file name and either obtains or creates the TextControl. GenerateReport then sets the page size
 * and margins, writes the header and title, and dispatches each page element to a type-specific
 * processor. Text is written by setting properties on the current Selection and then assigning its
 * Text, so font, alignment and indent must be set before each write and reset after it. Each
 * report table row becomes its own single-row TX table, with cell widths scaled to the net page
 * width and borders derived from table, row and cell flags. CurrSeln lets header rendering
 * redirect all writes to the header's selection and then switch back to the body.
 */
using System;

using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using TXTextControl;
using System.IO;
using log4net;

using BrileNex.Apps0809.Library;

using abstraction.reporting;
using abstraction.reporting.engines;


namespace BrileNex.Apps0809.Reports
{
	/// <summary>
	/// Summary description for TxRepEngine.
	/// </summary>
	internal class TxRepEngine : ReportEngine
	{
		private static ILog sLogger = LogManager.GetLogger(typeof(TxRepEngine));

		/// <summary>
		/// Default extension used when the values table has no FILE_EXTENSION entry; the
		/// constructor prefixes it with a dot.
		/// </summary>
		private const string FileExtension	= "doc";

		// values[] hashtable keys
		public	const string TXCONTROL		= "TXCONTROL";
		/// <summary>
		/// REPFONT optionally overrides the report font. TXCONTROL either carries an existing
		/// TextControl into the engine or receives the PnlTx that the constructor creates.
		/// </summary>
		public	const string REPFONT		= "REPFONT";
		
		private ReportOptionsBasic mBasicOptions	= null;
		private PnlTx mTxPnl						= null;
		private TextControl mtx						= null;
		private iPage mRepPage						= null;

		/// <summary>
		/// FontSize values below are point sizes multiplied by this factor, e.g. the regular size 9
		/// gives 180.
		/// </summary>
		private int mFontFactor = 20;		// 1 point = 20 Twips
		/// <summary>
		/// Multiplier applied to an iText indent count in SetIndentStyle; an indent of 4 becomes
		/// 200.
		/// </summary>
		private int mIndentFactor = 50;
		/// <summary>
		/// Multiplies the net page width in ProcessTable before that width is shared out among the
		/// cells.
		/// </summary>
		private double mTwipsFactor = 14.4;	
		
		/// <summary>
		/// Thin width is used for ordinary cell borders and single total lines; thick width is used
		/// for the heavier total rules.
		/// </summary>
		private int lThinTotal = 5;
		private int lThickTotal = 25;

		/// <summary>
		/// When non-null, CurrSeln writes go here instead of to the body selection; PrintPageHeader
		/// sets it to the header's selection.
		/// </summary>
		private Selection mCurrSel = null;     // avoiding a single-thread type
		
		/// <summary>
		/// Default font; the constructor replaces it when REPFONT holds content.
		/// </summary>
		private string mRepFont = "Andale Mono";

		#region Constructors

		/// <summary>
		/// Gets the ReportEngine instance
		/// </summary>
		/// <param name="values"></param>
		/// <returns></returns>
		internal static ReportEngine GetEngineInstance(Hashtable values)
		{
			return new TxRepEngine(values);
		}


		public TxRepEngine(Hashtable values) : base(values)
		{
			// file extension ... modify the key value
			Object lObj = values[ReportEngine.FILE_EXTENSION];
			// Appends the extension to OUTPUT_FILENAME in the shared values table, e.g. a name
			// "report" with no FILE_EXTENSION entry becomes "report.doc".
			string lExt = "." + ((lObj == null) ? FileExtension : (string)lObj);

			// file name ... modify the key value
			string lFile = (string)values[ReportEngine.OUTPUT_FILENAME];
			string lValue = lFile + lExt;
			values[ReportEngine.OUTPUT_FILENAME] = lValue;

			mBasicOptions = (ReportOptionsBasic)values[ "RO_OPTIONS" ];

			// Without a supplied control, a PnlTx is created and its TextControl is used.
			// Otherwise the supplied value is cast directly to TextControl.
			if ( values[TXCONTROL] == null )	
			{
				mTxPnl = new PnlTx();
				mtx		= mTxPnl.Tx;
				mTxPnl.CreateControl();
				// ste this for any outside usage
				values[TXCONTROL] = mTxPnl;
			}
			else
			{
				mtx = (TextControl)values[TXCONTROL];
				mtx.CreateControl();
			}


			string lFont = (string)values[REPFONT];
			if ( UtilsString.HasContent(lFont) )
			{
				mRepFont = lFont;
			}
			
			// Initial body formatting: the report font at 9 pt (180) with a top paragraph distance
			// of 30.
			CurrSeln.FontName		= mRepFont;
			CurrSeln.FontSize		= mFontFactor * 9;
			CurrSeln.ParagraphFormat.TopDistance	= 30;
		}
		#endregion

		#region Common font props
		// common styling     (simple)
		protected virtual void CommonPropsSimpleOn(iContent pCnt)
		{
			// Each text run starts unindented; ITextProcessor then applies the run's own indent
			// through SetIndentStyle.
			CurrSeln.ParagraphFormat.LeftIndent = 0;

			CurrSeln.FontName		= mRepFont;
			// Maps the size enum to points: Small 6, Medium 8, Regular 9, Large 12. An unmapped
			// value keeps the current size and is only logged.
			switch ( pCnt.TextSize )
			{
				case RTextSize.Small:
					CurrSeln.FontSize		= mFontFactor * 6;
					break;
				case RTextSize.Large:
					CurrSeln.FontSize		= mFontFactor * 12;
					break;
				case RTextSize.Regular:
					CurrSeln.FontSize		= mFontFactor * 9;
					break;
				case RTextSize.Medium:
					CurrSeln.FontSize		= mFontFactor * 8;
					break;
				default:
					sLogger.Debug("why did it go here ? " + pCnt.TextSize);
					break;
			}
		}

		// common styling     (complex
		protected virtual void CommonPropsComplexOn(iContent pCnt)
		{
			// Layers alignment and bold/italic/underline on top of the simple font setup. Any
			// alignment other than Middle or Right falls back to Left.
			CommonPropsSimpleOn(pCnt);

			switch ( pCnt.HAlign )
			{
				case RHAlignment.Middle:
					CurrSeln.ParagraphFormat.Alignment	= HorizontalAlignment.Center;
					break;
				case RHAlignment.Right:
					CurrSeln.ParagraphFormat.Alignment	= HorizontalAlignment.Right;
					break;
				default:
					CurrSeln.ParagraphFormat.Alignment = HorizontalAlignment.Left;
					break;
			}

			CurrSeln.Bold			= pCnt.HasRTextStyle(RTextStyle.Bold);
			CurrSeln.Italic			= pCnt.HasRTextStyle(RTextStyle.Italic);
			CurrSeln.Underline		= pCnt.HasRTextStyle(RTextStyle.Underline) ? FontUnderlineStyle.SingleLine : FontUnderlineStyle.None;
		}
		protected virtual void CommonPropsSimpleOff(iContent pCnt)
		{
			// Resets only the size, to the 9 pt default; the font name and indent stay as they
			// were.
			CurrSeln.FontSize = mFontFactor * 9;
		}
		protected virtual void CommonPropsComplexOff(iContent pCnt)
		{
			CommonPropsComplexOff(pCnt, true);
		}
		/// <summary>
		/// ProcessTable passes false after writing cell text, so the alignment set for that cell is
		/// left in place.
		/// </summary>
		protected virtual void CommonPropsComplexOff(iContent pCnt, bool pNewLine)
		{
			CommonPropsSimpleOff(pCnt);
			if ( pNewLine )
			{
				CurrSeln.ParagraphFormat.Alignment	= HorizontalAlignment.Left;
			}
			CurrSeln.Bold			= false;
			CurrSeln.Italic			= false;
			CurrSeln.Underline		= FontUnderlineStyle.None;
		}

		/// <summary>
		/// pLength is scaled by mIndentFactor. Hanging changes only HangingIndent; None and unknown
		/// styles clear LeftIndent.
		/// </summary>
		protected void SetIndentStyle( RIndent pStyle, int pLength )
		{
			switch (pStyle)
			{
				case RIndent.Hanging:
					CurrSeln.ParagraphFormat.HangingIndent = mIndentFactor * pLength;
					break;
				case RIndent.Simple:
					CurrSeln.ParagraphFormat.LeftIndent = mIndentFactor * pLength;
					break;
				case RIndent.None:
				default:
					CurrSeln.ParagraphFormat.LeftIndent = 0;
					break;
			}
		}

		/// <summary>
		/// Usable width between the left and right margins; with PageSetup's portrait size this is
		/// 827 - 75 - 50 = 702.
		/// </summary>
		protected virtual int NetPageWidth
		{
			get
			{
				return mtx.PageSize.Width - mtx.PageMargins.Left - mtx.PageMargins.Right;
			}
		}
		#endregion

		/// <summary>
		/// All writes go through this property so that header output can be redirected; setting it
		/// to null returns writes to the body selection.
		/// </summary>
		private Selection CurrSeln
		{
			get
			{
				return (mCurrSel != null) ? mCurrSel : mtx.Selection;
			}
			set
			{
				mCurrSel = value;
			}
		}

		#region iElementProcessor
		/// <summary>
		/// Elements with Print false are skipped, and element types not listed here are ignored.
		/// Plain iText is styled here, whereas paragraphs and table cells style each of their runs
		/// themselves.
		/// </summary>
		internal virtual void IElementProcessor(iElement ie)
		{
			// Should we handle this iElement
			if (ie.Print)
			{
				if (ie is iPageBreak)
				{
					IPageBreakProcessor((iPageBreak)ie);
				}
				else if (ie is iFile)
				{
					IFileProcessor((iFile)ie);
				}
				else if (ie is iLineSeparator)
				{
					ILineProcessor((iLineSeparator) ie);
				}
				else if (ie is iText)
				{
					iText ltext = (iText)ie;

					CommonPropsComplexOn(ltext);
					ITextProcessor((iText)ie);
					CommonPropsComplexOff(ltext);
				}
				else if (ie is iPara)
				{
					IParaProcessor((iPara)ie);
				}
				else if (ie is iTable)
				{
					ITableProcessor((iTable)ie);
				}
				else if (ie is iSectionBreak)
				{
					ISectionBreakProcessor((iSectionBreak)ie);
				}
				else if (ie is iReplacement)
				{
					IReplacementProcessor((iReplacement)ie);
				}
				else if (ie is iDocField)
				{
					IDocFieldProcessor((iDocField)ie);
				}
			}
		}
		#endregion

		#region ReportEngine Overrides

		/// <summary>
		/// The page is stored first because PageSetup, PrintPageHeader and PrintTitle all read
		/// mRepPage. Output order is page size and margins, then header, then title, then elements
		/// in list order.
		/// </summary>
		public override void GenerateReport(iPage report)
		{
			mRepPage = report;
			base.GenerateReport (report);

			PageSetup();
			
			PrintPageHeader();
			PrintTitle();
			
			foreach( iElement ie in report.Elements)
			{
				IElementProcessor(ie);
			}
		}

		#region "page control"
		protected virtual void NewPara()
		{
			// Inserts a paragraph break at the current write position.
			CurrSeln.Text = "\n";
		}

		protected virtual void PageSetup()
		{
			// Portrait uses width 827 by height 1169; landscape swaps the two.
			int lWidth = 827;
			int lHeight = 1169;
			mtx.PageSize = (mRepPage.Layout == RPageLayout.Portrait) ? new Size(lWidth, lHeight) : new Size(lHeight, lWidth);
			
			mtx.PageMargins.Left	= 75;
			mtx.PageMargins.Right	= 50;
			mtx.PageMargins.Top		= 50;
			mtx.PageMargins.Bottom	= 50;		
			
			mtx.Tables.GridLines	= false;
		}

		/// <summary>
		/// Title formatting: 15 pt (300), bold and centred, in the report font; PrintTitle
		/// reapplies it before each title line.
		/// </summary>
		private void SetTitleStyle()
		{
			CurrSeln.FontName		= mRepFont;
			CurrSeln.FontSize		= 15 * mFontFactor;
			CurrSeln.Bold			= true;
			CurrSeln.ParagraphFormat.Alignment = HorizontalAlignment.Center;
		}
		#endregion

		#region IHelperMethodOverridden
		/// <summary>
		/// Document fields are accepted but produce no output.
		/// </summary>
		protected override void IDocFieldProcessor (iDocField idf)
		{}

		protected override void IFileProcessor(iFile pFile)
		{
			// A missing file is skipped without output; otherwise the file's contents are inserted
			// at the selection.
			if ( pFile.FileInfo.Exists )
			{
				CurrSeln.Load(pFile.FileInfo.FullName, StreamType.InternalUnicodeFormat);
				// restore correct place in the doc
				CurrSeln.Start = mtx.Selection.Start + mtx.Selection.Length;
			}
		}

		/// <summary>
		/// Draws a rule by giving the paragraph between two breaks a thin bottom frame. The frame
		/// is then cleared so that later paragraphs are unframed.
		/// </summary>
		protected override void ILineProcessor(iLineSeparator ils)
		{
			// try tox introduce a new line and then make it thicker borderwidth
			NewPara();
			CurrSeln.ParagraphFormat.Frame			= Frame.Bottom;
			CurrSeln.ParagraphFormat.FrameLineWidth	= lThinTotal;
			NewPara();

			// back to default border
			CurrSeln.ParagraphFormat.Frame = Frame.None;
		}

		protected override void IPageBreakProcessor(iPageBreak ipb)
		{
			PageBreak();
		}		

		/// <summary>
		/// Writes the form feed through the body selection, even while CurrSeln points elsewhere.
		/// </summary>
		protected virtual void PageBreak()
		{
			// same as the       CurrSeln.Text = "\n"  for the layout operations
			mtx.Selection.Text = "\f";
		}
		/// <summary>
		/// Each run is styled, written and followed by a paragraph break, so every iText lands on
		/// its own line; ExtraLine adds one more blank paragraph.
		/// </summary>
		protected override void IParaProcessor(iPara p)
		{
			foreach( iText it in p.Texts )
			{
				CommonPropsComplexOn(it);
				ITextProcessor(it, true);
				CommonPropsComplexOff(it);
			}
			if ( p.ExtraLine )
			{
				NewPara();
			}
		}

		/// <summary>
		/// Replaces each &lt;&lt;key&gt;&gt; marker in the document with the value at the same
		/// index, with null giving an empty string. It then deletes any &lt;&lt;...&gt;&gt; span
		/// that is left over. lValues must be at least as long as lKeys.
		/// </summary>
		protected override void IReplacementProcessor(iReplacement repl)
		{
			string[] lKeys	= repl.Keys;
			string[] lValues = repl.Values;
			int fromIdx = -1;
			
			for (int j=0;j<lKeys.Length; j++)
			{
				// Each search starts at the previous match position and repeats until Find returns
				// -1; the assignment below writes the value at the found marker.
				for ( int lFrom = 0 ;  (fromIdx = mtx.Find( "<<" + lKeys[j] + ">>", lFrom, FindOptions.MatchCase | FindOptions.NoMessageBox)) != -1; lFrom = fromIdx )
				{
					CurrSeln.Text  = (lValues[j] == null) ? String.Empty : lValues[j];
				}
			}
			
			// get rid of extra fields
			fromIdx = 0;
			// Each remaining "<<" that has a later ">>" is selected through the closing pair (the
			// +2 covers both '>') and deleted. E.g. "<<X>>" at 10 gives toIdx 13 and a selection
			// length of 5. The loop stops when no "<<", or no following ">>", is found.
			do
			{
				fromIdx = mtx.Find("<<", fromIdx, FindOptions.MatchCase | FindOptions.NoMessageBox);
				if ( fromIdx != -1)
				{
					int toIdx = mtx.Find(">>", fromIdx, FindOptions.MatchCase | FindOptions.NoMessageBox);
					if (toIdx != -1)
					{
						CurrSeln.Start = fromIdx;			// needs to be set at that
						mtx.Select( fromIdx, toIdx - fromIdx + 2 );
						CurrSeln.Text = string.Empty;
					}
					else
					{
						fromIdx = -1;
					}
				}
			}while(fromIdx != -1);


		}
		/// <summary>
		/// Only when a new section is added does the page take the new header and page number and
		/// redraw the header; otherwise this element has no effect.
		/// </summary>
		protected override void ISectionBreakProcessor(iSectionBreak isb)
		{
			// if true, add new section at the end of the document
			if (mtx.Sections.Add(SectionBreakKind.NextPage))
			{
				// change the report header
				mRepPage.Header = isb.NewHeader;
				mRepPage.PageNo = isb.NewPgNo;
				// paint it
				PrintPageHeader();
			}
		}

		/// <summary>
		/// Body tables go into the document's table collection, with no page-number cell and no
		/// header.
		/// </summary>
		protected override void ITableProcessor(iTable tbl)
		{
			ProcessTable(tbl, null, null, mtx.Tables);
		}

		/// <summary>
		/// Builds one TX table per report row, each with one column per merged cell. pgnoCell marks
		/// the cell that becomes a page-number field, and hf is used only for that cell.
		/// </summary>
		private void ProcessTable(iTable tbl, iCell pgnoCell, HeaderFooter hf , TableCollection pTables )
		{	
			// start at the correct col index
			int offset = 0;
			int rowCount = tbl.Rows.Count;
			
			((iElement) tbl).FinishingTouches();		// my Finishing Touches
			
			// tables
			for (int i=0;i<rowCount;i++)
			{
				iRow lRow = tbl[i];

				// merge the rows 
				int[] lCellWidthArray = null;
				int lwidthSum = 0;
				List< iCell > lGrid = MergedCells(lRow, out lCellWidthArray, out lwidthSum);
				
				int netPgWidth = NetPageWidth;

				int latestTableIdx	= pTables.Count;
				// Adds a one-row table with one column per merged cell; if Add fails, the row is
				// skipped.
				if ( pTables.Add(1, lGrid.Count ) )
				{
					int newTableIdx		= pTables.Count;
					Table latestTable	= GetLatestTable(pTables);
					
					// get the correct offset based on hf or tables
					offset = latestTable.Cells.Count - lGrid.Count;


					// The cells are copied into a list so they can be indexed by position.
					List<TableCell> tCells = new List<TableCell>();
					foreach( TableCell tCell in latestTable.Cells )
					{
						tCells.Add(tCell);
					}
					
					for (int j=0;j<lGrid.Count;j++)
					{
						// DANG, now have to extrapolate proportionately to fit in a fixed total length
						iCell lCell		= lGrid[j];

						TableCell tCell = tCells[j+offset];

						// in or parent's parent (iRow) or its parent.... ha ha ha
						bool lNoTop = ( i != 0 || !((iTabular)tbl).HasRBorders(RBorders.Top) ) && !((iTabular)lRow).HasRBorders(RBorders.Top) && !((iTabular)lCell).HasRBorders(RBorders.Top)
							&& ( i == 0 || !((iTabular)tbl).HasRBorders(RBorders.HalfTop) && !((iTabular)lRow).HasRBorders(RBorders.HalfTop) );
						// Top border is drawn when: the cell or row has Top; the table has Top and
						// this is the first row; or the table or row has HalfTop on a later row.
						if ( !lNoTop )
                            tCell.CellFormat.TopBorderWidth = lThinTotal;

						// in or parent's parent (iRow) or its parent.... ha ha ha
						bool lNoLeft = ( j != 0 || !((iTabular)tbl).HasRBorders(RBorders.Left) && !((iTabular)lRow).HasRBorders(RBorders.Left) ) && !((iTabular)lCell).HasRBorders(RBorders.Left)
							&& ( j == 0 || !((iTabular)tbl).HasRBorders(RBorders.HalfLeft) && !((iTabular)lRow).HasRBorders(RBorders.HalfLeft) );
						// Left border is drawn when: the cell has Left; the table or row has Left
						// on the first column; or the table or row has HalfLeft on a later column.
						if ( !lNoLeft )
                            tCell.CellFormat.LeftBorderWidth = lThinTotal;

						// Right border is drawn when the cell has Right, or when the row or table
						// has Right on the last column.
						if ( ((iTabular)lCell).HasRBorders(RBorders.Right) || (j + 1 == lGrid.Count && (((iTabular)lRow).HasRBorders(RBorders.Right) || ((iTabular)tbl).HasRBorders(RBorders.Right))))
						{
							tCell.CellFormat.RightBorderWidth = lThinTotal;
						}

						// Bottom border is drawn when the cell or row has Bottom on any row, or
						// the table has Bottom on the last row only.
						if ( ((iTabular)lCell).HasRBorders(RBorders.Bottom) || ((iTabular)lRow).HasRBorders(RBorders.Bottom) || (i + 1 == rowCount && ((iTabular)tbl).HasRBorders(RBorders.Bottom)))
						{
							tCell.CellFormat.BottomBorderWidth = lThinTotal;
						}

						// Total markers set borders after the flags above: Cell and CellPara give
						// a thin top, RowCell a thick bottom, Total a thick top and bottom, and
						// Row a thin top with a thick bottom.
						switch (lCell.TotalCell)
						{
							// good   ( THIS is how to make a Line above this row )
							case RTotals.CellPara:
							case RTotals.Cell:
								tCell.CellFormat.TopBorderWidth = lThinTotal;
								break;
							// good              Line Under this row   
							case RTotals.RowCell:
								tCell.CellFormat.BottomBorderWidth = lThickTotal;
								break;
							// perfect
							case RTotals.Total:
								tCell.CellFormat.TopBorderWidth = lThickTotal;
								tCell.CellFormat.BottomBorderWidth = lThickTotal;
								break;
							// good
							case RTotals.Row:
								tCell.CellFormat.TopBorderWidth = lThinTotal;
								tCell.CellFormat.BottomBorderWidth = lThickTotal;
								break;
						}
						
						// Each cell's share is proportional to its width plus one, so zero-width
						// cells still get space. E.g. net width 702 and widths 3 and 5 (sum 8, 2
						// cells) give 14.4*702*4/10 = 4043 and 14.4*702*6/10 = 6065.
						int lNewWidth = (int)(mTwipsFactor *  netPgWidth * (lCell.Width +1) / (lwidthSum + lGrid.Count));
						tCell.Width = lNewWidth;
						
						// nice grid effect for dates and other seized fields      text at top left
						tCell.CellFormat.VerticalAlignment = VerticalAlignment.Top;
						tCell.CellFormat.TopTextDistance = mFontFactor * 2;
							
						
						// Places the write position at this cell so that its text goes inside it.
						CurrSeln.Start = tCell.Start - 1;

						// TextOut the Cell Data
						if ( lCell.LineSeparator == null )
						{
							// Cells with a line separator stay empty. The page-number cell,
							// matched by reference, gets "Pg " followed by a page-number field
							// added to hf, instead of its text.
							if ( !object.ReferenceEquals(pgnoCell, lCell) )
							{	
								// Runs after the first are separated by a paragraph break inside
								// the cell. Styling is reset once, after the last run; with no
								// runs tf stays null, which the off methods here do not read.
								bool space = false;
								iText tf = null;
								foreach( iText itp in lCell.Para.Texts )
								{
									if ( space )
									{
										NewPara();
									}
									CommonPropsComplexOn(itp);

									ITextProcessor(itp);

									space = true;
									tf = itp;
								}
								CommonPropsComplexOff(tf, false);
							}

							// is this a header or footer cell
							else
							{
								CurrSeln.Text = "Pg ";

								// Current PageNumber
								PageNumberField fld = new PageNumberField(1, NumberFormat.Integer);
                                // The field shows the running page number as an integer and cannot
                                // be edited.
                                fld.Editable = false;
                                fld.DoubledInputPosition = true;
                                hf.PageNumberFields.Add(fld);
							}
						}
						// Advances the write position past this cell, ready for the next one.
						CurrSeln.Start = (int)CurrSeln.Start + (int)tCell.Length + 1;
					}
				}
			}
		}

		/// <summary>
		/// Copies the collection so that the last-added table can be picked by index; call this
		/// only after a table has been added.
		/// </summary>
		protected virtual Table GetLatestTable(TableCollection pTables )
        {
            ArrayList lst = new ArrayList(pTables);
			return (Table)lst[lst.Count-1];
		}
	
		// variable altering OHHHHH BANG
		protected virtual List< iCell > MergedCells(iRow lRow, out int[] pRatios, out int pWidthSum)
		{
			List<int> lRatiosCalc = new List<int>();
			List< iCell > rvCells = new List< iCell >();
			bool lHadMerge = false;
			iCell lCurr = null;

			pWidthSum = 0;
			foreach( iCell c in lRow.Cells )
			{
				if ( !lHadMerge )
				{
					if ( lCurr != null )
					{
						pWidthSum = pWidthSum + lCurr.Width;
						lRatiosCalc.Add(lCurr.Width);
					} 
					lCurr			= c;
					rvCells.Add(lCurr);			// add for future itr
				}
				else
				{
					lCurr.Merge(c);
				}
				lHadMerge = c.Merged;
			}
			
			if ( lCurr != null )
			{
				pWidthSum = pWidthSum + lCurr.Width;
				lRatiosCalc.Add(lCurr.Width);
			}

			pRatios = lRatiosCalc.ToArray();
						
			return rvCells;
		}

		protected override void ITextProcessor(iText it)
		{
			ITextProcessor(it,false);
		}
		/// <summary>
		/// The indent is applied before the text, so it belongs to the paragraph being written.
		/// pNewLine adds a break afterwards; IParaProcessor requests it, while table cells do not.
		/// </summary>
		protected virtual void ITextProcessor(iText it, bool pNewLine)
		{
			// set the indent properties
			SetIndentStyle(it.IndentStyle, it.Indent);

			// should always be ok
			CurrSeln.Text			= it.Text;

			if ( pNewLine )
			{
				NewPara();
			}
		}
		#endregion

		#region Custom and Optional

		/// <summary>
		/// The header is drawn only when it has rows. The section's header is either reused
		/// (unlinked, with its tables cleared) or created. Its table is then built through the
		/// header's selection, with PageNo as the page-number cell.
		/// </summary>
		protected override void PrintPageHeader()
		{
			if (mRepPage.Header != null && mRepPage.Header.Rows.Count > 0 )
			{
				// unfortunately there is one and only 1 section from page setup, so this becomes fairly dumb
				HeaderFooterCollection lHeaders = mtx.Sections.GetItem().HeadersAndFooters;
				
				HeaderFooter header = lHeaders.GetItem( HeaderFooterType.Header );
				if ( header == null && lHeaders.Add( HeaderFooterType.Header) )
				{
					header = lHeaders.GetItem( HeaderFooterType.Header );
				}
				else
				{
					header.ConnectedToPrevious = false;
					header.Tables.Clear();
				}
				

				if ( header != null )
				{
					// this will ahve to be changed
					CurrSeln = header.Selection;
					
					// New Table
					header.Tables.GridLines = false;
					
					ProcessTable(mRepPage.Header, mRepPage.PageNo, header, header.Tables);
					
					// The write position returns to the body so that later elements are not sent
					// into the header.
					CurrSeln = mtx.Selection;
				}
			}
		}

		/// <summary>
		/// Each title line is written in the title style and followed by a paragraph break.
		/// Afterwards, alignment, bold and size are reset to the body defaults.
		/// </summary>
		protected override void PrintTitle()
		{
			if ( mRepPage != null && mRepPage.Title != null)
			{
				// modeled after direct spacing
				foreach( iText it in mRepPage.Title.Texts )
				{
					// different font properties at either end of this function
					SetTitleStyle();
					CurrSeln.Text = it.Text;
					NewPara();		// this is just an extra newline
				}
			}
			
			// just so it works, no commonpropsoff .. quite dep on from and to indices
			CommonPropsComplexOff(mRepPage.Title);
		}
		#endregion

		#endregion
	}
}
