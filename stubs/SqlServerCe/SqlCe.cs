// Stand-in for SQL Server Compact, an embedded database engine that can't be had here.
// It keeps the same database file and hands every call on to SQLite (Mono.Data.Sqlite).
// The connection string's Password and "encrypt database" settings are accepted and NOT applied:
// the file is a plain, unencrypted SQLite database.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public class SqlCeEngine : IDisposable
	{
		public SqlCeEngine() { }

		public SqlCeEngine(string pConnStr) { LocalConnectionString = pConnStr; }

		public string LocalConnectionString { get; set; }

		/// <summary>Creates the database file named by Data Source; fails if it exists.</summary>
		public void CreateDatabase()
		{
			string lFile = SqlCeConnection.DataSourceOf(LocalConnectionString);
			if (File.Exists(lFile))
				throw new IOException("The database file already exists: " + lFile);
			string lDir = Path.GetDirectoryName(Path.GetFullPath(lFile));
			Directory.CreateDirectory(lDir);
			SqliteConnection.CreateFile(lFile);
		}

		public void Dispose() { }
	}

	public class SqlCeConnection : DbConnection
	{
		private readonly SqliteConnection mConn;
		private string mConnStr;

		public SqlCeConnection() : this(null) { }

		public SqlCeConnection(string pConnStr)
		{
			mConn = new SqliteConnection();
			ConnectionString = pConnStr;
		}

		/// <summary>The file named by Data Source in a SQL CE connection string.</summary>
		internal static string DataSourceOf(string pConnStr)
		{
			var lBuilder = new DbConnectionStringBuilder();
			lBuilder.ConnectionString = pConnStr ?? "";
			object lSource;
			if (!lBuilder.TryGetValue("Data Source", out lSource))
				throw new ArgumentException("The connection string names no Data Source");
			return ((string)lSource).Replace('\\', Path.DirectorySeparatorChar);
		}

		public override string ConnectionString
		{
			get { return mConnStr; }
			set
			{
				mConnStr = value;
				if (value != null)
					mConn.ConnectionString = "Data Source=" + DataSourceOf(value) + ";Version=3;";
			}
		}

		public override void Open()
		{
			if (!File.Exists(DataSource))
				throw new InvalidOperationException("The database file does not exist: " + DataSource);
			mConn.Open();
			using (var lCmd = mConn.CreateCommand())
			{
				// SQL CE enforces the declared references; SQLite does so only when asked.
				lCmd.CommandText = "PRAGMA foreign_keys = ON;";
				lCmd.ExecuteNonQuery();
			}
		}

		public override void Close() { mConn.Close(); }

		public override string Database { get { return mConn.Database; } }
		public override string DataSource { get { return DataSourceOf(mConnStr); } }
		public override string ServerVersion { get { return mConn.ServerVersion; } }
		public override ConnectionState State { get { return mConn.State; } }

		public override void ChangeDatabase(string pDatabaseName) { mConn.ChangeDatabase(pDatabaseName); }

		protected override DbTransaction BeginDbTransaction(IsolationLevel pLevel)
		{
			return mConn.BeginTransaction(pLevel == IsolationLevel.Unspecified ? IsolationLevel.Serializable : pLevel);
		}

		protected override DbCommand CreateDbCommand() { return mConn.CreateCommand(); }

		protected override void Dispose(bool pDisposing)
		{
			if (pDisposing) mConn.Dispose();
			base.Dispose(pDisposing);
		}
	}
}
