using System;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data {
	/// <summary>
	/// Standard particulars: the descriptions offered in the annexure grids, each tagged with the
	/// module category (Modul_Categ) whose grids list it.
	/// </summary>
	[System.Serializable()]
	[tattva2.sql.Table( typeof(IT0809), Name = @"MST_PARTIC" )]
	[Apps0809.Data.Migration( typeof(cyraVel.Library0708.Mst_Partic) )]
	public class Mst_Partic {
		#region constants
		/// <summary>
		/// Must equal the Modul_Categ property name.
		/// </summary>
		public const string col_Modul_Categ = "Modul_Categ";
		#endregion constants

		#region private storage
		private long mRow_Id = -1L;
		private int mModul_Categ = 0;
		private string mPartic_Desc = "";
		#endregion private storage

		#region constructor overloads
		public Mst_Partic() { }

		public Mst_Partic (
			int pModul_Categ,
			string pPartic_Desc)
		{
			this.mModul_Categ = pModul_Categ;
			this.mPartic_Desc = pPartic_Desc;
		}
		#endregion constructor overloads

		#region public properties
		/// <summary>Row ID</summary>
		[tattva2.sql.Column( Key = true, AutoIncrement = true, NotNull = true )]
		[tattva2.Data( 20, NullValue = -1L )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
		[Apps0809.Data.MigrationIgnore]
		public long Row_Id {
			get { return mRow_Id; }
			set { mRow_Id = value; }
		}

		/// <summary>Module category</summary>
		[tattva2.sql.Column( NotNull = true )]
		[tattva2.Data( 3, NullValue = 0 )]
		[tattva2.forms.ComboBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public int Modul_Categ {
			get { return this.mModul_Categ; }
			set { this.mModul_Categ = value; }
		}

		/// <summary>Particulars</summary>
		[tattva2.sql.Column( NotNull = true )]
		[tattva2.Data( 225, NullValue = "" )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Partic_Desc {
			get { return this.mPartic_Desc; }
			set { this.mPartic_Desc = value; }
		}
		#endregion public properties

		#region helpers
		/// <summary>
		/// Returns the descriptions in input order.
		/// </summary>
		public static string[] GetStringArray(Mst_Partic[] lItems)
		{
			string[] pStrDesc = new string[lItems.Length];
			for (int i = 0; i < pStrDesc.Length; i++)
			{
				pStrDesc[i] = lItems[i].Partic_Desc;
			}
			return pStrDesc;
		}

		/// <summary>
		/// Exact, case-sensitive match on Partic_Desc.
		/// </summary>
		public static bool ParticListHasItem(List<Mst_Partic> pList, string pItem)
		{
			foreach (string pDesc in GetStringArray(pList.ToArray()))
			{
				if (pDesc.Equals(pItem))
				{
					return true;
				}
			}
			return false;
		}
		#endregion helpers
	}

	/// <summary>
	/// New particulars waiting to be saved.
	/// </summary>
	public class MstParticList : List<Mst_Partic> {
		public MstParticList() { }
	}

	[System.Serializable()]
	public class MstParticInfo : Apps0809.Data.ReqSsnKey {
		/// <summary>
		/// Rows to save and rows to delete; both start as empty arrays, never null.
		/// </summary>
		public Mst_Partic[] MstPartic_Data = new Mst_Partic[0];
		public Mst_Partic[] MstPartic_Del = new Mst_Partic[0];

		public MstParticInfo() { }
	}
}
