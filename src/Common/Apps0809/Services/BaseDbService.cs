using System;
using System.Collections.Generic;
using tattva2.sql;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Apps0809.Services
{

	/// <summary>
	/// Base class for Database Services: Execution helpers and common Select / Delete / Where construction.
	/// </summary>
	internal abstract class BaseDbService
	{
		#region properties

		/// <summary>
		/// Every execution wrapper created by the Call helpers below receives this, so it must be
		/// set before any of them run.
		/// </summary>
		protected internal SrvPersistence mPersistence = null;

		#endregion properties

		protected internal BaseDbService(SrvPersistence pPersistence)
		{
			mPersistence = pPersistence;
		}

		/// <summary>
		/// Calls using Typed Parameter
		/// </summary>
		/// <typeparam name="R"></typeparam>
		/// <typeparam name="P"></typeparam>
		/// <param name="pParam"></param>
		/// <param name="pMethod"></param>
		/// <returns></returns>
		protected internal R CallRetPrm<R, P>(P pParam, ReturnExeDlgParam<R, P> pMethod)
		{
			// Same as the three-argument overload, with no callback.
			return CallRetPrm<R, P>(pParam, pMethod, null);
		}

		/// <summary>
		/// Calls using Typed Parameter
		/// </summary>
		/// <typeparam name="R"></typeparam>
		/// <typeparam name="P"></typeparam>
		/// <param name="pParam"></param>
		/// <param name="pMethod"></param>
		/// <returns></returns>
		protected internal R CallRetPrm<R, P>(P pParam, ReturnExeDlgParam<R, P> pMethod, iExecutionCallback pCallback)
		{
			// The callback is attached before Execute runs, and ReturnValue is read only after
			// Execute has returned.
			ReturnExecutionParam<R, P> exeParam = new ReturnExecutionParam<R, P>(pParam, pMethod, mPersistence);
			exeParam.Callback = pCallback;
			exeParam.Execute();
			return exeParam.ReturnValue;
		}

		/// <summary>
		/// Method that does not Return but accepts a Method Parameter
		/// </summary>
		/// <typeparam name="P"></typeparam>
		/// <param name="pParam"></param>
		/// <param name="pMethod"></param>
		protected internal void CallPrm<P>(P pParam, VoidExeDlgParam<P> pMethod)
		{
			// Same as the three-argument overload, with no callback.
			CallPrm<P>(pParam, pMethod, null);
		}

		/// <summary>
		/// Method that does not Return but accepts a Method Parameter
		/// </summary>
		/// <typeparam name="P"></typeparam>
		/// <param name="pParam"></param>
		/// <param name="pMethod"></param>
		protected internal void CallPrm<P>(P pParam, VoidExeDlgParam<P> pMethod, iExecutionCallback pCallback)
		{
			// The callback is attached before Execute runs; nothing is returned.
			VoidExecutionParam<P> exeParam = new VoidExecutionParam<P>(pParam, pMethod, mPersistence);
			exeParam.Callback = pCallback;
			exeParam.Execute();
		}

		/// <summary>
		/// Method that Returns a Value but does not accepts a Parameter
		/// </summary>
		/// <typeparam name="R"></typeparam>
		/// <param name="pMethod"></param>
		/// <returns></returns>
		protected internal R CallRet<R>(ReturnExeDlgVoid<R> pMethod)
		{
			// Same as the two-argument overload, with no callback.
			return CallRet<R>(pMethod, null);
		}

		/// <summary>
		/// Method that Returns a Value but does not accepts a Parameter
		/// </summary>
		/// <typeparam name="R"></typeparam>
		/// <param name="pMethod"></param>
		/// <returns></returns>
		protected internal R CallRet<R>(ReturnExeDlgVoid<R> pMethod, iExecutionCallback pCallback)
		{
			ReturnExecutionVoid<R> exeParam = new ReturnExecutionVoid<R>(pMethod, mPersistence);
			exeParam.Callback = pCallback;
			exeParam.Execute();			
			return exeParam.ReturnValue;
		}

		/// <summary>
		/// Sets a cumulative value of Rows Affected based on the previous Return Object + sum of all values of the array parameter.
		/// </summary>
		/// <param name="pRes">Return Object</param>
		/// <param name="p">Array</param>
		protected internal void AddRowsAffected(ResBase pRes, int[] p)
		{
			// This adds to the RowsAffected that pRes already holds instead of replacing it. For
			// example, 3 already recorded plus {2, 5} gives 10. A null array throws, and an empty
			// one leaves the count unchanged.
			for (int ii = 0, maxII = p.Length; ii < maxII; ++ii)
			{
				pRes.RowsAffected += p[ii];
			}
		}

		/// <summary>
		/// Generic Classify method that some module tables use.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="pItems"></param>
		/// <returns></returns>
		protected internal Dictionary<long, List<T>> Classify<T>(T[] pItems)
			where T : iCustId
		{
			// Groups items by Cust_Id, keeping duplicates and keeping input order within each
			// list. For Cust_Id values 7, 9, 7 the result is {7: [first, third], 9: [second]}. An
			// empty array gives an empty dictionary.
			Dictionary<long, List<T>> dic = new Dictionary<long, List<T>>();
			List<T> lstFound = null;
			foreach (iCustId item in pItems)
			{
				lstFound = null;
				if (!dic.TryGetValue(item.Cust_Id, out lstFound))
				{
					lstFound = new List<T>();
					dic[item.Cust_Id] = lstFound;
				}
				// The cast cannot fail, because every item came from the T[] argument.
				lstFound.Add((T)item);
			}
			return dic;
		}

		#region Core Implementation of Selct, Delete, and Where Construction

		/// <summary>
		/// Routine for Mass Selecting Records for Migration
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		/// <param name="lSelect"></param>
		/// <param name="lTable"></param>
		/// <param name="pOldCustIds"></param>
		protected internal void GetMigrateManySelector<T>(iExecutor exe, out iSelect lSelect, out iTable lTable, long[] pOldCustIds)
		{
			lTable = exe.TableMgr.Table<T>();
			lSelect = exe.RowMgr.Selector<T>();
			// With a null or empty id array no Cust_Id condition is added, so the selector returns
			// every row of T.
			if (pOldCustIds != null && pOldCustIds.Length > 0)
			{
				lSelect.Where.Add(new InCondition(lTable.TableColumns["Cust_Id"], pOldCustIds));
			}
		}

		/// <summary>
		/// Deletes all Rows of the Table of Type T.
		/// Should be called in conjunction with Migrations.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		protected internal void DeleteAllRows<T>(iExecutor exe)
		{
			// No condition is added, so the statement is not limited to any Cust_Id or other
			// column.
			iDelete deletor = exe.RowMgr.Deletor<T>();
			exe.ExecuteNonQuery(deletor);
		}

		/// <summary>
		/// Prints an Expression in LOG
		/// </summary>
		/// <param name="exe"></param>
		/// <param name="expr"></param>
		protected internal void PrintExpression(log4net.ILog sLogger, iExecutor exe, iExpression expr)
		{
			iSqlBuilder lBuilder = exe.NewBuilder();
			// The expression writes its SQL into the builder, whose text is then logged at Debug
			// level with the same prefix whatever the expression is for.
			expr.Expression(lBuilder);

			sLogger.Debug(@"BILL RETRIEVAL QUERY:" + lBuilder.ToString());
		}

		#endregion Core Implementation of Selct, Delete, and Where Construction

		#region Add Conditions To iConditions

		/// <summary>
		/// Adds a Condition to iConditions
		/// </summary>
		/// <param name="pWhere"></param>
		/// <param name="pCol"></param>
		/// <param name="pValue"></param>
		protected internal void AddCondition(iConditions pWhere, iColumn pCol, Compare compare, long pValue)
		{
			pWhere.Add(new Condition(pCol, compare, pValue));
		}

		/// <summary>
		/// Adds an InCondition to iConditions, from an Array of Values
		/// </summary>
		/// <param name="lTable"></param>
		/// <param name="pCnds">iConditions</param>
		/// <param name="pArray">Array</param>
		/// <param name="pExpr">Context/Column</param>
		/// <returns>the inserted InCondition</returns>
		protected internal virtual InCondition AddInCondition(iTable lTable, iConditions pCnds, System.Array pArray, string pExpr, object pInvalidValue)
		{
			InCondition cnd = null;

			// Only the first element is compared with pInvalidValue. When it matches, or the array
			// is null or empty, no condition is added and null is returned, so callers must handle
			// null. A null first element throws on Equals.
			if (pArray != null && pArray.GetLength(0) > 0 && !pArray.GetValue(0).Equals(pInvalidValue))
			{
				cnd = new InCondition(lTable.TableColumns[pExpr], pArray);
				pCnds.Add(cnd);
			}

			return cnd;
		}

		#endregion Add Conditions To iConditions




		#region Help in Session Migration of New App

		/// <summary>
		/// 0809: New Routine that Retrieves a Select Statement for SELECT .. WHERE .. Cust_Id = pCustId
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		/// <param name="pCustId"></param>
		/// <returns></returns>
		protected internal iSelect GetFindByCustIdSelector<T>(iExecutor exe, long pCustId)
		{
			// T's table must have a Cust_Id column, which is matched to pCustId as a literal
			// equality.
			iSelect where = exe.RowMgr.Selector<T>();
			iTable lTable = exe.TableMgr.Table<T>();

			where.Where.Add(new Condition(lTable.TableColumns["Cust_Id"], Compare.Equals, new Literal(pCustId)));
			return where;
		}

		/// <summary>
		/// 0809: Routine that Retrieves Rows in Table T WHERE .. [Cust_Id] = pCustId
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		/// <param name="pCustId"></param>
		/// <returns></returns>
		protected internal T[] FindByCustId<T>(iExecutor exe, long pCustId) where T : new()
		{
			return exe.RowMgr.Select<T>(GetFindByCustIdSelector<T>(exe, pCustId));
		}

		/// <summary>
		/// 0809: Routine that Constructs a Delete Statement for DELETE .. WHERE .. Cust_Id = pCustId
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		/// <param name="pCustId"></param>
		/// <returns></returns>
		protected internal iDelete GetDeleteByCustIdDeletor<T>(iExecutor exe, long pCustId)
		{
			iDelete where = exe.RowMgr.Deletor<T>();
			iTable lTable = exe.TableMgr.Table<T>();

			where.Where.Add(new Condition(lTable.TableColumns["Cust_Id"], Compare.Equals, new Literal(pCustId)));
			return where;
		}

		/// <summary>
		/// 0809: Delete T WHERE .. [Cust_Id] = pCustId
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="exe"></param>
		/// <param name="pCustId"></param>
		/// <returns></returns>
		protected internal int DeleteByCustId<T>(iExecutor exe, long pCustId)
		{
			// Returns the count that ExecuteNonQuery reports for the delete.
			return exe.ExecuteNonQuery(GetDeleteByCustIdDeletor<T>(exe, pCustId));
		}



        /// <summary>
        /// 0809: New Routine that Retrieves a Select Statement for Client Modules
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="exe"></param>
        /// <param name="pCustId"></param>
        /// <param name="pModule"></param>
        /// <returns></returns>
        protected internal iSelect GetFindByCustIdModuleSelector<T>(iExecutor exe, long pCustId, string pModule)
        {
            // Starts from the Cust_Id selector and adds the Module condition to the same Where
            // list.
            iSelect where = GetFindByCustIdSelector<T>(exe, pCustId);
            iTable lTable = exe.TableMgr.Table<T>();

            where.Where.Add(new Condition(lTable.TableColumns[@"Module"], Compare.Equals, new Literal(pModule)));
            return where;
        }

        /// <summary>
        /// 0809: Session Migration: Find Rows By Cust_Id in a Designated Module
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="exe"></param>
        /// <param name="pType"></param>
        /// <param name="pCustId"></param>
        /// <param name="pModule"></param>
        /// <returns></returns>
        protected internal T[] FindByCustIdModule<T>(iExecutor exe, System.Type pType, long pCustId, string pModule)
            where T : new()
        {
            return exe.RowMgr.Select<T>(GetFindByCustIdModuleSelector<T>(exe, pCustId, pModule));
        }

        /// <summary>
        /// 0809: Retrieves Mst_Partic Rows using either Single / Multival Module Specifications
        /// </summary>
        /// <param name="exe"></param>
        /// <param name="pCategs"></param>
        /// <returns></returns>
        protected internal Mst_Partic[] FindMstParticNotesByModule(iExecutor exe, params int[] pCategs)
        {
            iTable lTblMasterPar = exe.TableMgr.Table<Mst_Partic>();
            iSelect lMasterParMulti = exe.RowMgr.Selector<Mst_Partic>();
            // pCategs goes straight into the IN list. Unlike AddInCondition, this method makes no
            // null or empty check.
            lMasterParMulti.Where.Add(new InCondition(lTblMasterPar.TableColumns[@"Modul_Categ"], pCategs));
            return exe.RowMgr.Select<Mst_Partic>(lMasterParMulti);
        }

        /// <summary>
        /// 0809: Session Migration: leaves out rows of non-existent clients: WHERE .. Cust_Id IN (SELECT Cust_Id FROM Mst_Cly_Off)
        /// </summary>
        /// <param name="exe"></param>
        /// <param name="pSelect"></param>
        /// <param name="pTableWithCustId"></param>
        protected internal virtual void AddNonExistantCustIdCondition(iExecutor exe, iSelect pSelect, iTable pTableWithCustId)
        {
            // EmptySelector starts with no columns or tables, so the subquery's Cust_Id column and
            // its FROM table are both added explicitly.
            iSelect selNotExists = exe.RowMgr.EmptySelector();
            iTable tblMstClyOff = exe.TableMgr.Table(typeof(Mst_Cly_Off));
            selNotExists.Select.Add(tblMstClyOff.TableColumns[@"Cust_Id"]);
            selNotExists.From.Add(tblMstClyOff);            //SELECT Cust_Id FROM Mst_Cly_Off
            // The subquery is attached to the outer Where through Compare.In on the outer table's
            // Cust_Id column.
            pSelect.Where.Add(new Condition(pTableWithCustId.TableColumns[@"Cust_Id"], Compare.In, selNotExists));            //[CustId] IN (SELECT...
        }

		#region HELPS IN GROUP MIGRATION

        /// <summary>
        /// 0809: New Routine that Retrieves a Select Statement for SELECT .. WHERE .. Co_Ctr = pCoCtr
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="exe"></param>
        /// <param name="pCoCtr"></param>
        /// <returns></returns>
        protected internal virtual iSelect GetFindByCoCtrSelector<T>(iExecutor exe, long pCoCtr)
        {
            iTable lTable = exe.TableMgr.Table<T>();
            iSelect lSelect = exe.RowMgr.Selector<T>();
            // T's table must have a Co_Ctr column, which is matched as a literal equality.
            lSelect.Where.Add(new Condition(lTable.TableColumns["Co_Ctr"], Compare.Equals, new Literal(pCoCtr)));
            return lSelect;
        }


        /// <summary>
        /// 0809: Find By Combined Control No for Several Modules
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="exe"></param>
        /// <param name="pCoCtr"></param>
        /// <returns></returns>
        protected internal T[] FindByCoCtr<T>(iExecutor exe, long pCoCtr)
            where T : new()
        {
            return exe.RowMgr.Select<T>(GetFindByCoCtrSelector<T>(exe, pCoCtr));
        }

		#endregion HELPS IN GROUP MIGRATION

		#endregion Help in Session Migration of New App

	} //internal abstract class BaseDbService
}
