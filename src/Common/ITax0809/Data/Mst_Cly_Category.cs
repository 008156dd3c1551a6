/*
 * Links a customer to a group: each row pairs a Cust_Id with a Grp_Id, and the two together form
 * the key. The customer is tied to Mst_Cly_Off under Restrict, and the group to Mst_Cly_Group
 * under Cascade. Five code and name strings carry no column attributes and only hold what callers
 * assign; SortByCodes orders rows by two of them. ClyCatgryColl is a list of these rows with
 * lookup and filtering by group id.
 */
namespace BrileNex.ITax0809.Data {
	/// <summary>
	/// Represents MST_CLY_CATEGORY at the data access layer.
	/// </summary>
	[System.Serializable()]
	[tattva2.sql.Table( typeof(IT0809), Name = @"MST_CLY_CATEGORY" )]
	[Apps0809.Data.Migration( typeof(cyraVel.Library0708.Mst_Cly_Category) )]
	public class Mst_Cly_Category : Apps0809.Data.iCustDetails, Apps0809.Data.iGrpDetails, Apps0809.Data.iCustId {

		/// <summary>Sort</summary>
		/// <param name="pFirst">an instance of Mst_Cly_Category</param>
		/// <param name="pSecond">an instance of Mst_Cly_Category</param>
		/// <returns>an integer</returns>
		public static
		int SortByCodes ( Mst_Cly_Category pFirst,
			Mst_Cly_Category pSecond ) {
			// Orders by group code, then by customer code when the group codes tie, using
			// culture-sensitive string.CompareTo. Example: (G1, C2) against (G1, C1) gives 0 for
			// the groups, then a positive value, so the first row sorts after. A null code on
			// pFirst throws.
			int CompVal = pFirst.mGrpCode.CompareTo ( pSecond.mGrpCode );
			if ( CompVal == 0 ) {
				CompVal = pFirst.mCustCd.CompareTo ( pSecond.mCustCd );
			}
			return CompVal;
		}

		#region private storage
		private long mCust_Id = -1L;
		private long mGrp_Id = -1L;

		/// <summary>
		/// These start empty rather than null, so SortByCodes works on rows whose codes were never
		/// set.
		/// </summary>
		private string mCustCd = string.Empty;
		private string mCustNm = string.Empty;
		private string mFullName = string.Empty;
		private string mGrpCode = string.Empty;
		private string mGrpName = string.Empty;
		#endregion private storage

		#region constructor overloads
		public Mst_Cly_Category() {
		}

		public Mst_Cly_Category (
			long pCust_Id,
			long pGrp_Id ) {

			this.mCust_Id = pCust_Id;
			this.mGrp_Id = pGrp_Id;
		}
		#endregion constructor overloads

		#region public properties
		/// <summary>Customer ID</summary>
		[tattva2.sql.Column( Key = true )]
		[tattva2.sql.Reference( typeof(Mst_Cly_Off), Update = tattva2.sql.RefUpdate.Restrict, Delete = tattva2.sql.RefDelete.Restrict )]
		[tattva2.Data( 20, NullValue = -1L )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
		public long Cust_Id {
			get { return this.mCust_Id; }
			set { this.mCust_Id = value; }
		}

		/// <summary>Group ID</summary>
		[tattva2.sql.Column( Key = true )]
		[tattva2.sql.Reference( typeof(Mst_Cly_Group), Update = tattva2.sql.RefUpdate.Cascade, Delete = tattva2.sql.RefDelete.Cascade )]
		[tattva2.Data( 20, NullValue = -1L )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public long Grp_Id {
			get { return this.mGrp_Id; }
			set { this.mGrp_Id = value; }
		}

		public string Cust_Cd {
			get { return this.mCustCd; }
			set { this.mCustCd = value; }
		}

		public string Cust_Nm {
			get { return this.mCustNm; }
			set { this.mCustNm = value; }
		}

		public string FullName {
			get { return this.mFullName; }
			set { this.mFullName = value; }
		}

		public string Grp_Code {
			get { return this.mGrpCode; }
			set { this.mGrpCode = value; }
		}

		public string Grp_Name {
			get { return this.mGrpName; }
			set { this.mGrpName = value; }
		}
		#endregion public properties
	}

	/// <summary>
	/// A specialized collection class to store multiple instances of Mst_Cly_Category
	/// </summary>
	public class ClyCatgryColl : System.Collections.Generic.List<Mst_Cly_Category> {
		public ClyCatgryColl () : base () { }
		public ClyCatgryColl (System.Collections.Generic.IEnumerable<Mst_Cly_Category> pCatgrys) : base(pCatgrys) { }

		/// <summary>To access the instance by group id</summary>
		/// <param name="pGroupId">Group id is a long; given.</param>
		/// <returns>instance of Mst_Cly_Category</returns>
		public Mst_Cly_Category this[ long pGroupId ] {
			// Scans in order and returns the first row with this group id, or null when none
			// matches. An int argument such as coll[5] selects the inherited positional List
			// indexer; coll[5L] reaches this lookup.
			get {
				Mst_Cly_Category retValue = null;
				foreach (Mst_Cly_Category temp in this) {
					if (temp.Grp_Id == pGroupId) {
						retValue = temp;
						break;
					}
				}
				return retValue;
			}
		}

		/// <summary>Filter</summary>
		/// <param name="pGroupId">a long</param>
		/// <returns>a ClyCatgryColl instance</returns>
		public ClyCatgryColl FilterByGroupId ( long pGroupId ) {
			// Returns a new collection holding the same row objects in their original order, empty
			// when none match; the source list is unchanged.
			ClyCatgryColl returnValue = new ClyCatgryColl();
			foreach (Mst_Cly_Category temp in this) {
				if (pGroupId == temp.Grp_Id) {
					returnValue.Add(temp);
				}
			}
			return returnValue;
		}
	}
}
