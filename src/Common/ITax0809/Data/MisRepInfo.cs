/*
 * Carries the column list, where conditions and ordering columns of a miscellaneous report request
 * in public fields set by the constructor; it is serializable and extends ReqSsnKey.
 */
using tattva2.sql;
namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Miscellaneous report information
    /// </summary>
    [System.Serializable]
    public class MisRepInfo: Apps0809.Data.ReqSsnKey
    {
        #region Public constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pColumn">Columns</param>
        /// <param name="pWhereCondition">Where conditions</param>
        /// <param name="pOrders">Order columns</param>
        public MisRepInfo(iColumn[] pColumn,iCondition[] pWhereCondition,iColumn[] pOrders)
        {
            // These empty arrays are replaced by the arguments straight after, so a null argument
            // leaves its field null rather than empty.
            Columns = new iColumn[0];
            Conditions = new Conditions[0];
            Orders = new iColumn[0];
            Columns = pColumn;
            Conditions = pWhereCondition;
            Orders = pOrders;
        }
        #endregion
        public iColumn[] Columns;
        public iCondition[] Conditions;
        public iColumn[] Orders;
    }
}
