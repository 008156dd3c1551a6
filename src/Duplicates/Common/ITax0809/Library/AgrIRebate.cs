/*
 * Computes a tax figure on agricultural income plus a status-dependent slab value. The work
 * happens in the constructor, so the public result fields are ready once the object exists.
 * FindAgriRebate picks parameter-key suffixes from the status and the person record, then reads
 * the slab from the shared parameter dictionary. It caps the combined amount by the current total
 * and passes it to TaxUtils.FindTax.
 */
using System;
using System.Collections.Generic;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class AgrIRebate
    {
        double dAgrIncm ;
        double dCurTot;
        string sStatus;

        Dictionary<string, ParamSlab> mDicParamSlabs;
        string sMargnl;
        Mst_Cly_Off mClyAll;

        public double dSlabAgrI;
        public double dAgrTot;
        public double dAgrReb;

        public AgrIRebate(double dAgrI, double dCurRs, string sStat, Dictionary<string, ParamSlab> pDicParamSlabs, string sMrgnl, Mst_Cly_Off pClyAll)
        {
            dAgrIncm = dAgrI;
            dCurTot = dCurRs;
            sStatus = sStat;
            mDicParamSlabs = pDicParamSlabs;
            sMargnl = sMrgnl;
            mClyAll = pClyAll;

            dSlabAgrI = 0;
            dAgrTot = 0;
            dAgrReb = 0;

            FindAgriRebate();
        }

        private void FindAgriRebate()
        {
            string YrKey = 2008.ToString();

            string sMode = "_I";
            string sxtMode = "I";

            // Suffix choice: an individual senior gives the key "2008TxSlab1Snr", other
            // individuals keep "_I" unless the woman check matches, and LTO/BP statuses also set
            // sxtMode to the status text itself.
            if (Status.IsStatusTrue(sStatus, LuC.LTO))
            { sMode = "_Co"; sxtMode = sStatus; }
            else if (Status.IsStatusTrue(sStatus, LuC.BP))
            { sMode = "_Fm"; sxtMode = sStatus; }
            else if (Status.IsStatusTrue(sStatus, LuC.I))
            {
                if (mClyAll.IsSeniorCtzn(Convert.ToInt32(YrKey)))
                { sMode = "Snr"; }
                else if(mClyAll.ClyPersonal.Sex == (short)LuSex.Female && mClyAll.Res_Status == (short)LuResStatus.ordinarily)
                { sMode = "Wmn"; }
            }

            // The dictionary indexer throws KeyNotFoundException if the composed key is absent.
            dSlabAgrI = mDicParamSlabs[YrKey + "TxSlab1" + sMode].DblValue;
            double BsTxRet = mDicParamSlabs[YrKey + "TxPc1_" + sxtMode].DblValue;

            dAgrTot = dAgrIncm + dSlabAgrI;
            // Example: agricultural income 50000 plus slab 150000 gives dAgrTot 200000, and with
            // dCurTot at 180000 the tax is found on 180000.
            double iTot = Math.Min(dAgrTot, dCurTot);

            dAgrReb = TaxUtils.FindTax(iTot, 2008, sStatus, mDicParamSlabs, sMargnl, mClyAll);
        }

    }

}
