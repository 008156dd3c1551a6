/*
 * Holds a request's account groups and accounts so that accounts can be numbered and attached to
 * their groups. SetCtr numbers accounts in array order, and Classify puts each account into the
 * GroupAccounts array of its group.
 */
namespace BrileNex.Fa0809.Data
{
    using BrileNex.Apps0809.Data;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class FaMstAccInfo : ReqSsnKey
    {
        public Fa_Mst_Group[] MstGrpMn = new Fa_Mst_Group[0];
        public Fa_Mst_Acc[] MstAccMn = new Fa_Mst_Acc[0];

        /// <summary>
        /// Gives the accounts the values 1, 2, 3… in their array order. For example, with three
        /// accounts the third gets Acc_Order 3.
        /// </summary>
        public void SetCtr()
        {
            int num = 1;
            foreach (Fa_Mst_Acc acc in this.MstAccMn)
            {
                acc.Acc_Order = num++;
            }
        }

        /// <summary>
        /// Every account's Fa_Grp_Id must match a group in MstGrpMn, or the dictionary lookup
        /// throws KeyNotFoundException. A group with no accounts gets an empty array.
        /// </summary>
        public void Classify()
        {
            var groupidAccountDict = new Dictionary<long, List<Fa_Mst_Acc>>();
            foreach (Fa_Mst_Group fa_Mst_Group in this.MstGrpMn)
            {
                groupidAccountDict[fa_Mst_Group.Fa_Grp_Id] = new List<Fa_Mst_Acc>();
            }
            foreach (Fa_Mst_Acc fa_Mst_Acc in this.MstAccMn)
            {
                groupidAccountDict[fa_Mst_Acc.Fa_Grp_Id].Add(fa_Mst_Acc);
            }
            foreach (Fa_Mst_Group fa_Mst_Group2 in this.MstGrpMn)
            {
                fa_Mst_Group2.GroupAccounts = groupidAccountDict[fa_Mst_Group2.Fa_Grp_Id].ToArray();
            }
        }
    }
}
