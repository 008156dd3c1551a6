/*
 * Builds the Business & Profession section of the report and saves its computed totals as final
 * values. constructContent first lets DprctnBlock print the depreciation schedule and record each
 * business's net depreciation in htCurrWrkgDtls. It then walks each business row from P&L profit
 * through a fixed series of add and less adjustments. The Modu_ helpers print each step into iTbl
 * and return an amount, which the caller applies to its own running total. Helpers share rr,
 * rValues and htCurrWrkgDtls: callers restyle whichever row rr last points to, and keys one helper
 * writes are read by another. All results gather in mDic2Save and are written out as the last step
 * of constructContent.
 */
#region imports

using System;
using System.Collections;
using System.Collections.Generic;

using log4net;

using abstraction.reporting;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

#endregion

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// To Create the Business and Professional report
    /// </summary>
    internal class RepBp : iTaxRLogic
    {
        private static ILog sLogger = LogManager.GetLogger(typeof(RepBp));

        /// <summary>
        /// Report options: the business rows, company status flags, minor-income data and stored
        /// final values that every method here reads.
        /// </summary>
        private RoBp mRepOptions = null;

        /// <summary>
        /// Column widths for the five-column layout of iTbl and iTblX. The columns are serial,
        /// description, an inner amount column, a sub-amount column, and the running-total column
        /// at index 4.
        /// </summary>
        private int[] iKSz = { 2, 0, 10, 12, 14 };

        /// <summary>
        /// Alignments matching iKSz: the two text columns are left-aligned and the three amount
        /// columns right-aligned.
        /// </summary>
        private RHAlignment[] lrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

        /// <summary>
        /// iTbl is the printed computation. iTblX collects the detail rows that Modu_Dcs writes;
        /// DednOfDcs then copies them into iTbl and swaps iTblX for a fresh hidden table. Both
        /// tables share the same widths, so copied cells line up.
        /// </summary>
        private iTable iTbl, iTblX;
        /// <summary>
        /// Last row added by any helper. Callers read and change rr[4].TotalCell after a helper
        /// returns, so the order of helper calls decides which row gets a total style.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Scratch cell values, rebuilt before each AddRowToTable call.
        /// </summary>
        private string[] rValues;

        /// <summary>
        /// Key-to-amount map filled by constructContent, DprctnBlock and Save_DprBlocks. A later
        /// write to the same key replaces the earlier value, and every entry is saved as a final
        /// value at the end of constructContent.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

        /// <summary>
        /// Total depreciation (block total index 11) summed per category across all businesses. The
        /// slot comes from entry [3] of the block descriptor in DprctnBlock. The five slots are
        /// saved as DprTot_Bldg, DprTot_PM, DprTot_Furn, DprTot_Ia and DprTot_Shp.
        /// </summary>
        private double[] dDprBlkTot = new double[5];
        /// <summary>
        /// Same per-category sum for the gain/loss figure (block total index 13), saved under the
        /// DprTotGL_ keys.
        /// </summary>
        private double[] dDprBlkTot_GL = new double[5];

        /// <summary>
        /// Interest to partners allowed in Modu_Dcs, summed across businesses. It is subtracted
        /// from the grand total only when Get_Higher has set the COMPARED_Int2Prtnr flag.
        /// </summary>
        private double dTotInt2Prtnr = 0;
        /// <summary>
        /// Working values passed between methods. DPRCTN_&lt;Co_Ctr&gt; holds net depreciation from
        /// DprctnBlock, and BP_INT2PRTNR_&lt;Co_Ctr&gt; holds interest to partner from Modu_Dcs.
        /// COMPARED_Int2Prtnr marks that Get_Higher compared against that interest. Values are
        /// stored boxed, so every read casts them back.
        /// </summary>
        internal Hashtable htCurrWrkgDtls;

        /// <summary>
        /// Salary/bonus/remuneration figure from Bp_Dcs. It is assigned, not added, in the
        /// per-business loop, so it holds the value of the last business that reached that
        /// assignment. A value above 0 triggers the closing 40(b) working.
        /// </summary>
        private double dTotSalBonsRem = 0;
        /// <summary>
        /// Actually-paid counterpart read by Modu_SBR. When it is 0, the allowed salary is capped
        /// by the salary debited; otherwise it is capped by this amount.
        /// </summary>
        private double dTotSalBonsRemDedn = 0;
        /// <summary>
        /// Book-profit running totals across businesses, filled by Modu_MAT: base book profit, sum
        /// of additions and sum of deductions.
        /// </summary>
        private double mGTotBukP = 0;
        private double mGTotBukP_Add = 0, mGTotBukP_Ded = 0;
        /// <summary>
        /// Sum of every 0321_40Isbc amount seen so far in OthrInfo, including rows appended from
        /// the computed 40(b) working. Modu_SBR subtracts it from the base before applying the
        /// slabs.
        /// </summary>
        private double mTot40b = 0;

        /// <summary>
        /// Letter index for the sub-item labels Modu_Dcs writes into iTblX. It is a field that is
        /// only ever incremented, so labels keep running across businesses. It must stay below the
        /// length of FormatHelper.alphaLower for Substring to succeed.
        /// </summary>
        private int iSrlDcsInIcs = 0;

        /// <summary>
        /// Book-profit addition totals by code, filled in Modu_MAT and saved under the BpGtBukA_
        /// keys.
        /// </summary>
        private double dGT_BukA_ItxPd = 0;
        private double dGT_BukA_Rsrve = 0;
        private double dGT_BukA_ProvUL = 0;
        private double dGT_BukA_ProvLosSc = 0;
        private double dGT_BukA_DivPd = 0;
        private double dGT_BukA_Exp10 = 0;
        private double dGT_BukA_Dprctn = 0;
        private double dGT_BukA_Othr = 0;

        /// <summary>
        /// Book-profit deduction totals by code, filled in Modu_MAT and saved under the BpGtBukD_
        /// keys.
        /// </summary>
        private double dGT_BukD_WthdrwRsrv = 0;
        private double dGT_BukD_Xmpt10 = 0;
        private double dGT_BukD_WthdrwRrDpr = 0;
        private double dGT_BukD_UnabsDpr = 0;
        private double dGT_BukD_SickIndlCo = 0;
        private double dGT_BukD_Othr = 0;

        /// <summary>
        /// Loads slab table 03 into the inherited mDicParamSlabs, which Modu_SBR and Bp_Dcs read.
        /// Then stores each final value under its Kiy so TaxUtils.Pick1StoredFnlValue can find it
        /// in constructContent.
        /// </summary>
        internal RepBp(RoBp pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("03");

            htCurrWrkgDtls = new Hashtable();

            foreach (Anx_Fnl_Vals vals in mRepOptions.FnlVals)
            {
                mRetrievedFinalValues[vals.Kiy] = vals;
            }
        }

        public override void DefineLogic()
        {
            // Produces nothing unless the business annexure has data or the minor-income data has
            // entries under 071_BP. Header and title come before the content, and the notes follow
            // it.
            if (mRepOptions.Info.HasData || mRepOptions.MinorInfo.HasData("071_BP"))
            {
                constructPageHeader();
                constructPageTitle("B U S I N E S S   &   P R O F E S S I O N");

                constructContent();
                AnxNotes();
            }
        }

        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        /// <summary>
        /// Appends the notes stored with the business annexure after the computation.
        /// </summary>
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        /// <summary>
        /// Builds the whole computation. For each business it starts from net profit, then applies
        /// a fixed sequence of less/add groups, each printed by Modu_AddLess or PrintRow. dCurRs
        /// tracks the running result and each dGt variable its grand total. After the loop come
        /// minor income, the depreciation split on a loss, interest to partners and the 40(b)
        /// working. Finally the grand totals are combined into summary figures and saved.
        /// </summary>
        internal void constructContent()
        {
            #region Defenitions

            // One entry per business. The loop indexes them with iCo, and only iCo 0 receives the
            // stored presumptive and SPF amounts.
            Anx_BP_Mn[] dvBMn = mRepOptions.Info.BpsMn;

            string sSrl, sTmp, sHdg, sKey;
            bool bSecTran;
            int iCoCnt = 0, iSrl = 1;

            // dCurRs is the running result for the current business and is reseeded from its net
            // profit. Each dGt variable sums one adjustment group over all businesses and feeds
            // the summary keys saved after the loop.
            double dVal, dCurRs, dNetPl, dTotTds = 0, dMnrFnl = 0, dIcs = 0, dPl44 = 0, dXmptI = 0, dExpOhi = 0, dExpXi = 0, dDprPl = 0, dDpr = 0, dDpr32_1i = 0, dDisa36 = 0, dDisa37 = 0, dDisa40 = 0, dDisa40A = 0, dDisa43B = 0, dMsMed = 0, dDi41 = 0, dDiBal = 0, d28_44DA = 0, dNonPl = 0, d32_1iii = 0, dDed35 = 0, d40PrvsYr = 0, d43BPrvsYr = 0, d35AC = 0, dDedOthr = 0, dGain44 = 0, dDed10A = 0, dDed10AA = 0, dDed10B = 0, dDed10BA = 0, dRule7 = 0, dGtBp = 0, dGtBpOrg = 0, dGtSecTran = 0, dGtBukProf = 0, dGtNetPl = 0, dGtNetSi = 0, dGtPl44 = 0, dGtXmptI = 0, dGtExpOhi = 0, dGtExpXi = 0, dGtDprPl = 0, dGtDpr = 0, dGtDpr32_1i = 0, dGtDisa36 = 0, dGtDisa37 = 0, dGtDisa40 = 0, dGtDisa40A = 0, dGtDisa43B = 0, dGtMsMed = 0, dGtDi41 = 0, dGtDiBal = 0, dGt28_44DA = 0, dGtNonPl = 0, dGt32_1iii = 0, dGtDed35 = 0, dGt40PrvsYr = 0, dGt35ACa = 0, dGt35ACb = 0, dGtDedOthr = 0, dGt43BPrvsYr = 0, dGtGain44 = 0, dGtDed10A = 0, dGtDed10AA = 0, dGtDed10B = 0, dGtDed10BA = 0, dGtRule7 = 0, dGtIcs = 0;
            double[] adDcs = new double[2], adMnrTots;
            double dPi44AD, dPi44AE, dPi44AF, dSpf;
            double dBal6, dAdjPl10, dPlAftrDpr, dTot24, d35ACc, dTot31, dIncm32, dDed10, dNetBp36;

            int iCo;
            Anx_BP_Mn drBm;
            Anx_BP_Othr drO_PL36, drO_Ie16, drO_P_C_Prsn_Bsns, drO_Dprctn_PL, dro, drO_Tot;
            Anx_BP_Othr[] dvO, dvO_Tot;
            Bp_Dcs dvDcs40b;
            Bp_Calculations clBPM;

            // Both tables use identical widths and alignment so DednOfDcs can copy iTblX rows into
            // iTbl cell for cell.
            iTbl = ConstructDefinedTable(report, iKSz, lrc);
            iTblX = ConstructDefinedTable(report, iKSz, lrc);

            #endregion

            // Runs before the loop because it stores DPRCTN_<Co_Ctr> in htCurrWrkgDtls. The loop
            // reads that key both for the 40(b) calculation and for the depreciation row.
            if (dvBMn.Length > 0)
            {
                DprctnBlock(dvBMn);
            }

            // Borrow those values of those prevly
            dPi44AD = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "BpPi_44AD");
            // Previously stored final values for the presumptive sections and SPF. A value of 0
            // means nothing is inserted for that item below.
            dPi44AE = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "BpPi_44AE");
            dPi44AF = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "BpPi_44AF");
            dSpf = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpSPF");

            for (iCo = 0; iCo < dvBMn.Length; iCo++)
            {
                drBm = dvBMn[iCo];
                // Passing true makes GiveRowOthr return a new empty row when 0301_NetCnsldtd is
                // absent, so O_Amt1 can be read without a null check. The speculative-income row
                // is requested without that fallback and may be null.
                drO_PL36 = GiveRowOthr(drBm.PlIncluded, "0301_NetCnsldtd", true);
                drO_P_C_Prsn_Bsns = GiveRowOthr(drBm.PlIncluded, "0301_SpecI", false);

                // Cleared per business so the DCS amounts and depreciation of the previous
                // business do not carry over.
                adDcs = new double[2];
                dDpr = 0d;
                

                dCurRs = 0;

                // Applies only under the BP status, and only if the business has no 0321_40Isbc
                // row yet. The disallowable salary to partners is worked out here and appended as
                // such a row, so the u/s 40 group below includes it.
                if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "BP"))
                {
                    dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_40Isbc" });

                    if (dvO.Length == 0)
                    {
                        sTmp = "DPRCTN_" + drBm.Co_Ctr;
                        // Depreciation recorded by DprctnBlock. It stays 0 when nothing was stored
                        // for this business, i.e. when net depreciation was not above 0.
                        if (htCurrWrkgDtls.ContainsKey(sTmp)) dDpr = (double)htCurrWrkgDtls[sTmp];

                        dvDcs40b = new Bp_Dcs(drBm, mDicParamSlabs);

                        // Bp_Calculations takes depreciation plus the Bp_Dcs addition and
                        // deduction totals. Its dBpCalcltdTot is the base for the salary working.
                        clBPM = new Bp_Calculations(mRepOptions.Info, dDpr, dvDcs40b.dDcsAddTot, dvDcs40b.dDcsDedTot);

                        dTotSalBonsRem = dvDcs40b.dDcs40b;
                        dTotSalBonsRemDedn = dvDcs40b.dDcs40bPd;
                        
                        // Throwaway table for the working. Print is set to false after Modu_SBR
                        // fills it, so only the returned disallowed amount is used.
                        iTable iTblPml = ConstructDefinedTable(report, iKSz, lrc);

                        dVal = Modu_SBR(iTblPml, clBPM.dBpCalcltdTot, clBPM.dBpCalcltdTot, dvDcs40b.dDcs40b);
                        iTblPml.Print = false;

                        // A negative computed total with comparison data forces the disallowance
                        // to 0, so no row is appended.
                        if (clBPM.dBpCalcltdTot < 0 && clBPM.AnyData4Comprsn) dVal = 0d;

                        if (dVal > 0)
                        {
                            // GiveNewOtherSet returns a new array, so the result must be assigned
                            // back to OthrInfo. Bp40b_Calctd is overwritten by each later business
                            // that yields a positive amount.
                            drBm.OthrInfo = GiveNewOtherSet("Interest/Salary/Bonus paid to partner", "0321_40Isbc", dVal, drBm.OthrInfo);

                            mDic2Save["Bp40b_Calctd"] = dVal;
                        }
                    }
                }

                // "u/s 44 AD, 44AE and 44AF"
                // Rightnow there's no option (at frontend) to retrieve 'only one' previous year data
                // So that; those values as per prevly logic if its greater than 0, then those values would be
                // inserted into this yr

                if (iCo == 0 && dSpf > 0)
                {
                    // First business only: the stored SPF amount is appended as an 0319_NonPL_Ie
                    // row. It is then printed and added under other income not included in the
                    // P&L.
                    drBm.AllblDisa = GiveNewOtherSet("Interest/Salary/Remuneration to Partners", "0319_NonPL_Ie", dSpf, drBm.AllblDisa);

                    mDic2Save["Bp_SpfAutoPick"] = dSpf;
                }

                dvO = null;
                // For the first business, each non-zero stored presumptive amount is appended to
                // Gain44 under its section code. This is skipped when a row with that code already
                // exists, so a value already entered is not duplicated.
                if (iCo == 0)
                {
                    if (dPi44AD != 0)
                    {
                        dvO = GiveRowsOthr(drBm.Gain44, new string[] { "0316_44AD" });

                        if (dvO.Length == 0)
                        {
                            drBm.Gain44 = GiveNewOtherSet("u/s 44AD", "0316_44AD", dPi44AD, drBm.Gain44);
                        }
                    }

                    if (dPi44AE != 0)
                    {
                        dvO = GiveRowsOthr(drBm.Gain44, new string[] { "0316_44AE" });

                        if (dvO.Length == 0)
                        {
                            drBm.Gain44 = GiveNewOtherSet("u/s 44AE", "0316_44AE", dPi44AE, drBm.Gain44);
                        }
                    }

                    if (dPi44AF != 0)
                    {
                        dvO = GiveRowsOthr(drBm.Gain44, new string[] { "0316_44AF" });

                        if (dvO.Length == 0)
                        {
                            drBm.Gain44 = GiveNewOtherSet("u/s 44AF", "0316_44AF", dPi44AF, drBm.Gain44);
                        }
                    }
                }
            
                // iCoCnt counts businesses for the multi-business totals after the loop. The
                // serial goes on the business-name row when a name exists and is then blanked;
                // otherwise it lands on the P&L row.
                iCoCnt++;
                sSrl = ((iSrl++)).ToString();

                dNetPl = drO_PL36.O_Amt1;
                // TDS is summed over all businesses and saved as Bp_Tds.
                dTotTds += drBm.TDS;

                // ST_Bsns_Yn of 2 flags a business whose final result is also added into
                // dGtSecTran.
                bSecTran = (drBm.ST_Bsns_Yn == 2);

                if (UtilsString.HasContent(drBm.Co_Name))
                {
                    rValues = new string[] { sSrl, drBm.Co_Name, "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 4);
                    sSrl = "";
                }

                if (dNetPl > 0)
                {
                    sTmp = "PROFIT";
                }
                else
                {
                    sTmp = (dNetPl < 0 ? "LOSS" : "NIL");
                }

                // This assignment decides the heading, so zero counts as PROFIT. Othr_Hdg, when
                // filled, replaces the whole heading.
                sTmp = (dNetPl >= 0 ? "PROFIT" : "LOSS");

                sHdg = sTmp + " As per Profit & Loss A/c";
                if (UtilsString.HasContent(drBm.Othr_Hdg)) sHdg = drBm.Othr_Hdg;

                // Net profit goes in the running-total column, with negatives in brackets and zero
                // shown per eZeroStyle.Nil.
                rValues = new string[] { sSrl, sHdg, "", "", FormatHelper.Num2Pic(dNetPl, 2, eZeroStyle.Nil, eNegativeStyle.Bracket) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                // Seeds the running result for this business.
                dCurRs = dNetPl;

                dGtNetPl += dNetPl;

                // Speculative profit is taken out of the running result, so a speculative loss
                // (negative amount) increases dCurRs. The sub-total row starts a new total block.
                if (drO_P_C_Prsn_Bsns != null)
                {
                    sTmp = (drO_P_C_Prsn_Bsns.O_Amt1 >= 0 ? "PROFIT" : "LOSS");

                    rValues = new string[] { "", "Less : " + sTmp + " Loss from Speculative Business", "", "", FormatHelper.Num2Pic(drO_P_C_Prsn_Bsns.O_Amt1, 2, eZeroStyle.Nil, eNegativeStyle.Bracket) };
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    dCurRs -= drO_P_C_Prsn_Bsns.O_Amt1;
                    dGtNetSi += drO_P_C_Prsn_Bsns.O_Amt1;

                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCurRs, 2, eZeroStyle.Nil, eNegativeStyle.Bracket) };
                    rr = AddRowToTable(rValues, iTbl, 1, 3);
                    rr[4].TotalCell = RTotals.Start;
                }

                // Modu_AddLess prints nothing and returns 0 for an empty array, which is why some
                // groups below call it without a length check. It only prints; each caller applies
                // the returned amount to dCurRs and its grand total itself.
                dIcs = Modu_AddLess(drBm, drBm.Ics, "Less : Income Considered Seperately", "L", dCurRs);
                dCurRs -= dIcs;
                dGtIcs += dIcs;


                // GiveRowsOthr returns at most one row per listed code (the first match), in the
                // order of the code list.
                dvO = GiveRowsOthr(drBm.PlIncluded, new string[] { "0301_44AD", "0301_44AE", "0301_44AF",
    "0301_44B" ,"0301_44BB","0301_44BBA","0301_44BBB",
    "0301_44D","0301_44DA" ,"0301_XIIG","0301_1st"});

                if (dvO.Length > 0)
                {
                    dPl44 = Modu_AddLess(drBm, dvO, "Less : Profit or loss from business u/s 44", "L", dCurRs);
                    dCurRs -= dPl44;
                    dGtPl44 += dPl44;
                }

                dvO = GiveRowsOthr(drBm.PlIncluded, new string[] { "0301_XmptAgriI", "0301_XmptFirmIncm", 
                "0301_XmptAopBoi", "0301_XmptOthrIncm" });

                if (dvO.Length > 0)
                {
                    dXmptI = Modu_AddLess(drBm, dvO, "Less : Exempt Income credited to P&L A/c", "L", dCurRs);
                    dCurRs -= dXmptI;
                    dGtXmptI += dXmptI;
                }

                // GetRows4PFxCd returns every row carrying the code, unlike GiveRowsOthr, so
                // repeated 0319 entries are all listed.
                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Ecs");

                if (dvO.Length > 0)
                {
                    dExpOhi = Modu_AddLess(drBm, dvO, "Add : Expenses debited to P&L A/c considered seperately", "A", dCurRs);
                    dCurRs += dExpOhi;
                    dGtExpOhi += dExpOhi;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_ExpXmpt");

                if (dvO.Length > 0)
                {
                    dExpXi = Modu_AddLess(drBm, dvO, "Add : Expenses debited to P&L A/c relate to Exempt Income", "A", dCurRs);
                    dCurRs += dExpXi;
                    dGtExpXi += dExpXi;
                }

                // PrintRow returns 0 and prints nothing when the row is missing or zero, so the
                // three additions below change nothing in that case.
                drO_Dprctn_PL = GiveRowOthr(drBm.PlIncluded, "0301_Dprctn", false);
                dDprPl = PrintRow(drO_Dprctn_PL, "Add : Depreciation debited to P & L A/c included above", "A", dCurRs);
                dCurRs += dDprPl;
                dGtDprPl += dDprPl;

                sTmp = "DPRCTN_" + drBm.Co_Ctr;
                // Depreciation worked out in DprctnBlock is deducted here. With more than one
                // business the result row becomes a sub-total; otherwise it starts a new total.
                if (htCurrWrkgDtls.ContainsKey(sTmp))
                {
                    dDpr = (double)htCurrWrkgDtls[sTmp];
                    dCurRs -= dDpr;
                    dGtDpr += dDpr;

                    rValues = new string[] { "", "Less :- Depreciation as per Annex - u/s 32(1)(ii)", "", "",
                        FormatHelper.Num2Pic(dDpr,2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 3);

                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCurRs,2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = ((dvBMn.Length > 1) ? RTotals.SubTot : RTotals.Start);
                }

                // Section 32(1)(i) rows are deducted as a separate group from the block
                // depreciation above.
                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Dpr32_1i");

                if (dvO.Length > 0)
                {
                    dDpr32_1i = Modu_AddLess(drBm, dvO, "Less : Depreciation allowable u/s 32(1)(i)", "L", dCurRs);
                    dCurRs -= dDpr32_1i;
                    dGtDpr32_1i += dDpr32_1i;
                }

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_36InsDmg", "0321_36InsHlth", "0321_36EyBonus", 
                "0321_36IntBc", "0321_36ZeroCb", "0321_36Rpf", "0321_36Asf", "0321_36Gratty", 
                "0321_36OthrF", "0321_36BdDebt", "0321_36ProvBdd", "0321_36SpclRsrv", 
                "0321_36FlyPlng", "0321_36Esi", "0321_36OthrDa" });

                if (dvO.Length > 0)
                {
                    dDisa36 = Modu_AddLess(drBm, dvO, "Add : Disallowable amount debited to P&L A/c u/s 36", "A", dCurRs);
                    dCurRs += dDisa36;
                    dGtDisa36 += dDisa36;
                }

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_37Prsnl", "0321_37Advtsmt", "0321_37FineL",
                "0321_37FineOthr", "0321_37Offns", "0321_37Contgnt", "0321_37NotTI",
                "0321_37OthrNa"});

                if (dvO.Length > 0)
                {
                    dDisa37 = Modu_AddLess(drBm, dvO, "Add : Disallowable amount debited to P&L A/c u/s 37", "A", dCurRs);
                    dCurRs += dDisa37;
                    dGtDisa37 += dDisa37;
                }

                // Runs before the u/s 40 group so mTot40b includes every 0321_40Isbc row.
                // GiveRowsOthr below would pick up only the first one.
                foreach (Anx_BP_Othr drO in drBm.OthrInfo)
                {
                    if (drO.P_Fix_Cd == "0321_40Isbc")
                    {
                        mTot40b += drO.O_Amt1;
                    }
                }

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_40ProvChap", "0321_40Stt", "0321_40Fbt", "0321_40OnProfit",
                "0321_40Wtx", "0321_40Isbc", "0321_40OthrDa"});

                if (dvO.Length > 0)
                {
                    dDisa40 = Modu_AddLess(drBm, dvO, "Add : Disallowable amount debited to P&L A/c u/s 40", "A", dCurRs);
                    dCurRs += dDisa40;
                    dGtDisa40 += dDisa40;
                }

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_40aPersn", "0321_40aXcs20K", "0321_40aGraty",
                "0321_40aAopBoi", "0321_40aOthrDa"});

                if (dvO.Length > 0)
                {
                    dDisa40A = Modu_AddLess(drBm, dvO, "Add : Disallowable amount debited to P&L A/c u/s 40A", "A", dCurRs);
                    dCurRs += dDisa40A;
                    dGtDisa40A += dDisa40A;
                }

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_43bDrTdcf", "0321_43bDrPfSf", "0321_43bDrBonus",
                "0321_43bDrLoanInt", "0321_43bDrIntBank", "0321_43bDrLvEncsh"});

                if (dvO.Length > 0)
                {
                    dDisa43B = Modu_AddLess(drBm, dvO, "Add : Disallowable amount debited to P&L A/c u/s 43B", "A", dCurRs);
                    dCurRs += dDisa43B;
                    dGtDisa43B += dDisa43B;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_23MsMed");

                if (dvO.Length > 0)
                {
                    dMsMed = Modu_AddLess(drBm, dvO, "Add : Disallowable Interest u/s 23 of MS & MED Act, 2006", "A", dCurRs);
                    dCurRs += dMsMed;
                    dGtMsMed += dMsMed;
                }

                // Deemed income u/s 41 is a single row. The other deemed-income codes follow as a
                // group, called without a length check since an empty set returns 0.
                drO_Ie16 = GiveRowOthr(drBm.DmdIncm, "0317_41", false);
                dDi41 = PrintRow(drO_Ie16, "Add : Deemed Income u/s 41", "A", dCurRs);
                dCurRs += dDi41;
                dGtDi41 += dDi41;

                dvO = GiveRowsOthr(drBm.DmdIncm, new string[] { "0317_33AB", "0317_33ABA",
                "0317_35ABB", "0317_72A", "0317_80HHD", "0317_80IA"});

                dDiBal = Modu_AddLess(drBm, dvO, "Add : Deemed Income u/s", "A", dCurRs);
                dCurRs += dDiBal;
                dGtDiBal += dDiBal;

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_28_44DA");

                if (dvO.Length > 0)
                {
                    d28_44DA = Modu_AddLess(drBm, dvO, "Add : Other Items of addition u/s 28 to 44DA", "A", dCurRs);
                    dCurRs += d28_44DA;
                    dGt28_44DA += d28_44DA;
                }

                dVal = 0d;
                // Sums the disallowable/considered-separately rows except 0303_40b, which
                // contributes 0 in Modu_Dcs. If that sum is 0, neither the DCS block nor the
                // allowed-deduction block is printed. Example: rows 35D 10000 and 40b 5000 give
                // dVal 10000, so the block runs.
                foreach (Anx_BP_Othr drO in drBm.Dcs)
                {
                    if (drO.P_Fix_Cd != "0303_40b") dVal += drO.O_Amt1;
                }
                if (dVal != 0d)
                {
                    // Modu_Dcs returns [amount added back, amount allowed]. The added part is
                    // pooled with non-P&L income. The allowed part goes with other deductions and
                    // is printed by DednOfDcs from the rows Modu_Dcs left in iTblX, so these two
                    // calls must stay in this order.
                    adDcs = Modu_Dcs(drBm, drBm.Dcs, "Add : Disallowable / Considered Seperately", dCurRs);
                    dCurRs += adDcs[0];
                    dGtNonPl += adDcs[0];

                    dVal = DednOfDcs("Less : Allowed", dCurRs, adDcs[1]);
                    dCurRs -= dVal;
                    dGtDedOthr += dVal;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_NonPL_Ie");

                if (dvO.Length > 0)
                {
                    dNonPl = Modu_AddLess(drBm, dvO, "Add : Other income not included in P&L A/c", "A", dCurRs);
                    dCurRs += dNonPl;
                    dGtNonPl += dNonPl;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Ded32_1iii");

                if (dvO.Length > 0)
                {
                    d32_1iii = Modu_AddLess(drBm, dvO, "Less : Deduction allowable u/s 32(1)(iii)", "L", dCurRs);
                    dCurRs -= d32_1iii;
                    dGt32_1iii += d32_1iii;
                }
                if (drBm.Dedn35.Length > 0)
                {
                    dDed35 = Modu_AddLess(drBm, drBm.Dedn35, "Less : Deduction u/s 35 in excess of amount debited to P&L", "L", dCurRs);
                    dCurRs -= dDed35;
                    dGtDed35 += dDed35;
                }

                drO_Tot = GiveRowOthr(drBm.OthrInfo, "0321_40PrvsYr", false);
                d40PrvsYr = PrintRow(drO_Tot, "Less : Disallowable amount in preceding prvs.Yr. u/s 40", "L", dCurRs);
                dCurRs -= d40PrvsYr;
                dGt40PrvsYr += d40PrvsYr;

                dvO = GiveRowsOthr(drBm.OthrInfo, new string[] { "0321_43bTdcf", "0321_43bPfSf", "0321_43bBonus",
                "0321_43bLoanInt", "0321_43bIntBank", "0321_43bLvEncsh"});

                d43BPrvsYr = Modu_AddLess(drBm, dvO, "Less : Disallowed amount u/s 43B allowable during prvs.yr.", "L", dCurRs);
                dCurRs -= d43BPrvsYr;
                dGt43BPrvsYr += d43BPrvsYr;

                dro = GiveRowOthr(drBm.AllblDisa, "0319_Ded_35AC", false);

                if (dro != null)
                {
                    rValues = new string[] { "", "Less :- Deduction u/s 35AC", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 3);

                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    // The net 35AC deduction is the amount debited less the amount allowable. For
                    // example, 50000 debited and 30000 allowable reduce dCurRs by 20000. Both
                    // parts are summed separately and the net is recomputed from them in the
                    // summary.
                    d35AC = dro.O_Amt1 - dro.O_Amt2;

                    rValues = new string[] { "", "Amount debited to P & L A/c", "", FormatHelper.Num2Pic(dro.O_Amt1, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    rValues = new string[] { "", "Amount allowable as deduction", "", FormatHelper.Num2Pic(dro.O_Amt2, 1), FormatHelper.Num2Pic(d35AC, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    dCurRs -= d35AC;
                    dGt35ACa += dro.O_Amt1;
                    dGt35ACb += dro.O_Amt2;

                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCurRs, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = RTotals.Start;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_DedOthr");

                if (dvO.Length > 0)
                {
                    dDedOthr = Modu_AddLess(drBm, dvO, "Less : Other amount allowable as Deduction", "L", dCurRs);
                    dCurRs -= dDedOthr;
                    dGtDedOthr += dDedOthr;
                }

                if (drBm.Gain44.Length > 0)
                {
                    dGain44 = Modu_AddLess(drBm, drBm.Gain44, "Add : Profit and Gains deemed to be", "A", dCurRs);
                    dCurRs += dGain44;
                    dGtGain44 += dGain44;
                }

                // 10A rows are collected from five codes in this order and printed as one group.
                List<Anx_BP_Othr> lst10A = new List<Anx_BP_Othr>();
                lst10A.AddRange(GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aStp"));
                lst10A.AddRange(GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aEhtp"));
                lst10A.AddRange(GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aFtz"));
                lst10A.AddRange(GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aEpz"));
                lst10A.AddRange(GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aSez"));
                dvO_Tot = lst10A.ToArray();

                if (dvO_Tot.Length > 0)
                {
                    dDed10A = Modu_AddLess(drBm, dvO_Tot, "Less : Deduction u/s 10A", "L", dCurRs);
                    dCurRs -= dDed10A;
                    dGtDed10A += dDed10A;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10aa");

                if (dvO.Length > 0)
                {
                    dDed10AA = Modu_AddLess(drBm, dvO, "Less : Deduction u/s 10AA", "L", dCurRs);
                    dCurRs -= dDed10AA;
                    dGtDed10AA += dDed10AA;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10b");

                if (dvO.Length > 0)
                {
                    dDed10B = Modu_AddLess(drBm, dvO, "Less : Deduction u/s 10B", "L", dCurRs);
                    dCurRs -= dDed10B;
                    dGtDed10B += dDed10B;
                }

                dvO = GetRows4PFxCd(drBm.AllblDisa, "0319_Ded_10ba");

                if (dvO.Length > 0)
                {
                    dDed10BA = Modu_AddLess(drBm, dvO, "Less : Deduction u/s 10BA", "L", dCurRs);
                    dCurRs -= dDed10BA;
                    dGtDed10BA += dDed10BA;
                }
                // Rule 7A/7B/7C amounts are added after the section 10 deductions.
                dvO = GiveRowsOthr(drBm.PlIncluded, new string[] { "0301_PlR7A", "0301_PlR7B", "0301_PlR7C" });

                if (dvO.Length > 0)
                {
                    dRule7 = Modu_AddLess(drBm, dvO, "Add : Applying Rule 7A/7B/7C", "A", dCurRs);
                    dCurRs += dRule7;
                    dGtRule7 += dRule7;
                }
                


                // dVal is the business's final result. When presumptive data exists, Modu_44AD_E_F
                // prints that working and returns the higher of it and dCurRs. dCurRs itself is
                // left as the book-based figure.
                dVal = dCurRs;
                if (drBm.Data44.Length > 0 || drBm.Data44AE.Length > 0)
                {
                    rr[4].TotalCell = FormatCellToTotal(rr[4].TotalCell);
                    dVal = Modu_44AD_E_F(drBm, dCurRs);
                }

                // dGtBp takes the final result before the MAT branch, so a book profit computed
                // below goes only into dGtBukProf.
                dGtBp += dVal;
                dGtSecTran += (bSecTran ? dVal : 0);

                // Under the LTO status, the MAT book profit is printed after the normal
                // computation. It reuses dVal but does not touch dGtBp.
                if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
                {
                    rr[4].TotalCell = FormatCellToTotal(rr[4].TotalCell);
                    dVal = Modu_MAT(drBm);
                    dGtBukProf += dVal;
                }

                // Written on every pass, so the saved value is the cumulative figure after the
                // last business. The last row's total style is then normalised: Total or SubTot
                // becomes SubTot, and a row with no total style becomes End.
                mDic2Save["Bp_SecTranIncm"] = dGtSecTran;

                // Making Total Types
                if (rr[4].TotalCell == RTotals.Total || rr[4].TotalCell == RTotals.SubTot)
                    rr[4].TotalCell = RTotals.SubTot;
                else if (rr[4].TotalCell == RTotals.None)
                    rr[4].TotalCell = RTotals.End;
            }

            // Grand total before minor income, the depreciation split and interest to partners. It
            // is the base for the closing 40(b) working.
            dGtBpOrg = dGtBp;

            mDic2Save["FnlOrg_BpBukProf"] = dGtBukProf;

            // Minor-income data under 071_BP is worked out apart from the businesses, and its
            // final amount is added to both grand totals.
            Cal_MinorIncm calMnrIncm = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { "071_BP" });

            dMnrFnl = calMnrIncm.dMnrFnl;

            // With minor income and more than one business, a combined business line is printed
            // before the minor-income rows.
            if (dMnrFnl != 0 && iCoCnt > 1)
            {
                rr[4].TotalCell = RTotals.TotalGT;

                rValues = new string[] { "", "Income from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(dGtBp, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            Print_MnrIncm(iTbl, calMnrIncm, 0, 4, dGtBpOrg, false, false, "Mn");

            dGtBpOrg += dMnrFnl;
            dGtBp += dMnrFnl;

            // Minor-income parts are saved as MnrFnl_BP.0, MnrFnl_BP.1 and so on, one key per
            // array element.
            if (dMnrFnl != 0)
            {
                mDic2Save["MnrFnl_BP"] = dMnrFnl;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dGtBp, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[4].TotalCell = RTotals.Start;

                adMnrTots = calMnrIncm.Wrkg_Tot2Save(calMnrIncm);

                for (iCo = 0; iCo < adMnrTots.Length; iCo++)
                {
                    mDic2Save["MnrFnl_BP" + "." + iCo] = adMnrTots[iCo];
                }
            }

            // On an overall loss with block depreciation, depreciation is added back so the
            // business result is shown apart from it. For example, dGtBp -30000 and dGtDpr 50000
            // print a Gain of 20000 and a depreciation line of 50000, and 20000 becomes the new
            // dGtBp.
            if (dGtBp < 0 && dGtDpr > 0)
            {
                rr[4].TotalCell = RTotals.SubTot;

                mDic2Save["FnlOrg_BpDpr"] = dGtDpr;

                dVal = dGtBp + dGtDpr;
                dGtBp = dVal;

                sTmp = ("T O T A L   " + (dVal < 0 ? "Loss" : "Gain"));

                rValues = new string[] { "", sTmp + " from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(dVal, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                rValues = new string[] { "", "T O T A L   DEPRECIATION", "", "", FormatHelper.Num2Pic(dGtDpr, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }
            else if (!calMnrIncm.bHasData && iCoCnt > 1)
            {
                // Without minor income, a closing total is printed only when there are several
                // businesses.
                rValues = new string[] { "", "T O T A L   Income from BUSINESS & PROFESSION", "", "", FormatHelper.Num2Pic(dGtBp, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
            }

            sKey = "COMPARED_Int2Prtnr";
            // Get_Higher sets this key after comparing a presumptive figure with profit plus
            // interest to partner. Only then is the total interest taken off the grand total.
            if (htCurrWrkgDtls.ContainsKey(sKey))
            {
                rValues = new string[] { "", "Less :- Interest to Partners", "", "", FormatHelper.Num2Pic(dTotInt2Prtnr, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                dGtBp -= dTotInt2Prtnr;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dGtBp, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[4].TotalCell = RTotals.Start;
            }

            // Restyles the last row as a total before any 40(b) working is appended.
            rr[4].TotalCell = FormatCellToTotal(rr[4].TotalCell);

            // The 40(b) working is printed in the main table using the pre-adjustment total
            // dGtBpOrg. Bp_CalSBR first holds the salary debited and is then replaced by the
            // disallowed amount Modu_SBR returns.
            if (dTotSalBonsRem > 0)
            {
                mDic2Save["Bp_CalSBR"] = dTotSalBonsRem;

                dVal = Modu_SBR(iTbl, dGtBpOrg, dGtBp, dTotSalBonsRem);

                mDic2Save["Bp_CalSBR"] = dVal;
            }

            mDic2Save["Bp_Tds"] = dTotTds;

            mDic2Save["BpGT_NetPL"] = dGtNetPl;
            mDic2Save["BpGT_NetSI"] = dGtNetSi;
            mDic2Save["BpGT_Ics"] = dGtIcs;
            mDic2Save["BpGT_PlIncm44"] = dGtPl44;
            mDic2Save["BpGT_XmptI"] = dGtXmptI;
            // The summary chain is rebuilt from the grand totals, not from printed rows. For
            // example, net P&L 100000, ICS 10000, exempt income 5000 and no speculative or u/s 44
            // amounts give Bal6 85000.
            dBal6 = dGtNetPl - dGtNetSi - dGtIcs - dGtPl44 - dGtXmptI;
            mDic2Save["BpGT_Bal6"] = dBal6;

            mDic2Save["BpGT_ExpDrPlOhi"] = dGtExpOhi;
            mDic2Save["BpGT_ExpDrPlXi"] = dGtExpXi;
            mDic2Save["BpGT_Tot9"] = (dGtExpOhi + dGtExpXi);

            // Adds back both expense groups; with 2000 and 1000 the example reaches 88000.
            dAdjPl10 = dBal6 + dGtExpOhi + dGtExpXi;
            mDic2Save["BpGT_AdjPL10"] = dAdjPl10;

            mDic2Save["BpGT_DprcnPL"] = dGtDprPl;
            mDic2Save["BpGT_Dprcn32_1i"] = dGtDpr32_1i;
            mDic2Save["BpGT_Dprcn12c"] = dGtDpr + dGtDpr32_1i;

            // Adds back depreciation debited to P&L, then deducts block plus 32(1)(i)
            // depreciation. With 15000 debited and 12000 allowable, the example reaches 91000.
            dPlAftrDpr = dAdjPl10 + dGtDprPl - (dGtDpr + dGtDpr32_1i);
            mDic2Save["BpGT_PlAftrDpr"] = dPlAftrDpr;

            mDic2Save["BpGT_DisaPl36"] = dGtDisa36;
            mDic2Save["BpGT_DisaPl37"] = dGtDisa37;
            mDic2Save["BpGT_DisaPl40"] = dGtDisa40;
            mDic2Save["BpGT_DisaPl40A"] = dGtDisa40A;
            mDic2Save["BpGT_DrPl43B"] = dGtDisa43B;
            mDic2Save["BpGT_23Meda"] = dGtMsMed;
            mDic2Save["BpGT_Di41"] = dGtDi41;
            mDic2Save["BpGT_DiBal"] = dGtDiBal;
            mDic2Save["BpGT_28_44Da"] = dGt28_44DA;
            mDic2Save["BpGT_NonPL"] = dGtNonPl;

            // Total of all addition groups; the DCS added-back amount is inside dGtNonPl.
            dTot24 = (dGtDisa36 + dGtDisa37 + dGtDisa40 + dGtDisa40A + dGtDisa43B + dGtMsMed + dGtDi41 + dGtDiBal + dGt28_44DA + dGtNonPl);
            mDic2Save["BpGT_Tot24"] = dTot24;


            mDic2Save["BpGT_32_1iii"] = dGt32_1iii;
            mDic2Save["BpGT_Ded35"] = dGtDed35;
            mDic2Save["BpGT_40PrvsYr"] = dGt40PrvsYr;
            mDic2Save["BpGT_Disa43B"] = dGt43BPrvsYr;
            mDic2Save["BpGT_35ACa"] = dGt35ACa;
            mDic2Save["BpGT_35ACb"] = dGt35ACb;
            d35ACc = dGt35ACa - dGt35ACb;
            mDic2Save["BpGT_35ACc"] = d35ACc;
            mDic2Save["BpGT_OthrDed"] = dGtDedOthr;

            // Total of all deduction groups. 35AC enters as its net figure, and the DCS allowed
            // amount is inside dGtDedOthr.
            dTot31 = (dGt32_1iii + dGtDed35 + dGt40PrvsYr + dGt43BPrvsYr + d35ACc + dGtDedOthr);
            mDic2Save["BpGT_Tot31"] = dTot31;

            // Income before presumptive gains: profit after depreciation plus additions minus
            // deductions.
            dIncm32 = (dPlAftrDpr + dTot24 - dTot31);
            mDic2Save["BpGT_Incm32"] = dIncm32;

            mDic2Save["BpGT_Gain44"] = dGtGain44;

            mDic2Save["BpGT_PlB4Ded"] = (dIncm32 + dGtGain44);

            mDic2Save["BpGT_Ded10A"] = dGtDed10A;
            mDic2Save["BpGT_Ded10AA"] = dGtDed10AA;
            mDic2Save["BpGT_Ded10B"] = dGtDed10B;
            mDic2Save["BpGT_Ded10BA"] = dGtDed10BA;

            dDed10 = (dGtDed10A + dGtDed10AA + dGtDed10B + dGtDed10BA);
            mDic2Save["BpGT_Ded_10"] = dDed10;

            // Section 10 deductions are subtracted after adding u/s 44 gains. Rule 7 amounts are
            // added last to give BpGT_AftrRule7.
            dNetBp36 = (dIncm32 + dGtGain44 - dDed10);
            mDic2Save["BpGT_NetBP36"] = dNetBp36;

            mDic2Save["BpGT_Rule7"] = dGtRule7;
            mDic2Save["BpGT_AftrRule7"] = (dNetBp36 + dGtRule7);

            mDic2Save["BpGtBukA_ItxPd"] = dGT_BukA_ItxPd;
            mDic2Save["BpGtBukA_Rsrve"] = dGT_BukA_Rsrve;
            mDic2Save["BpGtBukA_ProvUL"] = dGT_BukA_ProvUL;
            mDic2Save["BpGtBukA_ProvLosSc"] = dGT_BukA_ProvLosSc;
            mDic2Save["BpGtBukA_DivPd"] = dGT_BukA_DivPd;
            mDic2Save["BpGtBukA_Exp10"] = dGT_BukA_Exp10;
            mDic2Save["BpGtBukA_Dprctn"] = dGT_BukA_Dprctn;
            mDic2Save["BpGtBukA_Othr"] = dGT_BukA_Othr;

            mDic2Save["BpGtBukD_WthdrwRsrv"] = dGT_BukD_WthdrwRsrv;
            mDic2Save["BpGtBukD_Xmpt10"] = dGT_BukD_Xmpt10;
            mDic2Save["BpGtBukD_WthdrwRrDpr"] = dGT_BukD_WthdrwRrDpr;
            mDic2Save["BpGtBukD_UnabsDpr"] = dGT_BukD_UnabsDpr;
            mDic2Save["BpGtBukD_SickIndlCo"] = dGT_BukD_SickIndlCo;
            mDic2Save["BpGtBukD_Othr"] = dGT_BukD_Othr;

            mDic2Save["BpTotBukP"] = mGTotBukP;
            mDic2Save["BpTotBukP_Add"] = mGTotBukP_Add;
            mDic2Save["BpTotBukP_Ded"] = mGTotBukP_Ded;

            #region Prssng Resp Variables

            // Final business income after all adjustments, including any depreciation add-back and
            // interest to partners.
            mDic2Save["FnlOrg_BP"] = dGtBp;

            mDic2Save["Encl_3bp01_Pl_Ie_Bs"] = dGtBp;

            #endregion

            // These two keys are saved with the check flag false; every other key is saved with
            // true.
            Hashtable chExcldVals = new Hashtable();
            chExcldVals.Add("FnlOrg_BP", "");
            chExcldVals.Add("Encl_3bp01_Pl_Ie_Bs", "");

            // Each entry passes through FormatHelper.GiveDbl before SaveAsFinalValue.
            foreach (string key in mDic2Save.Keys)
            {
                bool existCheck = !chExcldVals.Contains(key);
                SaveAsFinalValue(key, FormatHelper.GiveDbl(mDic2Save[key]), existCheck);
            }
        }

        /// <summary>
        ///Inserts New Item into the current set of Values
        /// </summary>
        private Anx_BP_Othr[] GiveNewOtherSet(string pDesc, string pPFixCd, double pAmt, Anx_BP_Othr[] pCurrSet)
        {
            // Copies the current set into a new array with the new row appended, leaving pCurrSet
            // itself unchanged, so callers must assign the result back. Only description, code and
            // first amount are set on the new row.
            Anx_BP_Othr dro = new Anx_BP_Othr();

            dro.O_Desc = pDesc;
            dro.P_Fix_Cd = pPFixCd;
            dro.O_Amt1 = pAmt;

            List<Anx_BP_Othr> dvO = new List<Anx_BP_Othr>();
            dvO.AddRange(pCurrSet);
            dvO.Add(dro);
            return dvO.ToArray();
        }

        /// <summary>
        /// Fetchs the RowOther corresponding to the input Pfix Code
        /// </summary>
        public Anx_BP_Othr GiveRowOthr(Anx_BP_Othr[] pOthrs, string pFxCd, bool pNewRow)
        {
            // Returns the first row whose P_Fix_Cd matches, ignoring later rows with the same
            // code. With pNewRow true, a missing code yields a new empty row instead of null.
            Anx_BP_Othr dro = null;

            foreach (Anx_BP_Othr drO in pOthrs)
            {
                if (drO.P_Fix_Cd == pFxCd)
                {
                    dro = drO;
                    break;
                }
            }
            if (dro == null && pNewRow) dro = new Anx_BP_Othr();

            return dro;
        }

        /// - Fetch Plenty of rows
        public Anx_BP_Othr[] GiveRowsOthr(Anx_BP_Othr[] pOthrs, string[] pFxCds)
        {
            // One lookup per requested code, each returning only its first match. The result
            // follows the order of pFxCds, with at most one row per code.
            List<Anx_BP_Othr> droColl = new List<Anx_BP_Othr>();

            for (int idx = 0; idx < pFxCds.Length; idx++)
            {
                Anx_BP_Othr dro = GiveRowOthr(pOthrs, pFxCds[idx], false);

                if (dro != null) droColl.Add(dro);
            }

            return droColl.ToArray();
        }

        /// - Fetch Plenty of rows with that fixed code
        public Anx_BP_Othr[] GetRows4PFxCd(Anx_BP_Othr[] pOthrs, string pFxCd)
        {
            // Keeps every row with the code, in input order; returns an empty array when none
            // match.
            List<Anx_BP_Othr> dROs = new List<Anx_BP_Othr>();
            foreach (Anx_BP_Othr dro in pOthrs)
            {
                if (dro.P_Fix_Cd == pFxCd) dROs.Add(dro);
            }
            return dROs.ToArray();
        }

        #region Modu_

        /// <summary>
        /// Modyle for 44AD & 44AE
        /// </summary>
        internal double Modu_44AD_E_F(Anx_BP_Mn pBpMn, double pBpCoFnl)
        {
            #region Defenitions

            double e;
            double dRslt = 0, dRc44AD = 0, dRc44AE_H = 0, dRc44AE_L = 0, dRc44AF = 0;
            double dRg44AD = 0, dRg44AF = 0;

            string sSctn = "";
            bool bRtnRslts = false;

            // Secn44 1 reads Data44[0] as 44AD and 3 reads it as 44AF, with O_Amt1 the deemed
            // income and O_Amt2 the gross receipts. Data44 must have an entry in those cases. Any
            // other Secn44 leaves both at 0.
            if (pBpMn.Secn44 == 1)
            {
                dRc44AD = pBpMn.Data44[0].O_Amt1;
                dRg44AD = pBpMn.Data44[0].O_Amt2;
            }
            else if (pBpMn.Secn44 == 3)
            {
                dRc44AF = pBpMn.Data44[0].O_Amt1;
                dRg44AF = pBpMn.Data44[0].O_Amt2;
            }

            #endregion Defenitions

            // Sections are tried in order: 44AD if positive, then 44AE if it has rows, then 44AF
            // if positive. Only the first that applies is printed. Its presumptive deductions and
            // additions are then applied to the deemed income.
            if (dRc44AD > 0)
            {
                bRtnRslts = true;
                sSctn = "44 AD";

                dRslt += dRc44AD;

                rValues = new string[] { "", "44AD - Gross Receipts from Civil Constructions", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

                rValues = new string[] { "", "Gross Receipts", "", FormatHelper.Num2Pic(dRg44AD, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "Deemed Income", "", "", FormatHelper.Num2Pic(dRslt, 2) };
                rr = AddRowToTable(rValues, iTbl);

                e = Modu_AddLess(pBpMn, pBpMn.Dedn44, "Less : Allowable Expenditures / Deductions", "L", dRslt);
                dRslt -= e;
                e = Modu_AddLess(pBpMn, pBpMn.Addn44, "Add : Allowable Income", "A", dRslt);
                dRslt += e;

                // Marks the running-total column of the last printed row as a sub-total.
                rr[4].TotalCell = RTotals.SubTot;
            }
            else if (pBpMn.Data44AE.Length > 0)
            {
                bRtnRslts = true;
                sSctn = "44 AE";

                int h = 0, l = 0;

                // HvyLight 1 counts as heavy and 2 as light; other values are ignored. iPrint then
                // picks the amount column: 3 when both kinds are present, so a total row can sum
                // them in column 4, otherwise 4 directly.
                foreach (Anx_BP_Othr dro in pBpMn.Data44AE)
                {
                    dRc44AE_H += ((dro.HvyLight == 1) ? dro.O_Amt1 : 0);
                    dRc44AE_L += ((dro.HvyLight == 2) ? dro.O_Amt1 : 0);

                    h += ((dro.HvyLight == 1) ? 1 : 0);
                    l += ((dro.HvyLight == 2) ? 1 : 0);
                }

                // if >both then 3 else 4
                int iPrint = ((dRc44AE_H > 0 && dRc44AE_L > 0) ? 3 : 4);

                dRslt += (dRc44AE_H + dRc44AE_L);

                rValues = new string[] { "", "44AE - Business of Plying / Hiring / Leasing", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

                // More than one vehicle of either kind prints an itemised list with months
                // (O_Amt2) and deemed income; otherwise one line is printed per kind. For example,
                // two heavy rows and no light ones give h 2, so the list is printed.
                if (h > 1 || l > 1)
                {
                    rValues = new string[] { "", "Particulars", "Months", "Deemed Incm.", "" };
                    rr = AddRowToTable(rValues, iTbl);

                    rValues = new string[] { "", "...........", "......", "............", "" };
                    rr = AddRowToTable(rValues, iTbl);

                    foreach (Anx_BP_Othr dro in pBpMn.Data44AE)
                    {
                        string s44_X = ((dro.HvyLight == 2) ? " (Light)" : " (Heavy)");

                        rValues = new string[] { "", dro.O_Desc + s44_X, FormatHelper.Num2Pic(dro.O_Amt2, 0), FormatHelper.Num2Pic(dro.O_Amt1, 1), "" };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                }
                else
                {
                    if (dRc44AE_H > 0)
                    {
                        rValues = new string[] { "", "Deemed Income  (Heavy Vehicles)", "", "", "" };
                        rr = AddRowToTable(rValues, iTbl);
                        // The second Num2Pic argument is iPrint - 2, so column 3 uses style 1 and
                        // column 4 style 2, matching the other sub-amount and total columns.
                        rr[iPrint].SetText(FormatHelper.Num2Pic(dRc44AE_H, iPrint - 2));
                    }

                    if (dRc44AE_L > 0)
                    {
                        rValues = new string[] { "", "Deemed Income  (Carriages)", "", "", "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[iPrint].SetText(FormatHelper.Num2Pic(dRc44AE_L, iPrint - 2));
                    }
                }

                if (iPrint == 3)
                {
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dRc44AE_H + dRc44AE_L, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[iPrint].TotalCell = RTotals.Total;
                }

                e = Modu_AddLess(pBpMn, pBpMn.Dedn44, "Less : Allowable Expenditures / Deductions", "L", dRslt);
                dRslt -= e;
                e = Modu_AddLess(pBpMn, pBpMn.Addn44, "Add : Allowable Income", "A", dRslt);
                dRslt += e;

                // If deductions or additions changed the result, the last row becomes a sub-total.
                // Otherwise an empty closing row carries TotalGT.
                if (dRc44AE_H + dRc44AE_L != dRslt)
                {
                    rr[4].TotalCell = RTotals.SubTot;
                }
                else
                {
                    rValues = new string[] { "", "", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = RTotals.TotalGT;
                }
            }
            else if (dRc44AF > 0)
            {
                bRtnRslts = true;
                sSctn = "44 AF";

                dRslt += dRc44AF;

                rValues = new string[] { "", "44AF - Gross Turnover from Retail Busines", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '=');

                rValues = new string[] { "", "Gross Receipts", "", FormatHelper.Num2Pic(dRg44AF, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "Deemed Income", "", "", FormatHelper.Num2Pic(dRslt, 2) };
                rr = AddRowToTable(rValues, iTbl);

                e = Modu_AddLess(pBpMn, pBpMn.Dedn44, "Less : Allowable Expenditures / Deductions", "L", dRslt);
                dRslt -= e;
                e = Modu_AddLess(pBpMn, pBpMn.Addn44, "Add : Allowable Income", "A", dRslt);
                dRslt += e;

                rr[4].TotalCell = RTotals.SubTot;
            }

            // When a section was printed, Get_Higher compares its result with the book-based
            // figure. With no presumptive section, the book figure passes through unchanged.
            if (bRtnRslts) dRslt = Get_Higher(pBpMn, pBpCoFnl, dRslt, sSctn);
            else dRslt = pBpCoFnl;

            return dRslt;
        }

        internal double Get_Higher(Anx_BP_Mn drBm, double dBpCoFnl, double dPiCoFnl, string sSctn)
        {
            double dFnl = 0, dInt2P;
            string sHdg;

            #region 'clal_inc_u/s_44AD',44AE,44AF , w/ Int2P

            // With no stored interest-to-partner amount for this business, the result is simply
            // the higher of the two. For example, book 80000 against presumptive 95000 gives
            // 95000.
            string s = "BP_INT2PRTNR_" + drBm.Co_Ctr;

            if (!htCurrWrkgDtls.ContainsKey(s))
            {
                dFnl = Math.Max(dBpCoFnl, dPiCoFnl);

                sHdg = ("Higher of the above Two Comparisons U/s " + sSctn);

                rValues = new string[] { "", sHdg, "", "", FormatHelper.Num2Pic(dFnl, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
            }
            else
            {
                #region Comparing with bothz Int2Prt togatter

                // With interest to partner, book profit plus that interest is compared with the
                // presumptive figure; e.g. 80000 + 20000 = 100000 beats 95000. The section label
                // is read from BP_PI_SECTN<Co_Ctr>, and heading a shows the amounts as plain
                // double text.
                dInt2P = (double)htCurrWrkgDtls[s];
                double dFnl_b4 = dBpCoFnl + dInt2P;

                rValues = new string[] { "", "Higher of the following TWO Comparisons", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                sHdg = "a. B&P + Int.to Partner (" + dBpCoFnl + "+" + dInt2P + ")";

                rValues = new string[] { "", sHdg, "", FormatHelper.Num2Pic(dFnl_b4, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);

                s = "BP_PI_SECTN" + drBm.Co_Ctr;

                sHdg = "b. U/s " + htCurrWrkgDtls[s];

                rValues = new string[] { "", sHdg, "", FormatHelper.Num2Pic(dPiCoFnl, 1), "" };
                rr = AddRowToTable(rValues, iTbl);

                #endregion

                dFnl = Math.Max(dFnl_b4, dPiCoFnl);

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dFnl, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                // Tells constructContent to subtract the total interest to partners from the grand
                // total.
                s = "COMPARED_Int2Prtnr";
                htCurrWrkgDtls[s] = true;
            }

            // The last row added in either branch closes the block.
            rr[4].TotalCell = RTotals.End;

            #endregion
            return dFnl;
        }

        /// <summary>
        /// Printing the Deduction allowable \ Deductions from permited u/s 40(a)(ia) if any
        /// </summary>
        internal double DednOfDcs(string sHdg, double dCurRs, double pDedsFromDcs)
        {
            #region Deductions from DCS

            // Runs only if Modu_Dcs left detail rows in iTblX. Otherwise it prints nothing and
            // returns 0, whatever pDedsFromDcs is.
            bool bDtaojc = false;
            double dCrr;
            double dDednOfDcs = 0;

            iRow dr, drC;

            if (iTblX.Rows.Count > 0)
            {
                bDtaojc = true;

                rValues = new string[] { "", sHdg, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                for (int idx = 0; idx < iTblX.Rows.Count; idx++)
                {
                    // Each iTblX row is recreated in iTbl through NewRow and ImportCells, so the
                    // detail appears under this heading.
                    dr = iTbl.NewRow();
                    drC = iTblX.Rows[idx];
                    if (drC != null) dr.ImportCells(drC, 0, 0, 5);
                }
                // The used table is hidden, and a new hidden table takes its place so the next
                // business starts with no detail rows.
                iTblX.Print = false;

                iTblX = ConstructDefinedTable(report, iKSz, lrc);
                iTblX.Print = false;

                dDednOfDcs += pDedsFromDcs;
            }

            #region Printing As a Row

            if (bDtaojc)
            {
                // Prints the allowed amount as a sub-total, then the running result after
                // deducting it. The caller still subtracts the returned value from its own dCurRs.
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dDednOfDcs, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                dCrr = dCurRs - dDednOfDcs;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dCrr, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Start;
            }

            #endregion

            #endregion

            return dDednOfDcs;
        }

        /// <summary>
        /// Modu For DCS - Disallowable Considered Seperately
        /// </summary>
        internal double[] Modu_Dcs(Anx_BP_Mn pBpMn, Anx_BP_Othr[] dvO, string sHdg, double dCurRs)
        {
            #region Defenitions

            double e;
            double dRates = 0, dDednOfDcs = 0;

            double dAmtDspld;

            int iSrl = 0, iFxIdx;
            bool bFrstSctnFnd = true, bAnyInSctngtns = false;
            string sFixCd, sDeat;


            // Bp_Dcs computes, for each code in asFixCd, the actual, calculated and
            // capital-employed amounts printed here. It is built from the same business row and
            // slab table as in constructContent.
            Bp_Dcs cls = new Bp_Dcs(pBpMn, mDicParamSlabs);

            #endregion

            BpOthrColl droC = new BpOthrColl(dvO);

            Anx_BP_Othr dr;
            BpOthrColl drOVals = null;

            // Walks codes in the order of master parameter group 0303, not the order of dvO, so
            // output follows the master list. Codes with no rows in dvO print nothing.
            foreach (Parameter prCd in MasterParams.Instance["0303"])
            {
                sFixCd = prCd.P_Fix_Cd;
                iFxIdx = -1;

                if (sFixCd == null) continue;

                // iFxIdx is the code's position in the Bp_Dcs arrays, or -1 if absent. The
                // 35A/35AB/35DDA, 35D and Int2P cases index those arrays with it, so those codes
                // must be present in asFixCd.
                for (int idx = 0; idx < cls.asFixCd.Length; idx++)
                {
                    if (cls.asFixCd[idx].Equals(sFixCd))
                    {
                        iFxIdx = idx;
                        break;
                    }
                }

                // Fetching Rows of current Item
                drOVals = droC[sFixCd];
                // Rows for this code, ordered by code and sub-counter before use.
                drOVals.SortByPfixcdSubCtr();

                // Current Item has Rows
                if (drOVals.Count > 0)
                {
                    bAnyInSctngtns = true;

                    // Printing SectionHdg
                    if (bFrstSctnFnd)
                    {
                        // The section heading is printed once, before the first code that has
                        // rows.
                        bFrstSctnFnd = false;
                        rValues = new string[] { "", sHdg, "", "", "" };
                        rr = AddRowToTable(rValues, iTbl, 1, 3);
                        rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    }

                    e = 0.0;

                    //Printing Sub Section ItemHdg
                    switch (sFixCd)
                    {
                        // For these codes the working goes to iTblX: amount spent, then the
                        // calculated allowable amount, which is added to dDednOfDcs. iTbl shows
                        // only the actual amount that is added back.
                        case "0303_35A":
                        case "0303_35AB":
                        case "0303_35DDA":
                            // iSrlDcsInIcs letters the iTblX items and iSrl the iTbl items, so the
                            // two sequences advance separately.
                            sDeat = FormatHelper.alphaLower.Substring(iSrlDcsInIcs++, 1) + ". ";

                            rValues = new string[] { "", sDeat + prCd.P_Items, "", "", "" };
                            rr = AddRowToTable(rValues, iTblX, 1, 3);

                            rValues = new string[] { "", "Amount spend", FormatHelper.Num2Pic(cls.adAmt_CapEmplyd[iFxIdx], 1), "", "" };
                            rr = AddRowToTable(rValues, iTblX);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                            dAmtDspld = cls.adAmt_Cal[iFxIdx];
                            dDednOfDcs += dAmtDspld;

                            rValues = new string[] { "", cls.asHd_Cal1[iFxIdx], "", FormatHelper.Num2Pic(dAmtDspld, 1), "" };
                            rr = AddRowToTable(rValues, iTblX);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                            sDeat = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + prCd.P_Items;
                            e = cls.adAmt_Actl[iFxIdx];

                            rValues = new string[] { "", sDeat, "", FormatHelper.Num2Pic(e, 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 5);

                            break;

                        // 35D shows the actual amount on the item line. If capital employed is
                        // non-zero, that amount is blanked and replaced by lines for actual
                        // amount, capital employed and the two calculations. The allowed amount is
                        // dCal2_AmoPrlExp.
                        case "0303_35D":
                            sDeat = FormatHelper.alphaLower.Substring(iSrlDcsInIcs++, 1) + ". ";

                            rValues = new string[] { "", sDeat + prCd.P_Items, "", FormatHelper.Num2Pic(cls.adAmt_Actl[iFxIdx], 1), "" };
                            rr = AddRowToTable(rValues, iTblX, 1, 2);

                            if (cls.adAmt_CapEmplyd[iFxIdx] != 0)
                            {
                                rr[3].SetText("");

                                rValues = new string[] { "", "Actual Amount", FormatHelper.Num2Pic(cls.dAmt2Amrts, 1), "", "" };
                                rr = AddRowToTable(rValues, iTblX);
                                rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                                rValues = new string[] { "", "Capital Employed", FormatHelper.Num2Pic(cls.adAmt_CapEmplyd[iFxIdx], 1), "", "" };
                                rr = AddRowToTable(rValues, iTblX);
                                rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                                rValues = new string[] { "", cls.asHd_Cal1[iFxIdx], FormatHelper.Num2Pic(cls.adAmt_Cal[iFxIdx], 1), "", "" };
                                rr = AddRowToTable(rValues, iTblX);
                                rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                                rValues = new string[] { "", cls.asHd_Cal2[iFxIdx], FormatHelper.Num2Pic(cls.dAmtAmrts_Lwr, 1), "", "" };
                                rr = AddRowToTable(rValues, iTblX);
                                rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);
                            }

                            dAmtDspld = cls.dCal2_AmoPrlExp;

                            rValues = new string[] { "", cls.asHd_Cal3[iFxIdx], "", FormatHelper.Num2Pic(dAmtDspld, 1), "" };
                            dDednOfDcs += dAmtDspld;

                            rr = AddRowToTable(rValues, iTblX, 1, 2);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubHeading, 3);

                            sDeat = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + prCd.P_Items;
                            e = cls.adAmt_Actl[iFxIdx];

                            rValues = new string[] { "", sDeat, "", FormatHelper.Num2Pic(e, 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 5);

                            break;

                        // Interest to partner: the calculated amount is the allowed deduction and
                        // is added to dTotInt2Prtnr. It is also stored for Get_Higher under
                        // BP_INT2PRTNR_<Co_Ctr>.
                        case "0303_Int2P":
                            sDeat = FormatHelper.alphaLower.Substring(iSrlDcsInIcs++, 1) + ". ";

                            rValues = new string[] { "", sDeat + prCd.P_Items, "", FormatHelper.Num2Pic(cls.adAmt_Cal[iFxIdx], 1), "" };
                            rr = AddRowToTable(rValues, iTblX, 1, 2);

                            htCurrWrkgDtls["BP_INT2PRTNR_" + pBpMn.Co_Ctr] = cls.adAmt_Cal[iFxIdx];

                            dAmtDspld = cls.adAmt_Cal[iFxIdx];
                            dDednOfDcs += dAmtDspld;
                            dTotInt2Prtnr += dAmtDspld;

                            sDeat = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + prCd.P_Items;
                            e = cls.adAmt_Actl[iFxIdx];

                            rValues = new string[] { "", sDeat, "", FormatHelper.Num2Pic(e, 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 5);

                            break;

                        // 40(b) adds nothing here; the salary working in Modu_SBR handles it.
                        case "0303_40b":
                            e = 0;
                            break;

                        // Other items: every row is listed and summed by MultyRows.
                        case "0303_Others":
                            e = MultyRows(drOVals.ToArray(), iSrl);
                            break;

                        // Any other code: only the first row's amount is printed and added.
                        default:
                            dr = drOVals[0];
                            sDeat = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + prCd.P_Items;
                            e = dr.O_Amt1;

                            rValues = new string[] { "", sDeat, "", FormatHelper.Num2Pic(e, 1), "" };
                            rr = AddRowToTable(rValues, iTbl, 1, 2);
                            rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 5);
                            break;
                    }

                    // Summation of added rows for section totaling after looping
                    dRates += e;
                }
            }

            // If anything was printed, totals the added-back amounts and prints the new running
            // result. Returns [added back, allowed]; e.g. 35D actual 10000 with 2000 allowed plus
            // one other item of 500 gives [10500, 2000].
            if (bAnyInSctngtns)
            {
                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dRates, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                e = dCurRs + dRates;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(e, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Start;
            }

            double[] rtns = { dRates, dDednOfDcs };

            return rtns;
        }

        internal double MultyRowsWithHdg(Anx_BP_Othr[] pOthrs, string sHdg, int pSnglRowKol)
        {
            double dCrntItm = 0;
            int iA = 0;

            // Returns 0 and prints nothing for an empty array. A single row without a description
            // puts its amount on the heading row in column pSnglRowKol. Otherwise rows are
            // lettered A, B and so on, with amounts in column pSnglRowKol - 1 and their sum in
            // pSnglRowKol.
            if (pOthrs.Length > 0)
            {
                rValues = new string[] { "", sHdg, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[1].Para.SetIndent(RIndent.SubSubHeading, 5);

                double o;
                bool bOth = UtilsString.HasContent(pOthrs[0].O_Desc);

                if (pOthrs.Length == 1 && !bOth)
                {
                    dCrntItm = pOthrs[0].O_Amt1;
                    rr[pSnglRowKol].SetText(FormatHelper.Num2Pic(dCrntItm, 2));
                }
                else
                {
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    rr.MergeMany(1, 3);

                    foreach (Anx_BP_Othr dro in pOthrs)
                    {
                        o = dro.O_Amt1;
                        string sDesc = FormatHelper.alphaUpper.Substring(iA++, 1) + ". " + dro.O_Desc;

                        rValues = new string[] { "", sDesc, "", "", "" };
                        rr = AddRowToTable(rValues, iTbl);

                        rr[pSnglRowKol - 1].SetText(FormatHelper.Num2Pic(o, 1));
                        rr[1].Para.SetIndent(RIndent.SubSubHeading, 5);

                        dCrntItm += o;
                    }

                    rValues = new string[] { "", "", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    // The empty closing row starts the total of the sub-amount column and carries
                    // the sum in the next column.
                    rr[pSnglRowKol - 1].TotalCell = RTotals.Start;

                    rr[pSnglRowKol].SetText(FormatHelper.Num2Pic(dCrntItm, 1));
                }
            }

            return dCrntItm;
        }

        #region IntrnlRowSctng

        internal double MultyRows(Anx_BP_Othr[] pBpOthrs, int iSrl)
        {
            // Lists each row with a lowercase letter starting at iSrl, amount in column 3, and
            // returns the sum. The int is passed by value, so the caller's counter stays where it
            // was.
            double dCrntItm = 0;

            foreach (Anx_BP_Othr dro in pBpOthrs)
            {
                double o = dro.O_Amt1;
                string sDesc = FormatHelper.alphaLower.Substring(iSrl++, 1) + ". " + dro.O_Desc;

                rValues = new string[] { "", sDesc, "", FormatHelper.Num2Pic(o, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                rr[1].Para.SetIndent(RIndent.SubSubHeading, 5);

                dCrntItm += o;
            }

            return dCrntItm;
        }

        internal double PrintRow(Anx_BP_Othr pBpOthr, string pHdg, string pA_L, double pCurAmt)
        {
            // Prints only a non-null, non-zero row. The second row shows the running amount after
            // adding (pA_L "A") or subtracting (any other value). Returns the amount and leaves
            // the caller to update its total; e.g. pCurAmt 1000 with 200 and "L" prints 800 and
            // returns 200.
            double e = 0;

            if (pBpOthr != null && pBpOthr.O_Amt1 != 0)
            {
                e = pBpOthr.O_Amt1;

                rValues = new string[] { "", pHdg, "", "", FormatHelper.Num2Pic(e, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Para.SetIndent(RIndent.SubSubHeading, 3);

                double dRslt = (pA_L == "A" ? pCurAmt + e : pCurAmt - e);

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(dRslt, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[4].TotalCell = RTotals.Start;
            }

            return e;
        }

        internal double Modu_AddLess(Anx_BP_Mn pBpMn, Anx_BP_Othr[] pBpOthrs, string sHdg, string sA_L, double dCurRs)
        {
            double e;

            double rTot = 0;
            int iA = 0;

            bool bFrstSctnFnd = true, bAnySubSctn = false;
            string s, desc;

            Anx_BP_Othr dr;

            // A single row with no description is printed on one line with the heading. Every
            // other case lists lettered rows under an underlined heading, followed by a sub-total.
            // An empty array prints nothing and returns 0.
            if (pBpOthrs.Length == 1 && !UtilsString.HasContent(pBpOthrs[0].O_Desc))
            {
                // Codes starting with 0320 use O_Amt2 minus O_Amt1, so 5000 and 3000 give 2000;
                // all other codes use O_Amt1.
                if (pBpOthrs[0].P_Fix_Cd.StartsWith("0320"))
                {
                    rTot = (pBpOthrs[0].O_Amt2 - pBpOthrs[0].O_Amt1);
                }
                else
                {
                    rTot = pBpOthrs[0].O_Amt1;
                }
                rValues = new string[] { "", sHdg, "", "", FormatHelper.Num2Pic(rTot, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                // Only the printed running row reflects add or less. The returned value is the
                // unsigned total, and the caller applies the sign.
                e = (sA_L.Equals("A") ? dCurRs + rTot : dCurRs - rTot);

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(e, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Start;
            }
            else
            {
                foreach (Anx_BP_Othr drO in pBpOthrs)
                {
                    dr = drO;
                    bAnySubSctn = true;

                    if (bFrstSctnFnd)
                    {
                        bFrstSctnFnd = false;
                        rValues = new string[] { "", sHdg, "", "", "" };
                        rr = AddRowToTable(rValues, iTbl, 1, 4);
                        rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    }

                    s = dr.O_Desc;

                    // A blank description falls back to the master parameter text for the row's
                    // code.
                    if (!UtilsString.HasContent(s))
                    {
                        Parameter drP;
                        drP = MasterParams.Instance.GetByPFixCd(dr.P_Fix_Cd);
                        s = drP.P_Items;
                    }

                    if (dr.P_Fix_Cd.StartsWith("0320"))
                    {
                        e = dr.O_Amt2 - dr.O_Amt1;

                        // For 0320 codes, the description also shows the two source amounts as
                        // unformatted numbers.
                        desc = FormatHelper.alphaLower.Substring(iA++, 1) + ". " + s + "  (" + dr.O_Amt2 + " - " + dr.O_Amt1 + ")";
                    }
                    else
                    {
                        e = dr.O_Amt1;
                        desc = FormatHelper.alphaLower.Substring(iA++, 1) + ". " + s;
                    }

                    rTot += e;

                    rValues = new string[] { "", desc, "", FormatHelper.Num2Pic(e, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 3);
                }

                if (bAnySubSctn)
                {
                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(rTot, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[3].TotalCell = RTotals.Total;

                    e = (sA_L.Equals("A") ? dCurRs + rTot : dCurRs - rTot);

                    rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(e, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = RTotals.Start;
                }
            }

            return rTot;
        }

        #endregion IntrnlRowSctng
        #endregion Modu_

        #region DpreciationBlock

        private Anx_Bp_Dpr_Mn[] GetCurrBlockDpr(int pBlk, int pBscRate, Anx_Bp_Dpr_Mn[] pDprMns)
        {
            // Selects depreciation rows matching both block number and basic rate, in input order.
            List<Anx_Bp_Dpr_Mn> dro = new List<Anx_Bp_Dpr_Mn>();

            foreach (Anx_Bp_Dpr_Mn drDpr in pDprMns)
            {
                if (drDpr.Block_No == pBlk && drDpr.Dpr_Rate == pBscRate)
                {
                    dro.Add(drDpr);
                }
            }

            return dro.ToArray();
        }

        private void DprctnBlock(Anx_BP_Mn[] dvBMn)
        {
            // The heading is added hidden and is shown only once a block with rows is found.
            iText iTxt = report.AddText("Clause 14 : Depreciation Allowable as per the Income-Tax Act, 1961.");
            iTxt.Print = false;

            iTxt.TextStyle = RTextStyle.Bold;
            iTxt.HAlign = RHAlignment.Center;

            // Eleven columns on a 128-wide page: serial, particulars, rate, opening, additions,
            // addition date, deductions, sub-total, depreciation, expenditure and closing balance.
            int[] aiKSz = new int[] { 2, 0, 6, 12, 11, 10, 11, 11, 11, 11, 11 };
            int iPgWdth = 128;

            int iSrl = 1;

            RHAlignment[] aLrc = { RHAlignment.Left, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right, 
                RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

            iTable iTblDpr = ConstructDefinedTable(report, iPgWdth, aiKSz, aLrc);

            bool bAnyBlock = false;
            bool bAnyPm = false, bAnyOthr = false;

            // Businesses are processed in turn on the shared iTblDpr. Each one's block rows,
            // totals and saved keys are written before the next begins.
            foreach (Anx_BP_Mn dvBsMn in dvBMn)
            {
                string s1 = (UtilsString.HasContent(dvBsMn.Co_Name)) ? dvBsMn.Co_Name + " - " : "";

                double o = 0;
                double o_Char = 0;
                double o_Expr = 0;
                double o_blkTot = 0;
                double o_Clsg = 0;

                bool bHasData = false;
                bool bCoBlock = false;

                #region ArrayMsDt

                // Block descriptors, one int array each. [0] block number and [1] basic rate
                // select rows through GetCurrBlockDpr; [2] is the suffix of the per-block keys.
                // [3] is the dDprBlkTot slot (1 sets bAnyPm, anything else bAnyOthr), and [4]
                // indexes DprctnCateg.sForm. Blocks print in list order.
                System.Collections.ArrayList ak = new System.Collections.ArrayList();

                ak.Add(new int[] { 100, 5, 0, 0, 1 });
                ak.Add(new int[] { 100, 10, 1, 0, 1 });
                ak.Add(new int[] { 100, 100, 2, 0, 1 });

                ak.Add(new int[] { 300, 10, 0, 2, 2 });

                ak.Add(new int[] { 700, 25, 0, 3, 4 });

                ak.Add(new int[] { 500, 15, 0, 1, 3 });
                ak.Add(new int[] { 500, 30, 2, 1, 3 });
                ak.Add(new int[] { 500, 40, 3, 1, 3 });
                ak.Add(new int[] { 500, 50, 4, 1, 3 });
                ak.Add(new int[] { 500, 60, 5, 1, 3 });
                ak.Add(new int[] { 500, 80, 6, 1, 3 });
                ak.Add(new int[] { 500, 100, 7, 1, 3 });

                ak.Add(new int[] { 500, 20, 1, 4, 3 });

                #endregion ArrayMsDt

                // Created fresh per business, so the DprTot_ keys saved below reflect the last
                // business that had blocks. dDprBlkTot, by contrast, accumulates over all
                // businesses.
                double[] dvTots = new double[16];

                DprctnColln drCDprs = new DprctnColln(dvBsMn.DprMn);
                // Sorted by block, rate and counter before filtering, so items keep that order
                // within each block.
                drCDprs.SortByBlockRateCtr();

                Anx_Bp_Dpr_Mn[] dvCurDpr = new Anx_Bp_Dpr_Mn[0];

                for (int idx = 0; idx < ak.Count; idx++)
                {
                    bHasData = false;

                    dvCurDpr = GetCurrBlockDpr(((int[])ak[idx])[0], ((int[])ak[idx])[1], drCDprs.ToArray());

                    // Descriptors with no matching rows are skipped entirely.
                    if (dvCurDpr.Length <= 0) continue;

                    bCoBlock = true;

                    if (((int[])ak[idx])[3] == 1)
                    {
                        bAnyPm = true;
                    }
                    else
                    {
                        bAnyOthr = true;
                    }

                    DprctnBlock drBDpr = new DprctnBlock(dvCurDpr);

                    // The first block found in any business makes the heading visible and prints
                    // the column header once.
                    if (!bAnyBlock)
                    {
                        bAnyBlock = true;
                        iTxt.Print = true;
                        Hdg_BlockDpr(iTblDpr, aiKSz, aLrc, iPgWdth);
                    }

                    foreach (DprctnItem drDprI in drBDpr)
                    {
                        Anx_Bp_Dpr_Othr dro_Addns = new Anx_Bp_Dpr_Othr();
                        string sAddnDt = "";

                        // The first addition fills the item row; its date is the put-to-use date
                        // when set, else the addition date. Without additions, a blank
                        // Anx_Bp_Dpr_Othr supplies empty values.
                        if (drDprI.Addtns.Length > 0)
                        {
                            dro_Addns = drDprI.Addtns[0];

                            sAddnDt = UtilsDate.HasDate(dro_Addns.Put2Use_Date) ? dro_Addns.Put2Use_Date_Str : dro_Addns.Addn_Date_Str;
                        }

                        // Before the first item of each block, its description is printed,
                        // prefixed with the business name on that business's first block only.
                        if (!bHasData)
                        {
                            bHasData = true;

                            string sBlkDesc = DprctnCateg.GetDesc(drDprI.BlockNo);

                            rValues = new string[] { "", s1 + sBlkDesc, "", "", "", "", "", "", "", "", "" };
                            rr = AddRowToTable(rValues, iTblDpr, 1, 6);
                            rr[1].TextStyle = RTextStyle.Bold;
                            rr[1].TextSize = RTextSize.SmallSize2;

                            s1 = "";
                        }

                        // A positive additional rate is shown after the description as *(rate%).
                        string sItmDesc = drDprI.ItmDesc + ((dro_Addns.Rate_Addtnl > 0) ? "  *(" + dro_Addns.Rate_Addtnl + "%)" : "");

                        rValues = new string[] { (iSrl++).ToString(), sItmDesc, FormatHelper.Num2Pic(drDprI.dRateBsc, 0), FormatHelper.Num2Pic(drDprI.dOpng, 1), 
                    FormatHelper.Num2Pic(dro_Addns.Addn_Amt, 1, eZeroStyle.Blank), sAddnDt, FormatHelper.Num2Pic(drDprI.dDedB4 + drDprI.dDedAftr, 1),
                    "", "", FormatHelper.Num2Pic(drDprI.dExpr, 1), ""};

                        rr = AddRowToTable(rValues, iTblDpr);

                        // Each further addition gets its own row with only description, amount and
                        // date.
                        if (drDprI.Addtns.Length > 1)
                        {
                            for (int z = 1; z < drDprI.Addtns.Length; z++)
                            {
                                sItmDesc = drDprI.Addtns[z].Addn_Desc +
                                    ((drDprI.Addtns[z].Rate_Addtnl > 0) ? "  *(" + drDprI.Addtns[z].Rate_Addtnl + "%)" : "");

                                sAddnDt = UtilsDate.HasDate(drDprI.Addtns[z].Put2Use_Date) ? drDprI.Addtns[z].Put2Use_Date_Str : drDprI.Addtns[z].Addn_Date_Str;

                                rValues = new string[] { "", sItmDesc, "", "", FormatHelper.Num2Pic(drDprI.Addtns[z].Addn_Amt, 1, eZeroStyle.Blank), 
                            sAddnDt, "", "", "", "", ""};

                                rr = AddRowToTable(rValues, iTblDpr);
                            }
                        }
                    }

                    // Sub-total column: opening plus additions before and after, minus deductions
                    // before and after. For example, 100000 + 20000 + 10000 - 5000 - 0 = 125000.
                    o = drBDpr.dBlkTot_Opng + drBDpr.dBlkTot_AddB4_Full + drBDpr.dBlkTot_AddAftr_Full
                        - drBDpr.dBlkTot_DedB4 - drBDpr.dBlkTot_DedAftr;
                    // Per-business sums of opening, depreciation, expenditure and closing, printed
                    // on the Grand Total row.
                    o_blkTot += drBDpr.dBlkTot_Opng;
                    o_Char += drBDpr.dBlkTot_Dpr;
                    o_Expr += drBDpr.dBlkTot_Expr;
                    o_Clsg += drBDpr.dBlkTot_Clsg;

                    Prynt_BlockTot(iTblDpr, drBDpr.dBlkTot_Opng, drBDpr.dBlkTot_AddB4_Full + drBDpr.dBlkTot_AddAftr_Full,
                        drBDpr.dBlkTot_DedB4 + drBDpr.dBlkTot_DedAftr,
                        o, drBDpr.dBlkTot_Dpr, drBDpr.dBlkTot_Expr, drBDpr.dBlkTot_Clsg);

                    #region Getting The Total Of All Five Blocks For Cfd

                    // The 15 block totals in the fixed order Save_DprBlocks expects: index 11 is
                    // total depreciation and index 13 is gain/loss.
                    double[] dBlkTot2Cfd = { drBDpr.dBlkTot_Opng, drBDpr.dBlkTot_AddB4_Full, drBDpr.dBlkTot_DedB4, 
                    drBDpr.dBlkTot_DprOnFull, drBDpr.dBlkTot_AddAftr_Full, drBDpr.dBlkTot_DedAftr, 
                    drBDpr.dBlkTot_DprOnHalf, drBDpr.dBlkTot_DprFull, drBDpr.dBlkTot_DprHalf, 
                    drBDpr.dBlkTot_DprAddtlFull, drBDpr.dBlkTot_DprAddtlHalf, drBDpr.dBlkTot_Dpr, drBDpr.dBlkTot_Expr, drBDpr.dBlkTot_GnLoss, drBDpr.dBlkTot_Clsg };

                    dvTots = Save_DprBlocks((int[])ak[idx], dBlkTot2Cfd, dvTots);

                    #endregion

                }

                if (bCoBlock)
                {
                    rValues = new string[] { "", "Grand Total ===>", "", FormatHelper.Num2Pic(o_blkTot, 1), "", "", "", "", 
            FormatHelper.Num2Pic(o_Char, 1), FormatHelper.Num2Pic(o_Expr, 1), FormatHelper.Num2Pic(o_Clsg, 1) };
                    rr = AddRowToTable(rValues, iTblDpr);
                    rr[3].TotalCell = RTotals.End;
                    rr[8].TotalCell = RTotals.End;
                    rr[9].TotalCell = RTotals.End;
                    rr[10].TotalCell = RTotals.End;
                }

                // Net depreciation is depreciation minus expenditure; e.g. 40000 - 5000 = 35000.
                // Only a positive value is stored as DPRCTN_<Co_Ctr> for constructContent.
                double dTDpr_P_TDpr = o_Char - o_Expr;

                // If no Depr Amt, No need to show AdditionalSaving at EndOfTaxstmt
                if (dTDpr_P_TDpr > 0)
                {
                    string s = "DPRCTN_" + dvBsMn.Co_Ctr;
                    htCurrWrkgDtls[s] = dTDpr_P_TDpr;
                }

                // If no business so far has had a block, the heading text is removed from the
                // report.
                if (!bAnyBlock)
                {
                    report.Elements.Remove(iTxt);
                }
                else if (bCoBlock)
                {
                    mDic2Save["DprTot_Opng"] = dvTots[0];
                    mDic2Save["DprTot_AddB"] = dvTots[1];
                    mDic2Save["DprTot_Ded"] = dvTots[2];
                    mDic2Save["DprTot_OAD"] = dvTots[3];
                    mDic2Save["DprTot_AddA"] = dvTots[4];
                    mDic2Save["DprTot_Ded2"] = dvTots[5];
                    mDic2Save["DprTot_DonHlf"] = dvTots[6];
                    mDic2Save["DprTot_Dpr1"] = dvTots[7];
                    mDic2Save["DprTot_Dpr2"] = dvTots[8];
                    mDic2Save["DprTot_AD_BS"] = dvTots[9];
                    mDic2Save["DprTot_AD_AS"] = dvTots[10];
                    mDic2Save["DprTot_TDpr"] = dvTots[11];
                    mDic2Save["DprTot_Exptr"] = dvTots[12];
                    mDic2Save["DprTot_GnL_50"] = dvTots[13];
                    mDic2Save["DprTot_ClsgB"] = dvTots[14];

                    // DprTot_Asset combines additions before and after, slots 1 and 4.
                    mDic2Save["DprTot_Asset"] = dvTots[1] + dvTots[4];

                    mDic2Save["DprTot_Bldg"] = dDprBlkTot[0];
                    mDic2Save["DprTot_PM"] = dDprBlkTot[1];
                    mDic2Save["DprTot_Furn"] = dDprBlkTot[2];
                    mDic2Save["DprTot_Ia"] = dDprBlkTot[3];
                    mDic2Save["DprTot_Shp"] = dDprBlkTot[4];

                    // Each flag is saved as 1 when any of its five category slots is non-zero,
                    // else 0.
                    bool bDprSmry = !(dDprBlkTot[0] == 0 && dDprBlkTot[1] == 0 && dDprBlkTot[2] == 0 && dDprBlkTot[3] == 0 && dDprBlkTot[4] == 0);

                    mDic2Save["DprTotGL_Bldg"] = dDprBlkTot_GL[0];
                    mDic2Save["DprTotGL_PM"] = dDprBlkTot_GL[1];
                    mDic2Save["DprTotGL_Furn"] = dDprBlkTot_GL[2];
                    mDic2Save["DprTotGL_Ia"] = dDprBlkTot_GL[3];
                    mDic2Save["DprTotGL_Shp"] = dDprBlkTot_GL[4];

                    bool bDprGL50 = !(dDprBlkTot_GL[0] == 0 && dDprBlkTot_GL[1] == 0 && dDprBlkTot_GL[2] == 0 && dDprBlkTot_GL[3] == 0 && dDprBlkTot_GL[4] == 0);

                    mDic2Save["DprAny_PM"] = (bAnyPm ? 1 : 0);
                    mDic2Save["DprAny_Othr"] = (bAnyOthr ? 1 : 0);

                    mDic2Save["DprAny_DprSmry"] = (bDprSmry ? 1 : 0);
                    mDic2Save["DprAny_GL50"] = (bDprGL50 ? 1 : 0);
                }

                iTblDpr.TextSize = RTextSize.Small;
            }
        }

        /// <summary>
        /// Builds the tot[] to make CFWD of Depr
        /// </summary>
        internal double[] Save_DprBlocks(int[] pBlkVals, double[] pBlkTot2Save, double[] pTot2Cfd)
        {
            // i, j and k come from the block descriptor: key suffix, category slot and form index.
            int i = pBlkVals[2];
            int j = pBlkVals[3];
            int k = pBlkVals[4];

            double[] dvTots = pTot2Cfd;

            string sForm = DprctnCateg.sForm[k];

            string s;
            string[] f = { "Opng", "AddB", "Ded", "OAD", "AddA", "Ded2", "DonHlf", "Dpr1", "Dpr2", "DprAdtl1", "DprAdtl2", "TDpr", "Exptr", "GnL50", "ClsgB" };

            // Saves each of the 15 values under sForm + name + "." + i, so i 2 gives a key ending
            // in Opng.2. Each value is also added into the running totals, which are returned as
            // the same array.
            for (int idx = 0; idx < f.Length; idx++)
            {
                s = sForm + f[idx] + "." + i;

                mDic2Save[s] = pBlkTot2Save[idx];
                dvTots[idx] += pBlkTot2Save[idx];
            }

            // Total depreciation and gain/loss are also summed into category slot j.
            dDprBlkTot[j] += pBlkTot2Save[11];
            dDprBlkTot_GL[j] += pBlkTot2Save[13];

            return dvTots;
        }

        internal void Prynt_BlockTot(iTable iTblDpr, double dTOpng, double dAddn, double dTDed,
            double dSubTot, double dTDpr, double dTDisA, double dClsg)
        {
            // A negative closing balance is printed as 0; only the local parameter changes.
            dClsg = (dClsg < 0 ? 0 : dClsg);

            rValues = new string[] { "", "B l o c k  T o t a l", "", FormatHelper.Num2Pic(dTOpng, 1), FormatHelper.Num2Pic(dAddn, 1), "", FormatHelper.Num2Pic(dTDed, 1),
                FormatHelper.Num2Pic(dSubTot, 1), FormatHelper.Num2Pic(dTDpr, 1), FormatHelper.Num2Pic(dTDisA, 1), FormatHelper.Num2Pic(dClsg, 1) };
            rr = AddRowToTable(rValues, iTblDpr);

            // Left and right borders go on the amount columns; column 5 (addition date) gets none.
            rr[3].Borders = RBorders.Left | RBorders.Right;
            rr[4].Borders = RBorders.Left | RBorders.Right;
            rr[6].Borders = RBorders.Left | RBorders.Right;

            rr[7].Borders = RBorders.Left | RBorders.Right;
            rr[8].Borders = RBorders.Left | RBorders.Right;
            rr[9].Borders = RBorders.Left | RBorders.Right;
            rr[10].Borders = RBorders.Left | RBorders.Right;
        }

        internal void Hdg_BlockDpr(iTable iTbl, int[] iKSzD, RHAlignment[] lrcD, int iPgWdth)
        {
            // Header row for the eleven columns; the last title appends a fixed year number.
            rValues = new string[] { "Sl #", "Particulars", "Rate  %", "Opening Bal.", "Additions", "Addtn.Dt/ Put To Use", "Deductions", "Sub-Total", "Depreciation", "Expenditure", "Balance As On 31/3/" + 2008 };
            rr = AddRowToTable(rValues, iTbl);

            rr.Borders = RBorders.All;
        }

        #endregion DpreciationBlock

        /// <summary>
        /// Modyle for MAT - Minimum Alternative Tax
        /// </summary>
        internal double Modu_MAT(Anx_BP_Mn pMn)
        {
            // Starts from the business's book profit and adds it to mGTotBukP. Additions, then
            // deductions, are each printed only when present. Returns the adjusted book profit;
            // e.g. 100000 + 20000 - 5000 = 115000.
            double value = pMn.Buk_Profit;

            rValues = new string[] { "", "Book Profits as per Companies Act", "", "", FormatHelper.Num2Pic(value, 2) };
            rr = AddRowToTable(rValues, iTbl, 1, 3);

            mGTotBukP += value;

            int j = 0;

            double r, rRslt = 0, rRslt_2 = 0;
            string sDesc, sBkDesc;

            Anx_BP_Othr dr;

            if (pMn.AddnBukP.Length > 0)
            {
                rValues = new string[] { "", "Add : Additions in BOOK PROFIT", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                // Rows are sorted by code and sub-counter. Each known code is added to its
                // grand-total field, and the "other" code prints the row's own description instead
                // of the master text.
                BpOthrColl dr_oth_s = new BpOthrColl(pMn.AddnBukP);
                dr_oth_s.SortByPfixcdSubCtr();
                Anx_BP_Othr[] drsss = dr_oth_s.ToArray();

                foreach (Anx_BP_Othr drO in drsss)
                {
                    dr = drO;

                    Parameter drMsgs = MasterParams.Instance.GetByPFixCd(dr.P_Fix_Cd);

                    string sMsg = drMsgs.P_Items;

                    string sFxd = dr.P_Fix_Cd;

                    switch (sFxd)
                    {
                        case "0331_A_ItxPd":
                            dGT_BukA_ItxPd += dr.O_Amt1;
                            break;

                        case "0331_A_Rsrve":
                            dGT_BukA_Rsrve += dr.O_Amt1;
                            break;

                        case "0331_A_ProvUL":
                            dGT_BukA_ProvUL += dr.O_Amt1;
                            break;

                        case "0331_A_ProvLosSc":
                            dGT_BukA_ProvLosSc += dr.O_Amt1;
                            break;

                        case "0331_A_DivPd":
                            dGT_BukA_DivPd += dr.O_Amt1;
                            break;

                        case "0331_A_Exp10":
                            dGT_BukA_Exp10 += dr.O_Amt1;
                            break;

                        case "0331_A_Dprctn":
                            dGT_BukA_Dprctn += dr.O_Amt1;
                            break;

                        case "0331_AOthr":
                            dGT_BukA_Othr += dr.O_Amt1;
                            sMsg = dr.O_Desc;
                            break;
                    }

                    r = dr.O_Amt1;
                    sDesc = FormatHelper.alphaLower.Substring(j++, 1) + ". " + sMsg;

                    rRslt += r;

                    rValues = new string[] { "", sDesc, "", FormatHelper.Num2Pic(r, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 3);
                }

                value += rRslt;
                mGTotBukP_Add += rRslt;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(rRslt, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(value, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Start;
            }

            // Letters restart at a for the deduction list.
            j = 0;
            if (pMn.DednBukP.Length > 0)
            {
                rValues = new string[] { "", "Less : Deductions from BOOK PROFIT", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
                rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                BpOthrColl dr_oth_s = new BpOthrColl(pMn.DednBukP);
                dr_oth_s.SortByPfixcdSubCtr();
                Anx_BP_Othr[] drsss = dr_oth_s.ToArray();

                foreach (Anx_BP_Othr drO in drsss)
                {
                    dr = drO;
                    Parameter drMsgs = MasterParams.Instance.GetByPFixCd(dr.P_Fix_Cd);
                    sBkDesc = drMsgs.P_Items;

                    string sFxd = dr.P_Fix_Cd;

                    switch (sFxd)
                    {
                        case "0331_D_WthdrwRsrv":
                            dGT_BukD_WthdrwRsrv += dr.O_Amt1;
                            break;

                        case "0331_D_Xmpt10":
                            dGT_BukD_Xmpt10 += dr.O_Amt1;
                            break;

                        case "0331_D_WthdrwRrDpr":
                            dGT_BukD_WthdrwRrDpr += dr.O_Amt1;
                            break;

                        case "0331_D_UnabsDpr":
                            dGT_BukD_UnabsDpr += dr.O_Amt1;
                            break;

                        case "0331_D_SickIndlCo":
                            dGT_BukD_SickIndlCo += dr.O_Amt1;
                            break;

                        case "0331_D_Othr":
                            dGT_BukD_Othr += dr.O_Amt1;
                            sBkDesc = dr.O_Desc;
                            break;
                    }

                    r = dr.O_Amt1;
                    sDesc = FormatHelper.alphaLower.Substring(j++, 1) + ". " + sBkDesc;

                    rRslt_2 += r;

                    rValues = new string[] { "", sDesc, "", FormatHelper.Num2Pic(r, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.Texts[0].SetIndent(RIndent.SubSubHeading, 3);
                }

                value -= rRslt_2;
                mGTotBukP_Ded += rRslt_2;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(rRslt_2, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.Total;

                rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(value, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Start;
            }

            return value;
        }

        /// <summary>
        /// Expression for SBR
        /// </summary>
        /// <param name="pOrgGFnlBp">1st Calcltn of Pf+Bp</param>
        /// <param name="pCurTot">2ts Calcltn of Pf+Bp</param>
        internal double Modu_SBR(iTable pTbl, double pOrgGFnlBp, double pCurTot, double pTotSalBonsRem)
        {
            #region Defenitions

            double dAslowPc1, dAslowPc2, dAslowPc3, dAslowSlb1, dAslowSlb2, dAslowMax;
            double dRslt = 0;
            string h = "";
            double d, e;

            // Status P selects the BpDcsSBR_B_ slab keys, otherwise the BpDcsSBR_P_ keys. Pc1 to
            // Pc3 are percentages, Slb1 and Slb2 slab limits, and Slb3 the floor amount used in
            // the first slab.
            if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "P"))
            {
                dAslowPc1 = mDicParamSlabs["BpDcsSBR_B_Pc1"].DblValue;
                dAslowPc2 = mDicParamSlabs["BpDcsSBR_B_Pc2"].DblValue;
                dAslowPc3 = mDicParamSlabs["BpDcsSBR_B_Pc3"].DblValue;
                dAslowSlb1 = mDicParamSlabs["BpDcsSBR_B_Slb1"].DblValue;
                dAslowSlb2 = mDicParamSlabs["BpDcsSBR_B_Slb2"].DblValue;
                dAslowMax = mDicParamSlabs["BpDcsSBR_B_Slb3"].DblValue;
            }
            else
            {
                dAslowPc1 = mDicParamSlabs["BpDcsSBR_P_Pc1"].DblValue;
                dAslowPc2 = mDicParamSlabs["BpDcsSBR_P_Pc2"].DblValue;
                dAslowPc3 = mDicParamSlabs["BpDcsSBR_P_Pc3"].DblValue;
                dAslowSlb1 = mDicParamSlabs["BpDcsSBR_P_Slb1"].DblValue;
                dAslowSlb2 = mDicParamSlabs["BpDcsSBR_P_Slb2"].DblValue;
                dAslowMax = mDicParamSlabs["BpDcsSBR_P_Slb3"].DblValue;
            }

            #endregion

            #region SBR - Salary To Partners

            // Rows go into pTbl, which is either the hidden working table from the loop or the
            // main table.
            rValues = new string[] { "Working of Disallowable Salary to Partner u/s 40(b)", "", "", "", "" };
            rr = AddRowToTable(rValues, pTbl, 0, 4);
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

            rValues = new string[] { "Salary debited to Profit & Loss Account", "", "", FormatHelper.Num2Pic(pTotSalBonsRem, 1), "" };

            // Base for the slabs: profit plus salary debited, minus every 0321_40Isbc amount
            // collected so far.
            double dRsltFnl = pOrgGFnlBp + pTotSalBonsRem - mTot40b;

            rr = AddRowToTable(rValues, pTbl, 0, 3);

            rValues = new string[] { "Less : Allowable Salary", "", "", "", "" };
            rr = AddRowToTable(rValues, pTbl, 0, 3);

            // Up to Slb1, the allowed salary is the higher of Pc1% of the base and Slb3. Above
            // Slb1, Pc1% applies to Slb1, Pc2% to the part up to Slb2 and Pc3% to the rest. E.g.
            // Pc1 50, Slb1 1000, Pc2 20, Slb2 3000, Pc3 10 and base 4000 give 500 + 400 + 100 =
            // 1000. Math.Round uses banker's rounding.
            if (dRsltFnl <= dAslowSlb1)
            {
                e = Math.Round((dAslowPc1 * dRsltFnl / 100.0));
                dRslt = Math.Max(e, dAslowMax);

                h = "Rs." + dAslowMax + "/- or " + dAslowPc1 + "% of Amt, whichever higher";

                rValues = new string[] { "", h, "", "", "" };
                rr = AddRowToTable(rValues, pTbl, 1, 2);
            }
            else
            {
                dRslt = Math.Round((dAslowPc1 * dAslowSlb1 / 100.0));

                h = "@ " + dAslowPc1 + "% on Rs." + dAslowSlb1 + "/-";

                rValues = new string[] { "", h, FormatHelper.Num2Pic(dRslt, 1), "", "" };
                rr = AddRowToTable(rValues, pTbl);

                if (dRsltFnl <= dAslowSlb2)
                {
                    d = (dRsltFnl - dAslowSlb1);

                    e = Math.Round(dAslowPc2 / 100 * d);
                    dRslt += e;

                    h = "@ " + dAslowPc2 + "% on Rs." + d + "/-";

                    rValues = new string[] { "", h, FormatHelper.Num2Pic(e, 1), "", "" };
                    rr = AddRowToTable(rValues, pTbl);
                }
                else
                {
                    e = Math.Round(dAslowPc2 / 100 * (dAslowSlb2 - dAslowSlb1));
                    dRslt += e;

                    h = "@ " + dAslowPc2 + "% on Rs." + (dAslowSlb2 - dAslowSlb1) + "/-";

                    rValues = new string[] { "", h, FormatHelper.Num2Pic(e, 1), "", "" };
                    rr = AddRowToTable(rValues, pTbl);

                    e = Math.Round(dAslowPc3 / 100 * (dRsltFnl - dAslowSlb2));
                    dRslt += e;

                    h = "@ " + dAslowPc3 + "% on Balance";

                    rValues = new string[] { "", h, FormatHelper.Num2Pic(e, 1), "", "" };
                    rr = AddRowToTable(rValues, pTbl);
                }
            }

            // With no paid amount, the allowed figure is capped at the salary debited; otherwise
            // it is limited to the amount actually paid.
            if (dTotSalBonsRemDedn.Equals(0))
            {
                if (dRslt > pTotSalBonsRem) dRslt = pTotSalBonsRem;

                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dRslt, 1), "" };
                rr = AddRowToTable(rValues, pTbl);
                rr[2].TotalCell = RTotals.Total;
            }
            else
            {
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dRslt, 1), "" };
                rr = AddRowToTable(rValues, pTbl);
                rr[2].TotalCell = RTotals.Total;

                dRslt = Math.Min(dRslt, dTotSalBonsRemDedn);

                rValues = new string[] { "", "Actual Amount Paid", "", FormatHelper.Num2Pic(dRslt, 1), "" };
                rr = AddRowToTable(rValues, pTbl);
            }

            // Disallowed is salary debited minus allowed, floored at 0; e.g. 1500 debited and 1000
            // allowed gives 500.
            dRslt = (pTotSalBonsRem - dRslt);

            dRslt = (dRslt < 0 ? 0 : dRslt);

            rValues = new string[] { "", "Salary Disallowable", "", FormatHelper.Num2Pic(dRslt, 1), "" };
            rr = AddRowToTable(rValues, pTbl);
            rr[3].TotalCell = RTotals.SubTot;

            #endregion

            return dRslt;
        }
    }
}
