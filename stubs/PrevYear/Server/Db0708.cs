// Stand-in for last year's (2007-08) server: its database. One table per old data type, named after
// the type, one column per settable scalar property; rows are read back into the old types.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using Mono.Data.Sqlite;

namespace PrevYear0708.Server
{
	internal class Db0708
	{
		private static readonly string[] sNamespaces = { "cyraVel.Library0708", "cs_Fa.Library0708", "cs_Billg.Library" };
		private readonly string mConnStr;

		public Db0708(string pFile)
		{
			mConnStr = "Data Source=" + pFile + ";Version=3;";
		}

		#region Schema

		/// <summary>Old data types that are kept as rows: public classes of the old namespaces with scalar properties.</summary>
		public static Type[] RowTypes
		{
			get
			{
				List<Type> lTypes = new List<Type>();
				foreach (Type t in typeof(cyraVel.Library0708.Mst_Cly_Off).Assembly.GetExportedTypes())
				{
					if (t.IsClass && Array.IndexOf(sNamespaces, t.Namespace) >= 0 && Columns(t).Length > 0)
						lTypes.Add(t);
				}
				lTypes.Sort(delegate(Type a, Type b) { return string.CompareOrdinal(a.Name, b.Name); });
				return lTypes.ToArray();
			}
		}

		public static PropertyInfo[] Columns(Type pType)
		{
			List<PropertyInfo> lCols = new List<PropertyInfo>();
			foreach (PropertyInfo p in pType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && SqlType(p.PropertyType) != null)
					lCols.Add(p);
			}
			return lCols.ToArray();
		}

		private static string SqlType(Type t)
		{
			if (t == typeof(string)) return "TEXT";
			if (t == typeof(int) || t == typeof(long) || t == typeof(bool)) return "INTEGER";
			if (t == typeof(double)) return "REAL";
			if (t == typeof(DateTime)) return "DATETIME";
			return null;
		}

		public static string CreateTableSql(Type pType)
		{
			StringBuilder lSb = new StringBuilder("CREATE TABLE IF NOT EXISTS \"" + pType.Name + "\" (");
			PropertyInfo[] lCols = Columns(pType);
			for (int ii = 0; ii < lCols.Length; ii++)
			{
				lSb.Append(ii == 0 ? "" : ", ").Append('"').Append(lCols[ii].Name).Append("\" ").Append(SqlType(lCols[ii].PropertyType));
			}
			return lSb.Append(")").ToString();
		}

		/// <summary>Creates the tables that are not there yet.</summary>
		public void CreateSchema()
		{
			using (SqliteConnection lConn = Open())
			{
				foreach (Type t in RowTypes)
				{
					using (SqliteCommand lCmd = new SqliteCommand(CreateTableSql(t), lConn))
						lCmd.ExecuteNonQuery();
				}
			}
		}

		#endregion Schema

		#region Select

		private SqliteConnection Open()
		{
			SqliteConnection lConn = new SqliteConnection(mConnStr);
			lConn.Open();
			return lConn;
		}

		/// <summary>Rows of T; pWhere (may be empty) names its values @p0, @p1 ... in the order of pValues.</summary>
		public T[] Select<T>(string pWhere, params object[] pValues) where T : new()
		{
			List<T> lRows = new List<T>();
			string lSql = "SELECT * FROM \"" + typeof(T).Name + "\"" + (string.IsNullOrEmpty(pWhere) ? "" : " WHERE " + pWhere);
			using (SqliteConnection lConn = Open())
			using (SqliteCommand lCmd = new SqliteCommand(lSql, lConn))
			{
				for (int ii = 0; ii < pValues.Length; ii++)
					lCmd.Parameters.AddWithValue("@p" + ii, pValues[ii]);
				using (SqliteDataReader lRdr = lCmd.ExecuteReader())
				{
					Dictionary<string, PropertyInfo> lProps = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
					foreach (PropertyInfo p in Columns(typeof(T)))
						lProps[p.Name] = p;
					while (lRdr.Read())
					{
						T lRow = new T();
						for (int ii = 0; ii < lRdr.FieldCount; ii++)
						{
							PropertyInfo lProp;
							if (lRdr.IsDBNull(ii) || !lProps.TryGetValue(lRdr.GetName(ii), out lProp))
								continue;
							lProp.SetValue(lRow, ToClr(lRdr.GetValue(ii), lProp.PropertyType), null);
						}
						lRows.Add(lRow);
					}
				}
			}
			return lRows.ToArray();
		}

		/// <summary>Rows of T of the given clients, narrowed further by pWhere (values @p0 ...).</summary>
		public T[] SelectByCustIds<T>(long[] pCustIds, string pWhere, params object[] pValues) where T : new()
		{
			if (pCustIds.Length == 0)
				return new T[0];
			List<object> lValues = new List<object>(pValues);
			StringBuilder lIn = new StringBuilder("\"Cust_Id\" IN (");
			for (int ii = 0; ii < pCustIds.Length; ii++)
			{
				lIn.Append(ii == 0 ? "" : ", ").Append("@p").Append(lValues.Count);
				lValues.Add(pCustIds[ii]);
			}
			lIn.Append(")");
			string lWhere = lIn.ToString() + (string.IsNullOrEmpty(pWhere) ? "" : " AND (" + pWhere + ")");
			return Select<T>(lWhere, lValues.ToArray());
		}

		private static object ToClr(object pVal, Type pType)
		{
			if (pType.IsInstanceOfType(pVal))
				return pVal;
			if (pType == typeof(DateTime))
				return DateTime.Parse(Convert.ToString(pVal, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			if (pType == typeof(bool))
				return Convert.ToInt64(pVal, CultureInfo.InvariantCulture) != 0;
			return Convert.ChangeType(pVal, pType, CultureInfo.InvariantCulture);
		}

		#endregion Select

		#region Insert

		/// <summary>Adds the rows to the table of T (the values go in as parameters).</summary>
		public void Insert<T>(params T[] pRows)
		{
			PropertyInfo[] lCols = Columns(typeof(T));
			StringBuilder lNames = new StringBuilder(), lParams = new StringBuilder();
			for (int ii = 0; ii < lCols.Length; ii++)
			{
				lNames.Append(ii == 0 ? "" : ", ").Append('"').Append(lCols[ii].Name).Append('"');
				lParams.Append(ii == 0 ? "" : ", ").Append("@p").Append(ii);
			}
			string lSql = "INSERT INTO \"" + typeof(T).Name + "\" (" + lNames + ") VALUES (" + lParams + ")";
			using (SqliteConnection lConn = Open())
			using (SqliteTransaction lTx = lConn.BeginTransaction())
			{
				foreach (T lRow in pRows)
				{
					using (SqliteCommand lCmd = new SqliteCommand(lSql, lConn, lTx))
					{
						for (int ii = 0; ii < lCols.Length; ii++)
							lCmd.Parameters.AddWithValue("@p" + ii, lCols[ii].GetValue(lRow, null));
						lCmd.ExecuteNonQuery();
					}
				}
				lTx.Commit();
			}
		}

		#endregion Insert
	}
}
