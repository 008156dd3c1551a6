/*
 * Builds a fixed in-memory table of rows and exposes it through the MasterData property. Each row
 * pairs a category code and a counter with a code string and a value string. The static
 * constructor creates every row once, in a fixed order, and this shared static state is the only
 * source of rows the type holds. Callers pick rows by Catgory_Code and Catgory_Ctr or by Tax_Code,
 * then turn the stored text into numbers with DblValue or IntValue. Values stay as strings, so
 * whole amounts, decimal figures and date-like text all fit one shape.
 */
using System;
using System.Collections.Generic;
using tattva2.sql;

namespace BrileNex.ITax0809.Data {
	/// <summary>
	/// Serializable lets formatters that honour the attribute copy a row's four private fields. The
	/// static sMasterData table belongs to the type, not to an instance, so it is never part of a
	/// serialized row. A deserialized row is therefore a separate object from the matching table
	/// entry.
	/// </summary>
	[Serializable]
	public class ParamSlab {
		/// <summary>
		/// Starts as an empty array rather than null, so the field is never null. Static field
		/// initializers run before the static constructor body, which then replaces this array with
		/// the filled one. Any outside read of MasterData first triggers the static constructor, so
		/// outside callers see the filled table, not this empty one.
		/// </summary>
		private static ParamSlab[] sMasterData = new ParamSlab[0];
		/// <summary>
		/// Group key shared by related rows, such as "01CRA" or SlbNscCode. Together with
		/// mCatgory_Ctr it places a row inside its group.
		/// </summary>
		private string mCatgory_Code;
		/// <summary>
		/// Position of the row within its category. Numbering is set per block and need not start
		/// at 1 or run without gaps: the "06_80C" rows use 1, 2, 12 and 13, and the SI_TaxIv blocks
		/// start at 2.
		/// </summary>
		private int mCatgory_Ctr;
		/// <summary>
		/// Usually a code naming one value, such as "HRA_PC_Sal1". In the SlbNscCode rows it
		/// instead holds date-like text such as "1/4/1996", shared by six rows at a time.
		/// </summary>
		private string mTax_Code;
		/// <summary>
		/// Kept as text and parsed on demand by DblValue or IntValue. It holds whole numbers like
		/// "150000" and decimals like "2.5" alike, so which accessor works depends on the row.
		/// </summary>
		private string mTax_Value;

		/// <summary>
		/// Returns the shared array itself, not a copy. A caller that writes into an element slot,
		/// or through a row's setters, changes what every later reader sees. Element order is the
		/// order in which the static constructor added the rows.
		/// </summary>
		[MasterData]
		public static ParamSlab[] MasterData {
			get { return sMasterData; }
		}

		/// <summary>
		/// Being const, this value is compiled into every use site, so code in other assemblies
		/// keeps the old text until rebuilt. It is the category code of the 36 rows further down
		/// whose Tax_Code holds date-like text.
		/// </summary>
		public const string SlbNscCode = "052NSCAcc";

