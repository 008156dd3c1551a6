/*
 * Serializable request and result holder for a total income listing. It holds the filter
 * conditions, client and group selections that start at -1, and two print flags. It also holds the
 * retrieved clients, groups and final values that TotIncClients turns into filtered rows.
 */
using System;

using tattva2;
using tattva2.sql;
using tattva2.forms;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    public class TotalIncomeInfo : ReqSsnKey
    {
        public FnlValsDesc[] FnlVals = new FnlValsDesc[0];
        public IncomeItemCondition[] Conditions = new IncomeItemCondition[0];

        public long SelectedClient = -1;
        public long SelectedGroup = -1;
        public bool PrintGroupCode = false;
        public bool PrintCustCd = false;

        public Mst_Cly_Off[] RetrievedClients = new Mst_Cly_Off[0];
        public Mst_Cly_Group[] RetrievedGroups = new Mst_Cly_Group[0];
        public Anx_Fnl_Vals[] RetrievedFinalValues = new Anx_Fnl_Vals[0];
    }
}
