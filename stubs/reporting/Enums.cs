// Stand-in for the report library's style enums (abstraction.reporting); the several spellings the reports use stand as aliases.
using System;

namespace abstraction.reporting
{
	/// <summary>Horizontal alignment. Default (0) takes the alignment of the row, then of the column.</summary>
	public enum RHAlignment
	{
		Default = 0, None = Default, NONE = Default, AS_IS = Default,
		Left = 1, LEFT = Left, left = Left, LeftAlign = Left, Justify = Left, Top = Left,
		Center = 2, Centre = Center, CENTRE = Center, CENTER = Center, center = Center, CenterAlign = Center, Middle = Center,
		Right = 3, RIGHT = Right, right = Right, RightAlign = Right, Decimal = Right, Bottom = Right
	}

	/// <summary>
	/// Total rules drawn with a figure: Cell/CellPara a rule above, RowCell a rule below, Total a rule above and a heavy
	/// one below, Row a rule above and a double one below.
	/// </summary>
	public enum RTotals
	{
		None = 0, NONE = None, Normal = None, NoEffect = None, Self = None, Individual = None, Flash = None,
		Cell = 1, Before = Cell, Over = Cell, Start = Cell, SingleLevel = Cell, SINGLELINE = Cell, SINGLELINE_GROUPBREAK = Cell,
		Sub = Cell, SubTot = Cell, SubTotal = Cell, SUBTOTAL = Cell, Sub_Total = Cell, SubTotals = Cell, SUM = Cell, Sum = Cell,
		Add = Cell, CALCULATE = Cell, Mid = Cell, Line = Cell, Simple = Cell, Count_Only = Cell, InEdt = Cell, TotalEdt = Cell,
		Col = Cell, C = Cell, SubFromPrimary = Cell, GrossNegtve = Cell, Positive = Cell, DoesntDont = Cell, Running = Cell,
		SingleDecorativeLine = Cell, DTop = Cell, Totals_Line = Cell, AddIntCol = Cell, AddTD = Cell, AddToFinalBalance = Cell,
		CONCAT = Cell, COMBI = Cell, STCK = Cell, STCK_REP = Cell, Paranthesize = Cell, DBase = Cell, Bold = Cell,
		CellPara = 2,
		RowCell = 3, After = RowCell, Underline = RowCell, UnderLine = RowCell, UnderlineOnly = RowCell, End = RowCell,
		AddUL = RowCell, Totals_Bottom = RowCell, B = RowCell, Block = RowCell, STDR = RowCell, STDW = RowCell, RowOnly = RowCell,
		Total = 4, Both = Total, TOTAL = Total, Totals = Total, Net = Total, BalanceTotal = Total, DebitTotal = Total,
		CreditTotal = Total,
		Row = 5, Grand = Row, GrandTotal = Row, Grand_Total = Row, TotalGrnd = Row, TotalGT = Row, Final = Row,
		DOUBLELINE = Row, DOUBLELINE_GROUPBREAK = Row, DoubleUnderLine = Row, AddDL = Row
	}

	/// <summary>Borders of a table, row or cell. HalfTop draws the rules between rows, HalfLeft those between columns.</summary>
	[Flags]
	public enum RBorders
	{
		None = 0, Default = None,
		Left = 1, LEFT = Left, left = Left,
		Top = 2, TOP = Top, above = Top,
		Right = 4, RIGHT = Right, right = Right,
		Bottom = 8, BOTTOM = Bottom, below = Bottom, underline = Bottom, BLINE = Bottom,
		HalfLeft = 16, CenterVert = HalfLeft, CenterV = HalfLeft, INNER_VERTICAL = HalfLeft,
		HalfTop = 32, CenterHorz = HalfTop,
		Center = HalfLeft | HalfTop,
		All = Left | Top | Right | Bottom, ALL = All, Outside = All, Outline = All, Box = All, LTRB = All, BTLR = All,
		AllSides = All, AllBorders = All, AroundNSides = All,
		AllPlusInner = All | Center, CBTLRA = AllPlusInner, AllTblH = All | HalfLeft,
		Top_Bottom = Top | Bottom, TB = Top_Bottom, TopBottom = Top_Bottom, TableHeader = Top_Bottom,
		Left_Right = Left | Right, LR = Left_Right,
		BL = Bottom | Left
	}

	/// <summary>Indent of a text: Simple moves every line in, Hanging moves in the lines after the first, Right narrows from the right.</summary>
	public enum RIndent
	{
		None = 0,
		Simple = 1, Left = Simple, LEFT = Simple, CHARS = Simple, First = Simple, FirstLine = Simple, TextLeft = Simple,
		ItemLeft = Simple, Lvl1 = Simple, Lvl2 = Simple, SubHeading = Simple, SubSubHeading = Simple, Middle = Simple,
		TABS = Simple, Before = Simple,
		Hanging = 2, HangingIndent = Hanging,
		Right = 3, Last = Right
	}

	/// <summary>Text style flags.</summary>
	[Flags]
	public enum RTextStyle
	{
		Normal = 0, Plain = Normal, Default = Normal, SingleSpacing = Normal,
		Bold = 1, BOLD = Bold, Header = Bold,
		Italic = 2, ITALIC = Italic,
		Underline = 4
	}

	/// <summary>Text size. Regular (0) is the report's normal size.</summary>
	public enum RTextSize
	{
		Regular = 0, Normal = Regular, Size9 = Regular, Small9 = Regular, U = Regular,
		Small = 1, SMALL = Small, small = Small, smaller = Small, xSmaller = Small, ExtraSmall = Small, VERYSMALLER = Small,
		Tiny = Small, Half = Small, Size2 = Small, SmallSize2 = Small,
		Medium = 2, Text7_0 = Medium, Text7_2 = Medium, S85 = Medium, SmallTableText = Medium, SmallSize = Medium,
		Large = 3
	}

	/// <summary>Underline of a text: Single under the text, SingleCont across the whole width.</summary>
	public enum RUnderlineStyle
	{
		None = 0,
		Single = 1, SINGLE = Single, SingleLine = Single, SINGLE_LINE = Single, Simple = Single, Thin = Single, Solid = Single,
		Underline = Single, Line = Single, NORMAL = Single, OnlyText = Single, Custom = Single,
		SingleCont = 2
	}

	/// <summary>Page orientation; Portrait_80 is portrait on 80-column paper.</summary>
	public enum RPageLayout
	{
		Portrait = 0, Portrait_80 = Portrait,
		Landscape = 1
	}
}
