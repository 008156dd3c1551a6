/*
 * Fbt_Anex rows hold amounts for one parameter code per customer and year, kept for four quarters
 * in five groups, with totals worked out from them. ConstructGridDisplayData and
 * ConstructGridDisplayMisc merge saved rows with the master parameter lists "FbtI" and "FbtM", so
 * a grid shows exactly one row per parameter in master order. FbtInfo carries the main rows, the
 * misc rows, two Anx_Tax_Pd_Ast arrays and one Fbt_Return_Filed for a year. Its SplitFbtModules
 * separates a combined row array into main and misc parts, and SetDefaults then stamps the
 * customer id and year onto every row it holds. Fbt_Return_Filed keeps receipt and date details
 * per customer and year, and FnlValsDescAttribute tags fields with a description, group and index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2;
using tattva2.csv;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Data
{
	#region Fbt_Anex

	/// <summary>
	/// The three Column(Key = true) properties Cust_Id, Year_CN and P_Fix_Cd form the row key, so a
	/// customer has at most one row per parameter code in a year.
	/// </summary>
	[Table( typeof( IT0809 ), Name = "Fbt_Anex" )]
	[Migration(                typeof( cyraVel.Library0708.Fbt_Anex ) )]
	[Serializable]
	[tattva2.csv.Csv]
	public class Fbt_Anex : iCustId
	{
		#region Custom Functions

		/// <summary>
		/// Walks the "FbtI" parameters in master order, keeping only those whose P_Code starts with
		/// "FbtI". For each one it reuses the first saved item with the same P_Fix_Cd, or builds a
		/// blank row from the parameter. Saved items that match no parameter are dropped. For
		/// example, with parameters A, B, C and saved items [C], the result is [new A, new B, saved
		/// C]. The matching is a nested linear scan, so its cost grows with parameters times items.
		/// </summary>
		public static Fbt_Anex[] ConstructGridDisplayData(Fbt_Anex[] pItems)
		{
			List<Fbt_Anex> pResult = new List<Fbt_Anex>();

			Parameter p;
			Fbt_Anex l;

			foreach( Parameter pTmp in MasterParams.Instance["FbtI"] )
			{
				p = pTmp;

				// P_Code must be at least four characters long, or Substring throws
				// ArgumentOutOfRangeException.
				if( p.P_Code.Substring(0, 4) == "FbtI" )
				{
					// Attempt to match an item
					//
					l = null;

					foreach( Fbt_Anex pTmp2 in pItems )
					{
						// String.Equals here is ordinal and case-sensitive. It throws if a saved
						// item's P_Fix_Cd has been set to null, because the call is made on that
						// value.
						if( pTmp2.P_Fix_Cd.Equals(p.P_Fix_Cd) )
						{
							l = pTmp2;
							break;
						}
					}

					// Create a new one, if not
					//
					if( l == null )
					{
						// New rows keep Cust_Id -1 and Year_CN 1 until FbtInfo.SetDefaults stamps
						// the real values.
						l             = new Fbt_Anex();
						// The section and item texts are joined with no separator between them.
						l.F_Desc      = p.P_Sections+p.P_Items;
						l.P_Fix_Cd    = p.P_Fix_Cd;
						// The percentage comes from the parameter's P_Status text by way of
						// UtilsDouble.GiveDouble.
						l.F_PerCent   = UtilsDouble.GiveDouble(p.P_Status);
					}

					// A matched row is the caller's own object, not a copy, so edits made through
					// the grid change the entries of pItems.
					pResult.Add(l);
				}
			}

			return pResult.ToArray();
		}

		/// <summary>
		/// Same merge as ConstructGridDisplayData but over the "FbtM" parameters, with no prefix
		/// filter on P_Code. A new row's description is only P_Items, and F_PerCent is left at
		/// zero.
		/// </summary>
		public static Fbt_Anex[] ConstructGridDisplayMisc(Fbt_Anex[] pItems)
		{
			List<Fbt_Anex> pResult = new List<Fbt_Anex>();

			Parameter p;
			Fbt_Anex l;

			foreach( Parameter pTmp in MasterParams.Instance["FbtM"] )
			{
				p = pTmp;

				// Attempt to match an item
				//
				l = null;

				foreach( Fbt_Anex pTmp2 in pItems )
				{
					if( pTmp2.P_Fix_Cd.Equals(p.P_Fix_Cd) )
					{
						l = pTmp2;
						break;
					}
				}

				// Create a new one, if not
				//
				if( l == null )
				{
					l             = new Fbt_Anex();
					l.F_Desc      = p.P_Items;
					l.P_Fix_Cd    = p.P_Fix_Cd;
				}

				pResult.Add(l);
			}
			
			return pResult.ToArray();
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// -1 equals the NullValue declared on Cust_Id, so a row that was never stamped stores a
		/// null customer. Year_CN starts at 1.
		/// </summary>
		private Int64 mCust_Id         = -1;
		private Int32 mYear_CN         = 1;

		[ Data( 20, NullValue=(Int64)(-1) ) ]
		[ Column( Key = true ) ]
		[ Reference( typeof( Mst_Cly_Off ), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction ) ]
		[ CsvIgnore() ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		public Int64 Cust_Id
		{
			get { return this.mCust_Id;  }
			set { this.mCust_Id = value; }
		}

		[ Data( 1, NullValue=(Int32)0 ) ]
		[ Column( Key = true ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[ CsvIgnore() ]
		public Int32 Year_CN
		{
			get { return this.mYear_CN;  }
			set { this.mYear_CN = value; }
		}

		/// <summary>
		/// The parameter code links a row to its master Parameter. Every merge and split in this
		/// file matches rows on it.
		/// </summary>
		private String mP_Fix_Cd = "";

		[ Data( 20, NullValue="" ) ]
		[ Column( Key = true, NotNull = true ) ]
		[ Reference( typeof( Parameter ), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never ) ]
		[ CsvIgnore() ]
		public String P_Fix_Cd
		{
			get { return this.mP_Fix_Cd;  }
			set { this.mP_Fix_Cd = value; }
		}

		private Int32 mF_Ctr = 0;

		[ Data( 5, NullValue=(Int32)0 ) ]
		public Int32 F_Ctr
		{
			get { return this.mF_Ctr;  }
			set { this.mF_Ctr = value; }
		}

		private String mF_Desc = "";

		[ Data( 150, NullValue=(String)"" ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String F_Desc
		{
			get { return this.mF_Desc;  }
			set { this.mF_Desc = value; }
		}

		/// <summary>
		/// The quarterly fields for each group (Gross, BS, Reimb, OHd, Ded) all follow the same
		/// pattern: 15 digits with 2 decimals, and 0.0 when null.
		/// </summary>
		private Double mF_GrossQ1 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_GrossQ1
		{
			get { return this.mF_GrossQ1;  }
			set { this.mF_GrossQ1 = value; }
		}

		private Double mF_GrossQ2 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_GrossQ2
		{
			get { return this.mF_GrossQ2;  }
			set { this.mF_GrossQ2 = value; }
		}

		private Double mF_GrossQ3 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_GrossQ3
		{
			get { return this.mF_GrossQ3;  }
			set { this.mF_GrossQ3 = value; }
		}

		private Double mF_GrossQ4 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_GrossQ4
		{
			get { return this.mF_GrossQ4;  }
			set { this.mF_GrossQ4 = value; }
		}

		/// <summary>
		/// Has no setter and is left out of CSV, so it is worked out again on every read from the
		/// four gross quarters.
		/// </summary>
		[CsvIgnore()]
		public Double F_Tot_PL { get { return this.F_GrossQ1 + this.F_GrossQ2 + this.F_GrossQ3 + this.F_GrossQ4; } }

		/// <summary>
		/// UtilsDate.DateBad marks a date that has not been set.
		/// </summary>
		private DateTime mF_Date = UtilsDate.DateBad;

        [Data()]
		[Column( NotNull = false )]
		[CsvIgnore()]
        public System.DateTime F_Date
		{
			get { return this.mF_Date;  }
			set { this.mF_Date = value; }
		}

		/// <summary>
		/// Reads and writes F_Date through UtilsDate's string conversions. MigrationIgnore keeps it
		/// out of migration because F_Date already carries the value.
		/// </summary>
		[CsvIgnore()]
		[MigrationIgnore()]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
		public String F_Date_Str
		{
			get { return UtilsDate.DateToString(F_Date);  }
			set { F_Date = UtilsDate.StringToDate(value); }
		}

		private Double mF_BSQ1 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_BSQ1
		{
			get { return this.mF_BSQ1;  }
			set { this.mF_BSQ1 = value; }
		}

		private Double mF_BSQ2 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_BSQ2
		{
			get { return this.mF_BSQ2;  }
			set { this.mF_BSQ2 = value; }
		}

		private Double mF_BSQ3 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_BSQ3
		{
			get { return this.mF_BSQ3;  }
			set { this.mF_BSQ3 = value; }
		}

		private Double mF_BSQ4 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_BSQ4
		{
			get { return this.mF_BSQ4;  }
			set { this.mF_BSQ4 = value; }
		}

		[CsvIgnore()]
		public Double F_Tot_BS { get { return this.F_BSQ1 + this.F_BSQ2 + this.F_BSQ3 + this.F_BSQ4; } }

		private Double mF_ReimbQ1 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_ReimbQ1
		{
			get { return this.mF_ReimbQ1;  }
			set { this.mF_ReimbQ1 = value; }
		}

		private Double mF_ReimbQ2 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_ReimbQ2
		{
			get { return this.mF_ReimbQ2;  }
			set { this.mF_ReimbQ2 = value; }
		}

		private Double mF_ReimbQ3 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_ReimbQ3
		{
			get { return this.mF_ReimbQ3;  }
			set { this.mF_ReimbQ3 = value; }
		}

		private Double mF_ReimbQ4 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_ReimbQ4
		{
			get { return this.mF_ReimbQ4;  }
			set { this.mF_ReimbQ4 = value; }
		}

		[CsvIgnore()]
		public Double F_Tot_RI { get { return this.F_ReimbQ1 + this.F_ReimbQ2 + this.F_ReimbQ3 + this.F_ReimbQ4; } }

		private Double mF_OHdQ1 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_OHdQ1
		{
			get { return this.mF_OHdQ1;  }
			set { this.mF_OHdQ1 = value; }
		}

		private Double mF_OHdQ2 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_OHdQ2
		{
			get { return this.mF_OHdQ2;  }
			set { this.mF_OHdQ2 = value; }
		}

		private Double mF_OHdQ3 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_OHdQ3
		{
			get { return this.mF_OHdQ3;  }
			set { this.mF_OHdQ3 = value; }
		}

		private Double mF_OHdQ4 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_OHdQ4
		{
			get { return this.mF_OHdQ4;  }
			set { this.mF_OHdQ4 = value; }
		}

		[CsvIgnore()]
		public Double F_Tot_OHd { get { return this.F_OHdQ1 + this.F_OHdQ2 + this.F_OHdQ3 + this.F_OHdQ4; } }

		private Double mF_DedQ1 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_DedQ1
		{
			get { return this.mF_DedQ1;  }
			set { this.mF_DedQ1 = value; }
		}

		private Double mF_DedQ2 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_DedQ2
		{
			get { return this.mF_DedQ2;  }
			set { this.mF_DedQ2 = value; }
		}

		private Double mF_DedQ3 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_DedQ3
		{
			get { return this.mF_DedQ3;  }
			set { this.mF_DedQ3 = value; }
		}

		private Double mF_DedQ4 = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public Double F_DedQ4
		{
			get { return this.mF_DedQ4;  }
			set { this.mF_DedQ4 = value; }
		}

		[CsvIgnore()]
		public Double F_Tot_Ded { get { return this.F_DedQ1 + this.F_DedQ2 + this.F_DedQ3 + this.F_DedQ4; } }

		/// <summary>
		/// Adds the four group totals with no deduction. For PL 100, BS 20, RI 30, OHd 10 and Ded
		/// 15, F_Tot_Add is 160 and F_TotGross is 145.
		/// </summary>
		[CsvIgnore()]
		public Double F_Tot_Add { get { return this.F_Tot_PL + this.F_Tot_BS + this.F_Tot_RI + this.F_Tot_OHd; } }

		/// <summary>
		/// The same sum as F_Tot_Add less F_Tot_Ded.
		/// </summary>
		[CsvIgnore()]
		public Double F_TotGross { get { return this.F_Tot_PL + this.F_Tot_BS + this.F_Tot_RI + this.F_Tot_OHd - this.F_Tot_Ded; } }

		/// <summary>
		/// The gross for one quarter, with the same signs as F_TotGross. The four quarterly values
		/// add up to F_TotGross, apart from floating-point rounding.
		/// </summary>
		[CsvIgnore()]
		public Double F_TotQ1Gross { get { return this.F_GrossQ1 + this.F_BSQ1 + this.F_ReimbQ1 + this.F_OHdQ1 - this.F_DedQ1; } }

		[CsvIgnore()]
		public Double F_TotQ2Gross { get { return this.F_GrossQ2 + this.F_BSQ2 + this.F_ReimbQ2 + this.F_OHdQ2 - this.F_DedQ2; } }

		[CsvIgnore()]
		public Double F_TotQ3Gross { get { return this.F_GrossQ3 + this.F_BSQ3 + this.F_ReimbQ3 + this.F_OHdQ3 - this.F_DedQ3; } }

		[CsvIgnore()]
		public Double F_TotQ4Gross { get { return this.F_GrossQ4 + this.F_BSQ4 + this.F_ReimbQ4 + this.F_OHdQ4 - this.F_DedQ4; } }

		/// <summary>
		/// Filled from the parameter's P_Status when ConstructGridDisplayData builds a new row. A
		/// saved row keeps the value it already had.
		/// </summary>
		private Double mF_PerCent = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		[CsvIgnore()]
		public Double F_PerCent
		{
			get { return this.mF_PerCent;  }
			set { this.mF_PerCent = value; }
		}

		/// <summary>
		/// Nothing in this class works this amount out from the quarters or the percentage; it
		/// holds whatever value is assigned to it.
		/// </summary>
		private Double mF_TaxblAmt = 0.0;

		[ Data( 15, NullValue=(Double)0.0, Decimals=2 ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		[CsvIgnore()]
		public Double F_TaxblAmt
		{
			get { return this.mF_TaxblAmt;  }
			set { this.mF_TaxblAmt = value; }
		}

		/// <summary>
		/// Only a strictly positive F_TaxblAmt counts, so a row with quarterly amounts but a zero
		/// or negative taxable amount reads as having no value.
		/// </summary>
		[CsvIgnore()]
		public Boolean RowHasValue { get { return ( this.F_TaxblAmt > 0.0 ); } } 
		#endregion
	}

	#endregion

	#region FbtInfo

	/// <summary>
	/// Form 3CEGA, Fbt Liab
	/// </summary>
	[Serializable]
	public class FbtInfo : ReqSsnKey
	{
		/// <summary>
		/// Set once by the constructor and exposed read-only. SetDefaults copies it onto every row.
		/// </summary>
		private Int32 mYear_CN         = 1;

		/// <summary>
		/// Starts as an empty array, not null, so SetDefaults and HasData can loop over it before
		/// any split. SplitFbtModules replaces it.
		/// </summary>
		public Fbt_Anex[]        FbtMn         = new Fbt_Anex[0];
		public Fbt_Anex[]        FbtMisc       = new Fbt_Anex[0];
		/// <summary>
		/// These two arrays are held here but never filled or stamped by any method of this class.
		/// </summary>
		public Anx_Tax_Pd_Ast[]  FbtChln_AdvCur= new Anx_Tax_Pd_Ast[0];
		public Anx_Tax_Pd_Ast[]  FbtChln_Sa    = new Anx_Tax_Pd_Ast[0];

		public Fbt_Return_Filed  FbtReturnDtls = new Fbt_Return_Filed();


		public FbtInfo(Int32 pYear_CN)
		{
			this.mYear_CN	=	pYear_CN;
		}

		public Int32 Year_CN { get { return this.mYear_CN; } }

		/// <summary>
		/// Codes that do not start with "FbtM" go to the main list and the rest go to misc. Every
		/// P_Fix_Cd needs at least four characters, or Substring throws, and that includes the
		/// default "". Main rows are then put in "FbtI" master order, so any whose code is not an
		/// "FbtI" parameter are dropped. Misc rows keep their input order. For example, input
		/// [FbtM1, X, FbtI2, FbtI1], with master order FbtI1 then FbtI2, gives main [FbtI1, FbtI2]
		/// and misc [FbtM1]; X is dropped.
		/// </summary>
		public void SplitFbtModules(Fbt_Anex[] pModul)
		{
			List<Fbt_Anex> pFbt3CE_GA = new List<Fbt_Anex>();
			List<Fbt_Anex> pFbt3CFM   = new List<Fbt_Anex>();

			foreach( Fbt_Anex pTmp in pModul )
			{
				if( pTmp.P_Fix_Cd.Substring(0, 4) != "FbtM" )
				{
					pFbt3CE_GA.Add(pTmp);
				}
				else if( pTmp.P_Fix_Cd.Substring(0, 4) == "FbtM" )
				{
					pFbt3CFM.Add(pTmp);
				}
			}

			List<Fbt_Anex> pSrted = new List<Fbt_Anex>();

			// With no main rows, the loop is skipped and FbtMn becomes an empty array.
			if( pFbt3CE_GA.Count > 0 )
			{
				// Ordered as in the master parameters
				foreach( Parameter pPrm in MasterParams.Instance["FbtI"] )
				{
					// The break keeps only the first row for each parameter code, so duplicate
					// main rows collapse into one.
					foreach( Fbt_Anex pGrd in pFbt3CE_GA )
					{
						if( pGrd.P_Fix_Cd == pPrm.P_Fix_Cd )
						{
							pSrted.Add(pGrd);
							break;
						}
					}
				}
			}

			this.FbtMn    = pSrted.ToArray();
			this.FbtMisc  = pFbt3CFM.ToArray();
		}

		/// <summary>
		/// Stamps the customer id and this container's year onto every main row, every misc row and
		/// the return details, so their key columns match this container. FbtMn must not be null,
		/// because it is iterated without a check.
		/// </summary>
		public void SetDefaults(Int64 pCustId)
		{
			foreach( Fbt_Anex pTmp in this.FbtMn )
			{
				pTmp.Cust_Id = pCustId;
				pTmp.Year_CN = this.Year_CN;

				// F_Desc is declared 150 wide. A longer text is cut to its first 149 characters,
				// so a 200-character description becomes 149 characters, while one of exactly 150
				// is left as it is.
				if( pTmp.F_Desc.Length > 150 )
				{
					pTmp.F_Desc = pTmp.F_Desc.Substring(0, 149);
				}
			}

			// FbtMisc is a public field and may have been set to null. In that case it is replaced
			// with an empty array, so later loops over it work.
			if( this.FbtMisc != null )
			{
				foreach( Fbt_Anex pTmp in this.FbtMisc )
				{
					pTmp.Cust_Id = pCustId;
					pTmp.Year_CN = this.Year_CN;
				}
			}
			else
			{
				this.FbtMisc = new Fbt_Anex[0];
			}


			// A null FbtReturnDtls is skipped, not recreated.
			if( FbtReturnDtls != null )
			{
				FbtReturnDtls.Cust_Id = pCustId;
				FbtReturnDtls.Year_CN = this.Year_CN;
			}
		}

		/// <summary>
		/// Only the main rows count, so a container holding just misc rows reports no data.
		/// </summary>
		public Boolean HasData { get { return this.FbtMn.Length > 0; } }

	}
	#endregion

	#region FbtRetDtlsInfo

	/// <summary>
	/// Holds a year's Fbt_Return_Filed array, starting as an empty array. The year is fixed by the
	/// constructor and exposed read-only.
	/// </summary>
	[Serializable]
	public class FbtRetDtlsInfo : ReqSsnKey
	{
		private Int32 mYear_CN         = 1;

		public Fbt_Return_Filed[]  FbtRetDtls         = new Fbt_Return_Filed[0];


		public FbtRetDtlsInfo(Int32 pYear_CN)
		{
			this.mYear_CN	=	pYear_CN;
		}

		public Int32 Year_CN { get { return this.mYear_CN; } }

	}
	#endregion

	#region Fbt_Return_Filed

	/// <summary>
	/// Keyed by Cust_Id and Year_CN only, so there is one row per customer per year.
	/// </summary>
	[Table( typeof( IT0809 ), Name = "Fbt_Return_Filed" )]
	[Serializable]
	public class Fbt_Return_Filed
	{
		#region Public Properties

		private Int64 mCust_Id         = -1;
		private Int32 mYear_CN         = 1;

		[ Data( 20, NullValue=(Int64)(-1) ) ]
		[ Column( Key = true ) ]
		[ Reference( typeof( Mst_Cly_Off ), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never )]
		public Int64 Cust_Id
		{
			get { return this.mCust_Id;  }
			set { this.mCust_Id = value; }
		}

		[ Data( 1, NullValue=(Int32)0 ) ]
		[ Column( Key = true ) ]
		[TextBox( DataUpdate = DataSourceUpdateMode.Never )]
		public Int32 Year_CN
		{
			get { return this.mYear_CN;  }
			set { this.mYear_CN = value; }
		}

		private String mFRet_Rcpt_No         = "";

		[ Data( 15, NullValue=(String)"" ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String FRet_Rcpt_No
		{
			get { return this.mFRet_Rcpt_No;  }
			set { this.mFRet_Rcpt_No = value; }
		}

		/// <summary>
		/// The date columns default to UtilsDate.DateBad. Each one has a matching _Str property
		/// that converts through UtilsDate.
		/// </summary>
		private DateTime mFRet_Rcpt_Dt = UtilsDate.DateBad;

		[ Data()]
		[ Column( NotNull = false ) ]
		public DateTime FRet_Rcpt_Dt
		{
			get { return this.mFRet_Rcpt_Dt;  }
			set { this.mFRet_Rcpt_Dt = value; }
		}

		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String FRet_Rcpt_Dt_Str
		{
			get { return UtilsDate.DateToString(FRet_Rcpt_Dt);  }
			set { FRet_Rcpt_Dt = UtilsDate.StringToDate(value); }
		}

		private String mFRet_Sectn        = "";

		/// <summary>
		/// Holds at most two characters and is edited through a ComboBox.
		/// </summary>
		[ Data( 2, NullValue=(String)"" ) ]
		[ Column( NotNull = false ) ]
		[ ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String FRet_Sectn
		{
			get { return this.mFRet_Sectn;  }
			set { this.mFRet_Sectn = value; }
		}

		private String mFRet_Filed_Ward         = "";

		[ Data( 20, NullValue=(String)"" ) ]
		[ Column( NotNull = false ) ]
		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String FRet_Filed_Ward
		{
			get { return this.mFRet_Filed_Ward;  }
			set { this.mFRet_Filed_Ward = value; }
		}

		private DateTime  mDt_115WK         = UtilsDate.DateBad;

		[ Data() ]
		[ Column( NotNull = false ) ]
		public DateTime  Dt_115WK
		{
			get { return this.mDt_115WK;  }
			set { this.mDt_115WK = value; }
		}

		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
		public String Dt_115WK_Str
		{
			get { return UtilsDate.DateToString(Dt_115WK);  }
			set { Dt_115WK = UtilsDate.StringToDate(value); }
		}

		private DateTime  mDt_115WJ         = UtilsDate.DateBad;

		[ Data() ]
		[ Column( NotNull = false ) ]
		public DateTime  Dt_115WJ
		{
			get { return this.mDt_115WJ;  }
			set { this.mDt_115WJ = value; }
		}

		[ TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" ) ]
		public String Dt_115WJ_Str
		{
			get { return UtilsDate.DateToString(Dt_115WJ);  }
			set { Dt_115WJ = UtilsDate.StringToDate(value); }
		}

		/// <summary>
		/// Gives "Revised" when UtilsString.HasContent accepts FRet_Rcpt_No, and "Original"
		/// otherwise. A freshly built row, whose receipt number is "", therefore reads "Original"
		/// as long as HasContent rejects an empty string.
		/// </summary>
		public String Rvsd_Orgnl { get { return ( UtilsString.HasContent(FRet_Rcpt_No) ? "Revised" : "Original" ); } }

		#endregion
	}
	#endregion

	#region FnlValsDescAttribute

	/// <summary>
	/// Can be placed on fields only. The one- and two-argument constructors chain to the
	/// three-argument one, which fills in an empty group and index 0.
	/// </summary>
	[ Serializable, AttributeUsage( System.AttributeTargets.Field ) ]
	public class FnlValsDescAttribute : Attribute
	{
		public FnlValsDescAttribute( String pDesc ) : this(pDesc, String.Empty)
		{
		}

		public FnlValsDescAttribute( String pDesc, String pGroup ) : this(pDesc, pGroup, 0)
		{
		}

		private String mDesc = string.Empty;
		private String mGroup = string.Empty;
		private Int32  mIndex = 0;

		public FnlValsDescAttribute( String pDesc, String pGroup, Int32 pIndex )
		{
			mDesc = pDesc;
			mGroup = pGroup;
			mIndex = pIndex;
		}

		/// <summary>
		///  The display text of the item
		/// </summary>
		public String Desc { get { return this.mDesc; } }

		/// <summary>
		/// The group that the item is under
		/// </summary>
		public String Group { get { return this.mGroup; } }

		/// <summary>
		/// The index of the item
		/// </summary>
		public Int32 Index { get { return this.mIndex; } }

	}
	#endregion
}
