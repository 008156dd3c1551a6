// Stand-in for the maker's tattva2 support library: the executor (one open connection, one transaction at a time),
// row CRUD, table metadata and schema integrity over any ADO.NET connection. The SQL it writes suits SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using tattva2.logging;

namespace tattva2.sql
{
	public interface iTupleManager
	{
		T[] Select<T>();
		T[] Select<T>(iSelect pSelect);
		Array Select(Type pType);
		iSelect Selector<T>();
		iSelect Selector(Type pType);
		iSelect EmptySelector();
		iDelete Deletor<T>();
		iUpdate Updater<T>();
		int[] Insert<T>(params T[] pRows);
		long InsertAutoIncr<T>(T pRow);
		int[] Update<T>(params T[] pRows);
		int Update<T>(T pKeyRow, T pNewValues);
		int[] Delete<T>(params T[] pRows);
		int Delete<T>();
		int[] SmartInsert<T>(T[] pRows);
		int[] InsertObjects(params object[] pRows);
		int[] UpdateObjects(params object[] pRows);
		DataTable SelectColumns(iSelect pSelect);
		DataTable SelectColumns(string pSql);
		iExpression FnMax<T>(iColumn pCol);
		iExpression FnSubstring(iColumn pCol, int pStart, int pLen);
	}

	public interface iTableMgr
	{
		iTable Table<T>();
		iTable Table(Type pType);
	}

	public interface iSchemaMgr { void Integrity<TSchema>(IntegrityEvents pEvents); }

	public interface iExecutor : IDisposable
	{
		iTupleManager RowMgr { get; }
		iTableMgr TableMgr { get; }
		iSchemaMgr SchemaMgr { get; }
		int ExecuteNonQuery(iExpression pStatement);
		void Commit();
		void Rollback();
		iSqlBuilder NewBuilder();
	}

	public interface iGetExe { iExecutor GetExe(); }

	public class IntegrityCancelEventArgs : EventArgs
	{
		private readonly iTable mTable;
		private readonly iExecutor mExe;
		internal IntegrityCancelEventArgs(iTable pTable, iExecutor pExe) { mTable = pTable; mExe = pExe; }
		public iTable Table { get { return mTable; } }
		public iExecutor Exe { get { return mExe; } }
		public bool Cancel { get; set; }
	}

	public delegate void IntegrityCancelEventHandler(IntegrityCancelEventArgs pArgs);

	public class IntegrityEvents
	{
		public event IntegrityCancelEventHandler TableCreateBefore;
		public event IntegrityCancelEventHandler InitialDataBefore;

		internal static bool Raise(IntegrityCancelEventHandler pHandler, iTable pTable, iExecutor pExe)
		{
			if (pHandler == null) return true;
			IntegrityCancelEventArgs lArgs = new IntegrityCancelEventArgs(pTable, pExe);
			pHandler(lArgs);
			return !lArgs.Cancel;
		}

		internal bool RaiseTableCreateBefore(iTable pTable, iExecutor pExe) { return Raise(TableCreateBefore, pTable, pExe); }
		internal bool RaiseInitialDataBefore(iTable pTable, iExecutor pExe) { return Raise(InitialDataBefore, pTable, pExe); }
	}

	public static class ExecutorFactory
	{
		/// <summary>An executor over an open connection; it owns the connection and closes it on Dispose.</summary>
		public static iExecutor GetExecutor(Databases pDb, IDbConnection pConnection)
		{
			try
			{
				if (pConnection.State != ConnectionState.Open) pConnection.Open();
			}
			catch (Exception lErr)
			{
				LogFactory.Instance.Log("Unable to open the database connection", lErr);
				throw new SqlException("Unable to connect to the database: " + lErr.Message, SqlErrorCode.UNABLE_TO_CONNECT, lErr);
			}
			return new Executor(pConnection);
		}
	}

	internal class Executor : iExecutor, iTupleManager, iTableMgr, iSchemaMgr
	{
		private IDbConnection mConn;
		private IDbTransaction mTx;

		internal Executor(IDbConnection pConn) { mConn = pConn; }

