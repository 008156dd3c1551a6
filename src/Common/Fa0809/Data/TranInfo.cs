/*
 * Carries a set of master tables and voucher headers and details for one year, and ties the
 * details to their headers. SetOtherItems groups a flat array of details by key and gives each
 * header its own array. SetDefaults then stamps the customer, the year and a line counter onto
 * each header and onto the details already attached to it.
 */
using System;
using System.Collections.Generic;

using tattva2;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Fa0809.Data
{
    [Serializable]
    public class TranInfo : ReqSsnKey
    {
        #region Variables

        int mYear_CN = 1;

        public Fa_Cly_Group[] MstClyGrp = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] MstClyAcc = new Fa_Cly_Acc[0];
        public Fa_Cly_Tran_Mn[] TranMns = new Fa_Cly_Tran_Mn[0];
        public Fa_Cly_Tran_Othr[] TranOthrs = new Fa_Cly_Tran_Othr[0];
        public Fa_Mst_Nrrtn[] MstNrrtn = new Fa_Mst_Nrrtn[0];
        public Mst_Partic[] MasterParticNotes = new Mst_Partic[0];

        #endregion

        public TranInfo( int pYear_CN )
        {
            mYear_CN = pYear_CN;
        }
        /// <summary>
        /// Set only by the constructor. SetDefaults takes its own year argument and does not change
        /// this value.
        /// </summary>
        public int Year_CN { get { return mYear_CN; } }

        /// <summary>
        /// Changes only the headers in TranMns and the details already in their OtherItems, so
        /// details still sitting in TranOthrs are not touched. Each detail also takes its header's
        /// Vchr_No.
        /// </summary>
        public void SetDefaults( long pCustId, int pYear )
        {
            int lCtr = 1;
            foreach ( Fa_Cly_Tran_Mn item in TranMns )
            {
                item.Cust_Id = pCustId;
                item.Year_CN = pYear;
                // Restarting at 1 for each header makes Ctr run 1, 2, 3 within each voucher. For
                // example, a voucher with three details gives them Ctr 1, 2 and 3, whatever the
                // previous voucher used.
                lCtr = 1;
                foreach ( Fa_Cly_Tran_Othr lItem in item.OtherItems )
                {
                    lItem.Vchr_No = item.Vchr_No;
                    lItem.Cust_Id = pCustId;
                    lItem.Year_CN = pYear;
                    lItem.Ctr = lCtr++;
                }
            }
        }

        public void SetOtherItems( Fa_Cly_Tran_Othr[] pOtherItems )
        {
            // Every header key gets an empty collection first, so a header with no matching
            // details ends up with an empty array rather than keeping its old one. If two headers
            // share a key, the later entry replaces the earlier one and both receive the same
            // items.
            Dictionary<string, FaClyTransOthrColl> lDict = new Dictionary<string, FaClyTransOthrColl>();
            foreach ( Fa_Cly_Tran_Mn item in TranMns )
            {
                lDict[ item.MnKeyString ] = new FaClyTransOthrColl();
            }
            foreach ( Fa_Cly_Tran_Othr item in pOtherItems )
            {
                // The indexer throws KeyNotFoundException if a detail's key matches no header in
                // TranMns.
                lDict[ item.MnKeyString ].Add( item );
            }

            foreach ( Fa_Cly_Tran_Mn item in TranMns )
            {
                item.OtherItems = lDict[ item.MnKeyString ].ToArray();
            }
        }
    }
}
