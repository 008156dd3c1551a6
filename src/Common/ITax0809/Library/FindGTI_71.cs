/*
 * Works out, once and entirely inside the constructor, how current-year income and losses across
 * six slots (SL, HP, BP, ST, LT, OS) offset one another and then absorb brought-forward amounts,
 * and publishes every intermediate and final figure under string keys. Inputs come from the stored
 * final-value dictionary through TaxUtils pick calls. Four private steps then run in a fixed
 * order, each reading fields the previous one wrote: Cal_IndvlHdTot builds per-slot totals,
 * Cal_SchdlSec71CurYr sets current losses off and sums the result, Cal_AdjPYrLoss sets off the UL_
 * amounts, and PutValuesInHashTbl copies everything into htGti71. dicGti71 then re-wraps those
 * entries for callers.
 */
namespace BrileNex.ITax0809.Library
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using BrileNex.Apps0809.Data; 
    using BrileNex.Apps0809.Library;
    using BrileNex.ITax0809.Data;

    /// <summary>
    /// Single-use calculator: nothing recomputes after the constructor returns, so changing the
    /// public arrays or htGti71 afterwards only alters what later readers see. Most arrays have six
    /// entries, one per slot, but which slot sits at which index depends on the phase, as set out
    /// at the two constant groups below.
    /// </summary>
    internal class FindGTI_71
    {
        #region Private Constants
        // From Form71
        private const int mSL = 0;
        /// <summary>
        /// Together with mSL above, these index the final slot order SL, HP, BP, ST, LT, OS.
        /// dACurIncm, dACurLoss and dClmdAnyCurLoss only follow it once Cal_SchdlSec71CurYr has
        /// rotated their last three entries; the four row lists are read with these as row numbers.
        /// </summary>
        private const int mHP = 1;
        private const int mBP = 2;
        private const int mST = 3;
        private const int mLT = 4;
        private const int mOS = 5;

        //for the Inc
        private const int iloSL = 0;
        /// <summary>
        /// Together with iloSL above, these give the order SL, HP, BP, OS, ST, LT of the array
        /// literal that starts Cal_SchdlSec71CurYr, which dACurIncm, dACurLoss, dAOrgCurLoss and
        /// dClmdAnyCurLoss follow until the rotation there. dAOrgCurLoss is never rotated, so
        /// PutValuesInHashTbl reads it with iloOS, iloST and iloLT. They also serve as column
        /// numbers in schedule rows, where 0 is the income column and 1, 2, 3 hold amounts
        /// absorbed.
        /// </summary>
        private const int iloHP = 1;
        private const int iloBP = 2;
        private const int iloST = 4;
        private const int iloLT = 5;
        private const int iloOS = 3;
        #endregion Private Constants
        #region Private Members
        /// <summary>
        /// Source of every input figure; the shown code only reads it, through TaxUtils pick calls
        /// keyed by name.
        /// </summary>
        private Dictionary<string, Anx_Fnl_Vals> dicStoredFnlVals = null;

        /// <summary>
        /// When false, Cal_IndvlHdTot leaves dLT at zero and records no original LT loss, though
        /// Cal_AdjPYrLoss still reads FnlOrg_LTIndxGn for the remaining LT loss.
        /// </summary>
        private bool bLT = false;

        #region schd7_1

        /// <summary>
        /// Income still unabsorbed per slot: filled from the non-negative totals, reduced first by
        /// current losses in Cal_SchdlSec71CurYr, then by brought-forward amounts in
        /// Cal_AdjPYrLoss.
        /// </summary>
        private double[] dACurIncm = null;
        /// <summary>
        /// Current-year losses still unabsorbed, as positive magnitudes. Set-off writes the
        /// leftover back after each step, so later slots see only what earlier slots did not
        /// absorb.
        /// </summary>
        public double[] dACurLoss = null;
        /// <summary>
        /// Losses as first found, before any set-off, kept in ilo order throughout. The LT entry
        /// has to be set in Cal_IndvlHdTot because dLT is floored at zero before it reaches the
        /// sign split.
        /// </summary>
        public double[] dAOrgCurLoss = null;
        /// <summary>
        /// Per income slot, the total of current losses that slot absorbed; published as the
        /// Clmd_CurLoss_From keys.
        /// </summary>
        private double[] dClmdAnyCurLoss = null;

        /// <summary>
        /// Final figure per slot after both set-offs: a negative value is a current loss left
        /// unabsorbed, otherwise the income left after brought-forward amounts.
        /// </summary>
        public double[] dAFnlHdIncm = null;

        /// <summary>
        /// One double[5] per slot: income, HP loss absorbed, BP loss absorbed, OS loss absorbed,
        /// income left. Built in ilo order, then reordered to m order.
        /// </summary>
        public ArrayList dACurIncmSch = null;
        /// <summary>
        /// One double[5] per slot from Cal_AdjPYrLoss: income before, brought-forward amounts
        /// applied in columns 1 to 3, income left; a slot with no income gets an all-zero row.
        /// </summary>
        public ArrayList dAFnlIncm_UL = null;

        /// <summary>
        /// Sum of income left after current-loss set-off, plus FnlOrg_Xmpt11_DmdI minus
        /// FnlOrg_Xmpt11_CT; brought-forward amounts are not taken out here, only in the FnlCal_GTI
        /// key.
        /// </summary>
        private double dGTI = 0;
        private double dGtiActlTot = 0;
        /// <summary>
        /// Sum of the four per-slot brought-forward totals; dClmdTotCg already covers both ST and
        /// LT.
        /// </summary>
        private double dTotClmdPLoss = 0;
        /// <summary>
        /// Current losses absorbed by the LT slot's income in the HP, BP and OS passes; the ST loss
        /// it absorbs as its last step is not included.
        /// </summary>
        private double dCurOLAdjInLt = 0;

        #region FnlVal71
        /// <summary>
        /// dGTI as it stood before the two Xmpt11 adjustments.
        /// </summary>
        private double dGtiWoXmpt11 = 0;

        private double dSal = 0;
        private double dHP = 0;
        private double dBP = 0;
        private double dST = 0;
        private double dLT = 0;
        private double dCG = 0;
        private double dOS = 0;
        private double dAOP = 0;
        /// <summary>
        /// What remains of FnlOrg_SI, floored at zero, after UL_FnlOrg_Spec is set against it; the
        /// same amount is added into dBP.
        /// </summary>
        private double dCalSpecI = 0;
        /// <summary>
        /// Current-year Dpr read from FnlOrg_BpDpr; only the dClmdCYrDpr part of it is taken out of
        /// dBP.
        /// </summary>
        private double dCurYrDpr = 0;
        #endregion FnlVal71
        #region ClmVal71
        private double dClmdCYrDpr = 0;
        private double dClmdHP = 0;
        private double dClmdBP = 0;
        private double dClmdSpecI = 0;
        private double dClmdST = 0;
        private double dClmdLT = 0;
        private double dClmdOS = 0;
        /// <summary>
        /// Brought-forward Dpr applied, summed over every slot, since Cal_AdjPYrLoss draws on one
        /// shared Dpr pool slot by slot.
        /// </summary>
        private double dClmdPYrDpr = 0;
        /// <summary>
        /// Passed into the BP set-off as its third brought-forward amount, then overwritten with
        /// the part of it applied.
        /// </summary>
        private double dClmd35_4 = 0;
        private double dClmdTotFromSt = 0; // to use in the clam in/from others sheets
        private double dClmdTotFromLt = 0; // to use in the clam in/from others sheets
        private double dClmdTotBp = 0;
        /// <summary>
        /// Every amount applied against ST and LT income, across all their brought-forward columns.
        /// </summary>
        private double dClmdTotCg = 0;
        private double dClmdTotHp = 0;
        private double dClmdTotOs = 0;
        #endregion ClmVal71

        /// <summary>
        /// One double[3] per slot with the HP, BP and OS current losses that slot absorbed;
        /// reordered to m order like dACurIncmSch.
        /// </summary>
        private ArrayList dAL_CurLossAdjdInCurIncm = null;
        /// <summary>
        /// One double[3] per slot with each brought-forward amount applied, in the order the slot's
        /// set-off used them; the SL row is all zeros.
        /// </summary>
        private ArrayList dAL_PrvLossAdjdInCurIncm = null;

        #endregion schd7_1

        #region One And Only Object
        /// <summary>
        /// Supplies Cfd_CurLoss_Bp, which keeps a BP loss out of set-off when it equals 1, and
        /// A_DueDt; both are read during construction, so it must not be null.
        /// </summary>
        private Mst_Cly_Ret mClyRet = null;
        /// <summary>
        /// Supplies Chq_Dt for IsRetrnFiledInTime, which also runs during construction.
        /// </summary>
        private Anx_Tax_Pd_Ast mS234A = null;
        #endregion One And Only Object

        #endregion Private Members

        #region Public Property
        /// <summary>
        /// Builds a new dictionary on every read, wrapping each htGti71 entry in an Anx_Fnl_Vals
        /// with -1 and the DML_ITRFrmVals module name; adding or removing keys in the result leaves
        /// htGti71 unchanged.
        /// </summary>
        public Dictionary<string, Anx_Fnl_Vals> dicGti71
        {
            get
            {
                Dictionary<string, Anx_Fnl_Vals> ret = new Dictionary<string, Anx_Fnl_Vals>();
                foreach (string index in htGti71.Keys)
                {
                    ret[index] = new Anx_Fnl_Vals(-1, eModules.DML_ITRFrmVals.ToString(),
                        index, htGti71[index]);
                }

                return ret;
            }
        }
        #endregion Public Property
        #region Public Members
        /// <summary>
        /// Filled only by PutValuesInHashTbl; when IsRetrnFiledInTime is false the s71_CurLoss_St,
        /// _Lt and _Os keys are never written, so readers must allow for them being absent.
        /// </summary>
        public Dictionary<string, double> htGti71 = new Dictionary<string, double>();
        #endregion Public Members

        #region Constructor
        /// <summary>
        /// All computation happens here; pClyRet and pS234A must not be null because both are
        /// dereferenced before the constructor returns.
        /// </summary>
        public FindGTI_71
            (
            Dictionary<string, Anx_Fnl_Vals> htStordFnlVal,
            bool bLTerm,
            Mst_Cly_Ret pClyRet,
            Anx_Tax_Pd_Ast pS234A
            )
        {
            // Stores the references as given; every calculation step reads the dictionary later.
            dicStoredFnlVals = htStordFnlVal;
            bLT = bLTerm;
            mClyRet = pClyRet;
            mS234A = pS234A;

            #region Initializing local variables

            dGTI = 0;
            dGtiActlTot = 0;
            dTotClmdPLoss = 0;
            dCurOLAdjInLt = 0;

            dGtiWoXmpt11 = 0;

            dSal = 0;
            dHP = 0;
            dBP = 0;
            dCalSpecI = 0;
            dST = 0;
            dLT = 0;
            dCG = 0;
            dOS = 0;
            dAOP = 0;
            dCurYrDpr = 0;

            dClmdCYrDpr = 0;
            dClmdHP = 0;
            dClmdBP = 0;
            dClmdSpecI = 0;
            dClmdST = 0;
            dClmdLT = 0;
            dClmdOS = 0;
            dClmdPYrDpr = 0;
            dClmd35_4 = 0;
            dClmdTotHp = 0;
            dClmdTotBp = 0;
            dClmdTotFromSt = 0;
            dClmdTotFromLt = 0;
            dClmdTotCg = 0;
            dClmdTotOs = 0;

            // dACurIncm, dACurLoss and dClmdAnyCurLoss start in ilo order and are reordered by
            // Cal_SchdlSec71CurYr; dAOrgCurLoss stays in ilo order; dAFnlHdIncm is replaced
            // wholesale at the end of Cal_AdjPYrLoss.
            dACurIncm = new double[6];
            dACurLoss = new double[6];
            dAOrgCurLoss = new double[6];
            dAFnlHdIncm = new double[6];
            dClmdAnyCurLoss = new double[6];

            dACurIncmSch = new ArrayList();
            dAFnlIncm_UL = new ArrayList();
            dAL_CurLossAdjdInCurIncm = new ArrayList();
            dAL_PrvLossAdjdInCurIncm = new ArrayList();

            #endregion Initializing local variables

            // Order matters: Cal_SchdlSec71CurYr needs the totals from Cal_IndvlHdTot,
            // Cal_AdjPYrLoss needs its reordered leftovers, and PutValuesInHashTbl reads the
            // arrays and lists all three produce.
            Cal_IndvlHdTot();
            Cal_SchdlSec71CurYr();
            Cal_AdjPYrLoss();

            PutValuesInHashTbl();
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Reads per-slot totals into fields and adjusts dBP twice: it adds the SI amount left
        /// after UL_FnlOrg_Spec and removes the part of current-year Dpr that the other totals can
        /// carry.
        /// </summary>
        private void Cal_IndvlHdTot()
        {
            double aTempDup = 0;
            #region All other values
            double dTmpSpecI = 0;

            double dTmpStval1 = 0;
            double dTmpStval2 = 0;
            double dBP_SPF = 0;
            string sNowOrLtr = "N";

            dSal = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Sal");

            dHP = TaxUtils.PickAllStoredFnlValue(dicStoredFnlVals,
                        "FnlOrg_HpS", "FnlOrg_HpO");

            dBP = TaxUtils.PickAllStoredFnlValue(dicStoredFnlVals,
                        "FnlOrg_BP", "FnlOrg_BpSPF");

            // The Bp_SpfAutoPick amount is taken out of the BP total picked just above.
            dBP_SPF = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "Bp_SpfAutoPick");
            dBP -= dBP_SPF;

            dOS = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_OS");
            dAOP = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_AOP");

            dCalSpecI = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_SI");
            // Negative SI counts as none. Example: SI 100 and UL_FnlOrg_Spec 40 give dTmpIncm 40,
            // so dClmdSpecI is 40, dCalSpecI 60 and dBP grows by 60; with UL_FnlOrg_Spec zero or
            // less, all 100 goes to dBP.
            dCalSpecI = dCalSpecI < 0 ? 0 : dCalSpecI;
            if (dCalSpecI > 0)
            {
                dTmpSpecI = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_Spec");

                double dTmpIncm = 0;
                if (dTmpSpecI > 0)
                {
                    dTmpIncm = Math.Min(dCalSpecI, dTmpSpecI);
                }
                dCalSpecI -= dTmpIncm;
                dTmpSpecI -= dTmpIncm;
                dClmdSpecI = dTmpIncm;

                dBP += dCalSpecI;
            }
            dTmpStval1 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_ST");
            dTmpStval2 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_STDeemI");

            // ST is the sum of FnlOrg_ST and FnlOrg_STDeemI and, unlike dLT, may stay negative.
            dST = dTmpStval1 + dTmpStval2;

            if (bLT)
            {
                dLT = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_LTIndxGn");
                // The LT loss must be captured here, at ilo index 5, because the floor just after
                // sets dLT to zero and the sign split in Cal_SchdlSec71CurYr would never see it.
                dAOrgCurLoss[iloLT] = dLT < 0 ? Math.Abs(dLT) : 0;

                dLT = dLT < 0 ? 0 : dLT;
            }

            // Floored at zero, so an ST loss larger than the LT gain gives 0 here while dST itself
            // stays negative.
            dCG = (dLT + dST) < 0 ? 0 : (dLT + dST);

            dCurYrDpr = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_BpDpr");
            // Claims no more Dpr than the other totals can carry. With dSal positive, positive HP
            // and OS count fully, their losses are first reduced by up to dSal, and the rest is
            // netted against the positives plus dCG and dBP. Example: dSal 50, dHP -80, dOS 20,
            // dCG 10, dBP 100, Dpr 200 give dTmpVal1 20, dTmpVal2 80 then 30, dDeduct 100, so
            // dClmdCYrDpr is 100.
            if (dCurYrDpr > 0)
            {
                aTempDup = 0;
                if (sNowOrLtr == "N")
                {
                    if (dSal > 0)
                    {
                        double dTmpVal1 = (dHP < 0 ? 0 : dHP) + (dOS < 0 ? 0 : dOS);
                        double dTmpVal2 = (dHP < 0 ? Math.Abs(dHP) : 0) +
                                            (dOS < 0 ? Math.Abs(dOS) : 0);
                        double dTmpLoss = Math.Min(dSal, dTmpVal2);
                        dTmpVal2 -= dTmpLoss;
                        double dDeduct = (dTmpVal1 + dCG + dBP) - dTmpVal2;
                        if (dDeduct <= 0)
                        {
                            dClmdCYrDpr = 0;
                        }
                        else
                        {
                            dClmdCYrDpr = Math.Min(dDeduct, dCurYrDpr);
                        }
                    }
                    else
                    {
                        // Without positive dSal, the plain sum of HP, BP, CG, OS and AOP, floored
                        // at zero, caps the claim; dAOP counts only in this branch.
                        double dTmp = dHP + dBP + dCG + dOS + dAOP;
                        dTmp = dTmp < 0 ? 0 : dTmp ;
                        dClmdCYrDpr = Math.Min(dCurYrDpr, dTmp);
                    }
                }
                else
                {
                    aTempDup = dBP;
                }
                // The rest of dCurYrDpr changes no figure here and is only published whole as
                // SI_CurLoss_Dpr.
                dBP -= dClmdCYrDpr;
            }
            #endregion All other values
        }

        /// <summary>
        /// Sets current-year losses off against current-year income. Slots are visited in ilo
        /// order, and each income slot absorbs the running HP, BP and OS losses in turn; LT income
        /// also absorbs the ST loss last. Results are recorded per slot, then reordered to m order
        /// before the sums are taken.
        /// </summary>
        private void Cal_SchdlSec71CurYr()
        {
            double[] dArrFnlVal;
            double[] dAFnlIncm;
            double[] dArrLastRow = new double[5];
            double dTmpVal;
            double[] dTmpRow = null;
            double[] dArrIntVal;

            // When Cfd_CurLoss_Bp is 1 a negative dBP enters as zero, so that BP loss is kept out
            // of set-off and PutValuesInHashTbl reports the raw dBP instead. The literal is in ilo
            // order: OS comes before ST and LT.
            dArrFnlVal = new double[] { dSal, dHP, (mClyRet.Cfd_CurLoss_Bp == 1 && dBP < 0 ? 0 : dBP), 
                                        dOS, dST, dLT };
            // Routing by sign means each slot starts with either income or a loss magnitude, not
            // both.
            for (int i = 0; i <= dArrFnlVal.Length - 1; i++)
            {
                if (dArrFnlVal[i] >= 0)
                {
                    dACurIncm[i] = dArrFnlVal[i];
                }
                else
                {
                    dACurLoss[i] = Math.Abs(dArrFnlVal[i]);
                    dAOrgCurLoss[i] = Math.Abs(dArrFnlVal[i]);
                }
            }

            // While this loop runs the arrays are in ilo order, so mHP, mBP and mST here pick the
            // HP, BP and OS entries; the m names only match their slots after the rotation below.
            for (int k = 0; k <= dArrFnlVal.Length - 1; k++)
            {
                double[] dALossAdji = new double[] { 0, 0, 0 };

                if (dACurIncm[k] > 0)
                {
                    // The SL slot does not absorb the BP loss: its BP column is zero.
                    if (k == 0)
                    {
                        dAFnlIncm = new double[] { 0, dACurLoss[mHP], 0, dACurLoss[mST], 0, 0 };
                        dArrIntVal = new double[] { dACurIncm[k], dACurLoss[mHP], 0, dACurLoss[mST], 0 };
                    }
                    else
                    {
                        dAFnlIncm = new double[] { 0, dACurLoss[mHP], dACurLoss[mBP], dACurLoss[mST], 0, 0 };
                        dArrIntVal = new double[] { dACurIncm[k], dACurLoss[mHP], dACurLoss[mBP], dACurLoss[mST], 0 };
                    }
                }
                else
                {
                    // A slot with no income absorbs nothing and gets an all-zero row.
                    dAFnlIncm = new double[] { 0, 0, 0, 0, 0, 0 };
                    dArrIntVal = new double[] { 0, 0, 0, 0, 0 };
                }

                // Only columns 1 to 3 of dAFnlIncm can be non-zero, so losses are taken in the
                // order HP, BP, OS. Example: SL income 100 against HP loss 30 and OS loss 90: HP
                // is absorbed fully (income 70), then 70 of the 90 (income 0, 20 loss left); the
                // row becomes 100, 30, 0, 70, 0 and dClmdAnyCurLoss[0] is 100.
                for (int j = 1; j <= dArrFnlVal.Length - 1; j++)
                {
                    if (dAFnlIncm[j] != 0)
                    {
                        if (dACurIncm[k] > 0)
                        {
                            dTmpVal = dACurIncm[k] - dAFnlIncm[j];

                            if (dTmpVal >= 0)
                            {
                                dACurIncm[k] -= dAFnlIncm[j];
                                dClmdAnyCurLoss[k] += dAFnlIncm[j];
                                dALossAdji[j - 1] = dAFnlIncm[j];
                                if (k == iloLT)
                                {
                                    dCurOLAdjInLt += dAFnlIncm[j];
                                }
                                dAFnlIncm[j] = 0;
                            }
                            else
                            {
                                dAFnlIncm[j] -= dACurIncm[k];
                                dClmdAnyCurLoss[k] += dACurIncm[k];

                                dALossAdji[j - 1] = dACurIncm[k];
                                dArrIntVal[j] = dACurIncm[k];
                                if (k == iloLT)
                                {
                                    dCurOLAdjInLt += dACurIncm[k];
                                }
                                dACurIncm[k] = 0;
                            }
                            // Writes the leftover loss back, so the next income slot only sees
                            // what this one did not absorb.
                            dACurLoss[j] = dAFnlIncm[j];
                        }
                        else
                        {
                            // Once income is used up, later columns record zero absorbed rather
                            // than the loss offered.
                            dArrIntVal[j] = 0;
                        }
                    }

                    // Runs only when k and j are both 5: in ilo order index 5 is LT income and
                    // index 4, read through mLT, is the ST loss, so any ST loss left is set
                    // against LT income as the final step. This amount goes neither to
                    // dClmdAnyCurLoss nor to the loss-adjusted row.
                    if ((k == mOS) && (j == mOS))
                    {
                        if (dACurLoss[mLT] != 0)
                        {
                            if (dACurIncm[k] > 0)
                            {
                                dTmpVal = dACurIncm[k] - dACurLoss[mLT];
                                if (dTmpVal >= 0)
                                {
                                    dACurIncm[k] -= dACurLoss[mLT];
                                    dACurLoss[mLT] = 0;
                                }
                                else
                                {
                                    dACurLoss[mLT] -= dACurIncm[k];
                                    dACurIncm[k] = 0;
                                }
                            }
                        }
                    }
                }
                
                // Column 4 holds income left after every set-off for this slot, including the ST
                // loss for LT.
                dArrIntVal[4] = dACurIncm[k];
                
                dACurIncmSch.Add(dArrIntVal);
                dAL_CurLossAdjdInCurIncm.Add(dALossAdji);
                // The OS row is held aside so it can be moved to the end when the rows are
                // reordered.
                if (k == mST)
                {
                    dArrLastRow = dArrIntVal;
                }
            }
            // Rotates indexes 3, 4, 5 from ilo order (OS, ST, LT) to m order (ST, LT, OS); the
            // trailing numbers are the destination indexes. Every later method relies on this
            // order.
            double[] dArrRem = { dACurIncm[mST], dACurIncm[mLT], dACurIncm[mOS] };

            dACurIncm[mST] = dArrRem[1]; //3
            dACurIncm[mLT] = dArrRem[2]; //4
            dACurIncm[mOS] = dArrRem[0]; //5

            dArrRem = new double[] { dACurLoss[mST], dACurLoss[mLT], dACurLoss[mOS] };

            dACurLoss[mST] = dArrRem[1]; //3
            dACurLoss[mLT] = dArrRem[2]; //4
            dACurLoss[mOS] = dArrRem[0]; //5

            dArrRem = new double[] { dClmdAnyCurLoss[mST], dClmdAnyCurLoss[mLT], dClmdAnyCurLoss[mOS] };

            dClmdAnyCurLoss[mST] = dArrRem[1]; //3
            dClmdAnyCurLoss[mLT] = dArrRem[2]; //4
            dClmdAnyCurLoss[mOS] = dArrRem[0]; //5

            // Same reordering for the row lists: the OS row is appended and its old copy at index
            // 3 removed, so rows run SL, HP, BP, ST, LT, OS.
            dACurIncmSch.Add(dArrLastRow);
            dACurIncmSch.RemoveAt(mST);
            dTmpRow = (double[])dAL_CurLossAdjdInCurIncm[mST];
            dAL_CurLossAdjdInCurIncm.Add(dTmpRow);
            dAL_CurLossAdjdInCurIncm.RemoveAt(mST);

            // dArrFnlVal is still in ilo order here, but the sums do not depend on order.
            for (int i = 0; i <= dACurIncm.Length - 1; i++)
            {
                dGTI += dACurIncm[i];
                dGtiActlTot += dArrFnlVal[i];
            }
            #region Xmpt11
            // The value before the Xmpt11 adjustments is kept; then the DmdI amount is added and
            // the CT amount subtracted.
            dGtiWoXmpt11 = dGTI;

            double decXmpt11 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Xmpt11_DmdI");
            dGTI += decXmpt11;

            double decXmpt11CT = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_Xmpt11_CT");
            dGTI -= decXmpt11CT;
            #endregion Xmpt11
        }

        /// <summary>
        /// Sets brought-forward amounts (UL_ keys) off against each slot's remaining income, slot
        /// by slot in m order, each slot using a fixed order of amounts. One Dpr pool (dTmpLossEr1)
        /// is shared: what a slot leaves of it passes to the next, and the ST remainder likewise
        /// passes from the ST slot to the LT slot. Every slot appends one row to dAFnlIncm_UL and
        /// one to dAL_PrvLossAdjdInCurIncm, keeping both in m order.
        /// </summary>
        private void Cal_AdjPYrLoss()
        {
            //previous year loss
            double dTmpLossOL = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "FnlOrg_LTIndxGn");
            // Arrays are now in m order, so index 4 is LT: a negative FnlOrg_LTIndxGn sets the LT
            // loss to its magnitude, otherwise the value left by set-off stays.
            dACurLoss[mLT] = dTmpLossOL < 0 ? Math.Abs(dTmpLossOL) : dACurLoss[mLT]; // FnlOrg_LTIndxGn

            double dTmpLossEr5_5 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_HP");
            double dTmpLossEr4 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_BP");
            double dTmpLossEr1 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_Dpr");
            double dTmpLossEr2 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_ST");
            double dTmpLossEr3 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_LT");
            double dTmpLossEr4_2 = TaxUtils.Pick1StoredFnlValue(dicStoredFnlVals, "UL_FnlOrg_OS");

            #region actual calc
            //Salary
            double[] dArrFnlIncm;
            // SL takes no brought-forward amounts; its row only carries the income left, in column
            // 4.
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrFnlIncm[4] = dACurIncm[mSL];
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(new double[] { 0, 0, 0 });

            //House Property
            double dTmpStCIVal = 0;
            double[] dArrayTmpLoss;
            double[] dAFnlSumLossHP;
            double[] dATmpIncmHP;
            double[] dAAdjdAlwed;
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrayTmpLoss = new double[] { 0, 0, 0 };
            // Example: HP income 100, UL_FnlOrg_HP 60, Dpr pool 70. The 60 is absorbed fully
            // (income 40), then 40 of the pool (income 0), so the row is 100, 60, 40, 0, 0, 30 of
            // the pool passes to BP, dClmdTotHp is 100 and dClmdPYrDpr grows by 40.
            if (dACurIncm[mHP] > 0)
            {
                dArrFnlIncm = new double[] { dACurIncm[mHP], dTmpLossEr5_5, dTmpLossEr1, 0, 0 };
                dAFnlSumLossHP = new double[] { dTmpLossEr5_5, dTmpLossEr1 };

                dATmpIncmHP = new double[] { dTmpLossEr5_5, dTmpLossEr1 };
                dAAdjdAlwed = new double[] { 0, 0 };

                for (int i = 0; i <= dAAdjdAlwed.Length - 1; i++)
                {
                    if ((dACurIncm[mHP] > 0) && (dAFnlSumLossHP[i] > 0))
                    {
                        dTmpStCIVal = dACurIncm[mHP] - dAFnlSumLossHP[i];
                        if (dTmpStCIVal >= 0)
                        {
                            dAAdjdAlwed[i] = dAFnlSumLossHP[i];
                            dACurIncm[mHP] -= dAFnlSumLossHP[i];

                            dArrayTmpLoss[i] = dAFnlSumLossHP[i];
                            dArrFnlIncm[i + 1] = dAFnlSumLossHP[i];

                            dATmpIncmHP[i] = 0;
                        }
                        else
                        {
                            //Adjusted and future
                            dAAdjdAlwed[i] = dACurIncm[mHP];
                            dATmpIncmHP[i] -= dACurIncm[mHP];

                            dArrayTmpLoss[i] = dACurIncm[mHP];
                            dArrFnlIncm[i + 1] = dACurIncm[mHP];
                            // When the first amount is only partly absorbed, income reaches zero
                            // and the Dpr amount is never visited, so its column, still holding
                            // the stored pool value from the initializer, is cleared.
                            if (i == mSL)
                            {
                                dArrFnlIncm[2] = 0;
                            }

                            dACurIncm[mHP] = 0;
                        }
                    }
                }
                // Leftovers replace the pool values, so later slots draw only on what HP did not
                // use.
                dTmpLossEr5_5 = dATmpIncmHP[0];
                dTmpLossEr1 = dATmpIncmHP[1];

                dClmdTotHp = dAAdjdAlwed[0] + dAAdjdAlwed[1];
                dClmdHP = dAAdjdAlwed[0];

                dClmdPYrDpr += dAAdjdAlwed[1];

                dArrFnlIncm[4] = dACurIncm[mHP];
            }
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(dArrayTmpLoss);

            //Business and Profession
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrayTmpLoss = new double[] { 0, 0, 0 };
            // BP draws on three amounts in order: UL_FnlOrg_BP, the Dpr pool, then dClmd35_4.
            if (dACurIncm[mBP] > 0)
            {
                dArrFnlIncm = new double[] { dACurIncm[mBP], dTmpLossEr4, dTmpLossEr1, dClmd35_4, 0 };
                dAFnlSumLossHP = new double[] { dTmpLossEr4, dTmpLossEr1, dClmd35_4 };
                dATmpIncmHP = new double[] { dTmpLossEr4, dTmpLossEr1, dClmd35_4 };
                dAAdjdAlwed = new double[] { 0, 0, 0 };

                for (int i = 0; i <= dAAdjdAlwed.Length - 1; i++)
                {
                    if ((dACurIncm[mBP] > 0) && (dAFnlSumLossHP[i] > 0))
                    {
                        dTmpStCIVal = dACurIncm[mBP] - dAFnlSumLossHP[i];
                        if (dTmpStCIVal >= 0)
                        {
                            dAAdjdAlwed[i] = dAFnlSumLossHP[i];
                            dACurIncm[mBP] -= dAFnlSumLossHP[i];

                            dArrayTmpLoss[i] = dAFnlSumLossHP[i];
                            dArrFnlIncm[i + 1] = dAFnlSumLossHP[i];
                            dATmpIncmHP[i] = 0;
                        }
                        else
                        {
                            dAAdjdAlwed[i] = dACurIncm[mBP];
                            dATmpIncmHP[i] -= dACurIncm[mBP];

                            dArrayTmpLoss[i] = dACurIncm[mBP];
                            dArrFnlIncm[i + 1] = dACurIncm[mBP];
                            // Clears the columns of amounts that will not be visited once income
                            // runs out partway: both later columns after the first amount, the
                            // last one after the second.
                            if (i == mSL)
                            {
                                dArrFnlIncm[2] = 0;
                                dArrFnlIncm[3] = 0;
                            }
                            else if (i == mHP)
                            {
                                dArrFnlIncm[3] = 0;
                            }
                            dACurIncm[mBP] = 0;
                        }
                    }
                }

                dClmdTotBp = dAAdjdAlwed[0] + dAAdjdAlwed[1] + dAAdjdAlwed[2];
                dClmdBP = dAAdjdAlwed[0];
                
                dClmdPYrDpr += dAAdjdAlwed[1];
                // Overwritten with the part applied, which Clmd_UL_35_4 later reports.
                dClmd35_4 = dAAdjdAlwed[2];
                dTmpLossEr4 = dATmpIncmHP[0];
                dTmpLossEr1 = dATmpIncmHP[1];

                dArrFnlIncm[4] = dACurIncm[mBP];
            }
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(dArrayTmpLoss);

            //Short terms
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrayTmpLoss = new double[] { 0, 0, 0 };
            // ST draws on UL_FnlOrg_ST, then the Dpr pool. Every applied amount goes to
            // dClmdTotFromSt, dClmdST and dClmdTotCg; only the Dpr part also goes to dClmdPYrDpr.
            if (dACurIncm[mST] > 0)
            {
                dArrFnlIncm = new double[] { dACurIncm[mST], dTmpLossEr2, dTmpLossEr1, 0, 0 };
                dAFnlSumLossHP = new double[] { dTmpLossEr2, dTmpLossEr1 };
                dATmpIncmHP = new double[] { dTmpLossEr2, dTmpLossEr1 };
                dAAdjdAlwed = new double[] { 0, 0 };
                for (int i = 0; i <= dAAdjdAlwed.Length - 1; i++)
                {
                    if ((dACurIncm[mST] > 0) && (dAFnlSumLossHP[i] > 0))
                    {
                        dTmpStCIVal = dACurIncm[mST] - dAFnlSumLossHP[i];
                        if (dTmpStCIVal >= 0)
                        {
                            dClmdTotFromSt += dAFnlSumLossHP[i];

                            dAAdjdAlwed[i] = dAFnlSumLossHP[i];
                            dACurIncm[mST] -= dAFnlSumLossHP[i];

                            dArrayTmpLoss[i] = dAFnlSumLossHP[i];
                            dArrFnlIncm[i + 1] = dAFnlSumLossHP[i];
                            dATmpIncmHP[i] = 0;

                            dClmdST += dAFnlSumLossHP[i];
                            dClmdPYrDpr += i == 1 ? dAFnlSumLossHP[i] : 0;
                            dClmdTotCg += dAFnlSumLossHP[i];
                        }
                        else
                        {
                            dClmdTotFromSt += dACurIncm[mST];

                            dAFnlSumLossHP[i] += dACurIncm[mST];
                            dAAdjdAlwed[i] = dACurIncm[mST];
                            dATmpIncmHP[i] -= dACurIncm[mST];

                            dArrayTmpLoss[i] = dACurIncm[mST];
                            dArrFnlIncm[i + 1] = dACurIncm[mST];

                            dClmdST += dACurIncm[mST];
                            dClmdTotCg += dACurIncm[mST];
                            dClmdPYrDpr += i == 1 ? dACurIncm[mST] : 0;

                            if (i == mSL)
                            {
                                dArrFnlIncm[2] = 0;
                            }

                            dACurIncm[mST] = 0;
                        }
                    }
                }
                // The ST remainder passes on to the LT slot as its second amount.
                dTmpLossEr2 = dATmpIncmHP[0];
                dTmpLossEr1 = dATmpIncmHP[1];

                dArrFnlIncm[4] = dACurIncm[mST];
            }
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(dArrayTmpLoss);

            //Long terms
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrayTmpLoss = new double[] { 0, 0, 0 };
            // LT draws on UL_FnlOrg_LT, then the ST remainder, then the Dpr pool. Column 1 starts
            // as the sum of the first two offered and is replaced after the loop with the sum
            // actually applied; column 2 is written only for the Dpr amount.
            if (dACurIncm[mLT] > 0)
            {
                dArrFnlIncm = new double[] { dACurIncm[mLT], dTmpLossEr3 + dTmpLossEr2, dTmpLossEr1, 0, 0 };
                dAFnlSumLossHP = new double[] { dTmpLossEr3, dTmpLossEr2, dTmpLossEr1 };
                dATmpIncmHP = new double[] { dTmpLossEr3, dTmpLossEr2, dTmpLossEr1 };
                dAAdjdAlwed = new double[] { 0, 0, 0 };
                for (int i = 0; i <= dAAdjdAlwed.Length - 1; i++)
                {
                    if ((dACurIncm[mLT] > 0) && (dAFnlSumLossHP[i] > 0))
                    {
                        dTmpStCIVal = dACurIncm[mLT] - dAFnlSumLossHP[i];
                        if (dTmpStCIVal >= 0)
                        {
                            dClmdTotFromLt += dAFnlSumLossHP[i];

                            dAAdjdAlwed[i] = dAFnlSumLossHP[i];
                            dACurIncm[mLT] -= dAFnlSumLossHP[i];

                            dClmdLT += dAFnlSumLossHP[i];
                            // dClmdLT gets all three applied amounts; the ST remainder also counts
                            // toward dClmdST and the Dpr part toward dClmdPYrDpr.
                            dClmdST += i == 1 ? dAFnlSumLossHP[i] : 0;
                            dClmdPYrDpr += i == 2 ? dAFnlSumLossHP[i] : 0;

                            dArrayTmpLoss[i] = dAFnlSumLossHP[i];
                            if (i == 2)
                            {
                                dArrFnlIncm[i] = dAFnlSumLossHP[i];     // DPr adj
                            }
                            dATmpIncmHP[i] = 0;

                            dClmdTotCg += dAFnlSumLossHP[i];
                        }
                        else
                        {
                            dClmdTotFromLt += dACurIncm[mLT];

                            dAFnlSumLossHP[i] += dACurIncm[mLT];
                            dAAdjdAlwed[i] = dACurIncm[mLT];
                            dATmpIncmHP[i] -= dACurIncm[mLT];

                            dClmdLT += dACurIncm[mLT];
                            dClmdTotCg += dACurIncm[mLT];

                            dClmdST += i == 1 ? dACurIncm[mLT] : 0;
                            dClmdPYrDpr += i == 2 ? dACurIncm[mLT] : 0;

                            dArrayTmpLoss[i] = dACurIncm[mLT];
                            if (i == 2)
                            {
                                dArrFnlIncm[i] = dACurIncm[mLT];
                            }

                            if (i == mSL)
                            {
                                // When the first amount is only partly absorbed the Dpr amount is
                                // never visited, so its column is cleared.
                                dArrFnlIncm[2] = 0;
                            }

                            dACurIncm[mLT] = 0;
                        }
                    }
                }
                dTmpLossEr3 = dATmpIncmHP[0];
                dTmpLossEr2 = dATmpIncmHP[1];
                dTmpLossEr1 = dATmpIncmHP[2];

                dArrFnlIncm[1] = dArrayTmpLoss[0] + dArrayTmpLoss[1];
                dArrFnlIncm[4] = dACurIncm[mLT];
            }
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(dArrayTmpLoss);

            //Other sources
            dArrFnlIncm = new double[] { 0, 0, 0, 0, 0 };
            dArrayTmpLoss = new double[] { 0, 0, 0 };
            // OS draws on UL_FnlOrg_OS, then whatever the earlier slots left of the Dpr pool.
            if (dACurIncm[mOS] > 0)
            {
                dArrFnlIncm = new double[] { dACurIncm[mOS], dTmpLossEr4_2, dTmpLossEr1, 0, 0 };
                dAFnlSumLossHP = new double[] { dTmpLossEr4_2, dTmpLossEr1 };
                dATmpIncmHP = new double[] { dTmpLossEr4_2, dTmpLossEr1 };
                dAAdjdAlwed = new double[] { 0, 0 };
                for (int i = 0; i <= dAAdjdAlwed.Length - 1; i++)
                {
                    if ((dACurIncm[mOS] > 0) && (dAFnlSumLossHP[i] > 0))
                    {
                        dTmpStCIVal = dACurIncm[mOS] - dAFnlSumLossHP[i];
                        if (dTmpStCIVal >= 0)
                        {
                            dAAdjdAlwed[i] = dAFnlSumLossHP[i];
                            dACurIncm[mOS] -= dAFnlSumLossHP[i];

                            dArrayTmpLoss[i] = dAFnlSumLossHP[i];
                            dArrFnlIncm[i + 1] = dAFnlSumLossHP[i];

                            dATmpIncmHP[i] = 0;
                        }
                        else
                        {
                            dAAdjdAlwed[i] = dACurIncm[mOS];
                            dATmpIncmHP[i] -= dACurIncm[mOS];

                            dArrayTmpLoss[i] = dACurIncm[mOS];
                            dArrFnlIncm[i + 1] = dACurIncm[mOS];

                            if (i == mSL)
                            {
                                dArrFnlIncm[2] = 0;
                            }

                            dACurIncm[mOS] = 0;
                        }
                    }
                }
                dTmpLossEr4_2 = dATmpIncmHP[0];
                dTmpLossEr1 = dATmpIncmHP[1];

                dClmdTotOs = dAAdjdAlwed[0] + dAAdjdAlwed[1];
                dClmdOS = dAAdjdAlwed[0];

                dClmdPYrDpr += dAAdjdAlwed[1];

                dArrFnlIncm[4] = dACurIncm[mOS];
            }
            dAFnlIncm_UL.Add(dArrFnlIncm);
            dAL_PrvLossAdjdInCurIncm.Add(dArrayTmpLoss);
            #endregion actual calc
            // Combines both set-offs per slot: a remaining current loss shows as a negative
            // number, otherwise the income left in column 4 of the brought-forward row; index 0
            // ignores dACurLoss.
            dAFnlHdIncm = new double[6] {
                ((double[])dAFnlIncm_UL[0])[4],
                dACurLoss[1] > 0 ? -dACurLoss[1] : ((double[])dAFnlIncm_UL[1])[4],
                dACurLoss[2] > 0 ? -dACurLoss[2] : ((double[])dAFnlIncm_UL[2])[4],
                dACurLoss[3] > 0 ? -dACurLoss[3] : ((double[])dAFnlIncm_UL[3])[4],
                dACurLoss[4] > 0 ? -dACurLoss[4] : ((double[])dAFnlIncm_UL[4])[4],
                dACurLoss[5] > 0 ? -dACurLoss[5] : ((double[])dAFnlIncm_UL[5])[4]
            };

            // dClmdTotCg covers both ST and LT, so these four totals span every slot that takes
            // brought-forward amounts.
            dTotClmdPLoss = dClmdTotHp + dClmdTotBp + dClmdTotCg + dClmdTotOs;
        }

        /// <summary>
        /// Returns false only when the comparison date is strictly later than A_DueDt; the same
        /// date counts as in time.
        /// </summary>
        private bool IsRetrnFiledInTime()
        {
            bool bRet = true;
            DateTime dTmpTme1 = mClyRet.A_DueDt;
            // The default comparison date is 1 April of ConstantsYears.EYr, replaced by Chq_Dt
            // unless it equals UtilsDate.DateBad.
            DateTime dTmpTme2 = new DateTime(ConstantsYears.EYr, 4, 1);
            if (!(mS234A.Chq_Dt.Equals(UtilsDate.DateBad)))
            {
                dTmpTme2 = mS234A.Chq_Dt;
            }

            if (dTmpTme2 > dTmpTme1)
            {
                bRet = false;
            }
            return bRet;
        }

        // Populate Form Local hashtable
        private void PutValuesInHashTbl()
        {
            // Copies fields, arrays and rows into htGti71, each key once except FnlRslt_Bp, which
            // may be overwritten. Rows are read by m row number with ilo constants as column
            // numbers, which relies on the reordering done in Cal_SchdlSec71CurYr.
            double dNewVal = 0;
            #region first part stored from the private memebers
            htGti71["FnlOrg_GTI"] = this.dGTI;
            htGti71["FnlOrg_GTI_woX11"] = this.dGtiWoXmpt11;
            // dGTI, which already includes the Xmpt11 adjustments, less every brought-forward
            // amount applied.
            htGti71["FnlCal_GTI"] = this.dGTI - dTotClmdPLoss;

            htGti71["Clmd_CurLoss_Dpr"] = dClmdCYrDpr;
            htGti71["SI_CurLoss_Dpr"] = dCurYrDpr;          // current year Dpr

            htGti71["s71_Org_AllHP"] = this.dHP;
            htGti71["s71_Org_AllHpLoss"] = this.dHP < 0 ? Math.Abs(this.dHP) : 0;

            htGti71["s71_Org_AllBP"] = this.dBP;
            htGti71["s71_Org_AllBpLoss"] = this.dBP < 0 ? Math.Abs(this.dBP) : 0;

            htGti71["s71_Org_AllST"] = this.dST;
            htGti71["s71_Org_AllCG"] = this.dCG;
            htGti71["s71_Org_OsLoss"] = this.dOS < 0 ? Math.Abs(this.dOS) : 0;

            // Column 4 of each current-loss row is income left after current-loss set-off; the _I
            // keys below read column 0, the income before it.
            htGti71["s71_CI_Sal"] = ((double[])this.dACurIncmSch[mSL])[4];
            htGti71["s71_CI_Hp"] = ((double[])this.dACurIncmSch[mHP])[4];
            htGti71["s71_CI_Bp"] = ((double[])this.dACurIncmSch[mBP])[4];
            htGti71["s71_CI_St"] = ((double[])this.dACurIncmSch[mST])[4];
            htGti71["s71_CI_Lt"] = ((double[])this.dACurIncmSch[mLT])[4];
            htGti71["s71_CI_Os"] = ((double[])this.dACurIncmSch[mOS])[4];
            htGti71["s71_CI_Tot_F"] = ((double[])this.dACurIncmSch[mSL])[4] +
                                                    ((double[])this.dACurIncmSch[mHP])[4] +
                                                    ((double[])this.dACurIncmSch[mBP])[4] +
                                                    ((double[])this.dACurIncmSch[mST])[4] +
                                                    ((double[])this.dACurIncmSch[mLT])[4] +
                                                    ((double[])this.dACurIncmSch[mOS])[4];

            htGti71["s71_CI_Sal_I"] = ((double[])this.dACurIncmSch[mSL])[iloSL];
            htGti71["s71_CI_Hp_I"] = ((double[])this.dACurIncmSch[mHP])[iloSL];
            htGti71["s71_CI_Bp_I"] = ((double[])this.dACurIncmSch[mBP])[iloSL];
            htGti71["s71_CI_St_I"] = ((double[])this.dACurIncmSch[mST])[iloSL];
            htGti71["s71_CI_Lt_I"] = ((double[])this.dACurIncmSch[mLT])[iloSL];
            htGti71["s71_CI_Os_I"] = ((double[])this.dACurIncmSch[mOS])[iloSL];

            // Column iloHP (1) is HP loss absorbed by each slot; the HP row's own column is not
            // reported.
            htGti71["s71_CL_Hp_Sal"] = ((double[])this.dACurIncmSch[mSL])[iloHP];
            htGti71["s71_CL_Hp_Bp"] = ((double[])this.dACurIncmSch[mBP])[iloHP];
            htGti71["s71_CL_Hp_St"] = ((double[])this.dACurIncmSch[mST])[iloHP];
            htGti71["s71_CL_Hp_Lt"] = ((double[])this.dACurIncmSch[mLT])[iloHP];
            htGti71["s71_CL_Hp_Os"] = ((double[])this.dACurIncmSch[mOS])[iloHP];
            dNewVal = ((double[])this.dACurIncmSch[mSL])[iloHP] +
                         ((double[])this.dACurIncmSch[mBP])[iloHP] +
                         ((double[])this.dACurIncmSch[mST])[iloHP] +
                         ((double[])this.dACurIncmSch[mLT])[iloHP] +
                         ((double[])this.dACurIncmSch[mOS])[iloHP];
            htGti71["s71_CL_Hp_Tot"] = dNewVal;

            // Column iloBP (2) is BP loss absorbed; column iloOS (3), used below, is OS loss
            // absorbed.
            htGti71["s71_CL_Bp_Hp"] = ((double[])this.dACurIncmSch[mHP])[iloBP];
            htGti71["s71_CL_Bp_St"] = ((double[])this.dACurIncmSch[mST])[iloBP];
            htGti71["s71_CL_Bp_Lt"] = ((double[])this.dACurIncmSch[mLT])[iloBP];
            htGti71["s71_CL_Bp_Os"] = ((double[])this.dACurIncmSch[mOS])[iloBP];
            dNewVal = ((double[])this.dACurIncmSch[mHP])[iloBP] +
                         ((double[])this.dACurIncmSch[mST])[iloBP] +
                         ((double[])this.dACurIncmSch[mLT])[iloBP] +
                         ((double[])this.dACurIncmSch[mOS])[iloBP];
            htGti71["s71_CL_Bp_Tot"] = dNewVal;

            htGti71["s71_CL_Os_Sal"] = ((double[])this.dACurIncmSch[mSL])[iloOS];
            htGti71["s71_CL_Os_Hp"] = ((double[])this.dACurIncmSch[mHP])[iloOS];
            htGti71["s71_CL_Os_Bp"] = ((double[])this.dACurIncmSch[mBP])[iloOS];
            htGti71["s71_CL_Os_St"] = ((double[])this.dACurIncmSch[mST])[iloOS];
            htGti71["s71_CL_Os_Lt"] = ((double[])this.dACurIncmSch[mLT])[iloOS];
            dNewVal = ((double[])this.dACurIncmSch[mSL])[iloOS] +
                         ((double[])this.dACurIncmSch[mHP])[iloOS] +
                         ((double[])this.dACurIncmSch[mBP])[iloOS] +
                         ((double[])this.dACurIncmSch[mST])[iloOS] +
                         ((double[])this.dACurIncmSch[mLT])[iloOS];
            htGti71["s71_CL_Os_Tot"] = dNewVal;

            // dAOrgCurLoss was never reordered, so the ilo indexes pick OS, ST and LT; mHP and mBP
            // equal their ilo values.
            htGti71["s71_Org_CL_Hp"] = this.dAOrgCurLoss[mHP];
            htGti71["s71_Org_CL_Bp"] = this.dAOrgCurLoss[mBP];
            htGti71["s71_Org_CL_Os"] = this.dAOrgCurLoss[iloOS];
            htGti71["s71_Org_CL_St"] = this.dAOrgCurLoss[iloST];
            htGti71["s71_Org_CL_Lt"] = this.dAOrgCurLoss[iloLT];

            htGti71["s71_CurLoss_Hp"] = this.dACurLoss[mHP];
            htGti71["s71_CurLoss_Bp"] = this.dACurLoss[mBP];

            // When IsRetrnFiledInTime is false these three keys are not written at all, rather
            // than set to zero.
            if (this.IsRetrnFiledInTime() == true)
            {
                htGti71["s71_CurLoss_St"] = this.dACurLoss[mST];
                htGti71["s71_CurLoss_Lt"] = this.dACurLoss[mLT];
                htGti71["s71_CurLoss_Os"] = this.dACurLoss[mOS];
            }

            // The five s71_CFnl keys are always published as zero.
            htGti71["s71_CFnl_Hp"] = 0;
            htGti71["s71_CFnl_Bp"] = 0;
            htGti71["s71_CFnl_St"] = 0;
            htGti71["s71_CFnl_Lt"] = 0;
            htGti71["s71_CFnl_Os"] = 0;

            // The SI amount left after UL_FnlOrg_Spec, which Cal_IndvlHdTot already added into
            // dBP.
            htGti71["FnlCal_SI"] = this.dCalSpecI;

            htGti71["Clmd_CurLoss_FromSal"] = dClmdAnyCurLoss[mSL];
            htGti71["Clmd_CurLoss_FromHp"] = dClmdAnyCurLoss[mHP];
            htGti71["Clmd_CurLoss_FromBp"] = dClmdAnyCurLoss[mBP];
            htGti71["Clmd_CurLoss_FromSt"] = dClmdAnyCurLoss[mST];
            htGti71["Clmd_CurLoss_FromLt"] = dClmdAnyCurLoss[mLT];
            htGti71["Clmd_CurLoss_FromOs"] = dClmdAnyCurLoss[mOS];

            // Columns 0, 1, 2 of the loss-adjusted rows are HP, BP and OS loss absorbed; each
            // slot's own column is not reported.
            htGti71["Clmd_FromSal_CurLoss_Hp"] = ((double[])dAL_CurLossAdjdInCurIncm[mSL])[0];
            htGti71["Clmd_FromSal_CurLoss_Bp"] = ((double[])dAL_CurLossAdjdInCurIncm[mSL])[1];
            htGti71["Clmd_FromSal_CurLoss_Os"] = ((double[])dAL_CurLossAdjdInCurIncm[mSL])[2];

            htGti71["Clmd_FromHp_CurLoss_Bp"] = ((double[])dAL_CurLossAdjdInCurIncm[mHP])[1];
            htGti71["Clmd_FromHp_CurLoss_Os"] = ((double[])dAL_CurLossAdjdInCurIncm[mHP])[2];

            htGti71["Clmd_FromBp_CurLoss_Hp"] = ((double[])dAL_CurLossAdjdInCurIncm[mBP])[0];
            htGti71["Clmd_FromBp_CurLoss_Os"] = ((double[])dAL_CurLossAdjdInCurIncm[mBP])[2];

            htGti71["Clmd_FromSt_CurLoss_Hp"] = ((double[])dAL_CurLossAdjdInCurIncm[mST])[0];
            htGti71["Clmd_FromSt_CurLoss_Bp"] = ((double[])dAL_CurLossAdjdInCurIncm[mST])[1];
            htGti71["Clmd_FromSt_CurLoss_Os"] = ((double[])dAL_CurLossAdjdInCurIncm[mST])[2];

            htGti71["Clmd_FromLt_CurLoss_Hp"] = ((double[])dAL_CurLossAdjdInCurIncm[mLT])[0];
            htGti71["Clmd_FromLt_CurLoss_Bp"] = ((double[])dAL_CurLossAdjdInCurIncm[mLT])[1];
            htGti71["Clmd_FromLt_CurLoss_Os"] = ((double[])dAL_CurLossAdjdInCurIncm[mLT])[2];

            htGti71["Clmd_FromOs_CurLoss_Hp"] = ((double[])dAL_CurLossAdjdInCurIncm[mOS])[0];
            htGti71["Clmd_FromOs_CurLoss_Bp"] = ((double[])dAL_CurLossAdjdInCurIncm[mOS])[1];

            htGti71["FnlRslt_Sal"] = dAFnlHdIncm[0];
            htGti71["FnlRslt_Hp"] = dAFnlHdIncm[1];
            htGti71["FnlRslt_Bp"] = dAFnlHdIncm[2];
            // When Cfd_CurLoss_Bp kept a BP loss out of set-off, the raw negative dBP replaces the
            // final BP figure; the FnlRslt_Gti sum below still uses dAFnlHdIncm[2].
            if (mClyRet.Cfd_CurLoss_Bp == 1 && dBP < 0)
            {
                htGti71["FnlRslt_Bp"] = dBP;
            }
            htGti71["FnlRslt_St"] = dAFnlHdIncm[3];
            htGti71["FnlRslt_Lt"] = dAFnlHdIncm[4];
            htGti71["FnlRslt_Os"] = dAFnlHdIncm[5];

            // A negative BP final counts as zero when SL final is positive, and CG is the floored
            // LT final plus the ST final, floored again. Example: SL 100, HP -20, BP -30, ST -10,
            // LT 50, OS 5 give aNowLoss 0, FnlRslt_Cg 40 and FnlRslt_Gti 125.
            double aNowLoss = dAFnlHdIncm[2] < 0 && dAFnlHdIncm[0] > 0 ? 0 : dAFnlHdIncm[2];
            double dTmpLoss = dAFnlHdIncm[4] < 0 ? 0 : dAFnlHdIncm[4];
            double dTmpLoss2 = dTmpLoss + dAFnlHdIncm[3];
            double dTmpLoss3 = dTmpLoss2 > 0 ? dTmpLoss2 : 0;
            htGti71["FnlRslt_Cg"] = dTmpLoss3;

            double dTmpGti = dAFnlHdIncm[0] + dAFnlHdIncm[1] + aNowLoss + dAFnlHdIncm[5] + dTmpLoss3;

            htGti71["FnlRslt_Gti"] = dTmpGti;
            htGti71["FnlRslt_GtiWoSal"] = dTmpGti - dAFnlHdIncm[0];

            // Column 4 of each brought-forward row is income left after those amounts;
            // FnlCal71_Tot adds the six.
            htGti71["FnlCal71_Sal"] = ((double[])dAFnlIncm_UL[mSL])[4];
            htGti71["FnlCal71_HP"] = ((double[])dAFnlIncm_UL[mHP])[4];
            htGti71["FnlCal71_BP"] = ((double[])dAFnlIncm_UL[mBP])[4];
            htGti71["FnlCal71_ST"] = ((double[])dAFnlIncm_UL[mST])[4];
            htGti71["FnlCal71_LT"] = ((double[])dAFnlIncm_UL[mLT])[4];
            htGti71["FnlCal71_OS"] = ((double[])dAFnlIncm_UL[mOS])[4];
            htGti71["FnlCal_CG"] = dCG;
            htGti71["FnlCal71_Tot"] = ((double[])dAFnlIncm_UL[mSL])[4] +
                                                ((double[])dAFnlIncm_UL[mHP])[4] +
                                                ((double[])dAFnlIncm_UL[mBP])[4] +
                                                ((double[])dAFnlIncm_UL[mST])[4] +
                                                ((double[])dAFnlIncm_UL[mLT])[4] +
                                                ((double[])dAFnlIncm_UL[mOS])[4];

            // Brought-forward row columns, read with ilo constants as numbers: 0 income before, 1
            // the slot's own amount applied (for LT, its LT and ST amounts together), 2 Dpr, 3 the
            // 35_4 amount, which only BP fills.
            htGti71["s71_CI_ACL_Sal"] = ((double[])dAFnlIncm_UL[mSL])[iloSL];
            htGti71["s71_CI_ACL_Hp"] = ((double[])dAFnlIncm_UL[mHP])[iloSL];
            htGti71["s71_CI_ACL_Bp"] = ((double[])dAFnlIncm_UL[mBP])[iloSL];
            htGti71["s71_CI_ACL_St"] = ((double[])dAFnlIncm_UL[mST])[iloSL];
            htGti71["s71_CI_ACL_Lt"] = ((double[])dAFnlIncm_UL[mLT])[iloSL];
            htGti71["s71_CI_ACL_Os"] = ((double[])dAFnlIncm_UL[mOS])[iloSL];

            htGti71["s71_TL_Bfd_Hp"] = ((double[])dAFnlIncm_UL[mHP])[iloHP];
            htGti71["s71_TL_Bfd_Bp"] = ((double[])dAFnlIncm_UL[mBP])[iloHP];
            htGti71["s71_TL_Bfd_St"] = ((double[])dAFnlIncm_UL[mST])[iloHP];
            htGti71["s71_TL_Bfd_Lt"] = ((double[])dAFnlIncm_UL[mLT])[iloHP];
            htGti71["s71_TL_Bfd_Os"] = ((double[])dAFnlIncm_UL[mOS])[iloHP];

            htGti71["s71_Dpr_Bfd_Hp"] = ((double[])dAFnlIncm_UL[mHP])[iloBP];
            htGti71["s71_Dpr_Bfd_Bp"] = ((double[])dAFnlIncm_UL[mBP])[iloBP];
            htGti71["s71_Dpr_Bfd_St"] = ((double[])dAFnlIncm_UL[mST])[iloBP];
            htGti71["s71_Dpr_Bfd_Lt"] = ((double[])dAFnlIncm_UL[mLT])[iloBP];
            htGti71["s71_Dpr_Bfd_Os"] = ((double[])dAFnlIncm_UL[mOS])[iloBP];

            htGti71["s71_A35_Bfd_Hp"] = ((double[])dAFnlIncm_UL[mHP])[3];
            htGti71["s71_A35_Bfd_Bp"] = ((double[])dAFnlIncm_UL[mBP])[3];
            htGti71["s71_A35_Bfd_St"] = ((double[])dAFnlIncm_UL[mST])[3];
            htGti71["s71_A35_Bfd_Lt"] = ((double[])dAFnlIncm_UL[mLT])[3];
            htGti71["s71_A35_Bfd_Os"] = ((double[])dAFnlIncm_UL[mOS])[3];

            // St and Lt come from the running totals kept during the ST and LT set-offs rather
            // than from row sums.
            htGti71["Clmd_FromHp_PrvLoss_Tot"] = dClmdTotHp;
            htGti71["Clmd_FromBp_PrvLoss_Tot"] = dClmdTotBp;
            htGti71["Clmd_FromSt_PrvLoss_Tot"] = dClmdTotFromSt;
            htGti71["Clmd_FromLt_PrvLoss_Tot"] = dClmdTotFromLt;
            htGti71["Clmd_FromOs_PrvLoss_Tot"] = dClmdTotOs;

            htGti71["Clmd_FromHp_PrvLoss_Hp"] = ((double[])dAL_PrvLossAdjdInCurIncm[mHP])[0];
            htGti71["Clmd_FromHp_PrvLoss_Dpr"] = ((double[])dAL_PrvLossAdjdInCurIncm[mHP])[1];

            htGti71["Clmd_FromBp_PrvLoss_Bp"] = ((double[])dAL_PrvLossAdjdInCurIncm[mBP])[0];
            htGti71["Clmd_FromBp_PrvLoss_Dpr"] = ((double[])dAL_PrvLossAdjdInCurIncm[mBP])[1];
            htGti71["Clmd_FromBp_PrvLoss_35_4"] = ((double[])dAL_PrvLossAdjdInCurIncm[mBP])[2];

            htGti71["Clmd_FromSt_PrvLoss_St"] = ((double[])dAL_PrvLossAdjdInCurIncm[mST])[0];
            htGti71["Clmd_FromSt_PrvLoss_Dpr"] = ((double[])dAL_PrvLossAdjdInCurIncm[mST])[1];

            htGti71["Clmd_FromLt_PrvLoss_Lt"] = ((double[])dAL_PrvLossAdjdInCurIncm[mLT])[0];
            htGti71["Clmd_FromLt_PrvLoss_St"] = ((double[])dAL_PrvLossAdjdInCurIncm[mLT])[1];
            htGti71["Clmd_FromLt_PrvLoss_Dpr"] = ((double[])dAL_PrvLossAdjdInCurIncm[mLT])[2];

            // ST's own amount plus LT's own and ST-remainder amounts: every non-Dpr amount applied
            // to ST and LT income.
            htGti71["Clmd_FromCg_PrvLoss_StLt"] = ((double[])dAL_PrvLossAdjdInCurIncm[mST])[0] +
                                                    ((double[])dAL_PrvLossAdjdInCurIncm[mLT])[0] +
                                                    ((double[])dAL_PrvLossAdjdInCurIncm[mLT])[1];

            htGti71["Clmd_FromOs_PrvLoss_Os"] = ((double[])dAL_PrvLossAdjdInCurIncm[mOS])[0];
            htGti71["Clmd_FromOs_PrvLoss_Dpr"] = ((double[])dAL_PrvLossAdjdInCurIncm[mOS])[1];

            // Dpr applied across slots: column 1 in most rows, but column 2 in the LT row, where
            // Dpr is the third amount.
            htGti71["Clmd_PrvLoss_Dpr"] = ((double[])this.dAL_PrvLossAdjdInCurIncm[mHP])[1] +
                        ((double[])this.dAL_PrvLossAdjdInCurIncm[mBP])[1] +
                        ((double[])this.dAL_PrvLossAdjdInCurIncm[mST])[1] +
                        ((double[])this.dAL_PrvLossAdjdInCurIncm[mLT])[2] +
                        ((double[])this.dAL_PrvLossAdjdInCurIncm[mOS])[1];

            // Running totals from Cal_IndvlHdTot and Cal_AdjPYrLoss; Clmd_UL_St sums every amount
            // applied against ST income plus the ST remainder applied against LT.
            htGti71["Clmd_UL_Hp"] = this.dClmdHP;
            htGti71["Clmd_UL_Bp"] = this.dClmdBP;
            htGti71["Clmd_UL_St"] = this.dClmdST;
            htGti71["Clmd_UL_Lt"] = this.dClmdLT;
            htGti71["Clmd_UL_Os"] = this.dClmdOS;
            htGti71["Clmd_UL_Dpr"] = this.dClmdPYrDpr;
            htGti71["Clmd_UL_SpecI"] = this.dClmdSpecI;
            htGti71["Clmd_UL_35_4"] = this.dClmd35_4;
            htGti71["Clmd_CurOL_In_Lt"] = this.dCurOLAdjInLt;
            htGti71["Clmd_TotPrvLoss"] = dTotClmdPLoss;
            #endregion first part stored from the private memebers
        }
        #endregion Private Methods
    }
}