		public iTupleManager RowMgr { get { return this; } }
		public iTableMgr TableMgr { get { return this; } }
		public iSchemaMgr SchemaMgr { get { return this; } }
		public iSqlBuilder NewBuilder() { return new SqlBuilder(); }

		#region Commands and transaction

		private IDbCommand Command(SqlBuilder pSql, bool pWrite)
		{
			if (mConn == null) throw new ObjectDisposedException("iExecutor");
			if (pWrite && mTx == null) mTx = mConn.BeginTransaction();
			IDbCommand lCmd = mConn.CreateCommand();
			lCmd.CommandText = pSql.ToString();
			if (mTx != null) lCmd.Transaction = mTx;
			for (int ii = 0; ii < pSql.Params.Count; ++ii)
			{
				IDbDataParameter lParam = lCmd.CreateParameter();
				lParam.ParameterName = "@p" + ii;
				lParam.Value = pSql.Params[ii];
				lCmd.Parameters.Add(lParam);
			}
			return lCmd;
		}

		private SqlException Fail(SqlBuilder pSql, Exception pErr)
		{
			LogFactory.Instance.Log("SQL failed: " + pSql, pErr);
			return new SqlException(pErr.Message + " [SQL: " + pSql + "]", SqlErrorCode.STATEMENT_FAILED, pErr);
		}

		private int NonQuery(SqlBuilder pSql)
		{
			try { using (IDbCommand lCmd = Command(pSql, true)) return lCmd.ExecuteNonQuery(); }
			catch (SqlException) { throw; }
			catch (Exception lErr) { throw Fail(pSql, lErr); }
		}

		private object Scalar(SqlBuilder pSql, bool pWrite)
		{
			try { using (IDbCommand lCmd = Command(pSql, pWrite)) return lCmd.ExecuteScalar(); }
			catch (SqlException) { throw; }
			catch (Exception lErr) { throw Fail(pSql, lErr); }
		}

		/// <summary>Runs a query and hands back each row's values with the result's column names.</summary>
		private List<object[]> Query(SqlBuilder pSql, out string[] pNames)
		{
			try
			{
				using (IDbCommand lCmd = Command(pSql, false))
				using (IDataReader lReader = lCmd.ExecuteReader())
				{
					pNames = new string[lReader.FieldCount];
					for (int ii = 0; ii < pNames.Length; ++ii) pNames[ii] = lReader.GetName(ii);
					List<object[]> lRows = new List<object[]>();
					while (lReader.Read())
					{
						object[] lValues = new object[pNames.Length];
						for (int ii = 0; ii < lValues.Length; ++ii)
						{
							try { lValues[ii] = lReader.GetValue(ii); }
							catch (FormatException) { lValues[ii] = lReader.GetString(ii); }
						}
						lRows.Add(lValues);
					}
					return lRows;
				}
			}
			catch (SqlException) { throw; }
			catch (Exception lErr) { throw Fail(pSql, lErr); }
		}

		public int ExecuteNonQuery(iExpression pStatement) { return NonQuery(new SqlBuilder().Expr(pStatement)); }

		public void Commit()
		{
			if (mTx == null) return;
			IDbTransaction lTx = mTx;
			mTx = null;
			try { lTx.Commit(); }
			catch (Exception lErr) { LogFactory.Instance.Log("Commit failed", lErr); throw new SqlException("Commit failed: " + lErr.Message, SqlErrorCode.STATEMENT_FAILED, lErr); }
			finally { lTx.Dispose(); }
		}

		public void Rollback()
		{
			if (mTx == null) return;
			IDbTransaction lTx = mTx;
			mTx = null;
			try { lTx.Rollback(); }
			catch (Exception lErr) { LogFactory.Instance.Log("Rollback failed", lErr); throw new SqlException("Rollback failed: " + lErr.Message, SqlErrorCode.STATEMENT_FAILED, lErr); }
			finally { lTx.Dispose(); }
		}

