/*
 * Builds the capital-gain working for a set of assets. Each CGainItem computes its book gain and,
 * where the module calls for it, an indexed gain. It then subtracts its own expenses and capped
 * deductions and derives candidate tax at 10% of the remaining book gain and 20% of the remaining
 * indexed gain. CGainColl holds the items, and Cal_S112_SofI sets five loss amounts against the
 * positive gains in a fixed order, then splits the result into 10% and 20% totals. Items are fully
 * worked in their constructors, so Cal_S112_SofI can read their final figures and rewrite the loss
 * and tax fields in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	#region class CGainColl
	/// <summary>
	/// Typed collection of CGainItem objects, one per input row, plus the loss buckets and tax
	/// totals that Cal_S112_SofI fills in.
	/// </summary>
	public class CGainColl : System.Collections.CollectionBase
	{
		public CgIndvExpColl cCmnExps;
		public CgIndvExpColl cDeemdIncmLt;
		public CgIndvExpColl cDeemdIncmSt;

		/// <summary>
		/// Cal_S112_SofI replaces this array with its own argument values and consumes the entries
		/// in index order, so the order of the five buckets decides which loss is used up first.
		/// </summary>
		public double[] daLossRs = new double[5];			// [0]-STL, [1]-LT 20%, [2]-LT Basic, [3]-Chpt VI-A, [4]-Loss Inc2Cap
		public bool bBalLtGain, bAnyDivStrpd;

		/// <summary>
		/// These totals only ever grow with += in Cal_S112_SofI, so a second call on the same
		/// collection adds onto the first call's figures.
		/// </summary>
		public double dTot10NdxGn, dTot10BukGn, dTot20NdxGn;
		public double dTax_Lt10pc, dTax_Lt20pc, dBscBalAftrLt;		
		private double LtCofI;

		/// <summary>
		/// This is used to call by CG page
		/// </summary>
		public CGainColl(CgMainColl pCgMnItems, CgInfo pCgInfo, double pLtCofI, eModules pCgMode, Dictionary<string, ParamSlab> pDicParamSlabs)
		{
			// Each item finishes all of its gain and deduction working inside its own constructor,
			// so the items are complete before the shared expense and deemed-income collections
			// are built.
			LtCofI = pLtCofI;
            bBalLtGain = false;
            bAnyDivStrpd = false;
			foreach(Anx_Cg_Mn cRow in pCgMnItems) {
				InnerList.Add(new CGainItem(cRow, LtCofI, pDicParamSlabs, pCgMode));
			}
			cCmnExps = new CgIndvExpColl(pCgInfo.CommonExp);
			cDeemdIncmLt = new CgIndvExpColl(pCgInfo.DmdGainLT);
			cDeemdIncmSt = new CgIndvExpColl(pCgInfo.DmdGainST);
			dTax_Lt10pc = 0;
			dTot10BukGn = 0;
			dTot10NdxGn = 0;
			dTax_Lt20pc = 0;
			dTot20NdxGn = 0;
			dBscBalAftrLt = 0;
		}
		
		/// <summary>
		/// This is used to call by CG S112 page
		/// </summary>
		public CGainColl(CgMainColl pCgMnItems, Anx_Cg_Othr[] pCmnExps, double pLtCofI, eModules pCgMode, Dictionary<string, ParamSlab> pDicParamSlabs)
		{
			// Unlike the other constructor, this one leaves cDeemdIncmLt and cDeemdIncmSt null and
			// the flags and totals at their default values.
			LtCofI = pLtCofI;
			foreach(Anx_Cg_Mn cRow in pCgMnItems) {
				InnerList.Add(new CGainItem(cRow, LtCofI, pDicParamSlabs, pCgMode));
			}
			cCmnExps = new CgIndvExpColl(pCmnExps);
		}		

		public CGainItem this[int index] {
			get{
				return (CGainItem)(InnerList[index]);
			}
		}
		
		/// <summary>
		/// The Sorting Logic is Based Upon Pccentage of Deduction Value
		/// to Indexed Gain
		/// 
		/// Sorting logic applied here is bubblesort.
		/// </summary>
		public void SortCGItemsOnPercent()
		{
			// Sorts the items ascending by dPc2I_B with a pairwise exchange and refills InnerList.
			// Equal keys are never swapped. For example, keys 8, 3, 5 end as 3, 5, 8. The order
			// matters because the loss passes in Cal_S112_SofI walk InnerList front to back.
			CGainItem[] cArray = (CGainItem[])InnerList.ToArray(typeof(CGainItem));
			CGainItem cTemp = null;

			for(int i =0 ; i < cArray.Length-1 ; i++) {
				for(int j = i+1; j < cArray.Length ; j++) {
					if(cArray[i].dPc2I_B > cArray[j].dPc2I_B) {
						cTemp = cArray[i];
						cArray[i] = cArray[j];
						cArray[j] = cTemp;
						cTemp = null;
					}
				}
			}

			InnerList.Clear();
			InnerList.AddRange(cArray);
		}
		
        /// <summary>
        /// Sets losses against positive indexed gains item by item, recording the amount in
        /// dLoss2AdjI. It then converts that amount to a book-gain loss, recomputes the 10% and 20%
        /// figures, and adds each item into either the 10% or the 20% totals. InnerList must
        /// already hold worked items, because sPref, dPc2I_B, dFnlIndxGn, dFnl10Rs and dFnl20Rs are
        /// read here.
        /// </summary>
        public void Cal_S112_SofI(double dGtiLoss, double dCurrStLoss, double dBasicBalDed, double dClmdUaLossLt, bool bJignes)
        {
            double dTemp, dIndxGn, dDebitSt, dCreditSt, dStLoss, dWrkdQty;
            double dAgAdjCap, dAgTotCap, dGtiLossCp;
            double dWrkdLtLoss, dWrkdWorkLoss, dWrkWorkTot, dAdjTotInd;
            CGainItem cEachCgItm;
            int iLossCtr, iLoop1Ctr;
            
            // Initialisation
            dDebitSt= dCreditSt= dStLoss= dWrkdQty= dWrkWorkTot= dAgTotCap= 0;
            
            foreach(object oCGain in this.InnerList)
            {
                cEachCgItm = (CGainItem)oCGain;
                dIndxGn= cEachCgItm.dFnlIndxGn;
                
                // Items with sPref "2" count separately from the rest. Their losses join the first
                // loss bucket, and the gains of all items together form the pool that the losses
                // can absorb.
                if (cEachCgItm.sPref =="2" && dIndxGn < 0)
                    dDebitSt+= Math.Abs(dIndxGn);
                else if (cEachCgItm.sPref =="2" && dIndxGn > 0)
                    dCreditSt+= dIndxGn;
                else if (dIndxGn < 0)
                    dStLoss+= Math.Abs(dIndxGn);
                else if (dIndxGn > 0)
                    dWrkdQty += dIndxGn;

                // dWrkWorkTot is the positive gain still able to absorb loss, and each adjustment
                // below lowers it.
                dWrkWorkTot= dCreditSt + dWrkdQty ;// wrkd_qty_2 + wrkd_qty
            }
            
            // Assigning Fixed Loss Inputs
            this.daLossRs = new double[] {dDebitSt + dStLoss, dCurrStLoss, dGtiLoss, dBasicBalDed, dClmdUaLossLt};
            // An untouched copy is kept so the amount actually consumed can later be taken off
            // each bucket in turn.
            double[] da_ActLossRs = new double[this.daLossRs.Length];
            this.daLossRs.CopyTo(da_ActLossRs,0);
            // dGtiLossCp is the total of all five buckets, and the amount left unused is later
            // subtracted from it.
            dGtiLossCp = this.daLossRs[0] + this.daLossRs[1] + this.daLossRs[2] +this.daLossRs[3] + this.daLossRs[4];
            
            // Sorting percent
            this.SortCGItemsOnPercent();

            // Each bucket is added to the running pool dAgTotCap before the three passes run, so
            // any loss left over from an earlier bucket carries forward into the next one.
            for (iLoop1Ctr =0 ; iLoop1Ctr < this.daLossRs.Length; iLoop1Ctr++ )
            {
                dAgTotCap += this.daLossRs[iLoop1Ctr];
                if (dWrkWorkTot > 0 && dAgTotCap > 0)
                {
                    foreach(object oEachCgItm in this.InnerList)
                    {
                        cEachCgItm = (CGainItem)oEachCgItm;
                        // dTemp is how far the 20% figure exceeds the 10% figure, floored at zero.
                        // This first pass covers only listed items where that excess is zero.
                        dTemp = cEachCgItm.dFnl20Rs - cEachCgItm.dFnl10Rs;
                        if (dTemp <0)
                            dTemp = 0;

                        if (dTemp == 0 && cEachCgItm.dFnlIndxGn > 0 &&
                            dAgTotCap >0 && cEachCgItm.bListdYes == true && cEachCgItm.dLoss2AdjI != cEachCgItm.dFnlIndxGn)
                        {
                            // An item can absorb at most its positive gain not yet offset. For
                            // example, a gain of 500 with 200 already adjusted leaves 300, and a
                            // pool of 120 puts all 120 on this item.
                            dAgAdjCap = cEachCgItm.dFnlIndxGn - cEachCgItm.dLoss2AdjI;
                            
                            if (dAgTotCap < dAgAdjCap) 
                                dWrkdLtLoss = dAgTotCap; 
                            else dWrkdLtLoss= dAgAdjCap;
                            
                            // The pool and the remaining gain drop by the same amount, which keeps
                            // dGtiLossCp minus dAgTotCap equal to the total loss placed on items.
                            dAgTotCap -= dWrkdLtLoss; dWrkWorkTot -= dWrkdLtLoss;
                            cEachCgItm.dLoss2AdjI = dWrkdLtLoss + cEachCgItm.dLoss2AdjI;
                        }
                    }
                }
                
                // The second pass takes unlisted items regardless of their 10%/20% relation.
                if (dWrkWorkTot > 0 && dAgTotCap > 0)
                {
                    foreach(object oEachCgItm in this.InnerList)
                    {
                        cEachCgItm = (CGainItem)oEachCgItm;
                        if (cEachCgItm.bListdYes == false && cEachCgItm.dFnlIndxGn > 0 &&
                            dAgTotCap > 0 && cEachCgItm.dLoss2AdjI != cEachCgItm.dFnlIndxGn)
                        {
                            dAgAdjCap = cEachCgItm.dFnlIndxGn - cEachCgItm.dLoss2AdjI;

                            if (dAgTotCap < dAgAdjCap)
                                dWrkdLtLoss= dAgTotCap; 
                            else dWrkdLtLoss= dAgAdjCap;

                            dAgTotCap -= dWrkdLtLoss; dWrkWorkTot -= dWrkdLtLoss;
                            cEachCgItm.dLoss2AdjI= dWrkdLtLoss + cEachCgItm.dLoss2AdjI;
                        }
                    }
                }
                
                // The last pass covers listed items whose 20% figure exceeds the 10% figure, so
                // these items receive loss only after the other two groups.
                if (dWrkWorkTot > 0 && dAgTotCap > 0)
                {
                    foreach(object oEachCgItm in this.InnerList)
                    {
                        cEachCgItm = (CGainItem)oEachCgItm;
                        dTemp = cEachCgItm.dFnl20Rs - cEachCgItm.dFnl10Rs;
                        if (dTemp <0)
                            dTemp = 0;
                        
                        if (dTemp > 0 && cEachCgItm.dFnlIndxGn > 0 && 
                            dAgTotCap >0 && cEachCgItm.bListdYes == true && cEachCgItm.dLoss2AdjI != cEachCgItm.dFnlIndxGn)
                        {
                            dAgAdjCap = cEachCgItm.dFnlIndxGn - cEachCgItm.dLoss2AdjI ;

                            if (dAgTotCap < dAgAdjCap) 
                                dWrkdLtLoss = dAgTotCap; 
                            else dWrkdLtLoss = dAgAdjCap;
                            
                            dAgTotCap -= dWrkdLtLoss; dWrkWorkTot -= dWrkdLtLoss;
                            cEachCgItm.dLoss2AdjI = dWrkdLtLoss + cEachCgItm.dLoss2AdjI; ;

                        }
                    }
                }
            }
            // dAdjTotInd is the total loss actually placed on items.
            dAdjTotInd = dGtiLossCp - dAgTotCap; 
            
            // Loss Adjustment on Deemed Gain
            for (iLossCtr=0 ; iLossCtr<this.daLossRs.Length; iLossCtr++ )
            {
                // Takes the consumed amount off the copied buckets in index order. For example,
                // buckets {100, 0, 50, 0, 0} with 120 consumed become {0, 0, 30, 0, 0}.
                if (da_ActLossRs[iLossCtr] > 0 && dAdjTotInd >0)
                {
                    dTemp = Math.Min(da_ActLossRs[iLossCtr], dAdjTotInd);
                    da_ActLossRs[iLossCtr] -= dTemp;
                    dAdjTotInd -= dTemp;
                }
            }

            // The third bucket's unused balance is what remains of the amount that came in as
            // dGtiLoss.
            this.dBscBalAftrLt = da_ActLossRs[2] ;

            // Loss Adjustment on Actual Gain & Fixing Basic & Gl Flag
            
            foreach(object oEachCgItm in this.InnerList)
            {
                cEachCgItm = (CGainItem)oEachCgItm;
                // The indexed loss is used as it stands, and by default the same figure is also
                // used as the book-side loss.
                dWrkdLtLoss = cEachCgItm.dLoss2AdjI; dWrkdWorkLoss=cEachCgItm.dLoss2AdjI;
                if (dWrkdWorkLoss >0 && bJignes == true)
                {
                    // With bJignes set, the book-side loss is scaled so that the book gain keeps
                    // the same proportion to the indexed gain. For example, book 1000, indexed 800
                    // and loss 200 give round(1000/800 × 600) = 750, so the book-side loss is 250.
                    dWrkdWorkLoss = FormatHelper.Rounding(((cEachCgItm.dFnlBukGn / cEachCgItm.dFnlIndxGn) * (cEachCgItm.dFnlIndxGn -dWrkdWorkLoss)),0);
                    dWrkdWorkLoss = cEachCgItm.dFnlBukGn - dWrkdWorkLoss;                

                }
                
                cEachCgItm.dLoss2AdjB = dWrkdWorkLoss;
                // Both candidate tax figures are recomputed from the gains after loss. Negative
                // results are floored at zero, and unlike in the item's own working they are not
                // rounded here.
                cEachCgItm.dFnl10Rs = (cEachCgItm.dFnlBukGn - dWrkdWorkLoss) / 100 * 10;
                cEachCgItm.dFnl20Rs = (cEachCgItm.dFnlIndxGn - dWrkdLtLoss) / 100 * 20;
                cEachCgItm.dFnl10Rs = cEachCgItm.dFnl10Rs < 0 ? 0 : cEachCgItm.dFnl10Rs;
                cEachCgItm.dFnl10Rs = cEachCgItm.dFnl20Rs < 0 ? 0 : cEachCgItm.dFnl10Rs;
                cEachCgItm.dFnl20Rs = cEachCgItm.dFnl20Rs < 0 ? 0 : cEachCgItm.dFnl20Rs;                
            }
            // Set when positive gain is still left after all five buckets have been applied.
            this.bBalLtGain =  dWrkWorkTot > 0;

            double dCal10Type, dCal20Type, dTemp10Pc, dTemp20Pc;

            foreach(object oEachCgItm in this.InnerList)
            {
                cEachCgItm = (CGainItem)oEachCgItm;

                dTemp10Pc = cEachCgItm.dFnl10Rs; dTemp20Pc = cEachCgItm.dFnl20Rs;
                // Unlisted items and iSPD 2 items are forced to the 20% side by making dCal10Type
                // negative.
                if (cEachCgItm.bListdYes == false || cEachCgItm.iSPD.Equals(2)) 
                {
                    dTemp10Pc = 0;
                    dCal10Type = -1;
                }
                else
                    dCal10Type = dTemp20Pc - dTemp10Pc;
                
                // An item counts under 10% only when its 20% figure is larger. Otherwise it counts
                // under 20% when that figure is positive, and if the two figures are equal the
                // item goes into neither total.
                if (dCal10Type > 0) 
                {
                    this.dTax_Lt10pc += cEachCgItm.dFnl10Rs; 
                    dTot10BukGn += (cEachCgItm.dFnlBukGn - cEachCgItm.dLoss2AdjB);
                    dTot10NdxGn += (cEachCgItm.dFnlIndxGn - cEachCgItm.dLoss2AdjI);
                }
                else if (dCal10Type < 0 && cEachCgItm.dFnl20Rs >0 )
                {
                    dTax_Lt20pc += cEachCgItm.dFnl20Rs;
                    dTot20NdxGn += (cEachCgItm.dFnlIndxGn - cEachCgItm.dLoss2AdjI);
                }

                // The running totals are rounded to whole units after every item.
                dTax_Lt10pc = FormatHelper.Rounding(dTax_Lt10pc,0);
                dTax_Lt20pc = FormatHelper.Rounding(dTax_Lt20pc,0);

            }
        }
     
	}
	#endregion class CGainColl

	#region class CGainItem

	/// <summary>
	/// One asset row worked through to book gain, indexed gain, deductions, the 10% and 20% figures
	/// and a sort key. The collection later overwrites dLoss2AdjI, dLoss2AdjB, dFnl10Rs and
	/// dFnl20Rs.
	/// </summary>
	public class CGainItem
	{

        public Dictionary<string, ParamSlab> mDicParamSlabs;
		public CgIndvExpColl cIndvExp;
		public CgIndvDedColl cIndvDed_Lt, cIndvDed_St;
		public eModules mCgMode;

		public int iAssetCtr, iCostYr;
		public string sAssetNm, sCostDt, sSaleDt, sPref;
		public int iSPD;
		public object odTCostDt, odTSaleDt;
		public double dNetVal, dCostVal, dSaleVal, dAmt4IExp, dQty;
		public double dBukGn, dIndx1, dIndx2, dInxdCost, dICostVal, dIndxGn, dDivStrip, dImprvmtCost;
		/// <summary>
		/// dPc2I_B and sPref are inputs to the collection's sort and loss passes, while dLoss2AdjI
		/// and dLoss2AdjB start at zero and are owned by Cal_S112_SofI.
		/// </summary>
		public double dFnlBukGn, dFnl10Rs, dFnlIndxGn, dFnl20Rs, dPc2I_B, dLoss2AdjI, dLoss2AdjB, dLoss2Ignr;
		public bool bCurDivStrpd, bListdYes, bSttPd, bIsLt20pc;
		private double LtCofI;


		public CGainItem(Anx_Cg_Mn pMnItm, double pLtCofI, Dictionary<string, ParamSlab> pDicParamSlabs, eModules pCgMode)
		{
			mDicParamSlabs = pDicParamSlabs;
			mCgMode = pCgMode;
			LtCofI = pLtCofI;
			iAssetCtr = pMnItm.Cg_Ctr;
			iSPD = pMnItm.Cg_Spd;
			bListdYes = pMnItm.Lstd_Yn.Equals(iYesNo.Yes); ;
			bSttPd = pMnItm.Stt_Pd_Yn.Equals(iYesNo.Yes); ;
			sAssetNm = pMnItm.Cg_Name;
			odTCostDt = pMnItm.Cost_Date;
			odTSaleDt = pMnItm.Sale_Date;
			iCostYr = pMnItm.Cost_Year;
			dQty = pMnItm.Qty;
			dNetVal = pMnItm.Cg_Net;
			dCostVal = pMnItm.Cost_Value;
			dSaleVal = pMnItm.Sale_Value;
			// A non-zero net value given on the row overrides the sale-minus-cost gain.
			dBukGn = dNetVal != 0 ? dNetVal : dSaleVal - dCostVal;
			dDivStrip = pMnItm.Div_Strpd;
			dImprvmtCost = pMnItm.Cost_Imprvmnt;
			bCurDivStrpd = false;// Control Div Strpd Completed in current Asset
			bIsLt20pc = false;// Is Flagged When LT Gain is 20 Pc Type
			dIndx1 = dIndx2 = dInxdCost = dICostVal = dIndxGn = dAmt4IExp = dLoss2Ignr = 0;			
			sPref = "";

			dFnlBukGn = dFnl10Rs = dFnlIndxGn = dFnl20Rs = dPc2I_B = dLoss2AdjI = dLoss2AdjB = 0;
			// CgItemWrkg must run first, because the deduction collections below are built from
			// dIndxGn and dBukGn.
			CgItemWrkg();

			cIndvExp = new CgIndvExpColl(pMnItm.IndividualExpenses);
            cIndvDed_Lt = new CgIndvDedColl(pMnItm.Deduction_LT, dSaleVal, dIndxGn, cIndvExp.dCollTot, dBukGn, mCgMode, mDicParamSlabs);
			cIndvDed_St = new CgIndvDedColl(pMnItm.Deduction_ST, dSaleVal, dIndxGn, cIndvExp.dCollTot, dBukGn, mCgMode, mDicParamSlabs);

            // Only CgLT takes the 10%/20% working, and every other mode, including CgLTN, takes
            // the short-term working.
            if (mCgMode == eModules.CgLT)
				CgItemWrkg112();
			else CgItemWrkg_ST();
            
		}
		
		private void CgItemWrkg()
		{
			double dTmp;

			// In the short-term modes a book loss is reduced by the stripped dividend. For
			// example, a loss of -300 with 100 stripped becomes -200 with 100 ignored, while 500
			// stripped gives 0 with 300 ignored.
			if ( (mCgMode == eModules.CgST || mCgMode == eModules.CgSTN) && dBukGn < 0 && dDivStrip > 0)
			{
				dTmp = dBukGn + dDivStrip;
				dLoss2Ignr = Math.Min(Math.Abs(dBukGn), dDivStrip);
				dBukGn = dTmp > 0 ? 0 : dTmp;
				bCurDivStrpd = true;
			}

            // Without a valid cost date, the cost year is shown as a year pair, so 1995 gives
            // "1995-1996" and 0 gives an empty string.
            string sTemp = iCostYr == 0 ? "" : iCostYr.ToString() + "-" + (iCostYr + 1).ToString();
            sCostDt = odTCostDt.Equals(UtilsDate.DateBad) ? sTemp : ((DateTime)odTCostDt).ToString("dd/MM/yyyy");
			sSaleDt = odTSaleDt.Equals(UtilsDate.DateBad) ? ConstantsYears.PYr + "-" + 2008 : ((DateTime)odTSaleDt).ToString("dd/MM/yyyy");

			if(mCgMode == eModules.CgLT || mCgMode == eModules.CgLTN)
			{
				CostOfIndx();
			}

			// The expense base is the indexed gain in the long-term modes and the book gain
			// otherwise.
			dAmt4IExp = mCgMode == eModules.CgLT || mCgMode == eModules.CgLTN ? dIndxGn : dBukGn;

		}

		/// <summary>
		/// Work for Page 112
		/// </summary>
		private void CgItemWrkg112()
		{
			// The deduction allowed is capped at the indexed gain left after expenses and
			// improvement cost, and it is zero when that remainder is not positive.
			double dTotGn = dIndxGn - cIndvExp.dCollTot - dImprvmtCost;
			cIndvDed_Lt.dIDedCalTot = dTotGn > 0 ? Math.Min(dTotGn, cIndvDed_Lt.dIDedActlTot) : 0;
			
			dFnlBukGn = (dBukGn - (cIndvExp.dCollTot + cIndvDed_Lt.dIDedCalTot + dImprvmtCost));

			dFnl10Rs = dFnlBukGn * 10 / 100;
			
			// Unlisted items never carry a 10% figure, and negative figures are floored at zero
			// before rounding.
			dFnl10Rs = dFnl10Rs < 0 || !bListdYes ? 0 : dFnl10Rs;
			dFnl10Rs = FormatHelper.Rounding(dFnl10Rs, 0);
            
			dFnlIndxGn = (dIndxGn - (cIndvExp.dCollTot + cIndvDed_Lt.dIDedCalTot + dImprvmtCost));
			dFnl20Rs = dFnlIndxGn * 20 / 100;
			dFnl20Rs = dFnl20Rs < 0 ? 0 : dFnl20Rs;
			dFnl20Rs = FormatHelper.Rounding(dFnl20Rs, 0);;
			// The item is flagged for 20% when that figure is smaller than the 10% figure, or when
			// it is unlisted, has no STT paid, or has iSPD other than 1.
			bIsLt20pc = dFnl20Rs < dFnl10Rs || !bListdYes || !bSttPd || iSPD != 1;
            
            dTotGn = Math.Min(dFnl10Rs, dFnl20Rs);

			// The sort key is the smaller tax figure as a percentage of the final indexed gain.
			// For example, 80 against 1000 gives 8.
			double dPcTemp = dTotGn / dFnlIndxGn * 100;
			dPc2I_B = dPcTemp < 0 ? 0 : dPcTemp;

			// sPref is "1" for iSPD 2 or 3, or for an unlisted item with iSPD 1. Otherwise it is
			// "3" when 10% is the larger figure and "2" when it is not.
			if(iSPD.Equals(2) || (!bListdYes && iSPD.Equals(1)) || iSPD.Equals(3)) {
				sPref = "1";
			} else {
                dTotGn = dFnl20Rs - dFnl10Rs;
				sPref = dTotGn < 0 ? "3" : "2";
			}
		}
        
		private void CgItemWrkg_ST()
		{
			// The short-term working uses only the book gain. The deduction is capped the same
			// way, and no 10%/20% figures are produced.
			double dTotGn = dBukGn - cIndvExp.dCollTot;
			cIndvDed_St.dIDedCalTot = dTotGn > 0 ? Math.Min(dTotGn, cIndvDed_St.dIDedActlTot) : 0;

			dFnlBukGn = (dBukGn - (cIndvExp.dCollTot + cIndvDed_St.dIDedCalTot));
		}
                
		/// <summary>
		/// 
		/// Description: For Computation of STL Gain and For Computation of LT Gain 
		///    where Regular Assessee is Individual/HUF.
		///    dCostVal -> CostValue
		///    dSaleVal -> SaleValue
		///    iCostYr  -> Cost of Acquistion
		/// </summary>
		private void CostOfIndx()
		{
            string sKey;
			int iT1, iWrkYr=0;
            // A missing cost year, or one beyond 2008, falls back to 1981.
            int iStFmlYr = iCostYr == 0 || iCostYr > 2008 ? 
                           1981 : iCostYr;

            // The end year used when there is no sale date depends on the module, and modules
            // outside these two groups use ConstantsYears.EYr.
            if (mCgMode == eModules.CgLT || mCgMode == eModules.CgST || mCgMode == eModules.Computation112)
                iWrkYr =  mCgMode == eModules.CgLT ? ConstantsYears.PYr : 2008;
			else iWrkYr =  mCgMode == eModules.CgLTN ? 2008 : ConstantsYears.EYr;

            double[] daIndexes = new double[2];
			DateTime odFrmDt = new DateTime(1981, 4, 1);
			DateTime odToDt = odTSaleDt.Equals(UtilsDate.DateBad) ? new DateTime(iWrkYr, 4, 1) : (DateTime)odTSaleDt;
			DateTime odCurrDt = odTCostDt.Equals(UtilsDate.DateBad) ? new DateTime(iStFmlYr, 4, 1) : (DateTime)odTCostDt;
            // Cost dates before 1 April 1981 are raised to that date, so the earliest index key is
            // CG_NdxC1981.
            odCurrDt = odCurrDt <= odFrmDt ? odFrmDt : odCurrDt;

            
			// Only iSPD 1 and 2 are indexed. Any other value leaves dInxdCost at zero, so the
			// plain cost is used.
			if ( iSPD.Equals(1) || iSPD.Equals(2) ) 
			{
				for (int iC = 0; iC < 2; iC++)
				{
					DateTime oOfIndx = iC == 0 ? odToDt : odCurrDt;
					iT1 = oOfIndx.Year;
                    sKey = "";

					// A date on or after 1 April uses its own year's key, and an earlier date uses
					// the previous year's key. For example, 15 Feb 2007 gives "CG_NdxC2006" and 10
					// June 2000 gives "CG_NdxC2000". A missing key makes the dictionary indexer
					// throw KeyNotFoundException.
					DateTime odIndYr = new DateTime(iT1, 4, 1);
					if ( oOfIndx >= odIndYr ) 
						sKey = "CG_NdxC" + iT1.ToString();
					else sKey = "CG_NdxC" + (iT1 - 1).ToString();
                    daIndexes[iC] = this.mDicParamSlabs[sKey].DblValue;

					// In CgLTN (the next year) the sale-side index comes from LtCofI instead.
					if ( (mCgMode == eModules.CgLTN) && iC == 0 )
						daIndexes[iC] = LtCofI ;
				}
				dIndx1 = daIndexes[0];
				dIndx2 = daIndexes[1];

                // The cost is scaled by the sale-side index over the cost-side index and rounded
                // to whole units.
                dInxdCost = FormatHelper.Rounding((dIndx1 / dIndx2) * dCostVal, 0);
			}

            dICostVal = dInxdCost == 0 ? dCostVal : dInxdCost;
			// As with the book gain, a non-zero net value overrides the computed indexed gain.
			dIndxGn = dNetVal != 0 ? dNetVal : (dSaleVal - dICostVal);
		}
        
	}
	#endregion class CgItem

	#region class CgIndvExpColl	
	/// <summary>
	/// Expense rows collected with their amounts summed into dCollTot, which the items and the
	/// collection subtract from their gains.
	/// </summary>
	public class CgIndvExpColl : System.Collections.CollectionBase
	{
		public bool bHasNdvlNtry;
		public double dCollTot;
		
		/// <param name="pOthrItems"></param>
		public CgIndvExpColl(Anx_Cg_Othr[] pOthrItems)
		{
            dCollTot = 0;

			foreach(Anx_Cg_Othr cRowOthr in pOthrItems)
			{
			    Cg_IndvdlExps cItem = new Cg_IndvdlExps(cRowOthr); 
			    dCollTot += cItem.dExpAmt;
			    InnerList.Add(cItem);
			}

			// The flag is false only when there is exactly one row and its name is empty. An empty
			// array gives true.
			bHasNdvlNtry = !(InnerList.Count == 1 && this[0].sExpNm.Equals(string.Empty));
		}

		public Cg_IndvdlExps this[int index]
		{
			get{
				return (Cg_IndvdlExps)(InnerList[index]);
			}
		}
		
	}
	#endregion class CgIndvExpColl

	#region class CgIndvDedColl
	/// <summary>
	/// Deduction rows for one item, each worked on construction. dIDedCalTot is left at zero here
	/// and set by the item's working once the gain cap is known.
	/// </summary>
	public class CgIndvDedColl : System.Collections.CollectionBase
	{
		public double dIDedActlTot, dIDedCalTot;
        public Dictionary<string, ParamSlab> mDicParamSlabs;

		public CgIndvDedColl(Anx_Cg_Othr[] pIndvlExps, double dSaleVal, double pIndxGn, double IndvlExp, double pBukGn, eModules pModule, Dictionary<string, ParamSlab> pDicParamSlabs)
		{
			dIDedActlTot = dIDedCalTot = 0;
            mDicParamSlabs = pDicParamSlabs;
			
			foreach(Anx_Cg_Othr cRow in pIndvlExps)
			{
				Cg_IndvdlDedn cItem = new Cg_IndvdlDedn(cRow, dSaleVal, pIndxGn, IndvlExp, pBukGn, pModule, mDicParamSlabs);
				// The sum of each row's worked amount before the item applies its cap.
				dIDedActlTot += cItem.dWrkdAmt; //Only Actual Tot, Cal Tot will be Done in Page
				InnerList.Add(cItem);
			}
		}

		public Cg_IndvdlDedn this[int index]
		{
			get{
				return (Cg_IndvdlDedn)(InnerList[index]);
			}
		}
	}
	#endregion class CgIndvDedColl

	#region class Cg_IndvdlDedn
	/// <summary>
	/// One deduction row whose allowed amount, dWrkdAmt, depends on its fixed code and on the gain
	/// passed in.
	/// </summary>
	public class Cg_IndvdlDedn
	{
		public string sFixCd, saDedHds, saSectn;
		public double dActlInv, dWrkdAmt;
        public Dictionary<string, ParamSlab> mDicParamSlabs;

		///<summary>
		/// Description: This will Calculate Individual Deduction
		/// </summary>
		public Cg_IndvdlDedn(Anx_Cg_Othr pIndvlDed, double dSaleVal, double pIndxGn, double IndvlExp, double pBukGn, eModules pModule, Dictionary<string, ParamSlab> pDicParamSlabs)
		{
			saDedHds = pIndvlDed.Cg_Desc;
			saSectn = pIndvlDed.Cg_Sectn;
			sFixCd = pIndvlDed.P_Fix_Cd;
			dActlInv = pIndvlDed.Cg_Amt;
            mDicParamSlabs = pDicParamSlabs;

            // Modules outside the long-term and short-term groups leave dWrkdAmt at its default of
            // zero.
            if (pModule == eModules.CgLT || pModule == eModules.CgLTN)
                Cg_NdvlDednWrkg_LT(dSaleVal, pIndxGn, IndvlExp);
            else if (pModule == eModules.CgST || pModule == eModules.CgSTN)
                Cg_NdvlDednWrkg_ST(dSaleVal, pBukGn, IndvlExp);
		}

        public void Cg_NdvlDednWrkg_LT(double dSaleVal, double IndxGn, double IndvlExp)
        {
            double dTemp;
            // The gain base is the indexed gain less individual expenses, and every capped case
            // below limits the deduction to it.
            double dGnBse = IndxGn - IndvlExp;
            double dRmng = dActlInv;
            dWrkdAmt = 0;
            
            switch(sFixCd)
            {
            // These codes allow the smaller of the investment and the gain base, and zero when
            // that is not positive.
            case "LT_54" :
            case "LT_54B" :
            case "LT_54D" :
            case "LT_54G" :
                dTemp = Math.Min(dRmng, dGnBse);
                if (dTemp > 0)
                    dWrkdAmt = dTemp;
                break;
            case "LT_54EC" : 
            case "LT_54ED" :
                if (dGnBse > 0)
                {
                    // An investment covering the sale value allows the whole gain base, or the
                    // smaller of investment and base when the sale value is zero. The result is
                    // then capped at the base.
                    dTemp = dRmng >= dSaleVal ? (dSaleVal == 0 ? Math.Min(dRmng, dGnBse) : dGnBse) : (dGnBse * dRmng/ dGnBse);
                    if (dTemp > dGnBse)
                        dTemp = dGnBse;

                    if (sFixCd.Equals("LT_54EC"))
                    {
                        // LT_54EC is further capped by the parameter value stored under
                        // "CG_Lt54EC1".
                        double dLt54EC1 = mDicParamSlabs["CG_Lt54EC1"].DblValue;
                        dTemp = Math.Min(dTemp, dLt54EC1);
                        dTemp= FormatHelper.Rounding(dTemp, 0);
                    }
                    else 
                    {
                        dTemp= FormatHelper.Rounding(dTemp, 0);
                    }
                    dWrkdAmt = dTemp;
                }
                break;
            case "LT_54F":
            case "LT_11_1A":
                if (dGnBse > 0)
                {
                    // A partial investment allows a share of the base in proportion to investment
                    // over sale value less expenses. For example, base 400, investment 300, sale
                    // 1000 and expenses 100 give 400×300/900 = 133.33, rounded to 133.
                    dTemp= dRmng >= dSaleVal ? (dSaleVal == 0 ? Math.Min(dRmng, dGnBse) : dGnBse) : (dGnBse * dRmng / (dSaleVal - IndvlExp));
                    if (dTemp > dGnBse)
                        dTemp = dGnBse;

                    dTemp= FormatHelper.Rounding(dTemp, 0);
                    dWrkdAmt = dTemp;
                }
                break;
            default :
                // Unrecognised codes allow the full investment without any cap.
                dWrkdAmt = dRmng;
                break;
            }
        }

		public void Cg_NdvlDednWrkg_ST(double dSaleVal, double pBukGn, double IndvlExp)
		{
            double dTemp;
            // Mirrors the long-term working but uses book gain as the base and "CG_St54EC1" as the
            // cap key.
            double dGnBse = pBukGn - IndvlExp;
            double dRmng = dActlInv;
            dWrkdAmt = 0;
            
            switch(sFixCd)
            {
            case "ST_54":
            case "ST_54B":
            case "ST_54D":
            case "ST_54G":
                dTemp = Math.Min(dRmng, dGnBse);
                if (dTemp > 0)
                    dWrkdAmt = dTemp;
                break;
            case "ST_54EC":
            case "ST_54ED":
                if (dGnBse > 0)
                {
                    dTemp = dRmng >= dSaleVal ? (dSaleVal == 0 ? Math.Min(dRmng, dGnBse) : dGnBse) : (dGnBse * dRmng/ dGnBse);
                    if (dTemp > dGnBse)
                        dTemp = dGnBse;

                    if (sFixCd.Equals("ST_54EC"))
                    {
                        double dLt54EC1 = mDicParamSlabs["CG_St54EC1"].DblValue;
                        dTemp = Math.Min(dTemp, dLt54EC1);
                        dTemp= FormatHelper.Rounding(dTemp, 0);
                    }
                    else 
                    {
                        dTemp= FormatHelper.Rounding(dTemp, 0);
                    }
                    dWrkdAmt = dTemp;
                }
                break;
            // Unlike the long-term working, only ST_54F uses the proportional formula here.
            case "ST_54F":
                if (dGnBse > 0)
                {
                    dTemp= dRmng >= dSaleVal ? (dSaleVal == 0 ? Math.Min(dRmng, dGnBse) : dGnBse) : (dGnBse * dRmng / (dSaleVal - IndvlExp));
                    if (dTemp > dGnBse)
                        dTemp = dGnBse;

                    dTemp= FormatHelper.Rounding(dTemp, 0);
                    dWrkdAmt = dTemp;
                }
                break;
            default :
                dWrkdAmt = dRmng;
                break;
            }
		}
	}
	#endregion class Cg_IndvdlDedn
	///<summary>
	/// Description: This will Calculate Individual Expense
	/// </summary>
	#region class Cg_IndvdlExps
	public class Cg_IndvdlExps
	{
		public string sExpNm;
		public double dExpAmt;

		/// <summary>
		/// Copies the row's description and amount, and CgIndvExpColl sums the amount.
		/// </summary>
		public Cg_IndvdlExps(Anx_Cg_Othr pRowOthr)
		{
			sExpNm = pRowOthr.Cg_Desc;
			dExpAmt = pRowOthr.Cg_Amt;
		}
	}

	#endregion class Cg_IndvdlExps
}
