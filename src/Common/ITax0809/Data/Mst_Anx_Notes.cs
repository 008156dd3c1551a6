/*
 * Describes one row of the MST_ANX_NOTES table: an id, a module number and a note text. Attributes
 * give the tattva2 layer the column sizes, the key and the form bindings. A static constructor
 * runs once, before the type is first used. It builds 22 fixed seed rows in a list and stores them
 * as an array, which InitialMstData returns under the InitialData attribute. Instances only hold
 * values: the constructors and setters copy what they are given without checks.
 */
namespace BrileNex.ITax0809.Data {
	/// <summary>
	/// Represents MST_ANX_NOTES at the data access layer.
	/// </summary>
	[System.Serializable()]
	[tattva2.sql.Table( typeof(IT0809), Name = @"MST_ANX_NOTES" )]
	[Apps0809.Data.Migration( typeof(cyraVel.Library0708.Mst_Anx_Notes) )]
	public class Mst_Anx_Notes {
		#region constants
		/// <summary>
		/// Holds the same text as the Anx_Module property name, so code can look up that column by
		/// this constant instead of a literal.
		/// </summary>
		public const string col_Anx_Module = "Anx_Module";
		#endregion constants

		#region initial data
		/// <summary>
		/// Seed rows, filled once by the static constructor. InitialMstData returns this array
		/// itself, so a change to one of its elements is seen by every later reader.
		/// </summary>
		static Mst_Anx_Notes[] sMstInitialData;
		static Mst_Anx_Notes() {
			sMstInitialData = new Mst_Anx_Notes[0];

			System.Collections.Generic.List<Mst_Anx_Notes> mstColl = new System.Collections.Generic.List<Mst_Anx_Notes>();
			Mst_Anx_Notes mst = null;
				// contains statements in the form: mstColl.Add( new Mst_Anx_Notes ( ...
			mst = new Mst_Anx_Notes ( 1, 8, @"() Xerox of Advance Tax Challan" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 2, 8, @"() Xerox of LIP Receipts" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 3, 8, @"() Xerox of NSC Certificates" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 4, 8, @"() Xerox of PPF Receipts" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 5, 8, @"() Xerox of SA Tax Challan" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 6, 8, @"() Xerox of TDS Certificates" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 7, 8, @"Advance Tax Challans" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 8, 8, @"Balance Sheet and P & L A/c" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 9, 8, @"Capital A/c. and Balance Sheet" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 10, 8, @"Donation Receipt" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 11, 8, @"Housing loan certificate" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 12, 8, @"Income & Expenditure a/c and Balance Sheet" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 13, 8, @"LIC Receipts, PPF Receipt" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 14, 8, @"LIC Receipts, PPF Receipt, Mediclaim Receipt" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 15, 8, @"Mediclaim Receipt, PPF Receipt, LIC Receipt" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 16, 8, @"NSC certificates" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 17, 8, @"PPF Receipts" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 18, 8, @"Proof of investment in IDBI bonds" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 19, 8, @"Receipt of investment u/s 80CCC" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 20, 8, @"Salary Certificate in Form 16" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 21, 8, @"Statement of Total Income along with Annexures" );
				mstColl.Add( mst );
			mst = new Mst_Anx_Notes ( 22, 8, @"Tax Audit report U/s 44AB" );
				mstColl.Add( mst );
			// Copies the list into a fixed-length array; later changes to mstColl would not reach
			// sMstInitialData.
			sMstInitialData = mstColl.ToArray();
		}
		/// <summary>To get master data rows.</summary>
		[tattva2.sql.InitialData]
		public static Mst_Anx_Notes[] InitialMstData { get { return sMstInitialData; } }
		#endregion initial data

		#region private storage
		/// <summary>
		/// -1 equals the NullValue declared on Row_Id, marking a row that has no id yet.
		/// </summary>
		private long mRow_Id = -1L;
		/// <summary>
		/// Rows made with the parameterless constructor start with module 1, while every seed row
		/// sets 8 explicitly.
		/// </summary>
		private int mAnx_Module = 1;
		/// <summary>
		/// Starts empty to match its declared NullValue, so a new note is null only if a caller
		/// assigns null.
		/// </summary>
		private string mAnx_Note = "";
		#endregion private storage

		#region constructor overloads
		public Mst_Anx_Notes() { }

		/// <summary>
		/// Copies all three values as given. Nothing here checks the 225-character size declared on
		/// Anx_Note or the range of the module.
		/// </summary>
		public Mst_Anx_Notes (
			long pRow_Id,
			int pAnx_Module,
			string pAnx_Note)
		{
			this.mRow_Id = pRow_Id;
			this.mAnx_Module = pAnx_Module;
			this.mAnx_Note = pAnx_Note;
		}
		#endregion constructor overloads

		#region public properties
		/// <summary>Row ID</summary>
		[tattva2.sql.Column( Key = true, AutoIncrement = true, NotNull = true )]
		[tattva2.Data( 20, NullValue = -1L )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
		[Apps0809.Data.MigrationIgnore]
		public long Row_Id {
			// Key and auto-increment column; its text box uses DataSourceUpdateMode.Never, so
			// editing it on a form does not write back here.
			get { return mRow_Id; }
			set { mRow_Id = value; }
		}

		/// <summary>Module</summary>
		[tattva2.sql.Column( NotNull = true )]
		[tattva2.Data( 2, NullValue = 0 )]
		[tattva2.forms.ComboBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public int Anx_Module {
			get { return this.mAnx_Module; }
			set { this.mAnx_Module = value; }
		}

		/// <summary>Note</summary>
		[tattva2.sql.Column( NotNull = true )]
		[tattva2.Data( 225, NullValue = "" )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Anx_Note {
			get { return this.mAnx_Note; }
			set { this.mAnx_Note = value; }
		}
		#endregion public properties
	}
}
