/*
 * Builds a per-client view from a TotalIncomeInfo, with all the work done in the TotIncClients
 * constructor. Each retrieved client is keyed by Cust_Id, paired with its group, and given its
 * final values keyed by Kiy. Clients that have no values, or that fail the supplied conditions,
 * are then removed. The remaining clients are sorted by Cust_Cd.
 */
namespace BrileNex.ITax0809.Data
{
    #region Using
    using System;
    using System.Collections.Generic;
    using BrileNex.Apps0809.Library;
    using tattva2;
    using tattva2.sql;
    #endregion
    [Serializable]
    public class TotIncClient
    {
        public Mst_Cly_Off Client = null;
        public Mst_Cly_Group Group = null;
        public Dictionary<string, Anx_Fnl_Vals> Values = new Dictionary<string, Anx_Fnl_Vals>();
    }

    [Serializable]
    public class TotIncClients : HashedCollection<long, TotIncClient>
    {
        public TotIncClients(TotalIncomeInfo pRetrievedData, IncomeItemCondition[] pConditions)
        {
            // Groups are looked up by Grp_Id, and a repeated Grp_Id keeps the last group.
            // TryGetValue below leaves Group null when the client's group was not retrieved.
            Dictionary<long, Mst_Cly_Group> lGroups = new Dictionary<long, Mst_Cly_Group>();
            foreach (Mst_Cly_Group lGroup in pRetrievedData.RetrievedGroups)
                lGroups[lGroup.Grp_Id] = lGroup;

            foreach (Mst_Cly_Off lClient in pRetrievedData.RetrievedClients)
            {
                TotIncClient lClientStruct = new TotIncClient();
                lClientStruct.Client = lClient;
                lGroups.TryGetValue(lClient.Grp_Id, out lClientStruct.Group);
                base[lClient.Cust_Id] = lClientStruct;
            }

            foreach (Anx_Fnl_Vals lValue in pRetrievedData.RetrievedFinalValues)
            {
                // If the same client has a repeated Kiy, the last value is kept.
                base[lValue.Cust_Id].Values[lValue.Kiy] = lValue;
            }

            foreach (TotIncClient lClient in this.ToArray())
            {
                bool lHasData = lClient.Values.Count > 0;
                bool lMeetsCondition = true;
                // All conditions must hold, and the loop stops at the first one that fails. A
                // condition whose ValueStr does not parse as a number is skipped. An unknown
                // operator only logs a warning. In both cases the client still passes.
                foreach (IncomeItemCondition lCondition in pConditions)
                {
                    lMeetsCondition = true;
                    string lItemScrCode = lCondition.IncomeItem.GetValue();
                    Anx_Fnl_Vals lItemValues = null;
                    //Ok to default to 0 -- for now lets not ever assume that there's no data and error out.
                    double lItemValue = lClient.Values.TryGetValue(lItemScrCode, out lItemValues) ? lItemValues.Amt : 0;

                    double lCompareValue = 0;
                    if (double.TryParse(lCondition.ValueStr, out lCompareValue))
                    {
                        switch (lCondition.Condition)
                        {
                            case Compare.Equal: lMeetsCondition = lItemValue == lCompareValue; break;
                            case Compare.Different: lMeetsCondition = lItemValue != lCompareValue; break;
                            case Compare.Less: lMeetsCondition = lItemValue < lCompareValue; break;
                            case Compare.LessOrEqual: lMeetsCondition = lItemValue <= lCompareValue; break;
                            case Compare.MoreThan: lMeetsCondition = lItemValue > lCompareValue; break;
                            case Compare.MoreOrEqual: lMeetsCondition = lItemValue >= lCompareValue; break;
                            default: UtilsErrors.sLogger.Warn("No comparison defined for operator: " + lCondition.Condition); break;
                        }
                        if (!lMeetsCondition) break;
                    }
                }
                // A client is dropped when it has no values at all or has failed a condition. For
                // example, with MoreThan "50000", a client lacking that item counts as 0 and is
                // removed.
                if (!lHasData || !lMeetsCondition) base.Remove(lClient.Client.Cust_Id);
            }
            base.Sort(SortMethod);
        }
        /// <summary>
        /// Orders clients by Cust_Cd. Client must be set, which the constructor does for every
        /// entry.
        /// </summary>
        private int SortMethod(TotIncClient lOne, TotIncClient lTwo) { return (lOne.Client.Cust_Cd.CompareTo(lTwo.Client.Cust_Cd)); }
    }
}
