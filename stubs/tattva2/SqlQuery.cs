// Stand-in for the maker's tattva2 support library: the query object model (conditions, literals, statements).
// Every part is [Serializable]: the client builds conditions, the server runs them. Values always become parameters.
using System;
using System.Collections.Generic;
using System.Text;

namespace tattva2.sql
{
	public interface iCondition : iExpression
	{
		iExpression LHS { get; }
		iExpression RHS { get; }
	}

	public interface iConditions
	{
		void Add(iCondition pCondition);
		void AddRange(iCondition[] pConditions);
	}

	public interface iFrom { void Add(iTable pTable); }

	public interface iSelectList
	{
		void Add(iExpression pExpr);
		void AddRange(iExpression[] pExprs);
	}

	public interface iOrderBy
	{
		void Add(iExpression pExpr);
		void Add(iExpression pExpr, SortOrder pOrder);
		void AddRange<T>(T[] pExprs) where T : iExpression;
	}

	public interface iSelect : iExpression
	{
		iConditions Where { get; }
		iFrom From { get; }
		iSelectList Select { get; }
		iOrderBy OrderBy { get; }
		bool Distinct { get; set; }
	}

	public interface iDelete : iExpression
	{
		iConditions Where { get; }
		iTable From { get; }
	}

	public interface iSetList { void Add(iColumn pCol, object pValue); }

	public interface iUpdate : iExpression
	{
		iConditions Conditions { get; }
		iTable Table { get; }
		iSetList Set { get; }
	}

	/// <summary>Collects SQL text and the parameter values (named @p0, @p1, ...).</summary>
	internal class SqlBuilder : iSqlBuilder
	{
		private readonly StringBuilder mSql = new StringBuilder();
		internal readonly List<object> Params = new List<object>();

		internal SqlBuilder Add(string pText) { mSql.Append(pText); return this; }
		internal SqlBuilder Expr(iExpression pExpr) { pExpr.Expression(this); return this; }
		internal SqlBuilder Param(object pDbValue) { mSql.Append("@p").Append(Params.Count); Params.Add(pDbValue ?? DBNull.Value); return this; }

		/// <summary>A subquery or other expression; a select goes in parentheses.</summary>
		internal SqlBuilder Operand(iExpression pExpr)
		{
			if (pExpr is iSelect) return Add("(").Expr(pExpr).Add(")");
			return Expr(pExpr);
		}

		public override string ToString() { return mSql.ToString(); }
	}

	/// <summary>A value, emitted as a parameter.</summary>
	[Serializable]
	public class Literal : iExpression
	{
		private readonly object mValue;
		public Literal(object pValue) { mValue = pValue; }
		public object Value { get { return mValue; } }
		public void Expression(iSqlBuilder pBuilder) { ((SqlBuilder)pBuilder).Param(DbConv.ToDb(mValue, null)); }
	}

	/// <summary>A SQL function over a column: MAX(col), SUBSTR(col, start, len).</summary>
	[Serializable]
	internal class FnExpr : iExpression
	{
		private readonly string mName;
		private readonly iExpression mArg;
		private readonly object[] mMore;

