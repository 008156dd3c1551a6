// Stand-in for the maker's tattva2 support library: the mapping attributes, enums and errors of tattva2.sql.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace tattva2.sql
{
	/// <summary>Marks a schema interface, a named group of tables (the name is a logical database name only).</summary>
	[AttributeUsage(AttributeTargets.Interface)]
	public class SchemaAttribute : Attribute
	{
		public string Name { get; set; }
	}

	/// <summary>Maps a class to a table of the given schema; the table name is the class name unless Name says otherwise.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class TableAttribute : Attribute
	{
		private readonly Type mSchema;
		public TableAttribute(Type pSchema) { mSchema = pSchema; }
		public Type Schema { get { return mSchema; } }
		public string Name { get; set; }
	}

	/// <summary>Maps a property to a column named like the property (Alias is a display caption only).</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnAttribute : Attribute
	{
		public bool Key { get; set; }
		public bool NotNull { get; set; }
		public bool AutoIncrement { get; set; }
		public bool Unique { get; set; }
		public string Alias { get; set; }
	}

	public enum KeyFields { Primary }

	/// <summary>Older explicit column declaration: name, SQL type, size and key flag.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class FieldAttribute : Attribute
	{
		public FieldAttribute(string pName, SqlDbType pType) : this(pName, pType, 0) { }
		public FieldAttribute(string pName, SqlDbType pType, int pSize) { Name = pName; Type = pType; Size = pSize; }
		public FieldAttribute(string pName, SqlDbType pType, int pSize, KeyFields pKey) : this(pName, pType, pSize) { Key = true; }
		public string Name { get; private set; }
		public SqlDbType Type { get; private set; }
		public int Size { get; private set; }
		public bool Key { get; private set; }
	}

	/// <summary>A foreign key to the parent table's key; properties with the same parent and RefId make one key.</summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
	public class ReferenceAttribute : Attribute
	{
		private readonly Type mTable;
		public ReferenceAttribute(Type pTable) { mTable = pTable; }
		public Type Table { get { return mTable; } }
		public RefUpdate Update { get; set; }
		public RefDelete Delete { get; set; }
		public string RefId { get; set; }
	}

	/// <summary>Rows (a static T[] property) that Integrity inserts when it creates the table.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class InitialDataAttribute : Attribute { }

	/// <summary>Reference rows (a static T[] property); on a table class Integrity inserts them like InitialData.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class MasterDataAttribute : Attribute { }

	/// <summary>Rows (a static T[] property) that Integrity inserts where their key is missing, leaving existing rows alone.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class MasterByKeyAttribute : Attribute { }

	/// <summary>Marks a composite child property: not a column of the parent row.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ContainsAttribute : Attribute { }

	public enum RefUpdate { None, Cascade, CASCADE = Cascade, NoAction, Restrict, Never, NoUpdate, Nothing, Default, DoNothing, NA, Set }
	public enum RefDelete { None, Cascade, CASCADE = Cascade, NoAction, Restrict, Never, NoDelete, Nothing, RefuseToDelete, ClearDependent, Default, DoNothing, NA, Set, SetDefault }

	/// <summary>Comparison operators; (int)value indexes SqlUtils.Compare(). Aliases share their operator's value.</summary>
	public enum Compare
	{
		Equal, Equals = Equal, EQ = Equal, Eq = Equal, EqualTo = Equal,
		NotEqual, NE = NotEqual, Unequal = NotEqual, Different = NotEqual,
		Greater, MoreThan = Greater,
		GreaterEqual, GreaterThanEqual = GreaterEqual, MoreOrEqual = GreaterEqual,
		Less, Lesser = Less,
		LessEqual, LessOrEqual = LessEqual, LessThanEqual = LessEqual, LesserEqual = LessEqual,
		Like, In, NotIn, NotExists
	}

	public enum Logic { And, AND = And, Or }
	public enum SortOrder { Ascending, Asc = Ascending, Descending, Desc = Descending }
	public enum Databases { Generic }
	public enum SqlErrorCode { UNKNOWN, UNABLE_TO_CONNECT, STATEMENT_FAILED }

	/// <summary>A database error; InnerException is the provider's exception (or a serializable copy of it).</summary>
	[Serializable]
	public class SqlException : Exception
	{
		private readonly SqlErrorCode mCode;

		public SqlException(string pMessage, SqlErrorCode pCode, Exception pInner)
			: base(pMessage, pInner == null || pInner.GetType().IsSerializable ? pInner : new Exception(pInner.GetType().Name + ": " + pInner.Message))
		{
			mCode = pCode;
		}

		protected SqlException(SerializationInfo pInfo, StreamingContext pContext) : base(pInfo, pContext)
		{
			mCode = (SqlErrorCode)pInfo.GetInt32("SqlErrorCode");
		}

		public SqlErrorCode SqlErrorCode { get { return mCode; } }

		public override void GetObjectData(SerializationInfo pInfo, StreamingContext pContext)
		{
			base.GetObjectData(pInfo, pContext);
			pInfo.AddValue("SqlErrorCode", (int)mCode);
		}
	}
}