		/// <summary>Rolls back what was not committed and closes the connection.</summary>
		public void Dispose()
		{
			if (mConn == null) return;
			try { Rollback(); } catch (Exception) { }
			try { mConn.Close(); mConn.Dispose(); } catch (Exception lErr) { LogFactory.Instance.Log("Closing the connection failed", lErr); }
			mConn = null;
		}

		#endregion

		#region iTableMgr

		public iTable Table<T>() { return TableInfo.For(typeof(T)); }
		public iTable Table(Type pType) { return TableInfo.For(pType); }

		#endregion

		#region iTupleManager: select

		public iSelect Selector<T>() { return Selector(typeof(T)); }
		public iSelect Selector(Type pType) { return new SelectStmt(TableInfo.For(pType)); }
		public iSelect EmptySelector() { return new SelectStmt(null); }
		public iDelete Deletor<T>() { return new DeleteStmt(TableInfo.For(typeof(T))); }
		public iUpdate Updater<T>() { return new UpdateStmt(TableInfo.For(typeof(T))); }
		public iExpression FnMax<T>(iColumn pCol) { return new FnExpr("MAX", pCol); }
		public iExpression FnSubstring(iColumn pCol, int pStart, int pLen) { return new FnExpr("SUBSTR", pCol, (long)pStart + 1, (long)pLen); }

		public T[] Select<T>() { return (T[])Select(typeof(T)); }
		public T[] Select<T>(iSelect pSelect) { return (T[])SelectRows(typeof(T), pSelect); }
		public Array Select(Type pType) { return SelectRows(pType, Selector(pType)); }

		/// <summary>Rows of the type, filled by matching the result's column names to the mapped columns.</summary>
		private Array SelectRows(Type pType, iSelect pSelect)
		{
			TableInfo lTable = TableInfo.For(pType);
			string[] lNames;
			List<object[]> lRows = Query(new SqlBuilder().Expr(pSelect), out lNames);
			ColumnInfo[] lCols = new ColumnInfo[lNames.Length];
			HashSet<ColumnInfo> lUsed = new HashSet<ColumnInfo>();
			for (int ii = 0; ii < lNames.Length; ++ii)
			{
				ColumnInfo lCol = ((ColumnList)lTable.TableColumns).Find(lNames[ii]);
				if (lCol != null && lUsed.Add(lCol)) lCols[ii] = lCol;
			}
			Array lResult = Array.CreateInstance(pType, lRows.Count);
			for (int rr = 0; rr < lRows.Count; ++rr)
			{
				object lRow = Activator.CreateInstance(pType, true);
				for (int ii = 0; ii < lCols.Length; ++ii)
					if (lCols[ii] != null) lCols[ii].SetFromDb(lRow, lRows[rr][ii]);
				lResult.SetValue(lRow, rr);
			}
			return lResult;
		}

		public DataTable SelectColumns(iSelect pSelect) { return ToTable(new SqlBuilder().Expr(pSelect)); }
		public DataTable SelectColumns(string pSql) { return ToTable(new SqlBuilder().Add(ForSqlite(pSql))); }

		/// <summary>
		/// SQL Server text sent as is (the server's Query call), put in SQLite's terms before it runs: SQLite has no
		/// convert(), so convert(numeric(p, s), x) becomes round(x, s), which rounds x to s decimals as the conversion does.
		/// </summary>
		private static string ForSqlite(string pSql)
		{
			Regex lConvert = new Regex(@"convert\s*\(\s*numeric\s*\(\s*\d+\s*,\s*(\d+)\s*\)\s*,", RegexOptions.IgnoreCase);
			for (Match lMatch = lConvert.Match(pSql); lMatch.Success; lMatch = lConvert.Match(pSql))
			{
				// x runs to the parenthesis that closes convert(.
				int lStart = lMatch.Index + lMatch.Length, lEnd = lStart, lDepth = 1;
				for (; lEnd < pSql.Length && lDepth > 0; ++lEnd) lDepth += pSql[lEnd] == '(' ? 1 : pSql[lEnd] == ')' ? -1 : 0;
				if (lDepth > 0) break;
				pSql = pSql.Substring(0, lMatch.Index) + "round(" + pSql.Substring(lStart, lEnd - 1 - lStart) + ", " + lMatch.Groups[1].Value + ")" + pSql.Substring(lEnd);
			}
			return pSql;
		}

