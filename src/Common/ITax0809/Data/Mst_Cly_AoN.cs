/*
 * Stores free-text notes for one customer in MST_CLY_AON, keyed by Cust_Id, which references
 * Mst_Cly_Off. It has one seed row, for customer 1, whose note is null.
 */
namespace BrileNex.ITax0809.Data {
	/// <summary>
	/// Represents MST_CLY_AON at the data access layer.
	/// </summary>
	[System.Serializable()]
	[tattva2.sql.Table( typeof(IT0809), Name = @"MST_CLY_AON" )]
	public class Mst_Cly_AoN {
		#region initial data
		static Mst_Cly_AoN[] sMstInitialData;
		static Mst_Cly_AoN() {
			sMstInitialData = new Mst_Cly_AoN[0];

			System.Collections.Generic.List<Mst_Cly_AoN> mstColl = new System.Collections.Generic.List<Mst_Cly_AoN>();
			Mst_Cly_AoN mst = null;
				// contains statements in the form: mstColl.Add( new Mst_Cly_AoN ( ...
			mst = new Mst_Cly_AoN ( 1L, null );
				mstColl.Add( mst );
			sMstInitialData = mstColl.ToArray();
		}
		/// <summary>To get master data rows.</summary>
		[tattva2.sql.InitialData]
		public static Mst_Cly_AoN[] InitialMstData { get { return sMstInitialData; } }
		#endregion initial data
		
		#region private storage
		private long mCust_Id = -1L;
		/// <summary>
		/// Starts null even though the declared NullValue is an empty string, so code reading
		/// Ao_Notes directly must allow for null.
		/// </summary>
		private string mAo_Notes = null;
		#endregion private storage

		#region constructor overloads
		public Mst_Cly_AoN ( long pCust_Id ,
			string pAo_Notes ) {
			this.mCust_Id = pCust_Id;
			this.mAo_Notes = pAo_Notes;
		}

		public Mst_Cly_AoN() {
		}
		#endregion constructor overloads

		#region public properties
		/// <summary>Customer Id &lt; value range: [-1..99999] &gt;</summary>
		[tattva2.sql.Column( Key = true )]
		[tattva2.sql.Reference( typeof( Mst_Cly_Off), Update = tattva2.sql.RefUpdate.Restrict, Delete = tattva2.sql.RefDelete.Restrict)]
		[tattva2.Data( 20, NullValue = -1L )]
		public long Cust_Id {
			get { return this.mCust_Id; }
			set { this.mCust_Id = value; }
		}

		[tattva2.Data( NullValue = "" )]
		[tattva2.sql.Column( NotNull = false )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
		public string Ao_Notes {
			get { return this.mAo_Notes; }
			set { this.mAo_Notes = value; }
		}

		[System.Obsolete] public string Ao_Notes_Str {
			// Maps null to "" on both read and write; after any write through this property,
			// Ao_Notes holds a non-null string.
			get { return ( this.Ao_Notes != null ) ? this.Ao_Notes: ""; }
			set { this.Ao_Notes = ( value != null ) ? value : ""; }
		}
		#endregion public properties
	}
}
