/*
 * Maps one Fa_Cly_Group table row and adds helpers for grouping and display. Classify sorts groups
 * into one FaClyGroupColl per entry of GroupTypes.GrpTypeVal, using Grp_Catgory minus one as the
 * index. Its ListView overload first collects the groups from item Tags, which Lvi sets.
 * Dictionary indexes groups by Fa_Grp_Id, and CompareTo orders them by category and then by
 * Grp_Order. Each group also carries a non-serialized FaClyAccColl for grid use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2;
using tattva2.forms;
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

using BrileNex.Fa0809.Library;

namespace BrileNex.Fa0809.Data
{
	[Serializable, Table(typeof(IT0809), Name = "Fa_Cly_Group"), Migration(typeof(cs_Fa.Library0708.Fa_Cly_Group))]
	public class Fa_Cly_Group: IComparable, iCustId
	{

		#region statics-
		public static FaClyGroupColl[] Classify(IEnumerable<Fa_Cly_Group> pGroups)
		{
			// Every bucket is created even when no group falls into it, so callers can index any
			// category slot.
			FaClyGroupColl[] lClyGroups = new FaClyGroupColl[GroupTypes.GrpTypeVal.Length];
			for (int i = 0; i < lClyGroups.Length; i++)
			{
				lClyGroups[i] = new FaClyGroupColl();
			}
			foreach (Fa_Cly_Group lMstGroup in pGroups)
			{
				// Grp_Catgory is 1-based, so category 1 goes to index 0. A value of 0, or one
				// above the array length, throws IndexOutOfRangeException.
				lClyGroups[lMstGroup.Grp_Catgory - 1].Add(lMstGroup);
			}
			return lClyGroups;
		}

		
		
		public static FaClyGroupColl[] Classify(ListView lv)
		{
			List<Fa_Cly_Group> lGrps = new List<Fa_Cly_Group>();
			foreach(ListViewItem lvi in lv.Items)
			{
				// Each item's Tag must hold a Fa_Cly_Group, as Lvi sets it. Any other non-null Tag
				// makes this cast throw.
				lGrps.Add((Fa_Cly_Group)lvi.Tag);
			}
			return Classify(lGrps);
		}

		public static Dictionary<long, Fa_Cly_Group> Dictionary(Fa_Cly_Group[] mGroups)
		{
			Dictionary<long, Fa_Cly_Group> ltr = new Dictionary<long, Fa_Cly_Group>();
			foreach (Fa_Cly_Group lGroup in mGroups)
			{
				// Because this uses indexer assignment, a repeated Fa_Grp_Id keeps the last group
				// instead of throwing. Groups that all still carry -1 collapse to one entry.
				ltr[lGroup.Fa_Grp_Id] = lGroup;
			}
			return ltr;
		}
		#endregion

		#region data variables---
		private long mFa_Grp_Id = -1;
		private long mCust_Id = -1;
		private int mYear_CN = 1;
		private int mGrp_Catgory = 1;
		private string mGrp_Name = "";
		private int mGrp_Order = 0;
		#endregion

		#region contructor--

		public Fa_Cly_Group()
		{

		}

		/// <summary>
		/// Copies category, name and order from the master group and customer and year from the
		/// options, but leaves Fa_Grp_Id at -1.
		/// </summary>
		public Fa_Cly_Group(Fa_Mst_Group pMasterGroup, FaClyAccOptions pOpts)
		{
			mGrp_Catgory = pMasterGroup.Grp_Catgory;
			mGrp_Name = pMasterGroup.Grp_Name;
			mGrp_Order = pMasterGroup.Grp_Order;

			mCust_Id = pOpts.CustId;
			mYear_CN = pOpts.YearCN;
		}

		public Fa_Cly_Group(long pCust_Id, int pYear_CN, long pGrp_Code, int pGrp_Catgory, string pGrp_Name, int pGrp_Order)
		{
			mCust_Id = pCust_Id;
			mYear_CN = pYear_CN;

			mFa_Grp_Id = pGrp_Code;
			mGrp_Catgory = pGrp_Catgory;
			mGrp_Name = pGrp_Name;
			mGrp_Order = pGrp_Order;
		}

		#endregion

		#region key---
		/// <summary>
		/// Marked AutoIncrement, with -1 as its null value, which is also the field's default.
		/// </summary>
		[Column(Key = true, AutoIncrement = true, NotNull = true), Data(20,NullValue = -1L), TextBox(DataUpdate = DataSourceUpdateMode.Never)]
		public long Fa_Grp_Id
		{
			get { return mFa_Grp_Id; }
			set { mFa_Grp_Id = value; }
		}

		[Column(Key = true), Reference(typeof(Fa_Cly_Misc), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete), TextBox(DataUpdate = DataSourceUpdateMode.Never), Data(20,NullValue = -1L)]
		public long Cust_Id
		{
			get {return mCust_Id;}
			set {mCust_Id = value;}
		}

		[Data(1), Reference(typeof(Fa_Cly_Misc), Update = RefUpdate.Never, Delete = RefDelete.RefuseToDelete), Column(Key = true, NotNull = true), TextBox (DataUpdate= DataSourceUpdateMode.Never)]
		public int Year_CN
		{
			get {return mYear_CN;}
			set {mYear_CN = value;}
		}
		#endregion

		#region other cols----
		[ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(NotNull = true), Data(1,NullValue =0)]
		public int Grp_Catgory
		{
			get {return mGrp_Catgory;}
			set {mGrp_Catgory = value;}
		}

		[TextBox(DataUpdate = DataSourceUpdateMode.Never), Column(NotNull = true), Data(50, NullValue = "")]
		public string Grp_Name
		{
			get {return mGrp_Name;} 
			set {mGrp_Name = value;}
		}

		[Data(6, NullValue = 0), TextBox(DataUpdate = DataSourceUpdateMode.Never), Column(NotNull = false)]
		public int Grp_Order {get {return mGrp_Order;} set {mGrp_Order = value;}}
		#endregion

		#region interface implementatin---
		/// <summary>
		/// Returns 0 for anything that is not a Fa_Cly_Group, including null, so such objects
		/// compare as equal. A group of category 2, order 1 sorts after one of category 1, order 5.
		/// </summary>
		public int CompareTo(object other)
		{
			int ltr = 0;

			if (other is Fa_Cly_Group)
			{
				Fa_Cly_Group lOtrMy = (Fa_Cly_Group)other;
				ltr = Grp_Catgory.CompareTo(lOtrMy.Grp_Catgory);
				if (ltr == 0)
				{
					ltr = Grp_Order.CompareTo(lOtrMy.Grp_Order);
				}
			}
			return ltr;
		}
		#endregion


		public ListViewItem Lvi()
		{
			// The columns are order, name, long and short type text, category number and customer
			// id. Grp_Catgory indexes both description arrays at minus one, as Classify does.
			ListViewItem ltr = new ListViewItem(new string[]{Grp_Order.ToString(), Grp_Name, GroupTypes.GrpTypeDesc[Grp_Catgory-1],GroupTypes.GrpTypeDescShort[Grp_Catgory -1], Grp_Catgory.ToString(), Cust_Id.ToString()});
			// The Tag holds this group so that the ListView overload of Classify can recover it.
			ltr.Tag = this;
			return ltr;
		}

		#region properties for DataGridViewWithFa-----
		/// <summary>
		/// Field initializers do not run on binary deserialization, so this field is null
		/// afterwards, and the getter replaces it with a new empty collection.
		/// </summary>
		[NonSerialized]
		private FaClyAccColl mFaClyAccColl = new FaClyAccColl();
		public FaClyAccColl FaClyAccColl
		{
			get
			{
				if (mFaClyAccColl == null) { mFaClyAccColl = new FaClyAccColl();}
				return mFaClyAccColl;
			}
		}
		#endregion
	}
}