		internal FnExpr(string pName, iExpression pArg, params object[] pMore) { mName = pName; mArg = pArg; mMore = pMore; }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = ((SqlBuilder)pBuilder).Add(mName + "(").Expr(mArg);
			foreach (object lArg in mMore) lB.Add(", ").Param(lArg);
			lB.Add(")");
		}
	}

	/// <summary>lhs op rhs; the rhs is a value, a Literal, a column, a select, or null (IS NULL).</summary>
	[Serializable]
	public class Condition : iCondition
	{
		private readonly iExpression mLeft;
		private readonly Compare mCompare;
		private readonly object mRight;

		public Condition(iExpression pLeft, Compare pCompare, object pRight) { mLeft = pLeft; mCompare = pCompare; mRight = pRight; }

		public iExpression LHS { get { return mLeft; } }
		public iExpression RHS { get { return mRight == null ? null : mRight as iExpression ?? new Literal(mRight); } }
		public Compare Compare { get { return mCompare; } }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = (SqlBuilder)pBuilder;
			ColumnInfo lCol = mLeft as ColumnInfo;
			if (mCompare == Compare.NotExists) { lB.Add("NOT EXISTS ").Operand((iExpression)mRight); return; }
			if (mCompare == Compare.In || mCompare == Compare.NotIn)
			{
				if (mRight is iExpression && !(mRight is Literal)) { lB.Expr(mLeft).Add(SqlUtils.Compare()[(int)mCompare]).Operand((iExpression)mRight); return; }
				Array lValues = mRight as Array ?? new object[] { mRight is Literal ? ((Literal)mRight).Value : mRight };
				new InCondition(mLeft, lValues) { NotIn = mCompare == Compare.NotIn }.Expression(lB);
				return;
			}
			if (mRight == null)
			{
				lB.Expr(mLeft).Add(mCompare == Compare.NotEqual ? " IS NOT NULL" : " IS NULL");
				return;
			}
			if (mRight is iExpression && !(mRight is Literal)) { lB.Expr(mLeft).Add(SqlUtils.Compare()[(int)mCompare]).Operand((iExpression)mRight); return; }
			object lValue = mRight is Literal ? ((Literal)mRight).Value : mRight;
			object lDb = lCol != null ? lCol.ToDb(lValue) : DbConv.ToDb(lValue, null);
			// A column's NullValue is stored as NULL, so comparing with it matches NULL too.
			bool lNullToo = lCol != null && lCol.Nullable && lCol.IsObjValueNull(lValue)
				&& (mCompare == Compare.Equal || mCompare == Compare.NotEqual);
			if (lNullToo) lB.Add("(");
			lB.Expr(mLeft).Add(SqlUtils.Compare()[(int)mCompare]).Param(lDb);
			if (lNullToo) lB.Add(mCompare == Compare.Equal ? " OR " : " AND ").Expr(mLeft).Add(mCompare == Compare.Equal ? " IS NULL)" : " IS NOT NULL)");
		}
	}

	/// <summary>lhs [NOT] IN (values); an empty list matches nothing (or everything for NOT IN).</summary>
	[Serializable]
	public class InCondition : iCondition
	{
		private readonly iExpression mLeft;
		private readonly Array mValues;

		public InCondition(iExpression pLeft, Array pValues) { mLeft = pLeft; mValues = pValues; }

		public bool NotIn { get; set; }
		public iExpression LHS { get { return mLeft; } }
		public iExpression RHS { get { return null; } }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = (SqlBuilder)pBuilder;
			if (mValues == null || mValues.Length == 0) { lB.Add(NotIn ? "1=1" : "1=0"); return; }
			ColumnInfo lCol = mLeft as ColumnInfo;
			lB.Expr(mLeft).Add(NotIn ? " NOT IN (" : " IN (");
			int lIndex = 0;
			foreach (object lValue in mValues)
			{
				if (lIndex++ > 0) lB.Add(", ");
				lB.Param(lCol != null ? lCol.ToDb(lValue) : DbConv.ToDb(lValue, null));
			}
			lB.Add(")");
		}
	}

	[Serializable]
	public class IsNull : iCondition
	{
		private readonly iExpression mExpr;
		public IsNull(iExpression pExpr) { mExpr = pExpr; }
		public iExpression LHS { get { return mExpr; } }
		public iExpression RHS { get { return null; } }
		public void Expression(iSqlBuilder pBuilder) { ((SqlBuilder)pBuilder).Expr(mExpr).Add(" IS NULL"); }
	}

	/// <summary>A group of conditions joined by AND or OR; also serves as the WHERE list of statements.</summary>
	[Serializable]
	public class Conditions : iCondition, iConditions
	{
		private readonly List<iCondition> mList = new List<iCondition>();

		public Conditions() : this(Logic.And) { }
		public Conditions(Logic pLogic) { AndOr = pLogic; }

		public Logic AndOr { get; set; }
		public int Count { get { return mList.Count; } }
		public iExpression LHS { get { return null; } }
		public iExpression RHS { get { return null; } }

		public void Add(iCondition pCondition) { if (pCondition != null) mList.Add(pCondition); }
		public void AddRange(iCondition[] pConditions) { if (pConditions != null) foreach (iCondition lC in pConditions) Add(lC); }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = (SqlBuilder)pBuilder;
			if (mList.Count == 0) { lB.Add(AndOr == Logic.Or ? "1=0" : "1=1"); return; }
			lB.Add("(");
			for (int ii = 0; ii < mList.Count; ++ii)
			{
				if (ii > 0) lB.Add(AndOr == Logic.Or ? " OR " : " AND ");
				lB.Expr(mList[ii]);
			}
			lB.Add(")");
		}

		internal void Where(SqlBuilder pBuilder)
		{
			if (mList.Count > 0) pBuilder.Add(" WHERE ").Expr(this);
		}
	}

	[Serializable]
	internal class SelectStmt : iSelect, iFrom, iSelectList, iOrderBy
	{
		internal readonly TableInfo Main;
		private readonly List<iExpression> mItems = new List<iExpression>();
		private readonly List<iTable> mFrom = new List<iTable>();
		private readonly List<KeyValuePair<iExpression, SortOrder>> mOrder = new List<KeyValuePair<iExpression, SortOrder>>();
		private readonly Conditions mWhere = new Conditions();

		internal SelectStmt(TableInfo pMain)
		{
			Main = pMain;
			if (pMain == null) return;
			mFrom.Add(pMain);
			foreach (ColumnInfo lCol in pMain.Columns) mItems.Add(lCol);
		}

		public iConditions Where { get { return mWhere; } }
		public iFrom From { get { return this; } }
		public iSelectList Select { get { return this; } }
		public iOrderBy OrderBy { get { return this; } }
		public bool Distinct { get; set; }

		void iFrom.Add(iTable pTable)
		{
			foreach (iTable lT in mFrom) if (string.Equals(lT.Name, pTable.Name, StringComparison.OrdinalIgnoreCase)) return;
			mFrom.Add(pTable);
		}

		void iSelectList.Add(iExpression pExpr) { mItems.Add(pExpr); }
		void iSelectList.AddRange(iExpression[] pExprs) { if (pExprs != null) mItems.AddRange(pExprs); }
		void iOrderBy.Add(iExpression pExpr) { mOrder.Add(new KeyValuePair<iExpression, SortOrder>(pExpr, SortOrder.Ascending)); }
		void iOrderBy.Add(iExpression pExpr, SortOrder pOrder) { mOrder.Add(new KeyValuePair<iExpression, SortOrder>(pExpr, pOrder)); }
		void iOrderBy.AddRange<T>(T[] pExprs) { if (pExprs != null) foreach (T lE in pExprs) ((iOrderBy)this).Add(lE); }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = (SqlBuilder)pBuilder;
			lB.Add(Distinct ? "SELECT DISTINCT " : "SELECT ");
			if (mItems.Count == 0) lB.Add("*");
			for (int ii = 0; ii < mItems.Count; ++ii) { if (ii > 0) lB.Add(", "); lB.Expr(mItems[ii]); }
			// With no table named, the tables of the selected columns are used.
			List<string> lFrom = new List<string>();
			foreach (iTable lT in mFrom) lFrom.Add(lT.Name);
			if (lFrom.Count == 0)
				foreach (iExpression lE in mItems)
					if (lE is iColumn && !lFrom.Contains(((iColumn)lE).Table.Name)) lFrom.Add(((iColumn)lE).Table.Name);
			if (lFrom.Count > 0) lB.Add(" FROM [" + string.Join("], [", lFrom.ToArray()) + "]");
			mWhere.Where(lB);
			for (int ii = 0; ii < mOrder.Count; ++ii)
			{
				lB.Add(ii == 0 ? " ORDER BY " : ", ").Expr(mOrder[ii].Key);
				if (mOrder[ii].Value == SortOrder.Descending) lB.Add(" DESC");
			}
		}
	}

	[Serializable]
	internal class DeleteStmt : iDelete
	{
		private readonly TableInfo mTable;
		private readonly Conditions mWhere = new Conditions();

		internal DeleteStmt(TableInfo pTable) { mTable = pTable; }

		public iConditions Where { get { return mWhere; } }
		public iTable From { get { return mTable; } }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = ((SqlBuilder)pBuilder).Add("DELETE FROM [" + mTable.Name + "]");
			mWhere.Where(lB);
		}
	}

	[Serializable]
	internal class UpdateStmt : iUpdate, iSetList
	{
		private readonly TableInfo mTable;
		private readonly Conditions mWhere = new Conditions();
		private readonly List<KeyValuePair<iColumn, object>> mSet = new List<KeyValuePair<iColumn, object>>();

		internal UpdateStmt(TableInfo pTable) { mTable = pTable; }

		public iConditions Conditions { get { return mWhere; } }
		public iTable Table { get { return mTable; } }
		public iSetList Set { get { return this; } }

		void iSetList.Add(iColumn pCol, object pValue) { mSet.Add(new KeyValuePair<iColumn, object>(pCol, pValue)); }

		public void Expression(iSqlBuilder pBuilder)
		{
			SqlBuilder lB = ((SqlBuilder)pBuilder).Add("UPDATE [" + mTable.Name + "] SET ");
			for (int ii = 0; ii < mSet.Count; ++ii)
			{
				ColumnInfo lCol = (ColumnInfo)mSet[ii].Key;
				object lValue = mSet[ii].Value;
				lB.Add((ii > 0 ? ", [" : "[") + lCol.Name + "] = ");
				if (lValue is iExpression && !(lValue is Literal)) lB.Operand((iExpression)lValue);
				else lB.Param(lCol.ToDb(lValue is Literal ? ((Literal)lValue).Value : lValue));
			}
			mWhere.Where(lB);
		}
	}
}
