/*
 * Holds a request's standard narrations and renumbers their Ctr values from 1 in array order.
 */
namespace BrileNex.Fa0809.Data
{
    using BrileNex.Apps0809.Data;
    using System;

    [Serializable]
    public class FaMstNrrtnInfo : ReqSsnKey
    {
        public Fa_Mst_Nrrtn[] MstNrrtnMn = new Fa_Mst_Nrrtn[0];

        public void SetCtr()
        {
            int num = 1;
            foreach (Fa_Mst_Nrrtn fa_Mst_Nrrtn in this.MstNrrtnMn)
            {
                fa_Mst_Nrrtn.Ctr = num++;
            }
        }
    }
}
