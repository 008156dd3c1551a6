/*
 * Defines a receipt record mapped by tattva2 attributes to the Rcpt_Mn table, a list type that
 * totals and filters receipts, and two serializable request types sent with a session key. Co_Ctr,
 * RFin_Yr and Rcpt_No together form the table key and also make up RcptKey. String properties such
 * as Rcpt_Dt_Str and Chq_Dt_Str are text views over the DateTime fields for form binding and are
 * marked to be ignored by migration. The request types carry a company counter and year to the
 * server, and RcptInfo returns receipts and company masters as arrays that start empty rather than
 * null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

using cs_Billg.Library;
using cyraVel.Library0708;
using cs_Fa.Library0708;

namespace BrileNex.Billg0809.Data
{
	[Serializable()]
	[tattva2.sql.Table(typeof(BrileNex.ITax0809.Data.IT0809), Name = "Rcpt_Mn")]
	[Apps0809.Data.Migration(typeof(cs_Billg.Library.Rcpt_Mn))]
	public class Rcpt_Mn : Apps0809.Data.iCustDetails, Apps0809.Data.iGrpDetails, Apps0809.Data.iCustId
	{
		#region Data Members and mapping
		long mCo_Ctr = -1;
		/// <summary>
		/// Default financial year; the RFin_Yr setter also falls back to this value when given 0.
		/// </summary>
		int mRFin_Yr = 2008;
		int mRcpt_No = 0;
		long mCust_Id = -1;
		DateTime mRcpt_Dt = DateTime.Today;
		double mRcpt_Amt = 0;
		/// <summary>
		/// Pay_Mode keeps a Modes value as an int, and PayModeChq reads and writes it as a
		/// checkbox.
		/// </summary>
		int mPay_Mode = (int)Modes.Cash;
		string mChq_No = "";
		DateTime mChq_Dt = Apps0809.Library.UtilsDate.DateBad;
		string mBnk_Nm = "";
		string mRemarks = "";

		long mBnk_Cd = -1;
		string mCust_Cd = "";

		long mGrpId = -1;
		string mGrpCode = string.Empty;
		string mGrpName = string.Empty;

		#endregion

		string mCustNm = "";
		string mFullName = "";

		public Rcpt_Mn() { }
		#region Properties
		[tattva2.sql.Column(Key=true), tattva2.Data(20)]
		[tattva2.sql.Reference(typeof(Mst_Byl_Co))]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
		public long Co_Ctr { get { return mCo_Ctr; } set { mCo_Ctr = value; } }
		   

		[tattva2.sql.Column(Key = true), tattva2.Data(4)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int RFin_Yr { 
			get { return mRFin_Yr; }
			// Zero is treated as unset and replaced with 2008, so this property never holds 0.
			set { mRFin_Yr = value == 0 ? 2008 : value; }
		}

		public string RFin_Yr_Str
		{
			get
			{
				// Builds the label from the next year's last two digits: 2008 gives 2009,
				// Substring(2, 2) gives "09", and the result is "2008-09". The year plus one must
				// have at least four digits, or Substring throws.
				string pFinYr = (mRFin_Yr + 1).ToString().Substring(2, 2);
				return mRFin_Yr + "-" + pFinYr;
			}
		}
		

		[tattva2.Data(5)]
		[tattva2.sql.Column(Key=true)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Rcpt_No { get { return mRcpt_No; } set { mRcpt_No = value; } }
		   

		[tattva2.sql.Column(NotNull = true), tattva2.Data(20)]
		[tattva2.sql.Reference(typeof(BrileNex.ITax0809.Data.Mst_Cly_Off))]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }
		   

		[tattva2.sql.Column(NotNull = true), tattva2.Data]
		public DateTime Rcpt_Dt { get { return mRcpt_Dt; } set { mRcpt_Dt = value; } }
		[Apps0809.Data.MigrationIgnore]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Rcpt_Dt_Str
		{
			get
			{
				return Apps0809.Library.UtilsDate.DateToString(Rcpt_Dt);
			}
			set
			{
				Rcpt_Dt = Apps0809.Library.UtilsDate.StringToDate(value);
			}
		}
		   

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(15, Decimals = 2, NullValue = 0.00D)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Rcpt_Amt { get { return mRcpt_Amt; } set { mRcpt_Amt = value; } }
		   

		[tattva2.forms.ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = true)]
		[tattva2.Data(1)]
		public int Pay_Mode { get { return mPay_Mode; } set { mPay_Mode = value; } }
		   

		[tattva2.Data(7, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Chq_No { get { return mChq_No; } set { mChq_No = value; } }
		   

		[tattva2.Data]
		[tattva2.sql.Column(NotNull = false)]
		public DateTime Chq_Dt { get { return mChq_Dt; } set { mChq_Dt = value; } }
		[Apps0809.Data.MigrationIgnore]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Chq_Dt_Str
		{
			get
			{
				return Apps0809.Library.UtilsDate.DateToString(Chq_Dt);
			}
			set
			{
				Chq_Dt = Apps0809.Library.UtilsDate.StringToDate(value);
			}
		}
		   

		[tattva2.Data(40, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Bnk_Nm { get { return mBnk_Nm; } set { mBnk_Nm = value; } }
		   

		[tattva2.Data(140, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Remarks { get { return mRemarks; } set { mRemarks = value; } }
		   

		[tattva2.forms.ComboBox(DataUpdate = DataSourceUpdateMode.Never)]
		[tattva2.Data(11, NullValue = 0)]
		[tattva2.sql.Column(NotNull = false)]
		public long Bnk_Cd { get { return mBnk_Cd; } set { mBnk_Cd = value; } }
		   

		[tattva2.Data(7, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Cust_Cd { get { return mCust_Cd; } set { mCust_Cd = value; } }
		   

		[tattva2.forms.CheckBox(DataUpdate = DataSourceUpdateMode.Never)]
		public bool PayModeChq
		{
			get
			{
				return Pay_Mode == (int)Modes.Bank;
			}
			set
			{
				Pay_Mode = value ? (int)Modes.Bank : (int)Modes.Cash;
			}
		}

		public string RcptKey
		{
			get
			{
				// Joins the three key columns with colons; for example Co_Ctr 5, year 2008 and
				// number 12 give "5:2008:12".
				return Co_Ctr + ":"+ RFin_Yr + ":" + Rcpt_No;
			}
		}

		/// <summary>
		/// The group and customer name properties carry no sql.Column attribute, unlike the stored
		/// fields above; they serve the iGrpDetails and iCustDetails interfaces.
		/// </summary>
		public long Grp_Id { get { return mGrpId; } set { mGrpId = value; } }
		public string Grp_Code { get { return mGrpCode; } set { mGrpCode = value; } }
		public string Grp_Name { get { return mGrpName; } set { mGrpName = value; } }

		public string Cust_Nm { get { return mCustNm; } set { mCustNm = value; } }
		public string FullName { get { return mFullName; } }

		#endregion
	}

	/// <summary>
	/// Every lookup here returns a new RcptsColl that holds the same Rcpt_Mn instances, so edits
	/// made through a filtered list change the originals.
	/// </summary>
	public class RcptsColl : List<Rcpt_Mn>
	{
		public RcptsColl() { }
		public RcptsColl(IEnumerable<Rcpt_Mn> pRcpts) : base(pRcpts) { }

		public double Total
		{
			get
			{
				// Plain double sum of Rcpt_Amt over the list; an empty list gives 0.
				double pTotal = 0;
				foreach (Rcpt_Mn pRcpt in this)
				{
					pTotal += pRcpt.Rcpt_Amt;
				}
				return pTotal;
			}
		}
		

		/// <summary>
		/// Returns the first receipt, in list order, that the adjustment's BelongsTo accepts, or
		/// null when none does.
		/// </summary>
		public Rcpt_Mn this[BylRcpt_Adj pAdj]
		{
			get
			{
				Rcpt_Mn pRcpt=null;
				foreach (Rcpt_Mn pReceipt in this)
				{
					if (pAdj.BelongsTo(pReceipt))
					{
						pRcpt = pReceipt;
						break;
					}
				}
				return pRcpt;
			}
		}

		/// <summary>
		/// Matches Cust_Id exactly; no match gives an empty list, not null.
		/// </summary>
		public RcptsColl FilterByClientId(long pCustId)
		{
			RcptsColl pRcpts = new RcptsColl();
			foreach(Rcpt_Mn pRcpt in this)
			{
				if (pRcpt.Cust_Id == pCustId)
				{
					pRcpts.Add(pRcpt);
				}
			}
			return pRcpts;
		}

		/// <summary>
		/// An int argument converts to long, and C# prefers an applicable indexer declared in the
		/// derived type. So coll[0] binds here and returns the receipts whose Co_Ctr is 0, not the
		/// first element.
		/// </summary>
		public RcptsColl this[long pCoCtr]
		{
			get
			{
				RcptsColl pRcptInCo = new RcptsColl();

				foreach (Rcpt_Mn pReceipt in this)
				{
					if (pReceipt.Co_Ctr == pCoCtr) pRcptInCo.Add(pReceipt);
				}
				return pRcptInCo;
			}
		}
	}
		

	#region SERVER REQUEST RELATED

	/// <summary>
	/// Request and reply for a company's receipts in one year; both arrays start empty so a fresh
	/// instance never holds null.
	/// </summary>
	[Serializable()]
	public class RcptInfo : Apps0809.Data.ReqSsnKey
	{
		public long CoCtr = -1;
		public int RcptYr = 0;
		public Rcpt_Mn[] RcptMn = new Rcpt_Mn[0];
		public int YearCN = 1;
		public Mst_Byl_Co[] MasterBillCo = new Mst_Byl_Co[0];
	}
		
	/// <summary>
	/// Carries the company counter and financial year of a request, both set through the
	/// constructor.
	/// </summary>
	[Serializable()]
	public class MaxRcptNoOpts : Apps0809.Data.ReqSsnKey
	{
		public long CoCtr = -1;
		public int RcptFinYr = 2008;
		
		public MaxRcptNoOpts(long pCoCtr, int pFinYr)
		{
			CoCtr = pCoCtr;
			RcptFinYr = pFinYr;
		}
	}
	#endregion
}
