// Stand-in for the maker's tattva2 support library: table and column metadata read from the mapping attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace tattva2.sql
{
	public interface iSql { string Name { get; } }

	public interface iSqlBuilder { }

	/// <summary>Anything that writes SQL into a builder: columns, literals, conditions, functions, statements.</summary>
	public interface iExpression { void Expression(iSqlBuilder pBuilder); }

	public interface iColumn : iExpression
	{
		string Name { get; }
		iTable Table { get; }
		PropertyInfo PropertyInfo { get; }
		ReferenceAttribute[] ReferenceAttrs { get; }
		bool IsObjValueNull(object pValue);
	}

	public interface iColumns : IEnumerable<iColumn>
	{
		iColumn this[string pName] { get; }
		int Count { get; }
		iColumn[] NonKeyColumns { get; }
	}

	public interface iTable : iSql
	{
		iColumns TableColumns { get; }
		Type Type { get; }
		iColumn this[string pName] { get; }
	}

	public static class SqlUtils
	{
		private static readonly string[] sCompare = { " = ", " <> ", " > ", " >= ", " < ", " <= ", " LIKE ", " IN ", " NOT IN ", " NOT EXISTS " };

		/// <summary>Table metadata without a connection.</summary>
		public static iTable Table(Type pType) { return TableInfo.For(pType); }

		/// <summary>The SQL operator text of each Compare value, indexed by (int)Compare.</summary>
		public static string[] Compare() { return (string[])sCompare.Clone(); }
	}

	/// <summary>Conversions between property values and the values stored in the database.</summary>
	internal static class DbConv
	{
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";

		internal static Type Under(Type pType) { return Nullable.GetUnderlyingType(pType) ?? pType; }

		/// <summary>Converts a value to the given type (enums by name or number, dates from text or ticks).</summary>
		internal static object ChangeType(object pValue, Type pType)
		{
			if (pValue == null || pValue is DBNull) return null;
			Type lType = Under(pType);
			if (lType.IsInstanceOfType(pValue)) return pValue;
			if (lType.IsEnum)
				return pValue is string ? Enum.Parse(lType, (string)pValue, true) : Enum.ToObject(lType, Convert.ToInt64(pValue, CultureInfo.InvariantCulture));
			if (lType == typeof(DateTime))
			{
				if (pValue is string)
				{
					DateTime lDate;
					if (DateTime.TryParseExact((string)pValue, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out lDate)) return lDate;
					return DateTime.Parse((string)pValue, CultureInfo.InvariantCulture);
				}
				return new DateTime(Convert.ToInt64(pValue, CultureInfo.InvariantCulture));
			}
			if (lType == typeof(string))
				return pValue is DateTime ? ((DateTime)pValue).ToString(DateFormat, CultureInfo.InvariantCulture) : Convert.ToString(pValue, CultureInfo.InvariantCulture);
			if (lType == typeof(bool) && pValue is string)
				return (string)pValue == "1" || string.Equals((string)pValue, "true", StringComparison.OrdinalIgnoreCase);
			if (pValue is Enum) pValue = Convert.ToInt64(pValue, CultureInfo.InvariantCulture);
			return Convert.ChangeType(pValue, lType, CultureInfo.InvariantCulture);
		}

		/// <summary>The value to bind as a parameter, converted to the column's type where one is known.</summary>
		internal static object ToDb(object pValue, Type pColType)
		{
			if (pValue == null || pValue is DBNull) return DBNull.Value;
			Type lType = pColType == null ? pValue.GetType() : Under(pColType);
			object lValue = pValue;
			if (pValue is Enum && lType == typeof(string)) lValue = pValue.ToString();
			else
			{
				try { lValue = ChangeType(pValue, lType); }
				catch (Exception) { lValue = pValue; }
			}
			if (lValue is DateTime) return ((DateTime)lValue).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (lValue is bool) return (bool)lValue ? 1L : 0L;
			if (lValue is Enum || lValue is int || lValue is short || lValue is byte || lValue is sbyte
				|| lValue is uint || lValue is ushort || lValue is ulong)
				return Convert.ToInt64(lValue, CultureInfo.InvariantCulture);
			if (lValue is decimal || lValue is float) return Convert.ToDouble(lValue, CultureInfo.InvariantCulture);
			return lValue;
		}

		internal static bool SameValue(object pNullValue, object pValue)
		{
			if (pNullValue == null || pValue == null) return false;
			try { return ChangeType(pNullValue, pValue.GetType()).Equals(pValue); }
			catch (Exception) { return false; }
		}
	}

	/// <summary>A mapped column: a property with [Column] (or [Field]).</summary>
	[Serializable]
	internal class ColumnInfo : iColumn
	{
		private readonly TableInfo mTable;
		private readonly Type mDeclaringType;
		private readonly string mPropName;
		private readonly string mName;
		internal readonly bool Key, NotNull, AutoIncrement, Unique;
		internal readonly object NullValue;
		internal readonly int Length;
		internal readonly string SqlType;
		[NonSerialized] private PropertyInfo mProp;

		internal ColumnInfo(TableInfo pTable, PropertyInfo pProp, ColumnAttribute pCol, FieldAttribute pField)
		{
			mTable = pTable;
			mProp = pProp;
			mDeclaringType = pProp.DeclaringType;
			mPropName = pProp.Name;
			mName = pField != null ? pField.Name : pProp.Name;
			DataAttribute lData = (DataAttribute)Attribute.GetCustomAttribute(pProp, typeof(DataAttribute), true);
			if (lData != null) { NullValue = lData.NullValue; Length = lData.Length; }
			if (pCol != null) { Key = pCol.Key; NotNull = pCol.NotNull || pCol.Key; AutoIncrement = pCol.AutoIncrement; Unique = pCol.Unique; }
			if (pField != null) { Key = pField.Key; NotNull = pField.Key; if (pField.Size > 0) Length = pField.Size; }
			SqlType = SqlTypeOf(Under(pProp.PropertyType), pField);
		}

		private static Type Under(Type pType) { return DbConv.Under(pType); }

		private string SqlTypeOf(Type pType, FieldAttribute pField)
		{
			if (pField != null)
			{
				switch (pField.Type)
				{
					case SqlDbType.BigInt: case SqlDbType.Int: case SqlDbType.SmallInt: case SqlDbType.TinyInt: case SqlDbType.Bit: return "INTEGER";
					case SqlDbType.Float: case SqlDbType.Real: case SqlDbType.Decimal: case SqlDbType.Money: return "FLOAT";
					case SqlDbType.DateTime: return "DATETIME";
				}
			}
			if (pType == typeof(string)) return Length > 0 ? "NVARCHAR(" + Length + ")" : "NTEXT";
			if (pType == typeof(double) || pType == typeof(float) || pType == typeof(decimal)) return "FLOAT";
			if (pType == typeof(DateTime)) return "DATETIME";
			if (pType == typeof(byte[])) return "BLOB";
			return "INTEGER";
		}

		public string Name { get { return mName; } }
		public iTable Table { get { return mTable; } }
		internal TableInfo TableInfo { get { return mTable; } }

		public PropertyInfo PropertyInfo
		{
			get
			{
				if (mProp == null)
					mProp = mDeclaringType.GetProperty(mPropName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				return mProp;
			}
		}

		internal Type PropType { get { return PropertyInfo.PropertyType; } }

		public ReferenceAttribute[] ReferenceAttrs
		{
			get { return (ReferenceAttribute[])Attribute.GetCustomAttributes(PropertyInfo, typeof(ReferenceAttribute), true); }
		}

		/// <summary>A column that may hold NULL: its NullValue is then stored as NULL.</summary>
		internal bool Nullable { get { return !Key && !NotNull && !AutoIncrement; } }

		public bool IsObjValueNull(object pValue)
		{
			return pValue == null || pValue is DBNull || DbConv.SameValue(NullValue, pValue);
		}

		public void Expression(iSqlBuilder pBuilder)
		{
			((SqlBuilder)pBuilder).Add("[" + mTable.Name + "].[" + mName + "]");
		}

		/// <summary>A value (of any type) converted for comparison with or storage in this column.</summary>
		internal object ToDb(object pValue) { return DbConv.ToDb(pValue, PropType); }

		/// <summary>The row's value as stored: NullValue becomes NULL where the column allows it.</summary>
		internal object StoreValue(object pRow)
		{
			object lValue = PropertyInfo.GetValue(pRow, null);
			if (Nullable && IsObjValueNull(lValue)) return DBNull.Value;
			if (lValue == null && NullValue != null) lValue = NullValue;
			if (lValue == null && PropType == typeof(string)) lValue = "";
			return ToDb(lValue);
		}

		internal object GetValue(object pRow) { return PropertyInfo.GetValue(pRow, null); }

		/// <summary>Sets the property from a database value; NULL becomes the NullValue (or the type's default).</summary>
		internal void SetFromDb(object pRow, object pDbValue)
		{
			PropertyInfo lProp = PropertyInfo;
			if (!lProp.CanWrite) return;
			object lValue;
			if (pDbValue == null || pDbValue is DBNull)
			{
				lValue = null;
				if (NullValue != null) { try { lValue = DbConv.ChangeType(NullValue, lProp.PropertyType); } catch (Exception) { } }
				if (lValue == null && lProp.PropertyType.IsValueType && System.Nullable.GetUnderlyingType(lProp.PropertyType) == null)
					lValue = Activator.CreateInstance(lProp.PropertyType);
			}
			else
				lValue = DbConv.ChangeType(pDbValue, lProp.PropertyType);
			lProp.SetValue(pRow, lValue, null);
		}

		/// <summary>True when an AutoIncrement key holds no id yet (null, its NullValue, or not above 0).</summary>
		internal bool NeedsId(object pRow)
		{
			object lValue = GetValue(pRow);
			if (IsObjValueNull(lValue)) return true;
			try { return Convert.ToInt64(lValue, CultureInfo.InvariantCulture) <= 0; }
			catch (Exception) { return false; }
		}
	}

	[Serializable]
	internal class ColumnList : iColumns
	{
		private readonly List<ColumnInfo> mList = new List<ColumnInfo>();
		private readonly TableInfo mTable;

		internal ColumnList(TableInfo pTable) { mTable = pTable; }

		internal List<ColumnInfo> List { get { return mList; } }

		public iColumn this[string pName]
		{
			get
			{
				ColumnInfo lCol = Find(pName);
				if (lCol == null) throw new KeyNotFoundException("The table " + mTable.Name + " has no column " + pName);
				return lCol;
			}
		}

		internal ColumnInfo Find(string pName)
		{
			foreach (ColumnInfo lCol in mList)
				if (string.Equals(lCol.Name, pName, StringComparison.OrdinalIgnoreCase)) return lCol;
			foreach (ColumnInfo lCol in mList)
				if (string.Equals(lCol.PropertyInfo.Name, pName, StringComparison.OrdinalIgnoreCase)) return lCol;
			return null;
		}

		public int Count { get { return mList.Count; } }

		public iColumn[] NonKeyColumns { get { return mList.FindAll(c => !c.Key).ToArray(); } }

		public IEnumerator<iColumn> GetEnumerator() { foreach (ColumnInfo lCol in mList) yield return lCol; }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A mapped table: a class with [Table] (or any class with [Column] properties).</summary>
	[Serializable]
	internal class TableInfo : iTable
	{
		private static readonly Dictionary<Type, TableInfo> sCache = new Dictionary<Type, TableInfo>();

		private readonly Type mType;
		private readonly string mName;
		private readonly ColumnList mColumns;

		internal static TableInfo For(Type pType)
		{
			lock (sCache)
			{
				TableInfo lInfo;
				if (!sCache.TryGetValue(pType, out lInfo))
				{
					Type lMapped = pType;
					while (lMapped != null && !lMapped.IsDefined(typeof(TableAttribute), false)) lMapped = lMapped.BaseType;
					lInfo = lMapped != null && lMapped != pType ? For(lMapped) : new TableInfo(pType);
					sCache[pType] = lInfo;
				}
				return lInfo;
			}
		}

		private TableInfo(Type pType)
		{
			mType = pType;
			TableAttribute lTable = (TableAttribute)Attribute.GetCustomAttribute(pType, typeof(TableAttribute), false);
			mName = lTable != null && !string.IsNullOrEmpty(lTable.Name) ? lTable.Name : pType.Name;
			mColumns = new ColumnList(this);
			HashSet<string> lSeen = new HashSet<string>();
			foreach (PropertyInfo lProp in pType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				if (lProp.GetIndexParameters().Length > 0 || !lSeen.Add(lProp.Name)) continue;
				if (lProp.IsDefined(typeof(ContainsAttribute), true)) continue;
				ColumnAttribute lCol = (ColumnAttribute)Attribute.GetCustomAttribute(lProp, typeof(ColumnAttribute), true);
				FieldAttribute lField = (FieldAttribute)Attribute.GetCustomAttribute(lProp, typeof(FieldAttribute), true);
				if (lCol != null || lField != null) mColumns.List.Add(new ColumnInfo(this, lProp, lCol, lField));
			}
		}

		public string Name { get { return mName; } }
		public Type Type { get { return mType; } }
		public iColumns TableColumns { get { return mColumns; } }
		public iColumn this[string pName] { get { return mColumns[pName]; } }

		internal List<ColumnInfo> Columns { get { return mColumns.List; } }
		internal List<ColumnInfo> Keys { get { return mColumns.List.FindAll(c => c.Key); } }
		internal ColumnInfo AutoColumn { get { return mColumns.List.Find(c => c.AutoIncrement); } }

		/// <summary>The AutoIncrement column is the whole primary key (so the engine numbers it).</summary>
		internal bool AutoIsSoleKey
		{
			get { List<ColumnInfo> lKeys = Keys; return AutoColumn != null && (lKeys.Count == 0 || (lKeys.Count == 1 && lKeys[0].AutoIncrement)); }
		}

		internal object NewRow() { return Activator.CreateInstance(mType, true); }

		public override string ToString() { return mName; }
	}
}
