/*
 * Holds the data rows for several annexure sections and the steps that group and number them
 * before they are stored. PiInfo sorts main items into three arrays by module value and attaches
 * addition and deduction rows to their main item by matching counter and module. It then rewrites
 * the customer id and every counter. PtnrBInfo and SpfInfo number their own rows in the same way.
 * The table classes carry attributes that map each property to a SQL column, key or reference, and
 * to a form control. SetAD_AE_AF must run before SetAddnDedn, and SetAddnDedn before SetCustIdCtr,
 * because the matching relies on the incoming counters that SetCustIdCtr overwrites.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BrileNex.Apps0809.Data;

using log4net;

namespace BrileNex.ITax0809.Data
{
	/// <summary>
	/// Session-keyed container for one customer's main items, which are split into three module
	/// arrays, along with their annexure notes and master note lists.
	/// </summary>
	[Serializable]
	public class PiInfo : ReqSsnKey
	{
		#region Data Definition
		/// <summary>
		/// Holds the main items whose PI_Modu was 1 when SetAD_AE_AF last ran. Each array starts
		/// empty rather than null, so HasData and the loops below need no null checks.
		/// </summary>
		public Anx_Bp_Pi_Mn[] MnItems_44AD = new Anx_Bp_Pi_Mn[0];
		public Anx_Bp_Pi_Mn[] MnItems_44AE = new Anx_Bp_Pi_Mn[0];
		/// <summary>
		/// Receives every main item whose module is neither 1 nor 2, so a value of 0, 3 or anything
		/// else also ends up here.
		/// </summary>
		public Anx_Bp_Pi_Mn[] MnItems_44AF = new Anx_Bp_Pi_Mn[0];

		public Anx_Notes AnxNotes = new Anx_Notes();
		public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

		private static ILog sLogger = LogManager.GetLogger(typeof(PiInfo));

		/// <summary>
		/// Composite lookup key made of a counter and a module. SetAddnDedn uses it to find the
		/// main item that a detail row belongs to, since both row types carry PI_Ctr and PI_Modu.
		/// </summary>
		private class PiMainItemClassifier
		{
			public int Counter = 0;
			public int Module = 0;

			public PiMainItemClassifier(Anx_Bp_Pi_Mn lMain)
			{
				this.Counter = lMain.PI_Ctr;
				this.Module = lMain.PI_Modu;
			}

			public PiMainItemClassifier(Anx_Bp_Pi_Othr lOther)
			{
				this.Counter = lOther.PI_Ctr;
				this.Module = lOther.PI_Modu;
			}

			/// <summary>
			/// Indexes a main item by its counter and module. An existing entry with the same pair
			/// is overwritten, so the index keeps only the last main item added for that pair.
			/// </summary>
			public static void Add(Dictionary<PiMainItemClassifier, Anx_Bp_Pi_Mn> lMains, Anx_Bp_Pi_Mn lMain)
			{
				PiMainItemClassifier lKey = new PiMainItemClassifier(lMain);
				lMains[lKey] = lMain;
			}

			/// <summary>
			/// Two keys are equal only when the other object is exactly this type and both Counter
			/// and Module match. A key with Counter 3 and Module 1 does not equal one with Counter
			/// 1 and Module 3.
			/// </summary>
			public override bool Equals(object obj)
			{
				bool lResult = false;
				if (typeof(PiMainItemClassifier).Equals(obj.GetType()))
				{
					PiMainItemClassifier lT = (PiMainItemClassifier)obj;
					lResult = (this.Counter.Equals(lT.Counter) && this.Module.Equals(lT.Module));
				}
				return lResult;
			}

			/// <summary>
			/// Builds the hash from the text "type name:Module:Counter". For example, Module 2 and
			/// Counter 5 hash the string ending in ":2:5". Equal keys produce the same text, so the
			/// hash stays consistent with Equals, and the order of the fields keeps swapped values
			/// apart.
			/// </summary>
			public override int GetHashCode()
			{
				StringBuilder lBuilder = new StringBuilder();
				lBuilder.Append(typeof(PiMainItemClassifier).FullName);
				lBuilder.Append(":");
				lBuilder.Append(this.Module);
				lBuilder.Append(":");
				lBuilder.Append(this.Counter);
				return lBuilder.ToString().GetHashCode();
			}
		}
		#endregion

		#region Functions
		/// <summary>
		/// True when any of the three module arrays has at least one item. Notes and master lists
		/// are not counted.
		/// </summary>
		public bool HasData { get { return (this.MnItems_44AD.Length > 0 || this.MnItems_44AE.Length > 0 || this.MnItems_44AF.Length > 0); } }

		/// <summary>
		/// Replaces all three arrays with a fresh split of pMainItems, so earlier contents are
		/// dropped. Input order is kept within each group, and pMainItems must not be null because
		/// the loop walks it directly.
		/// </summary>
		public void SetAD_AE_AF(Anx_Bp_Pi_Mn[] pMainItems)
		{
			List<Anx_Bp_Pi_Mn> lAd = new List<Anx_Bp_Pi_Mn>();
			List<Anx_Bp_Pi_Mn> lAe = new List<Anx_Bp_Pi_Mn>();
			List<Anx_Bp_Pi_Mn> lAf = new List<Anx_Bp_Pi_Mn>();
			foreach (Anx_Bp_Pi_Mn lMain in pMainItems)
			{
				switch (lMain.PI_Modu)
				{
					case 1: lAd.Add(lMain); break;
					case 2: lAe.Add(lMain); break;
					default: lAf.Add(lMain); break;
				}
			}
			// collate main items
			MnItems_44AD = lAd.ToArray();
			MnItems_44AE = lAe.ToArray();
			MnItems_44AF = lAf.ToArray();
		}
		/// <summary>
		/// Attaches detail rows to the main items currently held in the three arrays. If
		/// pOtherItems is null or empty, nothing changes, and every main item keeps its existing
		/// addition and deduction arrays.
		/// </summary>
		public void SetAddnDedn(Anx_Bp_Pi_Othr[] pOtherItems)
		{
			if (pOtherItems != null && pOtherItems.Length > 0)
			{
				// Maps each (counter, module) pair to its main item. The two dictionaries that
				// follow collect the addition rows and deduction rows for each main item.
				Dictionary<PiMainItemClassifier, Anx_Bp_Pi_Mn> lMainItemIndex = new Dictionary<PiMainItemClassifier, Anx_Bp_Pi_Mn>();
				Dictionary<Anx_Bp_Pi_Mn, List<Anx_Bp_Pi_Othr>> lAddns = new Dictionary<Anx_Bp_Pi_Mn, List<Anx_Bp_Pi_Othr>>();
				Dictionary<Anx_Bp_Pi_Mn, List<Anx_Bp_Pi_Othr>> lDedns = new Dictionary<Anx_Bp_Pi_Mn, List<Anx_Bp_Pi_Othr>>();

				// Every indexed main item gets two empty lists first, so a main item with no
				// matching rows ends with empty arrays rather than keeping older ones.
				foreach (Anx_Bp_Pi_Mn lMain in MnItems_44AD)
				{ PiMainItemClassifier.Add(lMainItemIndex, lMain); lAddns[lMain] = new List<Anx_Bp_Pi_Othr>(); lDedns[lMain] = new List<Anx_Bp_Pi_Othr>(); }
				foreach (Anx_Bp_Pi_Mn lMain in MnItems_44AE)
				{ PiMainItemClassifier.Add(lMainItemIndex, lMain); lAddns[lMain] = new List<Anx_Bp_Pi_Othr>(); lDedns[lMain] = new List<Anx_Bp_Pi_Othr>(); }
				foreach (Anx_Bp_Pi_Mn lMain in MnItems_44AF)
				{ PiMainItemClassifier.Add(lMainItemIndex, lMain); lAddns[lMain] = new List<Anx_Bp_Pi_Othr>(); lDedns[lMain] = new List<Anx_Bp_Pi_Othr>(); }
				foreach (Anx_Bp_Pi_Othr lOther in pOtherItems)
				{
					Anx_Bp_Pi_Mn lMn = null;
					// A new key is built from the detail row's own PI_Ctr and PI_Modu. A row
					// matches only when both values equal those of an indexed main item.
					if (lMainItemIndex.TryGetValue(new PiMainItemClassifier(lOther), out lMn))
					{
						// A PI_IE of 1 goes to the additions and 2 to the deductions. Any other
						// value is dropped without a log entry.
						switch (lOther.PI_IE)
						{
							case 1: lAddns[lMn].Add(lOther); break;
							case 2: lDedns[lMn].Add(lOther); break;
						}
					}
					else
					{
						// A row with no matching main item is logged with its counter and module,
						// and is otherwise discarded.
						sLogger.Warn("DID NOT FIND MAIN ITEM FOR: "+lOther.PI_Ctr+": "+lOther.PI_Modu);
					}
				}
				// Walks the index values rather than the three arrays. A main item displaced from
				// the index by a duplicate pair is therefore not reassigned here.
				foreach (Anx_Bp_Pi_Mn lMain in lMainItemIndex.Values)
				{
					lMain.IndividualAddns = lAddns[lMain].ToArray();
					lMain.IndividualDedns = lDedns[lMain].ToArray();
				}
			}
		}


		/// <summary>
		/// Renumbers the three arrays as modules 1, 2 and 3 in that order, whatever PI_Modu each
		/// item held before. It then tags the notes with the customer and the module name.
		/// </summary>
		public void SetCustIdCtr(long pCustId)
		{
			SetEachMain(pCustId, this.MnItems_44AD, 1);
			SetEachMain(pCustId, this.MnItems_44AE, 2);
			SetEachMain(pCustId, this.MnItems_44AF, 3);
			this.AnxNotes.Cust_Id = pCustId;
			this.AnxNotes.Module = eModules.BpPI.ToString();
		}
		/// <summary>
		/// Sets the customer id and module on each main item and gives it a counter starting at 1.
		/// Each item's additions and deductions then take the parent's module and counter, a fixed
		/// PI_IE and their own sub-counter. For example, if the second item in module 2 has three
		/// deductions, they become (2, 2, 2, 1), (2, 2, 2, 2) and (2, 2, 2, 3) as (PI_Modu, PI_Ctr,
		/// PI_IE, PI_SCtr). IndividualAddns and IndividualDedns must be non-null arrays.
		/// </summary>
		public void SetEachMain(long pCustId, Anx_Bp_Pi_Mn[] pModuItems, int pModule)
		{
			// seq main items
			int lMnCtr = 1;
			// Reset before each list so that sub-counters restart at 1 for the additions and again
			// for the deductions of every main item.
			int lItemCtr = 1;
			foreach (Anx_Bp_Pi_Mn lm in pModuItems)
			{
				lm.Cust_Id = pCustId;
				lm.PI_Modu = pModule;
				lm.PI_Ctr = lMnCtr++;
				// ### addns
				lItemCtr = 1;
				foreach (Anx_Bp_Pi_Othr li in lm.IndividualAddns)
				{
					li.Cust_Id = pCustId;
					li.PI_Modu = lm.PI_Modu;
					li.PI_Ctr = lm.PI_Ctr;
					// PI_IE comes from the list the row sits in, not from its previous value. This
					// keeps it in line with how SetAddnDedn sorts rows by PI_IE.
					li.PI_IE = 1;
					li.PI_SCtr = lItemCtr++;
				}
				// ### dedns
				lItemCtr = 1;
				foreach (Anx_Bp_Pi_Othr li in lm.IndividualDedns)
				{
					li.Cust_Id = pCustId;
					li.PI_Modu = lm.PI_Modu;
					li.PI_Ctr = lm.PI_Ctr;
					li.PI_IE = 2;
					li.PI_SCtr = lItemCtr++;
				}
			}
			// Tags the notes here as well, so a direct call to SetEachMain without SetCustIdCtr
			// still sets them.
			this.AnxNotes.Cust_Id = pCustId;
			this.AnxNotes.Module = eModules.BpPI.ToString();
		}
		#endregion
	}

	/// <summary>
	/// Addition or deduction row under a main item. Its key is Cust_Id, PI_Modu, PI_Ctr, PI_IE and
	/// PI_SCtr, and the first three reference the main-item table with cascading update and delete.
	/// </summary>
	[Serializable]
	[tattva2.sql.Table(typeof(IT0809), Name = "Anx_Bp_Pi_Othr")]
	public class Anx_Bp_Pi_Othr
	{
		// ### mem
		private Int64 mCust_Id = -1;
		private int mPI_Modu = 0;
		private int mPI_Ctr = 0;
		/// <summary>
		/// SetEachMain writes 1 for rows from the additions list and 2 for rows from the deductions
		/// list.
		/// </summary>
		private int mPI_IE = 0;
		/// <summary>
		/// Position of the row within its parent's addition or deduction list, starting at 1.
		/// </summary>
		private int mPI_SCtr = 0;
		private string mO_Name = "";
		private double mO_Amt = 0;
		// ### mem funcs
		public Anx_Bp_Pi_Othr()
		{
		}

		// ### properties
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.Data(20, NullValue = -1L)]
		[tattva2.sql.Reference(typeof(Anx_Bp_Pi_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		public Int64 Cust_Id { set { this.mCust_Id = value; } get { return this.mCust_Id; } }

		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Anx_Bp_Pi_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(1, NullValue = 0)]
		public int PI_Modu { set { this.mPI_Modu = value; } get { return this.mPI_Modu; } }

		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Anx_Bp_Pi_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(2)]
		public int PI_Ctr { set { this.mPI_Ctr = value; } get { return this.mPI_Ctr; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.Data(1)]
		public int PI_IE // Addn/Dedn
		{ set { this.mPI_IE = value; } get { return this.mPI_IE; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.Data(3)]
		public int PI_SCtr { set { this.mPI_SCtr = value; } get { return this.mPI_SCtr; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(50, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string O_Name { set { this.mO_Name = value; } get { return this.mO_Name; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		public double O_Amt { set { this.mO_Amt = value; } get { return this.mO_Amt; } }
	}

	/// <summary>
	/// Partner share row for one customer, keyed by Cust_Id and PCtr. It holds percentages and
	/// amounts for profit, interest and salary, plus the partner's address and identifiers.
	/// </summary>
	[Serializable]
	[tattva2.sql.Table(typeof(IT0809), Name = "Anx_Ptnr_Benf_Mn")]
	[Migration(typeof(cyraVel.Library0708.Anx_Ptnr_Benf_Mn))]
	public class Anx_Ptnr_Benf_Mn : iCustId
	{
		// ### mem
		private Int64 mCust_Id = -1;
		private int mPCtr = 0;
		private Int64 mPCust_Id = -1;
		private string mPCust_Cd = "";
		private string mPName = "";
		private double mProf_Pc = 0;
		private double mProf_Amt = 0;
		private double mInt_Pc = 0;
		private double mInt_Amt = 0;
		private double mSal_Rem_Pc = 0;
		private double mSal_Rem_Amt = 0;
		private string mPtnr_Addrs = "";
		private string mPtnr_City = "";
		private int mPtnr_State = 0;
		private string mPtnr_Pin = "";
		private string mPtnr_Pan = "";
		// ### mem funcs
		public Anx_Ptnr_Benf_Mn()
		{
		}
		/// <summary>
		/// Self-device to indicate if any data of this PartnerProfit line is present.
		/// </summary>
		public bool IsValidEntry { get { return (Apps0809.Library.UtilsString.HasContent(this.PName) || this.Prof_Pc > 0 || this.Prof_Amt != 0 || this.Int_Pc > 0 || this.Int_Amt != 0 || this.Sal_Rem_Pc > 0 || this.Sal_Rem_Amt != 0); } }

		// ### properties
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Mst_Cly_Off), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(20, NullValue = -1L)]
		public Int64 Cust_Id { set { this.mCust_Id = value; } get { return this.mCust_Id; } }

		/// <summary>
		/// Marked as a key column but not NotNull. PtnrBInfo.SetCustId_Ctr assigns it from 1 in
		/// array order.
		/// </summary>
		[tattva2.sql.Column(Key = true, NotNull = false)]
		[tattva2.Data(2)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int PCtr { set { this.mPCtr = value; } get { return this.mPCtr; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[tattva2.Data(20, NullValue = -1L)]
		public Int64 PCust_Id { set { this.mPCust_Id = value; } get { return this.mPCust_Id; } }

		/// <summary>
		/// Unlike the other properties of this class, it carries no sql.Column attribute.
		/// </summary>
		[tattva2.Data(7, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string PCust_Cd { set { this.mPCust_Cd = value; } get { return this.mPCust_Cd; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(50, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string PName { set { this.mPName = value; } get { return this.mPName; } }

		[tattva2.Data(5, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Prof_Pc { set { this.mProf_Pc = value; } get { return this.mProf_Pc; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Prof_Amt { set { this.mProf_Amt = value; } get { return this.mProf_Amt; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(5, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		public double Int_Pc { set { this.mInt_Pc = value; } get { return this.mInt_Pc; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		public double Int_Amt { set { this.mInt_Amt = value; } get { return this.mInt_Amt; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(5, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		public double Sal_Rem_Pc { set { this.mSal_Rem_Pc = value; } get { return this.mSal_Rem_Pc; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		public double Sal_Rem_Amt { set { this.mSal_Rem_Amt = value; } get { return this.mSal_Rem_Amt; } }

        [tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(140, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		public string Ptnr_Addrs { set { this.mPtnr_Addrs = value; } get { return this.mPtnr_Addrs; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(25, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		public string Ptnr_City { set { this.mPtnr_City = value; } get { return this.mPtnr_City; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(3, NullValue = 0)]
		[tattva2.forms.ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public int Ptnr_State { set { this.mPtnr_State = value; } get { return this.mPtnr_State; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(6, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Ptnr_Pin { set { this.mPtnr_Pin = value; } get { return this.mPtnr_Pin; } }

		[tattva2.Data(10, NullValue = "")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = false)]
		public string Ptnr_Pan { set { this.mPtnr_Pan = value; } get { return this.mPtnr_Pan; } }
    }

	/// <summary>
	/// Session-keyed holder for partner share rows. FillModule stores the rows, and SetCustId_Ctr
	/// then numbers them for one customer.
	/// </summary>
	[Serializable]
	public class PtnrBInfo : ReqSsnKey
	{
		#region Variable Declaration
		public Int64 PartnerCustId = -1;
		public Anx_Ptnr_Benf_Mn[] PbdMn = new Anx_Ptnr_Benf_Mn[0];
		#endregion

		// ### mem variable
		static ILog sLogger = LogManager.GetLogger(typeof(PtnrBInfo));
		#region Functions
		/// <summary>
		/// Stores the given array reference itself, so later changes made through PbdMn affect the
		/// caller's array too.
		/// </summary>
		public void FillModule(Anx_Ptnr_Benf_Mn[] pModul)
		{
			this.PbdMn = pModul;
		}

		/// <summary>
		/// Gives each row the customer id and a PCtr running 1, 2, 3 in array order, which replaces
		/// any earlier numbering.
		/// </summary>
		public void SetCustId_Ctr(long pCustId)
		{
			int lMnCtr = 1;
			foreach (Anx_Ptnr_Benf_Mn li in this.PbdMn)
			{
				li.Cust_Id = pCustId;
				li.PCtr = lMnCtr++;
			}
		}
		#endregion
	}

	/// <summary>
	/// Main row of the specified-fund and research-fund annexure, keyed by Cust_Id, Module and Ctr,
	/// with the amounts, share percentage and capital balance for that row.
	/// </summary>
	[Serializable]
	[tattva2.sql.Table(typeof(IT0809), Name = "Anx_Spf_Urf_Mn")]
	public class Anx_Spf_Urf_Mn
	{
		private Int64 mCust_Id = -1;
		private string mModule = "";
		private int mCtr = 0;
		private string mDescrptn = "";
		private double mProf_Amt = 0;
		private double mInt_Amt = 0;
		private double mSal_Rem_Amt = 0;
		private string mPAN = "";
		private double mProf_Pc = 0;
		private double mCapital_Bal = 0;
		// ### mem funcs
		public Anx_Spf_Urf_Mn()
		{
		}

		#region Functions
		// properties
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Mst_Cly_Off), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(20, NullValue = -1L)]
		public Int64 Cust_Id { set { this.mCust_Id = value; } get { return this.mCust_Id; } }

		///<summary>Module codes
		///<para>SPF = Specified Fund</para>
		///<para>URF = University Research Fund</para>
		///</summary>
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[tattva2.Data(5)]
		[tattva2.sql.Column(Key = true, NotNull = true)]
		public string Module { set { this.mModule = value; } get { return this.mModule; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		[tattva2.Data(2)]
		[tattva2.sql.Column(Key = true, NotNull = true)]
		public int Ctr { set { this.mCtr = value; } get { return this.mCtr; } }

		[tattva2.Data(50, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string Descrptn { set { this.mDescrptn = value; } get { return this.mDescrptn; } }

		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		public double Prof_Amt { set { this.mProf_Amt = value; } get { return this.mProf_Amt; } }

		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Int_Amt { set { this.mInt_Amt = value; } get { return this.mInt_Amt; } }

		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double Sal_Rem_Amt { set { this.mSal_Rem_Amt = value; } get { return this.mSal_Rem_Amt; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.Data(12, NullValue = "")]
		public string PAN { set { this.mPAN = value; } get { return this.mPAN; } }

		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = false)]
		public double Prof_Pc { set { this.mProf_Pc = value; } get { return this.mProf_Pc; } }

		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[tattva2.sql.Column(NotNull = false)]
		public double Capital_Bal { set { this.mCapital_Bal = value; } get { return this.mCapital_Bal; } }
		#endregion
	}

	/// <summary>
	/// Session-keyed holder for one SPF or URF module. It contains the main rows, the deduction
	/// rows and the notes, all of which SetCustIdModule tags with a customer id and that module.
	/// </summary>
	[Serializable]
	public class SpfInfo : ReqSsnKey
	{
		#region Variable Declaration
		/// <summary>
		/// The only constructor overwrites this default with its pModule argument.
		/// </summary>
		private string mModule = eModules.BpSPF.ToString();
		public Anx_Spf_Urf_Mn[] SpfMn = new Anx_Spf_Urf_Mn[0];
		public Anx_Spf_Urf_Othr[] SpfDedn = new Anx_Spf_Urf_Othr[0];
		public Anx_Notes AnxNotes = new Anx_Notes();
		public Mst_Anx_Notes[] MasterAnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];
		#endregion

		// mem variable
		static ILog sLogger = LogManager.GetLogger(typeof(SpfInfo));
		#region Functions
		public SpfInfo(string pModule)
		{
			this.mModule = pModule;
		}

		public string Module { get { return this.mModule; } }

		/// <summary>
		/// Replaces the deduction rows with the given array reference. Numbering happens later, in
		/// SetCustIdModule.
		/// </summary>
		public void AddSpfOthr(Anx_Spf_Urf_Othr[] pOthr)
		{
			this.SpfDedn = pOthr;
		}

		/// <summary>
		/// Numbers the main rows with Ctr from 1 in array order and stamps each with the customer
		/// and module. The deduction rows all get Ctr 1 and SCtr from 1. For example, three
		/// deductions become (Ctr 1, SCtr 1), (1, 2) and (1, 3), so through their reference all of
		/// them point at the first main row.
		/// </summary>
		public void SetCustIdModule(Int64 pCustId)
		{
			int lMnCtr = 1;
			foreach (Anx_Spf_Urf_Mn lMn in this.SpfMn)
			{
				lMn.Cust_Id   = pCustId;
				lMn.Module    = this.Module;
				lMn.Ctr       = lMnCtr++;
			}
			AnxNotes.Cust_Id   = pCustId;
			AnxNotes.Module    = this.mModule;
			// The same counter is reused to number the deduction rows.
			lMnCtr = 1;
			foreach (Anx_Spf_Urf_Othr lOth in SpfDedn)
			{
				lOth.Cust_Id = pCustId;
				lOth.Module = this.Module;
				lOth.Ctr = 1; // within SPF/URF Module, the only '1'
				lOth.SCtr = lMnCtr++;
			}
		}

		/// <summary>
		/// True when there is at least one main row or one deduction row. Notes are not counted.
		/// </summary>
		public bool HasData { get { return  (this.SpfMn.Length > 0 || this.SpfDedn.Length > 0); } }
		#endregion
	}

	/// <summary>
	/// Deduction row of the SPF or URF annexure, keyed by Cust_Id, Module, Ctr and SCtr. The first
	/// three reference the main table with cascading update and delete.
	/// </summary>
	[Serializable]
	[tattva2.sql.Table(typeof(IT0809), Name = "Anx_Spf_Urf_Othr")]
	public class Anx_Spf_Urf_Othr
	{
		// ### mem variable
		private Int64 mCust_Id = -1;
		private string mModule = "";
		private int mCtr = 0;
		private int mSCtr = 0;
		private string mO_Desc = "";
		private double mO_Amt = 0;
		private string mP_Fix_Cd = "";
		// ### mem function
		public Anx_Spf_Urf_Othr()
		{
		}

		// ### properies
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Anx_Spf_Urf_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(20, NullValue = -1L)]
		public Int64 Cust_Id { set { this.mCust_Id = value; } get { return this.mCust_Id; } }


		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Anx_Spf_Urf_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(5)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string Module { set { this.mModule = value; } get { return this.mModule; } }

		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.sql.Reference(typeof(Anx_Spf_Urf_Mn), Update = tattva2.sql.RefUpdate.CASCADE, Delete = tattva2.sql.RefDelete.CASCADE)]
		[tattva2.Data(2)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int Ctr { set { this.mCtr = value; } get { return this.mCtr; } }

		/// <summary>
		/// Sub-counter within the parent row, assigned from 1 by SpfInfo.SetCustIdModule.
		/// </summary>
		[tattva2.sql.Column(Key = true, NotNull = true)]
		[tattva2.Data(2, NullValue = 0)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public int SCtr { set { this.mSCtr = value; } get { return this.mSCtr; } }

		[tattva2.Data(50, NullValue = "")]
		[tattva2.sql.Column(NotNull = false)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public string O_Desc { set { this.mO_Desc = value; } get { return this.mO_Desc; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(15, Decimals = 2, NullValue = 0d)]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		public double O_Amt { set { this.mO_Amt = value; } get { return this.mO_Amt; } }

		[tattva2.sql.Column(NotNull = false)]
		[tattva2.Data(20, NullValue="")]
		[tattva2.forms.TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
		public string P_Fix_Cd { set { this.mP_Fix_Cd = value; } get { return this.mP_Fix_Cd; } }
	}
}