		private DataTable ToTable(SqlBuilder pSql)
		{
			string[] lNames;
			List<object[]> lRows = Query(pSql, out lNames);
			DataTable lTable = new DataTable("Result");
			lTable.Locale = CultureInfo.InvariantCulture;
			for (int ii = 0; ii < lNames.Length; ++ii)
			{
				// The column type is the type its values share (object where they differ).
				Type lType = null;
				foreach (object[] lRow in lRows)
				{
					if (lRow[ii] is DBNull) continue;
					if (lType == null) lType = lRow[ii].GetType();
					else if (lType != lRow[ii].GetType()) { lType = typeof(object); break; }
				}
				string lName = string.IsNullOrEmpty(lNames[ii]) ? "Column" + ii : lNames[ii];
				while (lTable.Columns.Contains(lName)) lName += "_";
				lTable.Columns.Add(lName, lType ?? typeof(object));
			}
			foreach (object[] lRow in lRows) lTable.Rows.Add(lRow);
			return lTable;
		}

		#endregion

		#region iTupleManager: insert, update, delete

		private SqlBuilder KeyWhere(SqlBuilder pB, TableInfo pTable, object pRow)
		{
			List<ColumnInfo> lKeys = pTable.Keys;
			bool lAll = lKeys.Count == 0;
			if (lAll) lKeys = pTable.Columns;
			pB.Add(" WHERE ");
			for (int ii = 0; ii < lKeys.Count; ++ii)
			{
				pB.Add((ii > 0 ? " AND [" : "[") + lKeys[ii].Name + (lAll ? "] IS " : "] = "));
				pB.Param(lAll ? lKeys[ii].StoreValue(pRow) : lKeys[ii].ToDb(lKeys[ii].GetValue(pRow)));
			}
			return pB;
		}

		/// <summary>Inserts one row. An AutoIncrement key with no id yet is numbered and the id written back.</summary>
		private int InsertRow(object pRow, out long pId)
		{
			TableInfo lTable = TableInfo.For(pRow.GetType());
			ColumnInfo lAuto = lTable.AutoColumn;
			bool lGenerate = lAuto != null && lAuto.NeedsId(pRow);
			if (lGenerate && !lTable.AutoIsSoleKey)
			{
				// Part of a composite key: the engine can't number it, so the next number is taken here.
				object lMax = Scalar(new SqlBuilder().Add("SELECT COALESCE(MAX([" + lAuto.Name + "]), 0) + 1 FROM [" + lTable.Name + "]"), true);
				lAuto.SetFromDb(pRow, lMax);
				lGenerate = false;
			}
			SqlBuilder lB = new SqlBuilder().Add("INSERT INTO [" + lTable.Name + "] (");
			List<ColumnInfo> lCols = lTable.Columns.FindAll(c => !(lGenerate && c == lAuto));
			lB.Add("[" + string.Join("], [", lCols.Select(c => c.Name).ToArray()) + "]) VALUES (");
			for (int ii = 0; ii < lCols.Count; ++ii) { if (ii > 0) lB.Add(", "); lB.Param(lCols[ii].StoreValue(pRow)); }
			int lCount = NonQuery(lB.Add(")"));
			pId = 0;
			if (lGenerate)
			{
				pId = Convert.ToInt64(LastId(), CultureInfo.InvariantCulture);
				lAuto.SetFromDb(pRow, pId);
			}
			else if (lAuto != null)
				pId = Convert.ToInt64(lAuto.GetValue(pRow), CultureInfo.InvariantCulture);
			return lCount;
		}

		private object LastId()
		{
			try { return Scalar(new SqlBuilder().Add("SELECT last_insert_rowid()"), true); }
			catch (SqlException) { return Scalar(new SqlBuilder().Add("SELECT @@IDENTITY"), true); }
		}

