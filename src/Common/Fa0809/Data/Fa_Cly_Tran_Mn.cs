/*
 * Holds one voucher header row together with its detail rows, and provides a list type for working
 * with many headers. Fa_Cly_Tran_Mn keeps the voucher key (Cust_Id, Year_CN, Vchr_No), the date,
 * the total and the narration, plus an array of Fa_Cly_Tran_Othr details in OtherItems. Its lookup
 * methods scan that array in order and return the matching details without copying them.
 * FaClyTransColl finds the highest voucher number in a set of headers and sorts them either by
 * date then number or by number alone. MnKeyString has the same format as the one on the detail
 * type, which is what lets headers and details be matched by key.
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
	/// Voucher Master.
	/// </summary>
	[Serializable]
	[TableAttribute( typeof (IT0809), Name = "Fa_Cly_Tran_Mn" )]
    [Migration( typeof( cs_Fa.Library0708.Fa_Cly_Tran_Mn ) )]
	public class Fa_Cly_Tran_Mn : ICloneable, iCustId
	{
		#region Variables

		/// <summary>
		/// -1 is also the NullValue that the Cust_Id attribute declares, so a header built with the
		/// parameterless constructor starts with that value.
		/// </summary>
		long mCust_Id = -1;
		int mYear_CN = 1;
		int mVchr_No = 0;
		DateTime mVchr_Date = UtilsDate.DateBad;
		double mVchr_Total = 0;
		string mVchr_Nrrtn = "";
		int mRenumber = 0;

		/// <summary>
		/// Starts as an empty array rather than null, so the lookup methods below can enumerate a
		/// new header without a null check.
		/// </summary>
		Fa_Cly_Tran_Othr[] mOtherItems = new Fa_Cly_Tran_Othr[0];

        string mPrefix = string.Empty;
        string mSuffix = string.Empty;

		#endregion
		
		#region Constructor & Destructor

		public Fa_Cly_Tran_Mn()
		{
		}

		/// <summary>
		/// Sets only the column fields. OtherItems stays an empty array, and Prefix and Suffix stay
		/// empty strings.
		/// </summary>
		public Fa_Cly_Tran_Mn( long pCust_Id, int pYear_CN, int pVchr_No, DateTime pVchr_Date, double pVchr_Total, string pVchr_Nrrtn, int pRenumber )
		{
			mCust_Id = pCust_Id;
			mYear_CN = pYear_CN;
			mVchr_No = pVchr_No;
			mVchr_Date = pVchr_Date;
			mVchr_Total = pVchr_Total;
			mVchr_Nrrtn = pVchr_Nrrtn;
			mRenumber = pRenumber;
		}
		#endregion
		
		#region Properties

		#region Primary Key: Columns

		/// <summary>
		/// Cust_Id: NOT NULL.
		/// </summary>
		[ColumnAttribute( NotNull = true, Key = true )]
		[DataAttribute( 20, NullValue = (long) -1 )]
		[ReferenceAttribute( typeof( Fa_Cly_Misc ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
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
		[ReferenceAttribute( typeof( Fa_Cly_Misc ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
		[TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Year_CN
		{
			get	{ return mYear_CN; }

			set	{ mYear_CN = value; }
		}
		/// <summary>
		/// Vchr_No: NOT NULL.
		/// </summary>
		[ColumnAttribute( Key = true )]
		[DataAttribute( 6 )]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public int Vchr_No
		{
			get	{ return mVchr_No; }

			set	{ mVchr_No = value; }
		}

		#endregion

		#region Normal Columns

        /// <summary>
        /// Vchr_Date: NOT NULL.
        /// </summary>
        [ColumnAttribute( NotNull = true )]
        [DataAttribute]
        public DateTime Vchr_Date
        {
            get { return mVchr_Date; }
            set { mVchr_Date = value; }
        }
        /// <summary>
        /// This is only for showing to UI.
        /// </summary>
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
        [MigrationIgnore]
        public string Vchr_Date_Str
        {
            // Has no field of its own and reads and writes Vchr_Date through UtilsDate, so this
            // property and Vchr_Date always show the same stored value.
            get { return UtilsDate.DateToString( Vchr_Date ); }
            set 
            { 
                Vchr_Date = UtilsDate.StringToDate( value ); 
            }
        }
        /// <summary>
        /// Vchr_Total: NOT NULL.
        /// </summary>
        [ColumnAttribute( NotNull = true )]
        [DataAttribute( 15, Decimals = 2 )]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
        public double Vchr_Total
		{
			get	{ return mVchr_Total; }

			set	{ mVchr_Total = value; }
		}
		/// <summary>
        /// Vchr_Nrrtn:.
		/// </summary>
		[ColumnAttribute]
		[DataAttribute( 250, NullValue = "" )]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
		public string Vchr_Nrrtn
		{
			get	{ return mVchr_Nrrtn; }

			set	{ mVchr_Nrrtn = value; }
        }
		/// <summary>
        /// Renumber:.
		/// </summary>
        [ColumnAttribute( NotNull = false )]
		[DataAttribute( 6, NullValue = 0 )]
        [TextBoxAttribute( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]			
        public int Renumber
		{
			get	{ return mRenumber; }

			set	{ mRenumber = value; }
		}
		
		#endregion

		#region Child Columns

		/// <summary>
		/// The setter stores the caller's array reference as given. The lookup methods enumerate it
		/// directly, so a null array makes them throw NullReferenceException.
		/// </summary>
		public Fa_Cly_Tran_Othr[] OtherItems 
		{
			get	
			{ 
				return mOtherItems; 
			}
			set 
			{ 
				mOtherItems = value; 
			}
		}

        public string MnKeyString
        {
            // Joins the three key parts with colons. For example, Cust_Id 42, Year_CN 1 and
            // Vchr_No 7 give "42:1:7".
            get { return Cust_Id + ":" + Year_CN + ":" + Vchr_No; }
        }

		/// <summary>
		/// Returns a new list holding the details whose Dr_Cr equals pDrCr, in array order. The
		/// list is new, but it holds the same detail objects, and it is empty when nothing matches.
		/// </summary>
		public List<Fa_Cly_Tran_Othr> GetDrCrItems( int pDrCr )
		{
			List<Fa_Cly_Tran_Othr> lList = new List<Fa_Cly_Tran_Othr>();
			foreach ( Fa_Cly_Tran_Othr item in mOtherItems )
			{
                if ( item.Dr_Cr == pDrCr )
				{
					lList.Add( item );
				}
			}
			return lList;
		}

		/// <summary>
		/// Returns the first detail in array order with this account code, or null when none
		/// matches. Later details with the same code are ignored.
		/// </summary>
		public Fa_Cly_Tran_Othr GetItemWithAccCode( long pAccCode )
		{
			Fa_Cly_Tran_Othr item = null;
			foreach ( Fa_Cly_Tran_Othr ii in mOtherItems )
			{
				if ( ii.Acc_Code == pAccCode )
				{
					item = ii;
					break;
				}
			}
			return item;
		}

        /// <summary>
        /// Unlike GetItemWithAccCode, this collects every detail with the code, in array order, and
        /// returns an empty array when none matches.
        /// </summary>
        public Fa_Cly_Tran_Othr[] GetItemsWithAccCode( long pAccCode )
        {
            List<Fa_Cly_Tran_Othr> lLoans = new List<Fa_Cly_Tran_Othr>();
            foreach ( Fa_Cly_Tran_Othr ii in mOtherItems )
            {
                if ( ii.Acc_Code == pAccCode )
                {
                    lLoans.Add( ii );
                }
            }
            return lLoans.ToArray();
        }

		#endregion

		#endregion

		#region ICloneable Members

		public string Prefix
		{
			get { return mPrefix; }
			set { mPrefix = value; }
		}

		public string Suffix
		{
			get { return mSuffix; }
			set { mSuffix = value; }
		}
		/// <summary>
		/// MemberwiseClone makes a shallow copy. The clone shares the same OtherItems array and
		/// detail objects, so changing a detail through the clone also changes it on the original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion

	}

	/// <summary>
	/// A plain List of headers with voucher-number and sorting helpers. The constructor that takes
	/// an enumerable copies the sequence into the list.
	/// </summary>
	public class FaClyTransColl : List< Fa_Cly_Tran_Mn >
	{
		public FaClyTransColl()
		{
		}

		public FaClyTransColl( IEnumerable<Fa_Cly_Tran_Mn> pAccounts )
			: base( pAccounts )
		{
		}

		public int MaxVoucherNo
		{
			get
			{
				// The scan starts from 0, so an empty list returns 0, and numbers at or below 0
				// never raise the result. For example, numbers 3, 7 and 5 give 7.
				int lMax = 0;
				foreach ( Fa_Cly_Tran_Mn mn in this )
				{
					lMax = Math.Max( lMax, mn.Vchr_No );
				}
				return lMax;
			}
		}

		public void SortByDate()
		{
			this.Sort( this.SortByDate );
		}

		private int SortByDate( Fa_Cly_Tran_Mn lFirst, Fa_Cly_Tran_Mn lSecond )
		{
			// Orders by date first and breaks ties by voucher number. For example, two vouchers
			// dated the same day with numbers 9 and 4 put 4 first.
			int lComp = lFirst.Vchr_Date.CompareTo( lSecond.Vchr_Date );
			if ( lComp == 0 )
			{
				lComp = lFirst.Vchr_No.CompareTo( lSecond.Vchr_No );
			}
			return lComp;
		}

		public void SortByNo()
		{
			this.Sort( this.SortByNo );
		}

		/// <summary>
		/// Compares voucher numbers only. List.Sort is not stable, so headers with equal numbers
		/// can come out in any order.
		/// </summary>
		private int SortByNo( Fa_Cly_Tran_Mn lFirst, Fa_Cly_Tran_Mn lSecond )
		{
			return lFirst.Vchr_No.CompareTo( lSecond.Vchr_No );
		}
	}
}
