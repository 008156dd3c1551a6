using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    /// <summary>
    /// One asset line of a depreciation block with its additions, as the tax audit report prints
    /// it.
    /// </summary>
    class DprctnItem
    {
        public int BlockNo;
        public string ItmDesc;
        public double dRateBsc;
        public double dOpng;
        public double dDedB4;
        public double dDedAftr;
        public double dExpr;
        public Anx_Bp_Dpr_Othr[] Addtns;

        public DprctnItem(Anx_Bp_Dpr_Mn pMn)
        {
            BlockNo = pMn.Block_No;
            ItmDesc = pMn.Dpr_Name;
            dRateBsc = pMn.Dpr_Rate;
            dOpng = pMn.Dpr_Opng;
            dDedB4 = pMn.Dpr_Dedctn;
            dDedAftr = pMn.Dpr_Dedctn2;
            dExpr = pMn.Dpr_DisAllwd;
            Addtns = pMn.IndvdlDprAddtns ?? new Anx_Bp_Dpr_Othr[0];
        }
    }

    /// <summary>
    /// The lines of one block (same block and rate) and the block's depreciation under the Act:
    /// full rate on the written down value of assets held 180 days or more (opening balance and
    /// additions put to use before 1 October), half rate on later additions, additional
    /// depreciation at each addition's own rate on the same split. Deductions are taken first
    /// from the full-rate part; a block that goes negative gives a gain and no depreciation.
    /// </summary>
    class DprctnBlock : List<DprctnItem>
    {
        public double dBlkTot_Opng, dBlkTot_AddB4_Full, dBlkTot_DedB4, dBlkTot_DprOnFull;
        public double dBlkTot_AddAftr_Full, dBlkTot_DedAftr, dBlkTot_DprOnHalf;
        public double dBlkTot_DprFull, dBlkTot_DprHalf, dBlkTot_DprAddtlFull, dBlkTot_DprAddtlHalf;
        public double dBlkTot_Dpr, dBlkTot_Expr, dBlkTot_GnLoss, dBlkTot_Clsg;

        /// <summary>
        /// Additions put to use from this date on get half the rate.
        /// </summary>
        public static readonly DateTime HalfRateFrom = new DateTime(ConstantsYears.PYr, 10, 1);

        public DprctnBlock(Anx_Bp_Dpr_Mn[] pRows)
        {
            double dRate = 0;
            foreach (Anx_Bp_Dpr_Mn lMn in pRows)
            {
                DprctnItem lItm = new DprctnItem(lMn);
                Add(lItm);
                dRate = lItm.dRateBsc;
                dBlkTot_Opng += lItm.dOpng;
                dBlkTot_DedB4 += lItm.dDedB4;
                dBlkTot_DedAftr += lItm.dDedAftr;
                dBlkTot_Expr += lItm.dExpr;
                foreach (Anx_Bp_Dpr_Othr lAdd in lItm.Addtns)
                {
                    DateTime lUse = UtilsDate.HasDate(lAdd.Put2Use_Date) ? lAdd.Put2Use_Date : lAdd.Addn_Date;
                    bool lFull = !UtilsDate.HasDate(lUse) || lUse < HalfRateFrom;
                    if (lFull)
                    {
                        dBlkTot_AddB4_Full += lAdd.Addn_Amt;
                        dBlkTot_DprAddtlFull += lAdd.Addn_Amt * lAdd.Rate_Addtnl / 100;
                    }
                    else
                    {
                        dBlkTot_AddAftr_Full += lAdd.Addn_Amt;
                        dBlkTot_DprAddtlHalf += lAdd.Addn_Amt * lAdd.Rate_Addtnl / 200;
                    }
                }
            }

            double dSubTot = dBlkTot_Opng + dBlkTot_AddB4_Full + dBlkTot_AddAftr_Full - dBlkTot_DedB4 - dBlkTot_DedAftr;
            if (dSubTot <= 0)
            {
                dBlkTot_GnLoss = -dSubTot;
                dBlkTot_DprAddtlFull = dBlkTot_DprAddtlHalf = 0;
                dBlkTot_Clsg = 0;
                return;
            }
            dBlkTot_DprOnFull = dBlkTot_Opng + dBlkTot_AddB4_Full - dBlkTot_DedB4 - dBlkTot_DedAftr;
            dBlkTot_DprOnHalf = dBlkTot_AddAftr_Full;
            if (dBlkTot_DprOnFull < 0)
            {
                dBlkTot_DprOnHalf += dBlkTot_DprOnFull;
                dBlkTot_DprOnFull = 0;
            }
            dBlkTot_DprFull = FormatHelper.Rounding(dBlkTot_DprOnFull * dRate / 100, 0);
            dBlkTot_DprHalf = FormatHelper.Rounding(dBlkTot_DprOnHalf * dRate / 200, 0);
            dBlkTot_DprAddtlFull = FormatHelper.Rounding(dBlkTot_DprAddtlFull, 0);
            dBlkTot_DprAddtlHalf = FormatHelper.Rounding(dBlkTot_DprAddtlHalf, 0);
            dBlkTot_Dpr = dBlkTot_DprFull + dBlkTot_DprHalf + dBlkTot_DprAddtlFull + dBlkTot_DprAddtlHalf;
            dBlkTot_Clsg = dSubTot - dBlkTot_Dpr;
        }
    }
}
