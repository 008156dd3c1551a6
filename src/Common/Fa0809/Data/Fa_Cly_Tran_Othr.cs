/*
 * Holds one voucher detail line, keyed by its header's Cust_Id, Year_CN and Vchr_No plus a line
 * counter Ctr, and provides a list type for sorting details. Besides the column-attributed values,
 * it carries Curr_Bal and PartyAcc, which are plain fields with no ColumnAttribute and are not set
 * by either constructor. MnKeyString produces the header's key format, so a detail can be paired
 * with its Fa_Cly_Tran_Mn. IsBlank treats a detail still at its default account code and zero
 * amount as empty. FaClyTransOthrColl orders details by Dr_Cr.
 */
using System;
using System.Collections.Generic;

using tattva2;
using tattva2.forms;
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using cs_Fa.Library0708;

namespace BrileNex.Fa0809.Data
{
	/// <summary>
	/// Voucher Detail.
	/// </summary>
	[Serializable]
	[TableAttribute( typeof (IT0809), Name = "Fa_Cly_Tran_Othr" )]
	[Migration( typeof( cs_Fa.Library0708.Fa_Cly_Tran_Othr ) )]
	public class Fa_Cly_Tran_Othr : iCustId
	{
		#region Variables

		long mCust_Id = -1;
		int mYear_CN = 1;
		int mVchr_No = 0;
		int mCtr = 0;
		/// <summary>
		/// The -1 default, together with mAmount at 0, is exactly the state that IsBlank reports as
		/// blank. A freshly constructed detail therefore counts as blank.
		/// </summary>
		long mAcc_Code = -1;
		long mSmry_Code = -1;
		int mDr_Cr = 0;
		double mAmount = 0;
		string mAcc_Notes = "";
		string mIt_Notes = "";
		DateTime mReco_Date = UtilsDate.DateBad;

		/// <summary>
		/// Curr_Bal and PartyAcc keep these defaults (0 and -1) unless they are set later. Neither
		/// constructor assigns them.
		/// </summary>
		double mCurr_Bal = 0;

		long mPartyAcc = -1;
		#endregion
		
		#region Constructors & Destructor

		public Fa_Cly_Tran_Othr()
		{
		}

		/// <summary>
		/// The parameter order is not the field order: Ctr comes after Acc_Code and Smry_Code, so
		/// callers passing values by position must follow this signature.
		/// </summary>
		public Fa_Cly_Tran_Othr( long pCust_Id, int pYear_CN, int pVchr_No, long pAcc_Code, long pSmry_Code, int pCtr, int pDr_Cr, double pAmount, string pAcc_Notes, string pIt_Notes, DateTime pReco_Date )
		{
			mCust_Id = pCust_Id;
			mYear_CN = pYear_CN;
			mVchr_No = pVchr_No;
			mAcc_Code = pAcc_Code;
			mSmry_Code = pSmry_Code;
			mCtr = pCtr;
			mDr_Cr = pDr_Cr;
			mAmount = pAmount;
			mAcc_Notes = pAcc_Notes;
			mIt_Notes = pIt_Notes;
			mReco_Date = pReco_Date;
		}
		#endregion
		
		#region Table Properties

		#region Primary Key: Columns