		private int UpdateRow(object pKeyRow, object pNewRow, bool pKeysToo)
		{
			TableInfo lTable = TableInfo.For(pNewRow.GetType());
			if (lTable.Keys.Count == 0) throw new SqlException("The table " + lTable.Name + " has no key to update by", SqlErrorCode.STATEMENT_FAILED, null);
			List<ColumnInfo> lCols = lTable.Columns.FindAll(c => pKeysToo || !c.Key);
			if (lCols.Count == 0) return RowExists(lTable, pKeyRow) ? 1 : 0;
			SqlBuilder lB = new SqlBuilder().Add("UPDATE [" + lTable.Name + "] SET ");
			for (int ii = 0; ii < lCols.Count; ++ii)
				lB.Add((ii > 0 ? ", [" : "[") + lCols[ii].Name + "] = ").Param(lCols[ii].StoreValue(pNewRow));
			return NonQuery(KeyWhere(lB, lTable, pKeyRow));
		}

		private int DeleteRow(object pRow)
		{
			TableInfo lTable = TableInfo.For(pRow.GetType());
			return NonQuery(KeyWhere(new SqlBuilder().Add("DELETE FROM [" + lTable.Name + "]"), lTable, pRow));
		}

		private bool RowExists(TableInfo pTable, object pRow)
		{
			object lCount = Scalar(KeyWhere(new SqlBuilder().Add("SELECT COUNT(*) FROM [" + pTable.Name + "]"), pTable, pRow), false);
			return Convert.ToInt64(lCount, CultureInfo.InvariantCulture) > 0;
		}

		private static IEnumerable<object> Flatten(IEnumerable pRows)
		{
			if (pRows == null) yield break;
			foreach (object lRow in pRows)
			{
				if (lRow == null) continue;
				if (lRow is IEnumerable && !(lRow is string)) { foreach (object lInner in Flatten((IEnumerable)lRow)) yield return lInner; }
				else yield return lRow;
			}
		}

		private int[] ForEach(IEnumerable pRows, Func<object, int> pAction)
		{
			List<int> lCounts = new List<int>();
			foreach (object lRow in Flatten(pRows)) lCounts.Add(pAction(lRow));
			return lCounts.ToArray();
		}

		public int[] Insert<T>(params T[] pRows) { long lId; return ForEach(pRows, r => InsertRow(r, out lId)); }
		public long InsertAutoIncr<T>(T pRow) { long lId; InsertRow(pRow, out lId); return lId; }
		public int[] Update<T>(params T[] pRows) { return ForEach(pRows, r => UpdateRow(r, r, false)); }
		public int Update<T>(T pKeyRow, T pNewValues) { return UpdateRow(pKeyRow, pNewValues, true); }
		public int[] Delete<T>(params T[] pRows) { return ForEach(pRows, DeleteRow); }
		public int Delete<T>() { return NonQuery(new SqlBuilder().Add("DELETE FROM [" + TableInfo.For(typeof(T)).Name + "]")); }
		public int[] InsertObjects(params object[] pRows) { long lId; return ForEach(pRows, r => InsertRow(r, out lId)); }
		public int[] UpdateObjects(params object[] pRows) { return ForEach(pRows, r => UpdateRow(r, r, false)); }

		/// <summary>Updates each row whose key exists and inserts the others.</summary>
		public int[] SmartInsert<T>(T[] pRows)
		{
			long lId;
			return ForEach(pRows, r => TableInfo.For(r.GetType()).Keys.Count > 0 && UpdateRow(r, r, false) > 0 ? 1 : InsertRow(r, out lId));
		}

		#endregion

		#region iSchemaMgr

