/*
 * Stores one free-text note per customer and module in table Anx_Notes. Its migration attributes
 * name cyraVel.Library0708.Anx_Notes as the source type, mark Cust_Id with MigrationIgnore and
 * give Anx_Note the value name Anx_Note_Str.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;
using AppsData = BrileNex.Apps0809.Data; // migration helpers are localised

namespace BrileNex.ITax0809.Data
{
	#region Class - Anx_Notes
	[TableAttribute(typeof(IT0809), Name = "Anx_Notes"), Serializable]
	[AppsData.Migration(typeof(global::cyraVel.Library0708.Anx_Notes))]
	public class Anx_Notes : AppsData.iCustId
	{
		#region Construction

		public Anx_Notes() { }

		/// <summary>
		/// Assigns the fields directly with no checks, so a null module or note is stored as given.
		/// </summary>
		public Anx_Notes(long pCust_Id, string pModule, string pAnx_Note)
		{
			mCust_Id = pCust_Id;
			mModule = pModule;
			mAnx_Note = pAnx_Note;
		}
		
		#endregion

		#region Properties

		[ColumnAttribute(Key = true)]
		[ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
		[DataAttribute(20, NullValue = -1L)]
		[AppsData.MigrationIgnore]
		public long Cust_Id
		{ // master key
			get { return mCust_Id; }
			set { mCust_Id = value; }
		} //
		private long mCust_Id = -1;


		/// <summary>
		/// Together with Cust_Id, this forms the key, so there is at most one note per customer per
		/// module. The value is limited to width 5.
		/// </summary>
		[ColumnAttribute(Key = true, NotNull = true)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[DataAttribute(5, NullValue = "")]
		public string Module
		{ // module name
			get { return mModule; }
			set { mModule = value; }
		} //
		private string mModule = "";


		[ColumnAttribute(NotNull = false)]
		[TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
		[AppsData.MigrationValue("Anx_Note_Str")]
		[DataAttribute(NullValue = "")]
		public string Anx_Note
		{ // note for client
			get { return mAnx_Note; }
			set { mAnx_Note = value; }
		} //
		private string mAnx_Note = "";

		#endregion
	}
	#endregion

}