		/// <summary>
		/// Cust_Id: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true, Key = true )]
		[DataAttribute( 20, NullValue = (long) -1 )]
		[ReferenceAttribute( typeof( Fa_Cly_Tran_Mn ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]			
		public long Cust_Id
		{
			get	{ return mCust_Id; }

			set	{ mCust_Id = value; }
		}
		/// <summary>
		/// Year_CN: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true, Key = true )]
		[DataAttribute( 1 )]
        [ReferenceAttribute( typeof( Fa_Cly_Tran_Mn ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Year_CN
		{
			get	{ return mYear_CN; }

			set	{ mYear_CN = value; }
		}
		/// <summary>
		/// Vchr_No: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true, Key = true )]
		[DataAttribute( 6, NullValue = 0 )]
        [ReferenceAttribute( typeof( Fa_Cly_Tran_Mn ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Vchr_No
		{
			get	{ return mVchr_No; }

			set	{ mVchr_No = value; }
		}
		/// <summary>
		/// Ctr: NOT NULL.
		/// </summary>
		[ColumnAttribute( Key = true )]
		[DataAttribute( 3 )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Ctr
		{
			get	{ return mCtr; }

			set	{ mCtr = value; }
		}
		#endregion

		#region Normal Columns

		/// <summary>
		/// Acc_Code: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true )]
		[DataAttribute( 20, NullValue = 0 )]
		[ReferenceAttribute( typeof(Fa_Cly_Acc), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public long Acc_Code
		{
			get	{ return mAcc_Code; }

			set	{ mAcc_Code = value; }
		}
		/// <summary>
        /// Smry_Code: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true )]
		[DataAttribute( 20 )]
        [ReferenceAttribute( typeof( Fa_Cly_Acc ), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction, RefId = "1" )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public long Smry_Code
		{
			get	{ return mSmry_Code; }

			set	{ mSmry_Code = value; }
		}
		/// <summary>
		/// Dr_Cr: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true )]
		[DataAttribute( 1 )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Dr_Cr
		{
			get	{ return mDr_Cr; }

			set	{ mDr_Cr = value; }
		}
		/// <summary>
		/// Amount: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true )]
		[DataAttribute( 15, Decimals = 2 )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public double Amount
		{
			get	{ return mAmount; }

			set	{ mAmount = value; }
		}
		/// <summary>
		/// Acc_Notes:.
		/// </summary>
		[ColumnAttribute( NotNull = false )]
		[DataAttribute( 250, NullValue = "" )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public string Acc_Notes
		{
			get	{ return mAcc_Notes; }

			set	{ mAcc_Notes = value; }
		}
		/// <summary>
		/// It_Notes:.
		/// </summary>
		[ColumnAttribute( NotNull = false )]
		[DataAttribute( 100, NullValue = "" )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public string It_Notes
		{
			get	{ return mIt_Notes; }

			set	{ mIt_Notes = value; }
		}
		/// <summary>
		/// Reco_Date:.
		/// </summary>
		[ColumnAttribute( NotNull = false )]
		[DataAttribute]
		public DateTime Reco_Date
		{
			get	{ return mReco_Date; }

			set	{ mReco_Date = value; }
        }
		/// <summary>
		/// This is only for showing to UI.
		/// </summary>
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		[MigrationIgnore]
		public string Reco_Date_Str
		{
			// Has no field of its own and reads and writes Reco_Date through UtilsDate, so this
			// property and Reco_Date always agree.
			get	{ return UtilsDate.DateToString( Reco_Date ); }

			set	
			{
                Reco_Date = UtilsDate.StringToDate( value );
			}
		}

		#endregion

		#endregion

		#region New Properties

		public double Curr_Bal
		{
			get { return mCurr_Bal; }
			set { mCurr_Bal = value; }
		}
		public FaItItem GetItaxItem( string pFixCd )
		{
			// Builds a new FaItItem on each call from this detail's It_Notes, Amount and Dr_Cr
			// plus the code the caller supplies. The detail itself is not changed.
			return new FaItItem( It_Notes, Amount, pFixCd, mDr_Cr );
		}

		public long PartyAcc
		{
			get { return mPartyAcc; }
			set { mPartyAcc = value; }
		}
        public string MnKeyString
        {
            // Built in the same "Cust_Id:Year_CN:Vchr_No" form as the header's MnKeyString and
            // leaves out Ctr. For example, every line of voucher 7 for customer 42, year 1 gives
            // "42:1:7". This shared form is the key that TranInfo.SetOtherItems groups on.
            get { return Cust_Id + ":" + Year_CN + ":" + Vchr_No; }
        }

		public bool IsBlank
		{
			get
			{
				// Both tests must hold. A detail with account -1 but amount 5.00, or with amount 0
				// but a real account, is not blank.
				return mAcc_Code == -1 && mAmount == 0;
			}
		}
		#endregion
	}

	/// <summary>
	/// A plain List of details. The constructor that takes an enumerable copies the sequence into
	/// the list.
	/// </summary>
	public class FaClyTransOthrColl : List<Fa_Cly_Tran_Othr>
	{
		public FaClyTransOthrColl()
		{
		}

		public FaClyTransOthrColl( IEnumerable<Fa_Cly_Tran_Othr> pItems )
			: base( pItems )
		{
		}

		public void SortByDrCr()
		{
			this.Sort( this.SortByDrCr );
		}

		public int SortByDrCr( Fa_Cly_Tran_Othr lFirst, Fa_Cly_Tran_Othr lSecond )
		{
			// Orders by Dr_Cr in ascending order, for example 0 before 1. List.Sort is not stable,
			// so details with the same Dr_Cr can lose their original order.
			return lFirst.Dr_Cr.CompareTo( lSecond.Dr_Cr );
		}
	}
}