		/// <summary>
		/// Creates the missing tables of the schema (parents first) and fills the new ones with their initial rows.
		/// TableCreateBefore and InitialDataBefore may cancel each step.
		/// </summary>
		public void Integrity<TSchema>(IntegrityEvents pEvents)
		{
			List<TableInfo> lCreated = new List<TableInfo>();
			foreach (TableInfo lTable in SchemaTables(typeof(TSchema)))
			{
				// A table class without columns has nothing to store: no table is made for it.
				if (lTable.Columns.Count == 0) continue;
				if (TableExists(lTable))
				{
					InsertRowSource(lTable, typeof(MasterByKeyAttribute), true);
					continue;
				}
				if (pEvents != null && !pEvents.RaiseTableCreateBefore(lTable, this)) continue;
				NonQuery(CreateSql(lTable));
				LogFactory.Instance.Log("Created table " + lTable.Name, null);
				lCreated.Add(lTable);
			}
			foreach (TableInfo lTable in lCreated)
			{
				if (pEvents != null && !pEvents.RaiseInitialDataBefore(lTable, this)) continue;
				InsertRowSource(lTable, typeof(InitialDataAttribute), false);
				InsertRowSource(lTable, typeof(MasterDataAttribute), false);
				InsertRowSource(lTable, typeof(MasterByKeyAttribute), true);
			}
		}

