/*
 * Describes one row of MST_CLY_AO, keyed by a customer id that references Mst_Cly_Off. The row has
 * seven dates, nine amounts and one short text. Each DateTime column has a string twin that
 * converts through UtilsDate on every read and write. The form text box attributes sit on those
 * twins, not on the dates, so a screen edits text and the stored date follows from it. A static
 * constructor seeds one row for customer 1, returned by InitialMstData. Amounts start at zero and
 * dates at UtilsDate.DateBad.
 */
namespace BrileNex.ITax0809.Data {
	using BrileNex.Apps0809.Library;
	/// <summary>
	/// Represents MST_CLY_AO at the data access layer.
	/// </summary>
	[System.Serializable]
	[tattva2.csv.Csv]
	[Apps0809.Data.CsData(Alias=@"Ao")]
	[tattva2.sql.Table( typeof(IT0809), Name = @"MST_CLY_AO" )]
	public class Mst_Cly_AO {
		#region initial data
		/// <summary>
		/// Seed rows, built once by the static constructor. InitialMstData returns this array
		/// itself, so a change to its elements is visible to every later caller.
		/// </summary>
		static Mst_Cly_AO[] sMstInitialData;
		static Mst_Cly_AO() {
			sMstInitialData = new Mst_Cly_AO[0];

			System.Collections.Generic.List<Mst_Cly_AO> mstColl = new System.Collections.Generic.List<Mst_Cly_AO>();
			Mst_Cly_AO mst = null;
				// contains statements in the form: mstColl.Add( new Mst_Cly_AO ( ...
			mst = new Mst_Cly_AO ( 1L );
				mstColl.Add( mst );
			sMstInitialData = mstColl.ToArray();
		}
		/// <summary>To get master data rows.</summary>
		[tattva2.sql.InitialData]
		public static Mst_Cly_AO[] InitialMstData { get { return sMstInitialData; } }
		#endregion initial data
        
		#region private storage
		/// <summary>
		/// -1 matches the NullValue declared on Cust_Id, so an instance from the parameterless
		/// constructor has no customer.
		/// </summary>
		private long mCust_Id = -1L;
		/// <summary>
		/// Every date field starts at UtilsDate.DateBad, so an unset date is recognised by
		/// comparing with UtilsDate.DateBad, not with default(DateTime).
		/// </summary>
		private System.DateTime mAo_Dt = UtilsDate.DateBad;
		/// <summary>
		/// Empty by default, matching its NullValue; the setter does not check the declared size of
		/// 8.
		/// </summary>
		private string mA_Cmpltd_Sec = "";
		/// <summary>
		/// All nine amounts are doubles declared with 15 digits and 2 decimals; 0 is both their
		/// start value and their declared NullValue.
		/// </summary>
		private double mAssd_Incm = 0d;
		private double mTax_Ai = 0d;
		private double mInt_Ai = 0d;
		private double mTx_Pd_Rglr_A = 0d;
		private System.DateTime mRect_App_Dt = UtilsDate.DateBad;
		private System.DateTime mRect_OE_Dt = UtilsDate.DateBad;
		private double mAi_A_Rect = 0d;
		private double mAi_Tx_Rect = 0d;
		private double mTx_Pd_Rect = 0d;
		private System.DateTime mApplt_O_Dt = UtilsDate.DateBad;
		private System.DateTime mA_B4_Dcit_Dt = UtilsDate.DateBad;
		private double mAi_Aoe = 0d;
		private double mTx_Aoe = 0d;
		private System.DateTime mItat_Ordr_Dt = UtilsDate.DateBad;
		private System.DateTime mAppl_B4_Itat_Dt = UtilsDate.DateBad;
		#endregion private storage

		#region constructor overloads
		/// <summary>
		/// Sets only the key; every other column keeps its default.
		/// </summary>
		public Mst_Cly_AO ( long pCust_Id ) {
			this.mCust_Id = pCust_Id;
		}

		public Mst_Cly_AO() {
		}
		#endregion constructor overloads

