/*
 * Holds the stored master record for one premise of a Cust_Id, keyed by Cust_Id plus Premise_Ctr,
 * with its address, jurisdiction and bank text fields and arrays of child SrvcTax_Ret_Mn and
 * SrvcTax_Ret_Othr records. ExtractOtherData takes a flat array of SrvcTax_Ret_Othr rows and sorts
 * each one by its R_Module code, either into per-category lists keyed by P_Fix_Cd or into the
 * premise-level Othr_* arrays. SetNumbering goes the other way and stamps the same keys and module
 * codes back onto every child, so rows it numbers land in the same place on the next extraction.
 * STaxMstInfo carries arrays of masters, and SrvcTaxPremiseColl finds the highest premise counter
 * in a list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using cyraVel.Library0708;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Data
{
	[Serializable]
	[TableAttribute(typeof(IT0809), Name = "SrvcTax_Mst")]
	[Migration(typeof(cyraVel.Library0708.SrvcTax_Mst))]
	public class SrvcTax_Mst : iCustId
	{
		/// <summary>
		/// Starts at -1, the same value DataAttribute declares as its NullValue, so an id that has
		/// not been assigned reads as the declared null.
		/// </summary>
		long mCust_Id = -1;
		/// <summary>
		/// Cust_Id is one of two properties marked as key columns; Premise_Ctr is the other, so a
		/// master is identified by the pair.
		/// </summary>
		[DataAttribute(20, NullValue = -1L)]
		[ReferenceAttribute(
			typeof(Mst_Cly_Off),
			Update = RefUpdate.NoAction,
			Delete = RefDelete.NoAction)]
		[ColumnAttribute(Key = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		public long Cust_Id
		{
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}
		/// <summary>
		/// Defaults to 0, matching its declared NullValue. ExtractOtherData compares child rows
		/// against this counter, so it must be set before extraction.
		/// </summary>
		int mPremiseCtr = 0;
		[DataAttribute(2, NullValue = 0)]
		[MigrationIgnore]
		[ColumnAttribute(Key=true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
		public int Premise_Ctr
		{
			get { return mPremiseCtr; }
			set { mPremiseCtr = value; }
		}

		/// <summary>
		/// Every string field here starts as "" to match its NullValue of "", so getters return an
		/// empty string rather than null unless null is assigned.
		/// </summary>
		string mAssee_Name = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(50, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_Name
		{
			get { return mAssee_Name; }
			set { mAssee_Name = value; }
		}
		string mAssee_Addrs = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(140, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_Addrs
		{
			get { return mAssee_Addrs; }
			set { mAssee_Addrs = value; }
		}
		string mAssee_City = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(25, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_City
		{
			get { return mAssee_City; }
			set { mAssee_City = value; }
		}
		/// <summary>
		/// Unlike the neighbouring text fields, this value is an int shown through a
		/// ComboBoxAttribute, and it defaults to 0.
		/// </summary>
		int mAssee_State = 0;
		[ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(3, NullValue = 0)]
		[ColumnAttribute(NotNull = false)]
		public int Assee_State
		{
			get
			{
				return mAssee_State;
			}
			set
			{
				mAssee_State = value;
			}
		}
		string mAssee_Pin = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(6, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_Pin
		{
			get { return mAssee_Pin; }
			set { mAssee_Pin = value; }
		}
		string mAssee_Tel1 = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(15, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_Tel1
		{
			get { return mAssee_Tel1; }
			set { mAssee_Tel1 = value; }
		}
		string mAssee_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Assee_CodeNo
		{
			get { return mAssee_CodeNo; }
			set { mAssee_CodeNo = value; }
		}
		string mLocatn_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Locatn_CodeNo
		{
			get { return mLocatn_CodeNo; }
			set { mLocatn_CodeNo = value; }
		}
		string mCmmssnerate = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Cmmssnerate
		{
			get { return mCmmssnerate; }
			set { mCmmssnerate = value; }
		}
		string mCmmssnerate_Cd = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(10, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Cmmssnerate_Cd
		{
			get { return mCmmssnerate_Cd; }
			set { mCmmssnerate_Cd = value; }
		}
		string mRegNo_Premise = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string RegNo_Premise
		{
			get { return mRegNo_Premise; }
			set { mRegNo_Premise = value; }
		}
		string mAccg_Collctrte = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Accg_Collctrte
		{
			get { return mAccg_Collctrte; }
			set { mAccg_Collctrte = value; }
		}
		string mAccg_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Accg_CodeNo
		{
			get { return mAccg_CodeNo; }
			set { mAccg_CodeNo = value; }
		}
		string mDivision = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Division
		{
			get { return mDivision; }
			set { mDivision = value; }
		}
		string mDvsn_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Dvsn_CodeNo
		{
			get { return mDvsn_CodeNo; }
			set { mDvsn_CodeNo = value; }
		}
		string mRange = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Range
		{
			get { return mRange; }
			set { mRange = value; }
		}
		string mRange_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Range_CodeNo
		{
			get { return mRange_CodeNo; }
			set { mRange_CodeNo = value; }
		}
		string mBank_Name = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(40, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Bank_Name
		{
			get { return mBank_Name; }
			set { mBank_Name = value; }
		}
		string mBank_Branch = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Bank_Branch
		{
			get { return mBank_Branch; }
			set { mBank_Branch = value; }
		}
		string mBank_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Bank_CodeNo
		{
			get { return mBank_CodeNo; }
			set { mBank_CodeNo = value; }
		}
		string mFocal_Bnk_Name = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(40, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Focal_Bnk_Name
		{
			get { return mFocal_Bnk_Name; }
			set { mFocal_Bnk_Name = value; }
		}
		string mFocal_Bnk_Branch = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Focal_Bnk_Branch
		{
			get { return mFocal_Bnk_Branch; }
			set { mFocal_Bnk_Branch = value; }
		}
		string mFocal_Bnk_CodeNo = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(30, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string Focal_Bnk_CodeNo
		{
			get { return mFocal_Bnk_CodeNo; }
			set { mFocal_Bnk_CodeNo = value; }
		}
		string mSTC_No = "";
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(18, NullValue = "")]
		[ColumnAttribute(NotNull = false)]
		public string STC_No
		{
			get { return mSTC_No; }
			set { mSTC_No = value; }
		}

		/// <summary>
		/// Null by default. SetNumbering stamps the premise-level Othr_* arrays only while this is
		/// non-null.
		/// </summary>
		SrvcTax_Ret_Mn mBlankCategory = null;
		public SrvcTax_Ret_Mn BlankCategory
		{
			get { return mBlankCategory; }
			set {mBlankCategory = value;}
		}

		/// <summary>
		/// Starts as an empty array so the loops in ExtractOtherData and SetNumbering can run
		/// before any categories are loaded. Assigning null makes those loops throw.
		/// </summary>
		SrvcTax_Ret_Mn[] mSTxRetMn = new SrvcTax_Ret_Mn[0];
		public SrvcTax_Ret_Mn[] STxRetMn
		{
			get { return mSTxRetMn; }
			set { mSTxRetMn = value; }
		}


		/// <summary>
		/// Filled by ExtractOtherData with rows whose R_Module is "A1". Each later Othr_* array
		/// follows the same pattern with its own code: "A2", "4B", "AA", "B1", "B2", "6A" and "6B".
		/// </summary>
		SrvcTax_Ret_Othr[] mOthr_4A1 = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_4A1
		{
			get { return mOthr_4A1; }
			set { mOthr_4A1 = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_4A2 = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_4A2
		{
			get { return mOthr_4A2; }
			set { mOthr_4A2 = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_4B = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_4B
		{
			get { return mOthr_4B; }
			set { mOthr_4B = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_5AA = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_5AA
		{
			get { return mOthr_5AA; }
			set { mOthr_5AA = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_5B1 = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_5B1
		{
			get { return mOthr_5B1; }
			set { mOthr_5B1 = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_5B2 = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_5B2
		{
			get { return mOthr_5B2; }
			set { mOthr_5B2 = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_6A = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_6A
		{
			get { return mOthr_6A; }
			set { mOthr_6A = value; }
		}

		SrvcTax_Ret_Othr[] mOthr_6B = new SrvcTax_Ret_Othr[0];
		public SrvcTax_Ret_Othr[] Othr_6B
		{
			get { return mOthr_6B; }
			set { mOthr_6B = value; }
		}


		/// <summary>
		/// STxRetMn must already be populated, because only its P_Fix_Cd values become dictionary
		/// keys. A matching "3O", "F1" or "F2" row whose P_Fix_Cd has no category throws
		/// KeyNotFoundException.
		/// </summary>
		internal void ExtractOtherData(SrvcTax_Ret_Othr[] pRetOthrs)
		{
			SrvcTaxRetOthrColl _Othr_4A1 = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_4A2 = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_4B = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_5AA = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_5B1 = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_5B2 = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_6A = new SrvcTaxRetOthrColl();
			SrvcTaxRetOthrColl _Othr_6B = new SrvcTaxRetOthrColl();

			Dictionary<string, SrvcTaxCategoryClause3F> _categoryOtherDetails = new Dictionary<string, SrvcTaxCategoryClause3F>();

			foreach (SrvcTax_Ret_Mn _single_Ret_Mn_Records in this.STxRetMn)
			{
				// If two categories share a P_Fix_Cd, the later entry replaces the earlier one.
				// Both categories then receive the same lists in the final loop.
				_categoryOtherDetails[_single_Ret_Mn_Records.P_Fix_Cd] = new SrvcTaxCategoryClause3F();
			}

			foreach (SrvcTax_Ret_Othr _denormalizeOthr in pRetOthrs)
			{

				// Rows belonging to other premises are skipped. For example, with Premise_Ctr 2, a
				// row with Premise_Ctr 2 and R_Module "B1" goes to Othr_5B1, while a row with
				// Premise_Ctr 3 is ignored.
				if (_denormalizeOthr.Premise_Ctr == this.Premise_Ctr)
				{
					// The switch has no default branch, so a row with any other R_Module code is
					// silently dropped.
					switch (_denormalizeOthr.R_Module)
					{
						case "3O":
							_categoryOtherDetails[_denormalizeOthr.P_Fix_Cd].List3Othr.Add(_denormalizeOthr);
							break;
						case "F1":
							_categoryOtherDetails[_denormalizeOthr.P_Fix_Cd].List3F1.Add(_denormalizeOthr);
							break;
						case "F2":
							_categoryOtherDetails[_denormalizeOthr.P_Fix_Cd].List3F2.Add(_denormalizeOthr);
							break;

						case "A1":
							_Othr_4A1.Add(_denormalizeOthr);
							break;
						case "A2":
							_Othr_4A2.Add(_denormalizeOthr);
							break;
						case "4B":
							_Othr_4B.Add(_denormalizeOthr);
							break;
						case "AA":
							_Othr_5AA.Add(_denormalizeOthr);
							break;
						case "B1":
							_Othr_5B1.Add(_denormalizeOthr);
							break;
						case "B2":
							_Othr_5B2.Add(_denormalizeOthr);
							break;
						case "6A":
							_Othr_6A.Add(_denormalizeOthr);
							break;
						case "6B":
							_Othr_6B.Add(_denormalizeOthr);
							break;
					}
				}
			}

			// Each premise-level array is replaced rather than appended to, so calling this again
			// discards whatever the arrays held before.
			this.Othr_4A1 = _Othr_4A1.ToArray();
			this.Othr_4A2 = _Othr_4A2.ToArray();
			this.Othr_4B = _Othr_4B.ToArray();
			this.Othr_5AA = _Othr_5AA.ToArray();
			this.Othr_5B1 = _Othr_5B1.ToArray();
			this.Othr_5B2 = _Othr_5B2.ToArray();
			this.Othr_6A = _Othr_6A.ToArray();
			this.Othr_6B = _Othr_6B.ToArray();

			// Every category gets new arrays for all three lists, empty when no row matched its
			// P_Fix_Cd. Earlier child arrays are overwritten.
			foreach (SrvcTax_Ret_Mn _single_Ret_Mn_Records in this.STxRetMn)
			{
				_single_Ret_Mn_Records.Othr_3F1 = _categoryOtherDetails[_single_Ret_Mn_Records.P_Fix_Cd].List3F1.ToArray();
				_single_Ret_Mn_Records.Othr_3F2 = _categoryOtherDetails[_single_Ret_Mn_Records.P_Fix_Cd].List3F2.ToArray();
				_single_Ret_Mn_Records.Othr_3Othr = _categoryOtherDetails[_single_Ret_Mn_Records.P_Fix_Cd].List3Othr.ToArray();
			}
		}

		/// <summary>
		/// Copies the given Cust_Id and Premise_Ctr down to every child record. The blank category
		/// and the premise-level rows all get P_Fix_Cd "100", and each row gets the module code
		/// that ExtractOtherData routes on, so the two methods stay inverse to each other.
		/// </summary>
		internal void SetNumbering(long pCustId, int pPremiseCtr)
		{

			if (this.mBlankCategory != null)
			{
				mBlankCategory.Cust_Id = pCustId;
				mBlankCategory.Premise_Ctr = pPremiseCtr;
				mBlankCategory.P_Fix_Cd = "100";

				// These calls sit inside the null check, so without a BlankCategory the
				// premise-level Othr_* rows keep their old keys and module codes.
				SetNumbering(Othr_4A1, pCustId, pPremiseCtr, "A1", "100");
				SetNumbering(Othr_4A2, pCustId, pPremiseCtr, "A2", "100");
				SetNumbering(Othr_4B, pCustId, pPremiseCtr, "4B", "100");
				SetNumbering(Othr_5AA, pCustId, pPremiseCtr, "AA", "100");
				SetNumbering(Othr_5B1, pCustId, pPremiseCtr, "B1", "100");
				SetNumbering(Othr_5B2, pCustId, pPremiseCtr, "B2", "100");
				SetNumbering(Othr_6A, pCustId, pPremiseCtr, "6A", "100");
				SetNumbering(Othr_6B, pCustId, pPremiseCtr, "6B", "100");
			}

			// Category rows keep their own P_Fix_Cd; only the two key fields are overwritten here.
			foreach (SrvcTax_Ret_Mn _single_Category in mSTxRetMn)
			{
				_single_Category.Cust_Id = pCustId;
				_single_Category.Premise_Ctr = pPremiseCtr;

				// Child rows take their parent's P_Fix_Cd, which is the key ExtractOtherData uses
				// to attach them to that category again.
				SetNumbering(_single_Category.Othr_3F1, pCustId, pPremiseCtr, "F1", _single_Category.P_Fix_Cd);
				SetNumbering(_single_Category.Othr_3F2, pCustId, pPremiseCtr, "F2", _single_Category.P_Fix_Cd);
				SetNumbering(_single_Category.Othr_3Othr, pCustId, pPremiseCtr, "3O", _single_Category.P_Fix_Cd);
			}
		}

		/// <summary>
		/// Overwrites all four routing fields on each element in place. An empty sequence does
		/// nothing, and a null sequence throws.
		/// </summary>
		internal void SetNumbering(IEnumerable<SrvcTax_Ret_Othr> lOthrs, long pCustId, int pPremiseCtr, string pModule, string pFixCd)
		{
			foreach (SrvcTax_Ret_Othr lOthr in lOthrs)
			{
				lOthr.Cust_Id = pCustId;
				lOthr.Premise_Ctr = pPremiseCtr;
				lOthr.R_Module = pModule;
				lOthr.P_Fix_Cd = pFixCd;
			}
		}
	}

	/// <summary>
	/// Temporary grouping used only inside ExtractOtherData. Each instance collects the "3O", "F1"
	/// and "F2" rows for one P_Fix_Cd before they are turned into arrays on the category.
	/// </summary>
	public class SrvcTaxCategoryClause3F
	{
		public SrvcTaxRetOthrColl List3Othr = new SrvcTaxRetOthrColl();
		public SrvcTaxRetOthrColl List3F1 = new SrvcTaxRetOthrColl();
		public SrvcTaxRetOthrColl List3F2 = new SrvcTaxRetOthrColl();
	}

	[Serializable]
	public class STaxMstInfo : ReqSsnKey
	{
		/// <summary>
		/// Sets Cust_Id only on the masters in STxMstMn. Their children and the DelStxMstMn entries
		/// are left alone; children get the id when SetNumbering runs on each master.
		/// </summary>
		public void SetCustId(long pCustId)
		{
			foreach (SrvcTax_Mst stxMst in STxMstMn)
			{
				stxMst.Cust_Id = pCustId;
			}
		}

		/// <summary>
		/// Both arrays start empty, so SetCustId can loop before any masters are assigned.
		/// </summary>
		public SrvcTax_Mst[] STxMstMn = new SrvcTax_Mst[0];
		public SrvcTax_Mst[] DelStxMstMn = new SrvcTax_Mst[0];
		public Boolean CompulsoryInsert = false;
	}

	public class SrvcTaxPremiseColl : List<SrvcTax_Mst>
	{
		/// <summary>
		/// Returns 0 for an empty list, and because the running maximum starts at 0, negative
		/// counters never win. For example, counters 1, 3 and 2 give 3.
		/// </summary>
		public int MaxPremiseCtr
		{
			get
			{
				int i = 0;
				foreach (SrvcTax_Mst _stMstMn in this)
				{
					i = Math.Max(i, _stMstMn.Premise_Ctr);
				}
				return i;
			}
		}
	}
}