		private void InsertRowSource(TableInfo pTable, Type pAttr, bool pMissingOnly)
		{
			foreach (PropertyInfo lProp in pTable.Type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
			{
				if (!lProp.IsDefined(pAttr, true)) continue;
				long lId;
				foreach (object lRow in Flatten(lProp.GetValue(null, null) as IEnumerable))
					if (!pMissingOnly || pTable.Keys.Count == 0 || !RowExists(pTable, lRow)) InsertRow(lRow, out lId);
			}
		}

		private bool TableExists(TableInfo pTable)
		{
			try
			{
				using (IDbCommand lCmd = Command(new SqlBuilder().Add("SELECT COUNT(*) FROM [" + pTable.Name + "] WHERE 1=0"), false))
					lCmd.ExecuteScalar();
				return true;
			}
			catch (Exception) { return false; }
		}

		/// <summary>The [Table(typeof(schema))] classes of the loaded assemblies, each after the tables it references.</summary>
		private static List<TableInfo> SchemaTables(Type pSchema)
		{
			List<Type> lTypes = new List<Type>();
			Assembly lOwn = typeof(TableAttribute).Assembly;
			foreach (Assembly lAsm in new[] { pSchema.Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct())
			{
				if (lAsm != lOwn && !lAsm.GetReferencedAssemblies().Any(n => n.Name == lOwn.GetName().Name)) continue;
				Type[] lAll;
				try { lAll = lAsm.GetTypes(); }
				catch (ReflectionTypeLoadException lErr) { lAll = lErr.Types.Where(t => t != null).ToArray(); }
				foreach (Type lType in lAll)
				{
					TableAttribute lAttr = (TableAttribute)Attribute.GetCustomAttribute(lType, typeof(TableAttribute), false);
					if (lAttr != null && lAttr.Schema == pSchema) lTypes.Add(lType);
				}
			}
			lTypes.Sort((a, b) => string.CompareOrdinal(a.FullName, b.FullName));
			List<TableInfo> lOrdered = new List<TableInfo>();
			HashSet<Type> lVisited = new HashSet<Type>();
			foreach (Type lType in lTypes) Visit(lType, lTypes, lVisited, lOrdered);
			return lOrdered;
		}

		private static void Visit(Type pType, List<Type> pSet, HashSet<Type> pVisited, List<TableInfo> pOrdered)
		{
			if (!pVisited.Add(pType)) return;
			TableInfo lTable = TableInfo.For(pType);
			foreach (ColumnInfo lCol in lTable.Columns)
				foreach (ReferenceAttribute lRef in lCol.ReferenceAttrs)
					if (pSet.Contains(lRef.Table)) Visit(lRef.Table, pSet, pVisited, pOrdered);
			pOrdered.Add(lTable);
		}

		/// <summary>
		/// The referential action of a declared RefDelete/RefUpdate. Set, ClearDependent and SetDefault clear the reference
		/// (where the child columns allow NULL); every other member removes or follows the dependent rows, since the
		/// callers delete a client by its own row alone and expect its related data to go with it.
		/// </summary>
		private static string RefAction(string pName, bool pNullable)
		{
			switch (pName.ToUpperInvariant())
			{
				case "SET": case "CLEARDEPENDENT": case "SETDEFAULT": return pNullable ? "SET NULL" : "CASCADE";
				default: return "CASCADE";
			}
		}

		private SqlBuilder CreateSql(TableInfo pTable)
		{
			List<string> lParts = new List<string>();
			bool lAutoKey = pTable.AutoIsSoleKey;
			foreach (ColumnInfo lCol in pTable.Columns)
			{
				string lDef = "[" + lCol.Name + "] " + (lCol.AutoIncrement ? "INTEGER" : lCol.SqlType);
				if (lCol.AutoIncrement && lAutoKey) lDef += " PRIMARY KEY AUTOINCREMENT";
				else
				{
					if (lCol.NotNull) lDef += " NOT NULL";
					if (lCol.Unique) lDef += " UNIQUE";
				}
				lParts.Add(lDef);
			}
			List<ColumnInfo> lKeys = pTable.Keys;
			if (!lAutoKey && lKeys.Count > 0)
				lParts.Add("PRIMARY KEY ([" + string.Join("], [", lKeys.Select(c => c.Name).ToArray()) + "])");
			// Properties referencing the same parent (with the same RefId) make one foreign key.
			var lGroups = pTable.Columns.SelectMany(c => c.ReferenceAttrs.Select(r => new { Col = c, Ref = r }))
				.GroupBy(x => x.Ref.Table.FullName + "|" + (x.Ref.RefId ?? ""));
			foreach (var lGroup in lGroups)
			{
				ReferenceAttribute lRef = lGroup.First().Ref;
				TableInfo lParent = TableInfo.For(lRef.Table);
				List<ColumnInfo> lChild = lGroup.Select(x => x.Col).ToList();
				List<ColumnInfo> lParentCols = MatchParent(lParent, lChild);
				if (lParentCols == null)
				{
					LogFactory.Instance.Log("No foreign key from " + pTable.Name + " to " + lParent.Name + ": its columns do not match the parent's key", null);
					continue;
				}
				lParts.Add("FOREIGN KEY ([" + string.Join("], [", lChild.Select(c => c.Name).ToArray()) + "]) REFERENCES [" + lParent.Name
					+ "] ([" + string.Join("], [", lParentCols.Select(c => c.Name).ToArray()) + "]) ON DELETE " + RefAction(lRef.Delete.ToString(), lChild.All(c => c.Nullable))
					+ " ON UPDATE " + RefAction(lRef.Update.ToString(), lChild.All(c => c.Nullable)));
			}
			return new SqlBuilder().Add("CREATE TABLE [" + pTable.Name + "] (" + string.Join(", ", lParts.ToArray()) + ")");
		}

		/// <summary>
		/// The parent columns that the child columns reference: the parent's key (paired by name, else by position where the parent has no column of those names), or a
		/// unique parent column of the same name. The child list is narrowed to the paired columns. Null when nothing fits.
		/// </summary>
		private static List<ColumnInfo> MatchParent(TableInfo pParent, List<ColumnInfo> pChild)
		{
			List<ColumnInfo> lKeys = pParent.Keys;
			if (lKeys.Count > 0)
			{
				List<ColumnInfo> lByName = lKeys.Select(k => pChild.Find(c => string.Equals(c.Name, k.Name, StringComparison.OrdinalIgnoreCase))).ToList();
				if (lByName.All(c => c != null)) { pChild.Clear(); pChild.AddRange(lByName); return lKeys; }
				// By position only where the parent has no column of the child's names.
				if (lKeys.Count == pChild.Count && !pChild.Any(c => pParent.Columns.Exists(p => string.Equals(p.Name, c.Name, StringComparison.OrdinalIgnoreCase))))
					return lKeys;
			}
			if (pChild.Count == 1)
			{
				ColumnInfo lUnique = pParent.Columns.Find(c => c.Unique && string.Equals(c.Name, pChild[0].Name, StringComparison.OrdinalIgnoreCase));
				if (lUnique != null) return new List<ColumnInfo> { lUnique };
			}
			return null;
		}

		#endregion
	}
}