		/// <summary>
		/// Runs once per application domain, before the first use of a static member or the first
		/// instance. It appends rows to a list one by one and publishes them as an array only at
		/// the end. If any statement here threw, the type would fail to initialize, and every later
		/// use of ParamSlab would raise TypeInitializationException.
		/// </summary>
		static ParamSlab() {
			// A growable list collects the rows because the count is only known after the last
			// Add. ToArray at the end fixes both size and order.
			System.Collections.Generic.List<ParamSlab> lc_col = new System.Collections.Generic.List<ParamSlab>();

			// One variable is reused for every row. Each assignment creates a new ParamSlab before
			// it is added, so the list holds distinct objects and reassigning the variable never
			// alters a row already added.
			ParamSlab l_obj = null;

			// Categories in this run start with "01", and within each one the counters start at 1
			// and rise by one, e.g. "01StdDed" holds rows 1 to 6. Every value from here to the
			// "01VR" row is a whole-number string, so both IntValue and DblValue accept them.
			l_obj = new ParamSlab("01ConvA", 1, "ConvAllc", "800"); //Page 671
			lc_col.Add(l_obj); //Page 671
			l_obj = new ParamSlab("01CRA", 1, "RAE_MpcSal1", "20"); //Page 672
			lc_col.Add(l_obj); //Page 672
			l_obj = new ParamSlab("01CRA", 2, "RAE_MpcSal2", "60"); //Page 672
			lc_col.Add(l_obj); //Page 672
			l_obj = new ParamSlab("01CRA", 3, "RAE_OpcSal1", "15"); //Page 672
			lc_col.Add(l_obj); //Page 672
			l_obj = new ParamSlab("01CRA", 4, "RAE_OpcSal2", "50"); //Page 672
			lc_col.Add(l_obj); //Page 672
			l_obj = new ParamSlab("01EF", 1, "EF_Max", "1000"); //Page 673
			lc_col.Add(l_obj); //Page 673
			l_obj = new ParamSlab("01GRAT", 1, "GRT_RtrdA1", "350000"); //Page 674
			lc_col.Add(l_obj); //Page 674
			l_obj = new ParamSlab("01GRAT", 2, "GRT_RtrdA2", "250000"); //Page 674
			lc_col.Add(l_obj); //Page 674
			l_obj = new ParamSlab("01GRAT", 3, "GRT_RtrdA3", "100000"); //Page 674
			lc_col.Add(l_obj); //Page 674
			l_obj = new ParamSlab("01HRA", 1, "HRA_PC_Sal1", "10"); //Page 675
			lc_col.Add(l_obj); //Page 675
			l_obj = new ParamSlab("01HRA", 2, "HRA_PC_Sal2", "50"); //Page 675
			lc_col.Add(l_obj); //Page 675
			l_obj = new ParamSlab("01HRA", 3, "HRA_PC_Sal3", "40"); //Page 675
			lc_col.Add(l_obj); //Page 675
			l_obj = new ParamSlab("01LvEncsh", 1, "LvE_Month", "10"); //Page 676
			lc_col.Add(l_obj); //Page 676
			l_obj = new ParamSlab("01LvEncsh", 2, "LvE_Max", "300000"); //Page 676
			lc_col.Add(l_obj); //Page 676
			// "01MC" holds five rows, 1 to 5, and is the largest category in the "01" run. Rows 3
			// and 5 both hold "600", so only the counter or Tax_Code tells them apart.
			l_obj = new ParamSlab("01MC", 1, "MC_R_GT_HP16", "1600"); //Page 677
			lc_col.Add(l_obj); //Page 677
			l_obj = new ParamSlab("01MC", 2, "MC_R_LT_HP16", "1200"); //Page 677
			lc_col.Add(l_obj); //Page 677
			l_obj = new ParamSlab("01MC", 3, "MC_E_GT_HP16", "600"); //Page 677
			lc_col.Add(l_obj); //Page 677
			l_obj = new ParamSlab("01MC", 4, "MC_E_LT_HP16", "400"); //Page 677
			lc_col.Add(l_obj); //Page 677
			l_obj = new ParamSlab("01MC", 5, "MC_CHAUFR_Y", "600"); //Page 677
			lc_col.Add(l_obj); //Page 677
			l_obj = new ParamSlab("01ReMed", 1, "RMed_Max", "15000"); //Page 678
			lc_col.Add(l_obj); //Page 678
			l_obj = new ParamSlab("01RFQ", 1, "RFQ_MpcFH", "10"); //Page 679
			lc_col.Add(l_obj); //Page 679
			l_obj = new ParamSlab("01RFQ", 2, "RFQ_MpcSal", "15"); //Page 679
			lc_col.Add(l_obj); //Page 679
			l_obj = new ParamSlab("01RFQ", 3, "RFQ_OpcFH", "10"); //Page 679
			lc_col.Add(l_obj); //Page 679
			l_obj = new ParamSlab("01RFQ", 4, "RFQ_OpcSal", "10"); //Page 679
			lc_col.Add(l_obj); //Page 679
			l_obj = new ParamSlab("01Rtrnch", 1, "Rtrnch1", "50000"); //Page 680
			lc_col.Add(l_obj); //Page 680
			// The six "01StdDed" rows mix large amounts ("150000", "500000") with a small figure
			// ("40") under one category. Callers must pick the row by counter or code rather than
			// by value size.
			l_obj = new ParamSlab("01StdDed", 1, "StdDed_Max1", "150000"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01StdDed", 2, "StdDed_Max2", "500000"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01StdDed", 3, "StdDed_Slb1", "30000"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01StdDed", 4, "StdDed_Pc1", "40"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01StdDed", 5, "StdDed_Slb2", "30000"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01StdDed", 6, "StdDed_Slb3", "20000"); //Page 681
			lc_col.Add(l_obj); //Page 681
			l_obj = new ParamSlab("01VR", 1, "VR_Max1", "500000"); //Page 682
			lc_col.Add(l_obj); //Page 682

			// Four rows, 1 to 4, under "02Sop". Their Tax_Codes repeat the "02Sop" prefix, so a
			// search by Tax_Code text finds them without the category.
			l_obj = new ParamSlab("02Sop", 1, "02SopSlb1", "30000"); //Page 684
			lc_col.Add(l_obj); //Page 684
			l_obj = new ParamSlab("02Sop", 2, "02SopSlb2", "150000"); //Page 684
			lc_col.Add(l_obj); //Page 684
			l_obj = new ParamSlab("02Sop", 3, "02SopPc1", "9"); //Page 684
			lc_col.Add(l_obj); //Page 684
			l_obj = new ParamSlab("02Sop", 4, "02SopPc2", "30"); //Page 684
			lc_col.Add(l_obj); //Page 684

			// Holds "0". DblValue and IntValue both return 0 for it, which is also what they
			// return for a row whose Tax_Value was left null by the parameterless constructor,
			// since Convert maps a null string to zero.
			l_obj = new ParamSlab("03Bp", 1, "Bp1", "0"); //Page 686
			lc_col.Add(l_obj); //Page 686
			l_obj = new ParamSlab("03BpDcs", 1, "BpDcs_35A", "14"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 2, "BpDcs_35AB1", "3"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 3, "BpDcs_35AB2", "6"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 4, "BpDcs_35DDA", "5"); //Page 687
			lc_col.Add(l_obj); //Page 687
			// First value in the table with a decimal point. DblValue returns 2.5, but IntValue
			// would throw FormatException because Convert.ToInt32 accepts only integral text. Rows
			// with decimal text must be read through DblValue.
			l_obj = new ParamSlab("03BpDcs", 5, "BpDcs_35D1", "2.5"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 6, "BpDcs_35D2", "5"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 7, "BpDcs_35D3", "10"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 8, "BpDcs_35D4", "5"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 9, "BpDcs_35_2AA", "125"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 10, "BpDcs_35_2AB", "150"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 11, "BpDcs_I2P", "12"); //Page 687
			lc_col.Add(l_obj); //Page 687
			// Counters 12–17 and 18–23 form two parallel groups of three Slb rows followed by
			// three Pc rows. Both groups carry the Pc values 90, 60 and 40, so counters 15 and 21
			// both hold "90". Code that maps one group onto the other must keep the offset of 6.
			l_obj = new ParamSlab("03BpDcs", 12, "BpDcsSBR_B_Slb1", "100000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 13, "BpDcsSBR_B_Slb2", "200000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 14, "BpDcsSBR_B_Slb3", "50000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 15, "BpDcsSBR_B_Pc1", "90"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 16, "BpDcsSBR_B_Pc2", "60"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 17, "BpDcsSBR_B_Pc3", "40"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 18, "BpDcsSBR_P_Slb1", "75000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 19, "BpDcsSBR_P_Slb2", "150000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 20, "BpDcsSBR_P_Slb3", "50000"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 21, "BpDcsSBR_P_Pc1", "90"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 22, "BpDcsSBR_P_Pc2", "60"); //Page 687
			lc_col.Add(l_obj); //Page 687
			l_obj = new ParamSlab("03BpDcs", 23, "BpDcsSBR_P_Pc3", "40"); //Page 687
			lc_col.Add(l_obj); //Page 687


			// Six "03PI_44" rows at counters 1 to 6. The largest value, "4000000", is far below
			// Int32's maximum of 2147483647, so IntValue reads every row here.
			l_obj = new ParamSlab("03PI_44", 1, "03PI_44ADMax", "4000000"); //Page 691
			lc_col.Add(l_obj); //Page 690
			l_obj = new ParamSlab("03PI_44", 2, "03PI_44ADPc", "8"); //Page 690
			lc_col.Add(l_obj); //Page 690
			l_obj = new ParamSlab("03PI_44", 3, "03PI_44AEHvy", "3500"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("03PI_44", 4, "03PI_44AECrg", "3150"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("03PI_44", 5, "03PI_44AFMax", "4000000"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("03PI_44", 6, "03PI_44AFPc", "5"); //Page 691
			lc_col.Add(l_obj); //Page 691

			// "04ST_54EC" and "04LT_54EC" are separate categories with the same value "5000000". A
			// lookup by category code tells them apart; a lookup by value cannot.
			l_obj = new ParamSlab("04ST_54EC", 1, "CG_St54EC1", "5000000");
			lc_col.Add(l_obj);
			l_obj = new ParamSlab("04LT_54EC", 1, "CG_Lt54EC1", "5000000"); //Page 691
			lc_col.Add(l_obj); //Page 691
			// Twenty-eight rows in which counter n pairs with year 1980 + n in the Tax_Code:
			// counter 1 is CG_NdxC1981 and counter 28 is CG_NdxC2008. Values rise with the counter
			// from "100" to "582". A row can be found by Tax_Code text or by computing the
			// counter, e.g. 2005 − 1980 = 25 gives "497".
			l_obj = new ParamSlab("04LT_IndxCost", 1, "CG_NdxC1981", "100"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 2, "CG_NdxC1982", "109"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 3, "CG_NdxC1983", "116"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 4, "CG_NdxC1984", "125"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 5, "CG_NdxC1985", "133"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 6, "CG_NdxC1986", "140"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 7, "CG_NdxC1987", "150"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 8, "CG_NdxC1988", "161"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 9, "CG_NdxC1989", "172"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 10, "CG_NdxC1990", "182"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 11, "CG_NdxC1991", "199"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 12, "CG_NdxC1992", "223"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 13, "CG_NdxC1993", "244"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 14, "CG_NdxC1994", "259"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 15, "CG_NdxC1995", "281"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 16, "CG_NdxC1996", "305"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 17, "CG_NdxC1997", "331"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 18, "CG_NdxC1998", "351"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 19, "CG_NdxC1999", "389"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 20, "CG_NdxC2000", "406"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 21, "CG_NdxC2001", "426"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 22, "CG_NdxC2002", "447"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 23, "CG_NdxC2003", "463"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 24, "CG_NdxC2004", "480"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 25, "CG_NdxC2005", "497"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 26, "CG_NdxC2006", "519"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 27, "CG_NdxC2007", "551"); //Page 691
			lc_col.Add(l_obj); //Page 691
			l_obj = new ParamSlab("04LT_IndxCost", 28, "CG_NdxC2008", "582"); //Page 691
			lc_col.Add(l_obj); //Page 691

			// Categories beginning "051" hold two to five rows each. Their Tax_Codes repeat the
			// full category text, e.g. "051Gift" rows are "051Gift56_2v1" and "051Gift56_2v2".
			l_obj = new ParamSlab("051FPnsn", 1, "051FPnsn1", "3"); //Page 695
			lc_col.Add(l_obj); //Page 695
			l_obj = new ParamSlab("051FPnsn", 2, "051FPnsn2", "15000"); //Page 695
			lc_col.Add(l_obj); //Page 695
			l_obj = new ParamSlab("051Gift", 1, "051Gift56_2v1", "25000"); //Page 695
			lc_col.Add(l_obj); //Page 695
			l_obj = new ParamSlab("051Gift", 2, "051Gift56_2v2", "50000"); //Page 695
			lc_col.Add(l_obj); //Page 695
			// Five "051LIC" rows mix amounts ("60000", "20000") with small whole numbers ("3",
			// "50", "15"). All are integral, so IntValue works on each.
			l_obj = new ParamSlab("051LIC", 1, "051LIC_Mn1", "60000"); //Page 696
			lc_col.Add(l_obj); //Page 696
			l_obj = new ParamSlab("051LIC", 2, "051LIC_Mn2", "20000"); //Page 696
			lc_col.Add(l_obj); //Page 696
			l_obj = new ParamSlab("051LIC", 3, "051LIC1_3", "3"); //Page 696
			lc_col.Add(l_obj); //Page 696
			l_obj = new ParamSlab("051LIC", 4, "051LIC_PcYr1", "50"); //Page 696
			lc_col.Add(l_obj); //Page 696
			l_obj = new ParamSlab("051LIC", 5, "051LIC_PcRnl", "15"); //Page 696
			lc_col.Add(l_obj); //Page 696
			l_obj = new ParamSlab("051UtiMf", 1, "051UtiMf1", "60000"); //Page 699
			lc_col.Add(l_obj); //Page 699
			l_obj = new ParamSlab("051UtiMf", 2, "051UtiMf2", "50"); //Page 699
			lc_col.Add(l_obj); //Page 699

			// These 36 rows share SlbNscCode and put date-like text in Tax_Code. The counter's
			// tens digit marks a group of six rows sharing one date, and the units digit runs 1 to
			// 6: 11–16 carry "1/4/1996", 21–26 "1/1/1999", and so on up to 61–66 "1/3/2003".
			// Within each group values rise, e.g. 11 → "12.40" and 16 → "22.40". Every value has
			// two decimals, so only DblValue reads them; nothing here converts the text to a
			// DateTime.
			l_obj = new ParamSlab(SlbNscCode, 11, "1/4/1996", "12.40"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 12, "1/4/1996", "13.90"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 13, "1/4/1996", "15.60"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 14, "1/4/1996", "17.50"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 15, "1/4/1996", "19.70"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 16, "1/4/1996", "22.40"); //Page 700
			lc_col.Add(l_obj); //Page 700
			// Counter 21 begins the second date group. A row for group g and position p sits at
			// counter 10 × g + p, e.g. group 2, position 1 gives 21, holding "11.83".
			l_obj = new ParamSlab(SlbNscCode, 21, "1/1/1999", "11.83"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 22, "1/1/1999", "13.23"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 23, "1/1/1999", "14.80"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 24, "1/1/1999", "16.54"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 25, "1/1/1999", "18.51"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 26, "1/1/1999", "20.69"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 31, "15/1/2000", "11.30"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 32, "15/1/2000", "12.58"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 33, "15/1/2000", "14.00"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 34, "15/1/2000", "15.58"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 35, "15/1/2000", "17.35"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 36, "15/1/2000", "19.31"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 41, "1/3/2001", "9.72"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 42, "1/3/2001", "10.67"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 43, "1/3/2001", "11.71"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 44, "1/3/2001", "12.85"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 45, "1/3/2001", "14.10"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 46, "1/3/2001", "15.47"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 51, "1/3/2002", "9.20"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 52, "1/3/2002", "10.05"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 53, "1/3/2002", "10.97"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 54, "1/3/2002", "11.98"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 55, "1/3/2002", "13.09"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 56, "1/3/2002", "14.29"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 61, "1/3/2003", "8.16"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 62, "1/3/2003", "8.83"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 63, "1/3/2003", "9.55"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 64, "1/3/2003", "10.33"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 65, "1/3/2003", "11.17"); //Page 700
			lc_col.Add(l_obj); //Page 700
			l_obj = new ParamSlab(SlbNscCode, 66, "1/3/2003", "12.08"); //Page 700
			lc_col.Add(l_obj); //Page 700

			// From here the categories begin "06_", but their Tax_Codes begin "062_", or "061_"
			// for "06_80C". Lookups by category and by code therefore use different prefixes.
			l_obj = new ParamSlab("06_80CCC", 1, "062_80CCC1", "100000"); //Page 704
			lc_col.Add(l_obj); //Page 704

			l_obj = new ParamSlab("06_80CCD", 1, "062_80CCD1", "10"); //Page 705
			lc_col.Add(l_obj); //Page 705
			l_obj = new ParamSlab("06_80CCD", 2, "062_80CCD2", "100000"); //Page 705
			lc_col.Add(l_obj); //Page 705
			l_obj = new ParamSlab("06_80D", 1, "062_80D1", "15000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80D", 2, "062_80D2", "5000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80DD", 1, "062_80DD1", "50000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80DD", 2, "062_80DD2", "75000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80DDB", 1, "062_80DDB1", "40000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80DDB", 2, "062_80DDB2", "20000"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80E", 1, "062_80E1", "100"); //Page 706
			lc_col.Add(l_obj); //Page 706
			l_obj = new ParamSlab("06_80G1", 1, "062_80G11", "10"); //Page 707
			lc_col.Add(l_obj); //Page 707
			l_obj = new ParamSlab("06_80G1", 2, "062_80G12", "50"); //Page 707
			lc_col.Add(l_obj); //Page 707
			l_obj = new ParamSlab("06_80G2", 1, "062_80G21", "50"); //Page 707
			lc_col.Add(l_obj); //Page 707
			l_obj = new ParamSlab("06_80G3", 1, "062_80G31", "100"); //Page 707
			lc_col.Add(l_obj); //Page 707
			// "06_80GG" holds three rows with different scales: "10", "25" and "2000". Each row
			// must be chosen by its counter or code.
			l_obj = new ParamSlab("06_80GG", 1, "062_80GG1", "10"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80GG", 2, "062_80GG2", "25"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80GG", 3, "062_80GG3", "2000"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80GGA", 1, "062_80GGA1", "100"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80GGB", 1, "062_80GGB1", "100"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80GGC", 1, "062_80GGC1", "100"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHB", 1, "062_80HHB1", "10"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHBA", 1, "062_80HHBA1", "10"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHC", 1, "062_80HHC1", "30"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHD", 1, "062_80HHD1", "30"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHE", 1, "062_80HHE1", "30"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80HHF", 1, "062_80HHF1", "30"); //Page 708
			lc_col.Add(l_obj); //Page 708
			l_obj = new ParamSlab("06_80IC", 1, "062_80IC1", "100"); //Page 709
			lc_col.Add(l_obj); //Page 709
			l_obj = new ParamSlab("06_80ID", 1, "062_80ID1", "100"); //Page 709
			lc_col.Add(l_obj); //Page 709
			l_obj = new ParamSlab("06_80IE", 1, "062_80IE1", "100"); //Page 709
			lc_col.Add(l_obj); //Page 709
			l_obj = new ParamSlab("06_80JJA", 1, "062_80JJA1", "100"); //Page 710
			lc_col.Add(l_obj); //Page 710
			l_obj = new ParamSlab("06_80JJAA", 1, "062_80JJAA1", "30"); //Page 710
			lc_col.Add(l_obj); //Page 710
			l_obj = new ParamSlab("06_80LA", 1, "062_80LA1", "100"); //Page 711
			lc_col.Add(l_obj); //Page 711
			l_obj = new ParamSlab("06_80O", 1, "062_80O1", "10"); //Page 711
			lc_col.Add(l_obj); //Page 711
			// "06_80P" and "06_80U" each hold two amount rows at counters 1 and 2, with the
			// smaller value first. The "06_80RRB" and "06_80QQB" rows hold "300000" at counter 1.
			l_obj = new ParamSlab("06_80P", 1, "062_80P1", "50000"); //Page 712
			lc_col.Add(l_obj); //Page 712
			l_obj = new ParamSlab("06_80P", 2, "062_80P2", "100000"); //Page 712
			lc_col.Add(l_obj); //Page 712
			l_obj = new ParamSlab("06_80QQB", 1, "062_80QQB1", "300000"); //Page 712
			lc_col.Add(l_obj); //Page 712
			l_obj = new ParamSlab("06_80R", 1, "062_80R1", "15"); //Page 713
			lc_col.Add(l_obj); //Page 713
			l_obj = new ParamSlab("06_80RR", 1, "062_80RR1", "15"); //Page 713
			lc_col.Add(l_obj); //Page 713
			l_obj = new ParamSlab("06_80RRA", 1, "062_80RRA1", "15"); //Page 713
			lc_col.Add(l_obj); //Page 713
			l_obj = new ParamSlab("06_80RRB", 1, "062_80RRB1", "300000"); //Page 714
			lc_col.Add(l_obj); //Page 714
			l_obj = new ParamSlab("06_80U", 1, "062_80U1", "50000"); //Page 715
			lc_col.Add(l_obj); //Page 715
			l_obj = new ParamSlab("06_80U", 2, "062_80U2", "75000"); //Page 715
			lc_col.Add(l_obj); //Page 715
			l_obj = new ParamSlab("06_88CRH", 1, "062_88CRH1", "20000"); //Page 715
			lc_col.Add(l_obj); //Page 715
			l_obj = new ParamSlab("06_80C", 1, "061_80C1", "100000"); //Page 716
			lc_col.Add(l_obj); //Page 716
			l_obj = new ParamSlab("06_80C", 2, "061_80cLIP1", "20"); //Page 716
			lc_col.Add(l_obj); //Page 716
			// Counters jump from 2 to 12 here. A loop that walks "06_80C" counters from 1 upward
			// and stops at the first missing one would read only two rows; matching on
			// Catgory_Code finds all four.
			l_obj = new ParamSlab("06_80C", 12, "061_80cPpf", "70000");
			lc_col.Add(l_obj);
			l_obj = new ParamSlab("06_80C", 13, "061_80cInfra", "30000");
			lc_col.Add(l_obj);
			// "Byl_Tax" holds two whole-number rows, at counters 1 and 2.
			l_obj = new ParamSlab("Byl_Tax", 1, "Byl_SrvcTaxPc", "10"); //Page 749
			lc_col.Add(l_obj); //Page 749
			l_obj = new ParamSlab("Byl_Tax", 2, "Byl_EduCessPc", "2"); //Page 749
			lc_col.Add(l_obj); //Page 749

			//AdvTxQtr09
			l_obj = new ParamSlab("SI_AdvTxQtr09", 1, "2009AdvTxCo_Pc1", "15"); //Page 1390
			// Seven rows in two runs under one category. Counters 1–4 carry "Co" codes with values
			// 15, 45, 75 and 100; counters 5–7 carry "Oth" codes with 30, 60 and 100. Each run
			// rises and ends at "100".
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 2, "2009AdvTxCo_Pc2", "45"); //Page 1390
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 3, "2009AdvTxCo_Pc3", "75"); //Page 1390
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 4, "2009AdvTxCo_Pc4", "100"); //Page 1390
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 5, "2009AdvTxOth_Pc1", "30"); //Page 1390
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 6, "2009AdvTxOth_Pc2", "60"); //Page 1390
			lc_col.Add(l_obj); //Page 1390
			l_obj = new ParamSlab("SI_AdvTxQtr09", 7, "2009AdvTxOth_Pc3", "100"); //Page 1390
			lc_col.Add(l_obj); //Page 1390

			//Sec234
			l_obj = new ParamSlab("SI_Sec234", 1, "SI_Sec234APc", "1"); //Page 721
			// "SI_Sec234" and "SI_Sec234C" are distinct category codes. An exact comparison on
			// "SI_Sec234" does not match the "SI_Sec234C" rows, while a prefix test such as
			// StartsWith would match both.
			lc_col.Add(l_obj); //Page 721
			l_obj = new ParamSlab("SI_Sec234", 2, "SI_Sec234BPc1", "1"); //Page 721
			lc_col.Add(l_obj); //Page 721
			l_obj = new ParamSlab("SI_Sec234", 3, "SI_Sec234BPc2", "90"); //Page 721
			lc_col.Add(l_obj); //Page 721
			l_obj = new ParamSlab("SI_Sec234", 4, "SI_Sec234BSlb1", "5000"); //Page 721
			lc_col.Add(l_obj); //Page 721

			l_obj = new ParamSlab("SI_Sec234C", 1, "SI_Sec234CPc1", "1"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 2, "SI_Sec234CSlb1", "5000"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 3, "SI_Sec234C_O_Pc1", "30"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 4, "SI_Sec234C_O_Pc2", "60"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 5, "SI_Sec234C_O_Pc3", "100"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 6, "SI_Sec234C_O_Pc4", "3"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 7, "SI_Sec234C_O_Pc5", "3"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 8, "SI_Sec234C_O_Pc6", "1"); //Page 722
			lc_col.Add(l_obj); //Page 722

			// Counters 9 and 10 are unused, splitting "SI_Sec234C" into an "_O_" run (1–8) and a
			// "_Co_" run (11–19). Values 15, 45, 75 and 100 at 11–14 repeat those of the "Co" rows
			// under SI_AdvTxQtr09.
			l_obj = new ParamSlab("SI_Sec234C", 11, "SI_Sec234C_Co_Pc1", "15"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 12, "SI_Sec234C_Co_Pc2", "45"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 13, "SI_Sec234C_Co_Pc3", "75"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 14, "SI_Sec234C_Co_Pc4", "100"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 15, "SI_Sec234C_Co_Pc5", "3"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 16, "SI_Sec234C_Co_Pc6", "3"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 17, "SI_Sec234C_Co_Pc7", "3"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 18, "SI_Sec234C_Co_Pc8", "1"); //Page 722
			lc_col.Add(l_obj); //Page 722
			l_obj = new ParamSlab("SI_Sec234C", 19, "SI_Sec234C_Co_Pc9", "80"); //Page 722
			lc_col.Add(l_obj); //Page 722

			//SurChg
			l_obj = new ParamSlab("SI_SurChrgNxt", 1, "2007SurChg_Slb1Idvl", "1000000"); //Page 1336
			// Three categories follow with one Tax_Code pattern, prefixed 2007, 2008 and 2009.
			// SI_SurChrgNxt has eleven rows; SI_SurChrg08 and SI_SurChrg09 add counters 12 and 13.
			// Counter 2 holds "0" here but "10000000" in the later two, so the same counter gives
			// different numbers depending on the category chosen.
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 2, "2007SurChg_Slb1Co", "0"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 3, "2007SurChg_Pc1Idvl", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 4, "2007SurChg_Pc1Co", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 5, "2007SurChg_Pc2Co", "2.5"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 6, "2007SurChg_Slb2MrglIdvl", "1037310"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 7, "2007SurChg_Slb2MrglWmn", "1036790"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 8, "2007SurChg_Slb2MrglSnr", "1035520"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 9, "2007SurChg_Slb3TaxIdvl", "250000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 10, "2007SurChg_Slb3TaxWmn", "246500"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrgNxt", 11, "2007SurChg_Slb3TaxSnr", "238000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336

			l_obj = new ParamSlab("SI_SurChrg08", 1, "2008SurChg_Slb1Idvl", "1000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 2, "2008SurChg_Slb1Co", "10000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 3, "2008SurChg_Pc1Idvl", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 4, "2008SurChg_Pc1Co", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 5, "2008SurChg_Pc2Co", "2.5"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 6, "2008SurChg_Slb2MrglIdvl", "1037160"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 7, "2008SurChg_Slb2MrglWmn", "1036640"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 8, "2008SurChg_Slb2MrglSnr", "1035220"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 9, "2008SurChg_Slb3TaxIdvl", "249000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 10, "2008SurChg_Slb3TaxWmn", "245500"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 11, "2008SurChg_Slb3TaxSnr", "236000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 12, "2008SurChg_Slb2MrglCo", "10447760"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg08", 13, "2008SurChg_Slb3TaxCo", "3000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			
			//2009-2010
			l_obj = new ParamSlab("SI_SurChrg09", 1, "2009SurChg_Slb1Idvl", "1000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 2, "2009SurChg_Slb1Co", "10000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 3, "2009SurChg_Pc1Idvl", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 4, "2009SurChg_Pc1Co", "10"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 5, "2009SurChg_Pc2Co", "2.5"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			// Rows 6–8 and 9–11 in each surcharge block carry the Idvl, Wmn and Snr variants in
			// that fixed order. A caller picks the variant by counter offset or by Tax_Code
			// suffix.
			l_obj = new ParamSlab("SI_SurChrg09", 6, "2009SurChg_Slb2MrglIdvl", "1030590"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 7, "2009SurChg_Slb2MrglWmn", "1030140"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 8, "2009SurChg_Slb2MrglSnr", "1030590"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 9, "2009SurChg_Slb3TaxIdvl", "205000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 10, "2009SurChg_Slb3TaxWmn", "202000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 11, "2009SurChg_Slb3TaxSnr", "205000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 12, "2009SurChg_Slb2MrglCo", "10447760"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			l_obj = new ParamSlab("SI_SurChrg09", 13, "2009SurChg_Slb3TaxCo", "3000000"); //Page 1336
			lc_col.Add(l_obj); //Page 1336
			
			//EduCess
			l_obj = new ParamSlab("SI_EduCess07", 1, "2007EduCss_Pc1", "2"); //Page 1337
			// Each year has its own category. SI_EduCess07 and SI_EduCess09 hold one row each,
			// while SI_EduCess08 holds two with distinct codes, "2008EduCss_Pc1" and
			// "2008SEduCss_Pc1". A caller reading 08 must choose by counter or code rather than
			// taking the category's first row.
			lc_col.Add(l_obj); //Page 1337

			l_obj = new ParamSlab("SI_EduCess08", 1, "2008EduCss_Pc1", "2"); //Page 1337
			lc_col.Add(l_obj); //Page 1337

			l_obj = new ParamSlab("SI_EduCess08", 2, "2008SEduCss_Pc1", "1"); //Page 1337
			lc_col.Add(l_obj); //Page 1337

			l_obj = new ParamSlab("SI_EduCess09", 1, "2009EduCss_Pc1", "3"); //Page 1337
			lc_col.Add(l_obj); //Page 1337

			
			//TaxCo
			l_obj = new ParamSlab("SI_TaxCo_Nxt", 1, "2007TxPc1_L", "30"); //Page 1338
			// Three categories, one per year prefix, each with rows 1–4 holding "30", "30", "40"
			// and "0". Only the category and the Tax_Code prefix differ, so the year is chosen
			// solely by which code is looked up.
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_Nxt", 2, "2007TxPc1_T", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_Nxt", 3, "2007TxPc1_O", "40"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_Nxt", 4, "2007TxSlab1_Co", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxCo_08", 1, "2008TxPc1_L", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_08", 2, "2008TxPc1_T", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_08", 3, "2008TxPc1_O", "40"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_08", 4, "2008TxSlab1_Co", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxCo_09", 1, "2009TxPc1_L", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_09", 2, "2009TxPc1_T", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_09", 3, "2009TxPc1_O", "40"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCo_09", 4, "2009TxSlab1_Co", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			//TaxFm
			l_obj = new ParamSlab("SI_TaxFm_07", 1, "2007TxPc1_B", "30"); //Page 1338
			// The three "SI_TaxFm" categories each hold three rows at 1–3 with values "30", "30"
			// and "0". They differ only in category and Tax_Code prefix.
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_07", 2, "2007TxPc1_P", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_07", 3, "2007TxSlab1_Fm", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxFm_08", 1, "2008TxPc1_B", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_08", 2, "2008TxPc1_P", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_08", 3, "2008TxSlab1_Fm", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxFm_09", 1, "2009TxPc1_B", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_09", 2, "2009TxPc1_P", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxFm_09", 3, "2009TxSlab1_Fm", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			
			//TaxIv
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 2, "2007TxSlabTot_I", "3"); //Page 1338
			// Counters in the SI_TaxIv blocks start at 2, so counter 1 matches no row here. Each
			// block holds ten rows, 2 to 11: row 2 holds "3", and rows 9–11 hold "10", "20" and
			// "30". The 07, 08 and 09 blocks differ in their slab amounts, e.g. row 3 is "100000",
			// "110000" and "150000".
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 3, "2007TxSlab1_I", "100000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			// Counters 4, 5 and 7 carry the Wmn and Snr variants, interleaved between the general
			// slab rows at 3, 6 and 8. As a result the general slabs do not sit at consecutive
			// counters.
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 4, "2007TxSlab1Wmn", "135000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 5, "2007TxSlab1Snr", "185000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_Nxt", 6, "2007TxSlab2_I", "150000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_Nxt", 7, "2007TxSlab2Snr", "185000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_Nxt", 8, "2007TxSlab3_I", "250000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 9, "2007TxPc1_I", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 10, "2007TxPc2_I", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_Nxt", 11, "2007TxPc3_I", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_08", 2, "2008TxSlabTot_I", "3"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_08", 3, "2008TxSlab1_I", "110000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_08", 4, "2008TxSlab1Wmn", "145000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814
			l_obj = new ParamSlab("SI_TaxIv_08", 5, "2008TxSlab1Snr", "195000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_08", 6, "2008TxSlab2_I", "150000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_08", 7, "2008TxSlab2Snr", "195000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_08", 8, "2008TxSlab3_I", "250000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_08", 9, "2008TxPc1_I", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_08", 10, "2008TxPc2_I", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_08", 11, "2008TxPc3_I", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_09", 2, "2009TxSlabTot_I", "3"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_09", 3, "2009TxSlab1_I", "150000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_09", 4, "2009TxSlab1Wmn", "180000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814
			l_obj = new ParamSlab("SI_TaxIv_09", 5, "2009TxSlab1Snr", "225000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_09", 6, "2009TxSlab2_I", "300000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxIv_09", 7, "2009TxSlab2Snr", "225000"); //Page 1814
			lc_col.Add(l_obj); //Page 1814

			l_obj = new ParamSlab("SI_TaxIv_09", 8, "2009TxSlab3_I", "500000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_09", 9, "2009TxPc1_I", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_09", 10, "2009TxPc2_I", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxIv_09", 11, "2009TxPc3_I", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			//TaxCs
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 2, "2007TxSlabTot_C", "3"); //Page 1338
			// SI_TaxCs_Nxt and SI_TaxCs_08 number their seven rows 2 to 8, but SI_TaxCs_09 numbers
			// the same seven roles 1 to 7. The same counter thus names a different role: counter 2
			// is "2007TxSlabTot_C" in the first block and "2009TxSlab1_C" in the third. Matching
			// on the Tax_Code suffix gives the same role in all three.
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 3, "2007TxSlab1_C", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 4, "2007TxSlab2_C", "10000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 5, "2007TxSlab3_C", "20000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 6, "2007TxPc1_C", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 7, "2007TxPc2_C", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_Nxt", 8, "2007TxPc3_C", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxCs_08", 2, "2008TxSlabTot_C", "3"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 3, "2008TxSlab1_C", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 4, "2008TxSlab2_C", "10000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 5, "2008TxSlab3_C", "20000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 6, "2008TxPc1_C", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 7, "2008TxPc2_C", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_08", 8, "2008TxPc3_C", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			l_obj = new ParamSlab("SI_TaxCs_09", 1, "2009TxSlabTot_C", "3"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 2, "2009TxSlab1_C", "0"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 3, "2009TxSlab2_C", "10000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 4, "2009TxSlab3_C", "20000"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 5, "2009TxPc1_C", "10"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 6, "2009TxPc2_C", "20"); //Page 1338
			lc_col.Add(l_obj); //Page 1338
			l_obj = new ParamSlab("SI_TaxCs_09", 7, "2009TxPc3_C", "30"); //Page 1338
			lc_col.Add(l_obj); //Page 1338

			//TaxOthrs
			l_obj = new ParamSlab("SI_TaxOthrsNxt", 1, "2007TaxPc_Lotry", "30"); //Page 1392
			// Three yearly categories with rows 1–5 holding the same values. SI_TaxOthrs09 adds a
			// sixth row, "2009TaxPc_St" with "15" at counter 6, which a reader fixed at five rows
			// would skip.
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrsNxt", 2, "2007TaxPc_Margnl", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrsNxt", 3, "2007TaxPc_BukProf", "10"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrsNxt", 4, "2007TaxPc_Lt", "20"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrsNxt", 5, "2007TaxPc_AnonyDontn", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392

			l_obj = new ParamSlab("SI_TaxOthrs08", 1, "2008TaxPc_Lotry", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs08", 2, "2008TaxPc_Margnl", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs08", 3, "2008TaxPc_BukProf", "10"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs08", 4, "2008TaxPc_Lt", "20"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs08", 5, "2008TaxPc_AnonyDontn", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392

			l_obj = new ParamSlab("SI_TaxOthrs09", 1, "2009TaxPc_Lotry", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs09", 2, "2009TaxPc_Margnl", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs09", 3, "2009TaxPc_BukProf", "10"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs09", 4, "2009TaxPc_Lt", "20"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs09", 5, "2009TaxPc_AnonyDontn", "30"); //Page 1392
			lc_col.Add(l_obj); //Page 1392
			l_obj = new ParamSlab("SI_TaxOthrs09", 6, "2009TaxPc_St", "15"); //Page 1392
			lc_col.Add(l_obj); //Page 1392

			//Fbt
			l_obj = new ParamSlab("Fbt_08", 1, "2008FbtTaxPc", "30"); //Page 730
			// Fbt_08 and Fbt_09 each hold eleven rows at counters 1–11 with matching values. Row 3
			// holds "2.5", readable only through DblValue, and row 10 holds "0".
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 2, "2008FbtSurChrgPc", "10"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 3, "2008FbtSurChrgPc2", "2.5"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 4, "2008FbtEdCessPc", "3"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 5, "2008Fbt_Sec115WJ_Pc1", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 6, "2008Fbt_Sec115WJ_Pc2", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 7, "2008Fbt_Sec115WJ_Pc3", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 8, "2008Fbt_Sec115WJ_Pc4", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 9, "2008Fbt_Sec115WK_Pc1", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 10, "2008FbtSurChrg_SlbCo", "0"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_08", 11, "2008FbtSurChrg_SlbAop", "1000000"); //Page 730
			lc_col.Add(l_obj); //Page 730


			l_obj = new ParamSlab("Fbt_09", 1, "2009FbtTaxPc", "30"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 2, "2009FbtSurChrgPc", "10"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 3, "2009FbtSurChrgPc2", "2.5"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 4, "2009FbtEdCessPc", "3"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 5, "2009Fbt_Sec115WJ_Pc1", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 6, "2009Fbt_Sec115WJ_Pc2", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 7, "2009Fbt_Sec115WJ_Pc3", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 8, "2009Fbt_Sec115WJ_Pc4", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 9, "2009Fbt_Sec115WK_Pc1", "1"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 10, "2009FbtSurChrg_SlbCo", "0"); //Page 730
			lc_col.Add(l_obj); //Page 730
			l_obj = new ParamSlab("Fbt_09", 11, "2009FbtSurChrg_SlbAop", "1000000"); //Page 730
			lc_col.Add(l_obj); //Page 730

			//Fbt_115Wj
			l_obj = new ParamSlab("Fbt_115Wj", 1, "Fbt_Sec115WjSlb1", "5000"); //Page 1400
			// Counters 1–9 and 11–19, with 10 unused, the same split as SI_Sec234C. The values at
			// 11–19 equal SI_Sec234C's at the same counters, e.g. counter 19 holds "80" in both.
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 2, "Fbt_Sec115Wj5Pc1", "1"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 3, "Fbt_Sec115Wj5Pc2", "90"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 4, "Fbt_Wj4_O_Pc1", "30"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 5, "Fbt_Wj4_O_Pc2", "60"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 6, "Fbt_Wj4_O_Pc3", "100"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 7, "Fbt_Wj4_O_Pc4", "3"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 8, "Fbt_Wj4_O_Pc5", "3"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 9, "Fbt_Wj4_O_Pc6", "1"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 11, "Fbt_Wj3_Co_Pc1", "15"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 12, "Fbt_Wj3_Co_Pc2", "45"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 13, "Fbt_Wj3_Co_Pc3", "75"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 14, "Fbt_Wj3_Co_Pc4", "100"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 15, "Fbt_Wj3_Co_Pc5", "3"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 16, "Fbt_Wj3_Co_Pc6", "3"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 17, "Fbt_Wj3_Co_Pc7", "3"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 18, "Fbt_Wj3_Co_Pc8", "1"); //Page 1400
			lc_col.Add(l_obj); //Page 1400
			l_obj = new ParamSlab("Fbt_115Wj", 19, "Fbt_Wj3_Co_Pc9", "80"); //Page 1400
			lc_col.Add(l_obj); //Page 1400

			// ToArray copies the list into a new array in insertion order, and this single
			// assignment publishes it. Until it runs, sMasterData is still the empty array.
			sMasterData = lc_col.ToArray();
		}

		/// <summary>
		/// Leaves both codes and Tax_Value null and Catgory_Ctr at 0. DblValue and IntValue return
		/// 0 for such a row, since Convert maps a null string to zero. A row built this way joins
		/// MasterData only if a caller writes it into the array.
		/// </summary>
		public ParamSlab() { }
		/// <summary>
		/// Stores the four arguments as given, with no trimming, parsing or null checks.
		/// Non-numeric Tax_Value text is accepted here and fails only when DblValue or IntValue is
		/// later read.
		/// </summary>
		public ParamSlab(string pCatgory_Code, int pCatgory_Ctr, string pTax_Code, string pTax_Value) {
			mCatgory_Code = pCatgory_Code;
			mCatgory_Ctr = pCatgory_Ctr;
			mTax_Code = pTax_Code;
			mTax_Value = pTax_Value;
		}

		/// <summary>
		/// Every property has a public setter. Because MasterData hands out the shared rows,
		/// setting one through a row taken from it changes the table itself.
		/// </summary>
		public string Catgory_Code {
			get { return mCatgory_Code; }
			set { mCatgory_Code = value; }
		}
		public int Catgory_Ctr {
			get { return mCatgory_Ctr; }
			set { mCatgory_Ctr = value; }
		}
		public string Tax_Code {
			get { return mTax_Code; }
			set { mTax_Code = value; }
		}
		/// <summary>
		/// DblValue and IntValue parse this text on each read and cache nothing, so a new value set
		/// here shows up on their next access.
		/// </summary>
		public string Tax_Value {
			get { return mTax_Value; }
			set { mTax_Value = value; }
		}

		public double DblValue {
			get { return Convert.ToDouble(Tax_Value); }
		}

		/// <summary>
		/// Parses with Convert.ToInt32, which accepts only integral text. "150000" gives 150000,
		/// "2.5" and "12.40" throw FormatException, null gives 0, and text above 2147483647 throws
		/// OverflowException. The largest value in the table, "10447760", fits.
		/// </summary>
		public int IntValue {
			get { return Convert.ToInt32(Tax_Value); }
		}
	}
}
