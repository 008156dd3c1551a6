/*
 * Holds a request's account groups and numbers them by their position in the array.
 */
namespace BrileNex.Fa0809.Data
{
    using BrileNex.Apps0809.Data;
    using System;

    [Serializable]
    public class FaMstGrpInfo : ReqSsnKey
    {
        public Fa_Mst_Group[] MstGrpMn = new Fa_Mst_Group[0];

        /// <summary>
        /// Gives the groups Grp_Order values 1, 2, 3… in array order, replacing the old ones.
        /// </summary>
        public void SetCtr()
        {
            int num = 1;
            foreach (Fa_Mst_Group group in this.MstGrpMn)
            {
                group.Grp_Order = num++;
            }
        }
    }
}
