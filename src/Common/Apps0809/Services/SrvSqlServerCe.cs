/*
 * Supplies the SQL Server Compact persistence. It fixes the database file location and, in Setup,
 * creates the encrypted database file when it does not yet exist. Each executor it hands out runs
 * over a freshly opened connection. Setup must run before the first GetExe, since opening a
 * connection needs the file to exist.
 */
using tattva2.sql;
using BrileNex.Apps0809.Library;
using System.Data.SqlServerCe;
using System.IO;

namespace BrileNex.Apps0809.Services
{
	internal class SrvSqlServerCe : SrvPersistence, iGetExe
	{
		public static string PathData ;

		static SrvSqlServerCe()
		{
			PathData = ConstantsPath.PathDb;
			
			try
			{
				// A failure to create the directory is ignored here and only shows up later, when
				// the database file is created or opened.
				Directory.CreateDirectory(PathData);
			}
			catch
			{
				// dont do anything
			}
		}

		private SqlCeEngine mCeEngine = null ;

		/// <summary>
		/// Full path of the database file inside the data directory.
		/// </summary>
		private string mDbName = ConstantsPath.PathDb + System.IO.Path.DirectorySeparatorChar + ConstCs.SqlCeDbFileName;
		private string mConnStr = null;		

		public SrvSqlServerCe()
		{
			// Turns on encryption with the configured password. The engine receives this same
			// string, so the file is created with these settings.
			this.mConnStr = "Persist Security Info = False;" +
				"Data Source='" + mDbName + "';" +
				"Password=" + ConstCs.SqlCeDbPassword + ";" +
				"Temp File Directory='.';encrypt database=true";                       
		}


		#region iPersistenceIO Members

		public void Setup()
		{
			this.mCeEngine = new SqlCeEngine();
			CreateDatabase(mCeEngine, mDbName, mConnStr);
		}

		public iExecutor GetExe()
		{
			SqlCeConnection connection = null;

			// Each call opens a new connection and hands it to the returned executor. Callers such
			// as SrvDbLicense dispose that executor with a using block.
			connection = new SqlCeConnection(this.mConnStr);
			connection.Open();

			return ExecutorFactory.GetExecutor(Databases.Generic, connection);
		}

		#endregion        

		public void CreateDatabase(SqlCeEngine pEngine, string pDbName, string pConnStr)
		{
			pEngine.LocalConnectionString = pConnStr;
			// An existing file is never recreated or reset, so a repeated Setup keeps the stored
			// data.
			if (!File.Exists(pDbName))
			{
				pEngine.CreateDatabase();
			}
		}
	}
}