		#region public properties
		/// <summary>Customer Id &lt; value range: [-1..99999] &gt;</summary>
		[tattva2.sql.Column( Key = true )]
		[tattva2.sql.Reference( typeof( Mst_Cly_Off), Update = tattva2.sql.RefUpdate.Restrict, Delete = tattva2.sql.RefDelete.Restrict)]
		[tattva2.Data( 20, NullValue = -1L )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
		[tattva2.csv.CsvIgnore]
		public long Cust_Id {
			// Key column referencing Mst_Cly_Off with Restrict on both update and delete.
			// CsvIgnore excludes it from CSV handling, and its text box never writes back to the
			// object.
			get { return mCust_Id; }
			set { mCust_Id = value; }
		}

		/// <summary>AO Date</summary>
		[tattva2.sql.Column( NotNull = false, Alias = @"AO Date" )]
		[tattva2.Data]
		public System.DateTime Ao_Dt {
			// Carries the column and Data attributes but no form attribute; the editable text box
			// is declared on Ao_Dt_Str.
			get { return this.mAo_Dt; }
			set { this.mAo_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Ao_Dt_Str {
			// Formats on every read, so the text always follows the current Ao_Dt, including its
			// DateBad start value, in whatever form UtilsDate.DateToString produces.
			get { return UtilsDate.DateToString ( this.Ao_Dt ); }
			// Parses with UtilsDate.StringToDate and replaces Ao_Dt. The result for unparsable
			// text depends on that helper. Each _Str property below follows this same two-way
			// pattern.
			set { this.Ao_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>AO Cmpltd.Sectn</summary>
		[tattva2.Data( 8, NullValue = "" )]
		[tattva2.sql.Column( NotNull = false, Alias = @"AO Cmpltd.Sectn" )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string A_Cmpltd_Sec {
			get { return this.mA_Cmpltd_Sec; }
			set { this.mA_Cmpltd_Sec = value; }
		}

		/// <summary>Assd.Income</summary>
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Assd.Income" )]
		public double Assd_Incm {
			get { return this.mAssd_Incm; }
			set { this.mAssd_Incm = value; }
		}

		/// <summary>Tax On Assd.Incm</summary>
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Tax On Assd.Incm" )]
		public double Tax_Ai {
			get { return this.mTax_Ai; }
			set { this.mTax_Ai = value; }
		}

		/// <summary>Int.On.Assd.Incm</summary>
		[tattva2.sql.Column( NotNull = false, Alias = @"Int.On.Assd.Incm" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public double Int_Ai {
			get { return this.mInt_Ai; }
			set { this.mInt_Ai = value; }
		}

		/// <summary>Tx.Pd.On Rglr.Ass</summary>
		[tattva2.sql.Column( NotNull = false, Alias = @"Tx.Pd.On Rglr.Ass" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public double Tx_Pd_Rglr_A {
			get { return this.mTx_Pd_Rglr_A; }
			set { this.mTx_Pd_Rglr_A = value; }
		}

		/// <summary>Rctfctn.Applctn.Dt</summary>
		[tattva2.sql.Column( NotNull = false, Alias = @"Rctfctn.Applctn.Dt" )]
		[tattva2.Data]
		public System.DateTime Rect_App_Dt {
			// Another date column whose editable text form is the next property, Rect_App_Dt_Str.
			get { return this.mRect_App_Dt; }
			set { this.mRect_App_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Rect_App_Dt_Str {
			get { return UtilsDate.DateToString ( this.Rect_App_Dt ); }
			set { this.Rect_App_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>Rctfctn.Ordr.Effct.Dt</summary>
		[tattva2.Data]
		[tattva2.sql.Column( NotNull = false, Alias = @"Rctfctn.Ordr.Effct.Dt" )]
		public System.DateTime Rect_OE_Dt {
			get { return this.mRect_OE_Dt; }
			set { this.mRect_OE_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Rect_OE_Dt_Str {
			get { return UtilsDate.DateToString ( this.Rect_OE_Dt ); }
			set { this.Rect_OE_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>Assd.Incm.Aftr.Rct</summary>
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Assd.Incm.Aftr.Rct" )]
		public double Ai_A_Rect {
			get { return this.mAi_A_Rect; }
			set { this.mAi_A_Rect = value; }
		}

		/// <summary>Tax On Rcftfcn</summary>
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Tax On Rcftfcn" )]
		public double Ai_Tx_Rect {
			get { return this.mAi_Tx_Rect; }
			set { this.mAi_Tx_Rect = value; }
		}

		/// <summary>Tx.Pd.On.Rctfctn</summary>
		[tattva2.sql.Column( NotNull = false, Alias = @"Tx.Pd.On.Rctfctn" )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		public double Tx_Pd_Rect {
			get { return this.mTx_Pd_Rect; }
			set { this.mTx_Pd_Rect = value; }
		}

		/// <summary>Applt.Ordr.Dt</summary>
		[tattva2.Data]
		[tattva2.sql.Column( NotNull = false, Alias = @"Applt.Ordr.Dt" )]
		public System.DateTime Applt_O_Dt {
			// Date columns declare NotNull = false, and their Data attribute has no size or
			// NullValue, unlike the amounts.
			get { return this.mApplt_O_Dt; }
			set { this.mApplt_O_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Applt_O_Dt_Str {
			get { return UtilsDate.DateToString ( this.Applt_O_Dt ); }
			// No separate text is stored: writing Applt_O_Dt_Str only sets Applt_O_Dt. A string
			// read back is therefore reformatted and may differ from the one written.
			set { this.Applt_O_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>Appl.B4.DCIT.Dt</summary>
		[tattva2.Data]
		[tattva2.sql.Column( NotNull = false, Alias = @"Appl.B4.DCIT.Dt" )]
		public System.DateTime A_B4_Dcit_Dt {
			get { return this.mA_B4_Dcit_Dt; }
			set { this.mA_B4_Dcit_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string A_B4_Dcit_Dt_Str {
			get { return UtilsDate.DateToString ( this.A_B4_Dcit_Dt ); }
			set { this.A_B4_Dcit_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>Ai.Aoe</summary>
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Ai.Aoe" )]
		public double Ai_Aoe {
			// Amounts have no string twin; their text boxes bind straight to the double.
			get { return this.mAi_Aoe; }
			set { this.mAi_Aoe = value; }
		}

		/// <summary>Tax.Aoe</summary>
		[tattva2.Data( 15, Decimals = 2, NullValue = 0d )]
		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		[tattva2.sql.Column( NotNull = false, Alias = @"Tax.Aoe" )]
		public double Tx_Aoe {
			get { return this.mTx_Aoe; }
			set { this.mTx_Aoe = value; }
		}

		/// <summary>ITAT Ordr.Dt</summary>
		[tattva2.Data]
		[tattva2.sql.Column( NotNull = false, Alias = @"ITAT Ordr.Dt" )]
		public System.DateTime Itat_Ordr_Dt {
			// Read and written only through Itat_Ordr_Dt_Str on forms, since that twin carries the
			// text box attribute.
			get { return this.mItat_Ordr_Dt; }
			set { this.mItat_Ordr_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Itat_Ordr_Dt_Str {
			get { return UtilsDate.DateToString ( this.Itat_Ordr_Dt ); }
			set { this.Itat_Ordr_Dt = UtilsDate.StringToDate ( value ); }
		}

		/// <summary>Appl.b4.ITAT Dt</summary>
		[tattva2.Data]
		[tattva2.sql.Column( NotNull = false, Alias = @"Appl.b4.ITAT Dt" )]
		public System.DateTime Appl_B4_Itat_Dt {
			get { return this.mAppl_B4_Itat_Dt; }
			set { this.mAppl_B4_Itat_Dt = value; }
		}

		[tattva2.forms.TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = @"csHelp0809.chm" )]
		public string Appl_B4_Itat_Dt_Str {
			// Nothing is cached, so reading this right after setting Appl_B4_Itat_Dt gives the
			// newly formatted value.
			get { return UtilsDate.DateToString ( this.Appl_B4_Itat_Dt ); }
			set { this.Appl_B4_Itat_Dt = UtilsDate.StringToDate ( value ); }
		}
		#endregion public properties
	}
}
