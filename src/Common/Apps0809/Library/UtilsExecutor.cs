/*
 * Looks up a column by name in pTable.TableColumns, wraps pValue in a Literal, and adds the
 * resulting comparison Condition to pConditions.
 */
using tattva2.util;
using tattva2.sql;

namespace BrileNex.Apps0809.Library
{
	#region class UtilsExecutor
	/// <summary>
	/// Summary description for UtilsExecutor.
	/// </summary>
	internal static class UtilsExecutor
	{
		#region AddCondition
		public static void AddCondition (iConditions pConditions, iTable pTable, string pColumnName, Compare pCondition, object pValue)
		{
			pConditions.Add(new Condition( pTable.TableColumns[ pColumnName ], pCondition, new Literal(pValue)));
		}
		#endregion
	}
	#endregion
}
