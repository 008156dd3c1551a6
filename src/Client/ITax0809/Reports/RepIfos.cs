/*
 * Builds the "INCOME FROM OTHER SOURCES" section of a report and works out the taxable amount from
 * the entries in the options object. DefineLogic resets state and, if there is data, calls the
 * header, title, content and notes builders in that order. constructContent walks the "051" master
 * parameters, sends each code's entries to a helper that draws rows into one shared six-column
 * table and returns an amount, and sorts those amounts into running buckets. It then subtracts the
 * "052" deductions, adds minor income, prints the taxable total and writes every value collected
 * in mDic2Save through SaveAsFinalValue. The helpers share the current row, the bullet counter and
 * the horse-race fields, so the order of calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using abstraction.reporting;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Reports;

namespace BrileNex.ITax0809.Reports {
    /// <summary>
    /// The six table columns are used as follows: bullet number, item text, quantity, TDS, inner
    /// amounts that feed a subtotal, and the outer amount for each item.
    /// </summary>
    internal class RepIfos : iTaxRLogic {
        /// <summary>
        /// Horse-race income, set while the "051HRace" code is processed. HorseRaceExpr reads it
        /// later during Deductions to cap the expense, so it must be filled before that point.
        /// </summary>
        private double mHorseR = 0;
        /// <summary>
        /// Horse-race expense recorded by HorseRaceExpr. It stays 0 when there is no "052ExpHrace"
        /// entry, and it is compared with mHorseR after the deductions to find a gain or a loss.
        /// </summary>
        private double mHorseRExp = 0;
        private iRow rr;
        private string[] rValues;
        private RoIfos mRepOptions = null;
        /// <summary>
        /// Holds the keys and values written out at the end of constructContent. GenericContent and
        /// Deductions also add entries to it, and a later write to the same key replaces the
        /// earlier value.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

        internal RepIfos(RoIfos pOptions)
            : base(pOptions) {
            mRepOptions = pOptions;
            // Loads the "05" slab table once. LicComssn, UtiMF, FlyPnsn and GiftTax take their
            // thresholds and percentages from it.
            this.mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("05");
        }

        /// <summary>
        /// Resets the horse fields, the save dictionary and the NSC element list on every run, so
        /// values from an earlier run are not carried into this one.
        /// </summary>
        public override void DefineLogic() {
            mHorseR = 0;
            mHorseRExp = 0;
            mDic2Save.Clear();
            iecNscItems = new IElementCollection(Report);

            // Nothing is drawn or saved unless there is main data or minor data under "071_IFOS".
            // iecNscItems has already been created, so RemoveNSCItems still works, and does
            // nothing, after this early return.
            if (!mRepOptions.Info.HasData && !mRepOptions.MinorInfo.HasData("071_IFOS")) return;
            bulletCtr = 0;

            constructPageHeader();
            constructPageTitle("INCOME FROM OTHER SOURCES");
            constructContent();
            AnxNotes();
        }

        private int bulletCtr;
        internal IElementCollection iecNscItems;

        private void constructPageHeader() {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void AnxNotes() {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }
        internal void constructContent() {

            // Wraps all main entries so that lColl[code] returns the entries for a single
            // parameter code.
            IfosCollection lColl = new IfosCollection(mRepOptions.Info.IfosMn);
            double mTotalOSInter = 0, lLottryAmt = 0, lAnonyAmt = 0, mTotalDivd = 0, mTotalTruste = 0;
            double lTakback = 0;
            double mTotalOthrsIfos = 0, mFnlIFOS = 0, mOsOthrscurr = 0;
            double mTotal5OS = 0;

            // Column 2 holds quantity, column 3 holds TDS, column 4 holds the itemised or inner
            // amounts and column 5 holds the amount carried for each item.
            int[] lColWidth = new int[] { 3, 0, 8, 8, 12, 14 };
            RHAlignment[] lAlgn = new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right, RHAlignment.Right };

            iTable lTbl = ConstructDefinedTable(report, lColWidth, lAlgn);
            Parameter[] lCollIfos05 = MasterParams.Instance["051"];
            // Codes are handled in the order of the master parameter list, so bullets and rows
            // follow that order. Codes that are null, or that have no entries, are skipped, and
            // this is why every helper can read entry [0].
            foreach (Parameter lValMast in lCollIfos05) {
                string lCd = lValMast.P_Fix_Cd;
                if (lCd == null) continue;

                IfosCollection lCollSub = lColl[lCd];
                if (lCollSub.Count == 0) continue;

                double lTot;
                // Every branch adds its amount to mTotalOSInter. The branch also decides which
                // bucket the amount goes to (interest in mTotalDivd, trust in mTotalTruste, others
                // in mTotalOthrsIfos) and which save key it is stored under.
                switch (lCd) {
                    case "051Lotry":
                        lLottryAmt = GenericContent(lTbl, lCollSub, lCd, true);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lLottryAmt;
                        continue;
                    case "051HRace":
                        mHorseR = GenericContent(lTbl, lCollSub, lCd, true);
                        lTot = mTotalOSInter;
                        // A negative horse-race figure is left out of the total but is still kept
                        // in mHorseR. That keeps the later gain or loss test working.
                        mTotalOSInter = lTot + (mHorseR > 0 ? mHorseR : 0);
                        continue;
                    case "051AnymsDontn":
                        lAnonyAmt = GenericContent(lTbl, lCollSub, lCd, true);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lAnonyAmt;
                        continue;
                    case "051DivNotXmptd":
                        lTakback = GenericContent(lTbl, lCollSub, lCd, true);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        // GenericContent has already stored this amount under its own code because
                        // the store flag is true. This line adds a second copy under a named key.
                        mDic2Save["Os_DivNotXmptd"] = lTakback;
                        continue;
                    case "051Lic":
                        lTakback = LicComssn(lTbl, lCollSub);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        mDic2Save["Encl_5os04_LicCmsn"] = lTakback;
                        continue;
                    case "051UtiMF":
                        lTakback = UtiMF(lTbl, lCollSub);
                        mDic2Save["Encl_5os05_UtiMfCmsn"] = lTakback;
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        continue;
                    case "051FPnsn":
                        lTakback = FlyPnsn(lTbl, lCollSub);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        mDic2Save["Os_FmlyPnsn"] = lTakback;
                        continue;
                    // Both gift codes go through GiftTax, which picks its threshold slab based on
                    // which of the two codes was passed.
                    case "051Gift56_2v":
                    case "051Gift56_2v2":
                        lTakback = GiftTax(lTbl, lCollSub, lCd);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        continue;
                    case "051Others":
                        lTakback = Others(lTbl, lCollSub);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        continue;
                    case "051NscAcc": //Considered for NSC Details as Special
                        lTakback = NscIntAccrd(lTbl, lCollSub);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;
                        mTotalDivd = mTotalDivd + lTakback;
                        continue;
                    // Codes without their own case use the itemised layout and are not stored
                    // under their code. The chain below then places each amount into a bucket. For
                    // example, "051DebInt" is saved as "Encl_5os01_DebInt" and added to the
                    // interest total, and any code not listed falls into mTotalOthrsIfos.
                    default:
                        lTakback = GenericContent(lTbl, lCollSub, lCd, false);
                        lTot = mTotalOSInter;
                        mTotalOSInter = lTot + lTakback;

                        if (lCd.Equals("051DebInt")) {
                            mDic2Save["Encl_5os01_DebInt"] = lTakback;
                            mTotalDivd = mTotalDivd + lTakback;
                        }
                        else if (lCd.Equals("051SecInt")) {
                            mDic2Save["Encl_5os01_SecInt"] = lTakback;
                            mTotalDivd = mTotalDivd + lTakback;
                        }
                        else if (lCd.Equals("051LoanInt")) {
                            mDic2Save["Encl_5os02_LoanInt"] = lTakback;
                            mTotalDivd = mTotalDivd + lTakback;
                        }
                        else if (lCd.Equals("051FDInt")) {
                            mDic2Save["Encl_5os03_FdInt"] = lTakback;
                            mTotalDivd = mTotalDivd + lTakback;
                        }
                        else if (lCd.Equals("051RentalIncm")) {
                            mDic2Save["Os_RentalIncm"] = lTakback;
                        }
                        else if (lCd.Equals("051HsgFinInt") || lCd.Equals("051GovtSec") || lCd.Equals("051BnkInt") || lCd.Equals("051NscEnc") ||
                            lCd.Equals("051NscAcc") || lCd.Equals("051InfraB") || lCd.Equals("051DepFH") || lCd.Equals("051DepHB") || lCd.Equals("051OthrInt")) {
                            // These codes only add to the interest bucket and get no save key of
                            // their own.
                            mTotalDivd = mTotalDivd + lTakback;
                        }
                        else if (lCd.Equals("051VolCon12") || lCd.Equals("051VcCorpusTrust")) {
                            mTotalTruste = mTotalTruste + lTakback;
                        }
                        else {
                            mTotalOthrsIfos = mTotalOthrsIfos + lTakback;
                        }
                        continue;
                }//case
            }//foreach

            // This is the gross total without lottery, anonymous and positive horse-race income.
            // For example, a gross of 100000 with lottery 20000, anonymous 5000 and horse racing
            // 10000 gives 65000.
            mTotal5OS = mTotalOSInter - lLottryAmt - lAnonyAmt - (mHorseR < 0 ? 0 : mHorseR);
            // When there are no deduction entries, mFnlIFOS stays 0 and the next line leaves the
            // net amount equal to the gross total.
            if (mRepOptions.Info.IfosDed.Length > 0) {
                // Deductions returns the sum of the deductions it printed, not a net figure. The
                // subtraction happens in the next line.
                mFnlIFOS = Deductions(lTbl, mTotalOSInter);
            }
            mFnlIFOS = mTotalOSInter - mFnlIFOS;

            // Minor income under "071_IFOS" is computed and printed after the net figure has been
            // printed, and its final amount is then added on top.
            Cal_MinorIncm lMnrIncm = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { "071_IFOS" });
            Print_MnrIncm(lTbl, lMnrIncm, 0, 4, mFnlIFOS, false, false, "Mn");
            mOsOthrscurr = lMnrIncm.dMnrFnl;

            mFnlIFOS += mOsOthrscurr;
            // The minor breakdown is saved only when there is a non-zero minor amount. Each
            // element of the working totals array gets its own indexed key: "MnrFnl_OS.0",
            // "MnrFnl_OS.1" and so on.
            if (mOsOthrscurr != 0) {
                mDic2Save["MnrFnl_OS"] = mOsOthrscurr;
                double[] d=lMnrIncm.Wrkg_Tot2Save(lMnrIncm);
                for (int i = 0; i<d.Length ;i++)
                {
                    mDic2Save["MnrFnl_OS." + i] = d[i];
                }
            }
            // The taxable total goes in the outer column and is marked as the grand total cell.
            rValues = new string[] { "TAXABLE INCOME from Other Sources", "", "", "", "", FormatHelper.Num2Pic(mFnlIFOS, 2) };
            rr = AddRowToTable(rValues, lTbl, 0, 3);
            rr[0].TextStyle = RTextStyle.Bold;
            rr[5].TextStyle = RTextStyle.Bold;
            rr[5].TotalCell = RTotals.Grand;

            // Income minus expense decides between a loss note and a saved gain. For example,
            // income 5000 with expense 8000 gives -3000, which is saved as a loss of 3000 and
            // printed in the inner column. Income 5000 with expense 2000 saves 3000 as horse
            // income.
            lTakback = mHorseR - mHorseRExp;
            if (lTakback < 0) {
                lTakback = Math.Abs(lTakback);
                mDic2Save["Os_HorseLoss"] = lTakback;
                rValues = new string[] { "* Note : Loss arising from Race Horses", "", "", "", FormatHelper.Num2Pic(lTakback, 1), "" };
                rr = AddRowToTable(rValues, lTbl, 0, 4);
            }
            else mDic2Save["Os_HorseIncm"] = lTakback;

            // This applies to the last row added, which is either the taxable total or the loss
            // note.
            rr.PageBreakUnlessMinLines = 8;

            // These keys are written on every run that reaches this point, even when their value
            // is 0.
            mDic2Save["FnlOrg_OS"] = mFnlIFOS;
            mDic2Save["Os_LotryIncm"] = lLottryAmt;
            mDic2Save["Os_AnonyDontn"] = lAnonyAmt;
            mDic2Save["Os_IntIncm"] = mTotalDivd;
            mDic2Save["Os_TrustIncm"] = mTotalTruste;
            mDic2Save["Os_OthrIncm"] = mTotalOthrsIfos + mOsOthrscurr;
            mDic2Save["Os_IncmWoHR_Ltry"] = mTotal5OS + mOsOthrscurr;
            // Here lottery and positive horse income are taken away from the net figure, which
            // already includes minor income. Anonymous amounts are not removed here, unlike in
            // mTotal5OS.
            mDic2Save["Os_BalIncmWoHR_Ltry"] = mFnlIFOS - lLottryAmt - (mHorseR < 0 ? 0 : mHorseR);

            report.AddPara();

            // Keys in this list are saved with the third SaveAsFinalValue argument set to false.
            // Every other key is saved with it set to true.
            ArrayList lKeepDBBack = new ArrayList();
            lKeepDBBack.Add("FnlOrg_OS");
            lKeepDBBack.Add("Encl_3bp01_Pl_Ie_Bs");
            foreach (string iKey in mDic2Save.Keys)
            {
                bool BitStored = !lKeepDBBack.Contains(iKey);
                SaveAsFinalValue(iKey, FormatHelper.GiveDbl(mDic2Save[iKey]), BitStored);
            }

        }

        /// <summary>
        /// Prints the gross as a subtotal row, a "Less :- Deductions" heading and one block for
        /// each "052" code that has entries. It returns the sum of all deduction amounts, which the
        /// caller subtracts from the gross.
        /// </summary>
        internal double Deductions(iTable iTbl, double pCurTot) {
            double tTot = 0, lExp = 0, lDepro = 0;

            // The bullet numbers for the deduction items start again from 1.
            bulletCtr = 0;
            IfosCollection lColl = new IfosCollection(mRepOptions.Info.IfosDed);

            rValues = new string[] { "", "", "", "", "", FormatHelper.Num2Pic(pCurTot, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[5].TotalCell = RTotals.Sub;

            rValues = new string[] { "Less :- Deductions", "", "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
            // Depreciation is counted in both the total and its own bucket. Horse-race expense is
            // counted only in the total. Every other code goes into the expense bucket.
            Parameter[] lCollIfos05 = MasterParams.Instance["052"];

            foreach (Parameter lVal in lCollIfos05) {
                string lCd = lVal.P_Fix_Cd; if (lCd == null) continue;
                IfosCollection lCollSub = lColl[lCd];
                if (lCollSub.Count == 0) continue;
                double lValue;
                switch (lCd) {
                    case "052Dprctn":
                        lValue = GenericContent(iTbl, lCollSub, lCd, true);
                        tTot += lValue; lDepro += lValue;
                        break;
                    case "052ExpHrace":
                        // This must run after the "051HRace" income has set mHorseR, or the cap it
                        // applies would be wrong.
                        lValue = HorseRaceExpr(iTbl, lCollSub, lCd);
                        tTot += lValue;
                        break;
                    default:
                        lValue = GenericContent(iTbl, lCollSub, lCd, false);
                        tTot += lValue; lExp += lValue;
                        break;
                }
            }

            // These values are saved even when they are 0, as long as some deduction data exists.
            mDic2Save["Os_Exp_Int"] = lExp;
            mDic2Save["Os_Dprctn"] = lDepro;

            return tTot;
        }

        /// <summary>
        /// Draws one parameter code's entries in one of three layouts and returns their total. It
        /// needs pCollSub to have at least one entry, because it reads [0] right away. When
        /// pStoreFinalValue is true, a non-zero total is also saved under the code itself.
        /// </summary>
        internal double GenericContent(iTable iTbl, IfosCollection pCollSub, string FilterPfixCd, bool pStoreFinalValue) {
            Parameter lValueMst = MasterParams.Instance.GetByPFixCd(FilterPfixCd);

            // Entries are sorted before [0] is read and before itemised rows are printed, so the
            // single-entry case and the line order follow the counter.
            pCollSub.SortByCounter();
            double tValue = 0;

            Anx_Ifos_Mn lVal = pCollSub[0];
            // A single entry with no description prints as one bulleted line with its amount in
            // the outer column.
            if (pCollSub.Count == 1 && !lVal.Os_Desc.HasContent()) {
                tValue = lVal.Os_Amt;
                rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", FormatHelper.Num2Pic(tValue, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
            }
            else {
                // Each flag turns on if any entry has a description, a positive TDS or a positive
                // quantity. The flags decide whether a detailed block is needed and which header
                // columns show.
                bool HasDesc = false, HasTds = false, HasQty = false;
                foreach (Anx_Ifos_Mn ifoscollt in pCollSub)
                {
                    Anx_Ifos_Mn lIfos = ifoscollt;
                    HasDesc |= lIfos.Os_Desc.HasContent();
                    HasTds |= lIfos.Tot_TdsTcs > 0;
                    HasQty |= lIfos.Os_Qty > 0;
                }

                // Several plain entries with no description, TDS or quantity are collapsed into
                // one line that shows the collection's TotalAmount.
                if (!HasDesc && !HasTds && !HasQty) {
                    tValue = pCollSub.TotalAmount;
                    rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", FormatHelper.Num2Pic(tValue, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 4);
                }
                else {
                    // This header row names the item and shows "Quantity" or "T. D. S." only over
                    // the columns that carry data.
                    rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, HasQty ? "Quantity" : "", HasTds ? "T. D. S." : "", "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    rr.PageBreakUnlessMinLines = 5;
                    // When neither quantity nor TDS is present, the row is merged from column 1 so
                    // the description spreads over the empty cells. Each item row below repeats
                    // the same merging so its columns line up with the header.
                    if (!HasQty && !HasTds) rr.MergeMany(1, 3);
                    else if (HasQty != HasTds) rr[2].Merged = true;

                    if (HasQty)
                        rr[2].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');
                    if (HasTds)
                        rr[3].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.Single, '-');

                    int lSlNo = 0;
                    double lTValue = 0,
                        TotTValue = 0,
                        lqty = 0,
                        TotTTDS = 0,
                        lTds = 0;
                    string lQty, ltds;

                    foreach (Anx_Ifos_Mn lIfos in pCollSub) {
                        lVal = lIfos;
                        lTValue = lVal.Os_Amt;
                        lqty = lVal.Os_Qty;
                        lTds = lVal.Tot_TdsTcs;
                        lQty = lqty != 0 ? FormatHelper.Num2Pic(lqty, 0) : "";
                        ltds = lTds != 0 ? FormatHelper.Num2Pic(lTds, 0) : "";

                        TotTValue += lTValue;
                        TotTTDS += lTds;

                        // Each entry gets its own running number, padded to three characters,
                        // followed by its description. Its amount goes in the inner column, and
                        // zero quantity or TDS values are left blank.
                        rValues = new string[] { "", (++lSlNo).ToString().PadLeft(3) + ". " + lVal.Os_Desc, lQty, ltds, FormatHelper.Num2Pic(lTValue, 1), "" };
                        rr = AddRowToTable(rValues, iTbl);

                        if (!HasQty && !HasTds) rr.MergeMany(1, 3);
                        else if (HasQty != HasTds) rr[2].Merged = true;

                        rr[1].Para.SetIndent(RIndent.Hanging, 3);
                    }

                    // The total row puts the summed amount in the outer column. It also shows the
                    // summed TDS when that sum is non-zero.
                    lTValue = TotTValue; lTds = TotTTDS;
                    ltds = lTds != 0 ? FormatHelper.Num2Pic(lTds, 0) : "";

                    rValues = new string[] { "", "   T o t a l", "", ltds, "", FormatHelper.Num2Pic(lTValue, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[4].TotalCell = RTotals.Sub;
                    if (HasTds) rr[3].TotalCell = RTotals.Sub;
                    rr.PageBreakUnlessMinLines = 2;
                    tValue = lTValue;
                }
            }

            // Zero totals are not stored, so codes whose entries add up to zero leave no key.
            if (tValue != 0 && pStoreFinalValue)
                mDic2Save[FilterPfixCd] = tValue;
            return tValue;
        }
        /// <summary>
        /// Prints the horse-race expense, capped at the positive horse-race income, and returns the
        /// capped amount. For example, expense 8000 against income 5000 returns 5000 and adds a
        /// note showing the full 8000. Against negative income the cap is 0.
        /// </summary>
        internal double HorseRaceExpr(iTable iTbl, IfosCollection pCollSub, string FilterPfixCd) {
            Parameter lValueMst = MasterParams.Instance.GetByPFixCd(FilterPfixCd);
            double tValue = 0;

            Anx_Ifos_Mn lVal = pCollSub[0];
            // The full expense is saved before the cap is applied, and constructContent compares
            // it with mHorseR afterwards.
            mHorseRExp = lVal.Os_Amt; mDic2Save[FilterPfixCd] = mHorseRExp;

            tValue = Math.Min(mHorseRExp, mHorseR < 0 ? 0 : mHorseR);
            rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", FormatHelper.Num2Pic(tValue, 2) };
            rr = AddRowToTable(rValues, iTbl, 1, 4);
            if (mHorseRExp > mHorseR) {
                rValues = new string[] { "", "(To the extent available Rs." + mHorseRExp + "/-)", "", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 4);
            }

            return tValue;
        }

        /// <summary>
        /// Gives each entry its own bulleted line using the entry's own description, and returns
        /// the sum of all their amounts.
        /// </summary>
        internal double Others(iTable iTbl, IfosCollection lCollSub) {
            double tValue = 0, lValue = 0;

            Parameter lValueMst = MasterParams.Instance.GetByPFixCd("051Others");

            lCollSub.SortByCounter();

            if (lCollSub.Count > 0)
                foreach (Anx_Ifos_Mn lIn in lCollSub) {
                    lValue = lIn.Os_Amt;
                    rValues = new string[] { ++bulletCtr + ".", lIn.Os_Desc, "", "", "", FormatHelper.Num2Pic(lValue, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 4);
                    tValue += lValue;
                }
            return tValue;
        }

        /// <summary>
        /// Works from the first entry only. Os_Amt is the amount, while Os_Qty and Os_Tds are the
        /// commission figures shown as first-year and renewal. Above the "051LIC_Mn1" slab, the
        /// full amount is carried without any deduction. Otherwise a deduction is taken off and the
        /// remainder is returned.
        /// </summary>
        internal double LicComssn(iTable iTbl, IfosCollection lCollSub) {
            string lstr;

            Parameter lValueMst = MasterParams.Instance.GetByPFixCd("051Lic");
            int lPos = 0;
            int lMn1, lMn2;
            double lActComm = 0, lLDE = 0, lLDERnl = 0;
            double lYr1, lLDETot, lTotCom, lAmt, lAmt2, lQty, lTds;
            double lActCommTot = 0;
            Anx_Ifos_Mn lVal = lCollSub[0];

            lAmt = lVal.Os_Amt;
            lQty = lVal.Os_Qty; lTds = lVal.Os_Tds;

            lMn1 = mDicParamSlabs["051LIC_Mn1"].IntValue;
            lMn2 = mDicParamSlabs["051LIC_Mn2"].IntValue;

            rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].Merged = true;
            if (lAmt <= lMn1) {
                rr[4].SetText(FormatHelper.Num2Pic(lAmt, 1));

                // When both commission figures are zero, the deduction becomes the amount divided
                // by the "051LIC1_3" slab, rounded. For example, 30000 with a slab of 3 gives
                // 10000.
                lTotCom = lQty + lTds;
                if (lTotCom == 0) {
                    double lProLoan1_3 = mDicParamSlabs["051LIC1_3"].DblValue;
                    lActCommTot = Convert.ToInt32(FormatHelper.Rounding((lAmt / lProLoan1_3), 0));
                    rValues = new string[] { "", "Less : 1/3rd of Total Commission", "", "", FormatHelper.Num2Pic(lActCommTot, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Merged = true;
                    lActComm = lActCommTot;
                }
                else {
                    if (lQty > 0 || lTds > 0) {
                        // With both figures present, the gross values go in column 2 and the
                        // deductions in column 3, leaving column 4 for their sum. With only one
                        // figure present, everything shifts one column to the right.
                        lPos = lQty > 0 && lTds > 0 ? 2 : 3;
                        if (lQty > 0) {
                            rValues = new string[] { "", "(1st Year Commission)", "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[lPos].SetText(FormatHelper.Num2Pic(lQty, lPos));

                            lYr1 = mDicParamSlabs["051LIC_PcYr1"].DblValue;
                            // The deduction is the first-year commission times the "051LIC_PcYr1"
                            // percentage, rounded to a whole number. For example, 20000 at 15
                            // gives 3000.
                            lLDE = Convert.ToInt32(FormatHelper.Rounding((lQty * lYr1 / 100), 0));

                            lstr = "Less : " + lYr1 + "% of 1st Yr.Commission";
                            lActComm = lLDE;
                            rValues = new string[] { "", lstr, "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[1].Merged = true;
                            rr[lPos + 1].SetText(FormatHelper.Num2Pic(lLDE, lPos));
                        }
                        if (lTds > 0) {
                            rValues = new string[] { "", "(Renewal Commission)", "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[lPos].SetText(FormatHelper.Num2Pic(lTds, lPos));
                            double lPcRnl = mDicParamSlabs["051LIC_PcRnl"].DblValue;

                            // The renewal deduction is worked out the same way using
                            // "051LIC_PcRnl". It overwrites lActComm, so the combined figure is
                            // set again further below.
                            lLDERnl = (lTds * lPcRnl) / 100; lLDERnl = FormatHelper.Rounding(lLDERnl, 0);

                            lActComm = lLDERnl;
                            lstr = "Less : " + lPcRnl + "% of Renewal Commission";
                            rValues = new string[] { "", lstr, "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[1].Merged = true;
                            rr[lPos + 1].SetText(FormatHelper.Num2Pic(lLDERnl, lPos));
                        }
                        lLDETot = lLDE + lLDERnl;
                        // The combined deduction is limited to the "051LIC_Mn2" slab. For example,
                        // 12000 + 8000 = 20000 against a limit of 15000 deducts 15000.
                        if (lLDETot > lMn2) {
                            rValues = new string[] { "", "", "", "", "", "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[lPos + 1].SetText(FormatHelper.Num2Pic(lLDETot, lPos));
                            rr[lPos + 1].TotalCell = RTotals.Sub;

                            lActComm = Math.Min(lLDETot, (double)lMn2);


                            lstr = "   Subject to ceiling limit of Rs.";
                            rValues = new string[] { "", lstr, "", "", FormatHelper.Num2Pic(lActComm, 1), "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[1].Merged = true;

                        }
                        else {
                            // Below the limit, only the case with both figures needs a summed row.
                            // When just one figure is present, lActComm already holds that single
                            // deduction.
                            if (lQty > 0 && lTds > 0) {
                                lActComm = lLDETot;
                                rValues = new string[] { "", "", "", "", "", "" };
                                rr = AddRowToTable(rValues, iTbl);
                                rr[lPos + 2].SetText(FormatHelper.Num2Pic(lActComm, lPos));

                                rr[lPos + 1].TotalCell = RTotals.Mid;
                            }
                        }
                    }
                }
                // The remainder after the deduction is placed in the outer column, and this is the
                // amount returned.
                lAmt2 = lAmt - lActComm;
                rValues = new string[] { "", "", "", "", "", FormatHelper.Num2Pic(lAmt2, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Mid;
            }
            else {
                // Above the threshold, the full amount is written into the bulleted row that was
                // already drawn.
                lAmt2 = lAmt;
                rr[5].SetText(FormatHelper.Num2Pic(lAmt2, 2));
            }

            return lAmt2;
        }
        /// <summary>
        /// Adds up all entries. If the total is at or below the "051UtiMf1" slab, a percentage from
        /// "051UtiMf2" is deducted. For example, 20000 at 25 leaves 15000 after a rounded deduction
        /// of 5000. Otherwise a single row carries the full total.
        /// </summary>
        internal double UtiMF(iTable iTbl, IfosCollection pCollSub) {
            string lstr;
            double lIE = 0;

            Parameter lValueMst = MasterParams.Instance.GetByPFixCd("051UtiMF");

            double lYr1, lPlyAmt2 = 0;
            double lLDE;
            if (pCollSub.Count > 0) {
                lIE = pCollSub.TotalAmount;
                lYr1 = mDicParamSlabs["051UtiMf1"].DblValue;
                rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", FormatHelper.Num2Pic(lIE, 2) };

                // In this branch the first row shows the amount in the inner column, and the
                // reused array is then replaced with a row for the remainder. The shared
                // AddRowToTable after the if prints either that remainder or the original single
                // row.
                if (lIE <= lYr1) {
                    rValues[4] = FormatHelper.Num2Pic(lIE, 1);
                    rValues[5] = "";
                    rr = AddRowToTable(rValues, iTbl, 1, 2);

                    lPlyAmt2 = mDicParamSlabs["051UtiMf2"].DblValue;

                    lLDE = Convert.ToInt32(FormatHelper.Rounding(((lIE * lPlyAmt2) / 100), 0));

                    lIE = lIE - lLDE;
                    lstr = "Less : " + lPlyAmt2 + "% of the Amount";
                    rValues = new string[] { "", lstr, "", "", FormatHelper.Num2Pic(lLDE, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rValues = new string[] { "", "", "", "", "", FormatHelper.Num2Pic(lIE, 2) };
                }
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                // lPlyAmt2 is non-zero only after a deduction, so only then is the inner column
                // marked as a subtotal.
                if (lPlyAmt2 != 0)
                    rr[4].TotalCell = RTotals.Mid;
            }
            return lIE;
        }

        /// <summary>
        /// Works from the first entry only. The standard deduction is the amount divided by the
        /// "051FPnsn1" slab and rounded, but no more than the "051FPnsn2" slab. For example, 90000
        /// / 3 = 30000 with a cap of 15000 deducts 15000 and returns 75000.
        /// </summary>
        internal double FlyPnsn(iTable iTbl, IfosCollection pCollSub) {
            string lstr;

            Parameter lValueMst = MasterParams.Instance.GetByPFixCd("051FPnsn");

            int lPnsnQtDef;
            double lYr1_, lClmAmt, lStdDed;
            double lIE = 0;
            if (pCollSub.Count > 0) {
                Anx_Ifos_Mn lVal = pCollSub[0];
                lIE = lVal.Os_Amt;

                rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", FormatHelper.Num2Pic(lIE, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
                lYr1_ = mDicParamSlabs["051FPnsn1"].DblValue;
                lClmAmt = mDicParamSlabs["051FPnsn2"].DblValue;

                lPnsnQtDef = Convert.ToInt32(FormatHelper.Rounding(lIE / lYr1_, 0));
                lStdDed = Math.Min((double)lPnsnQtDef, lClmAmt);
                lstr = "Less : Standard Deduction U/s 57(iia)";
                rValues = new string[] { "", lstr, "", "", FormatHelper.Num2Pic(lStdDed, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);
                rr[1].Merged = true;
                lIE -= lStdDed;

                rValues = new string[] { "", "", "", "", "", FormatHelper.Num2Pic(lIE, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].TotalCell = RTotals.Sub;
            }
            return lIE;
        }

        /// <summary>
        /// Works from the first entry only. An amount at or below the threshold slab for the code
        /// is printed, then shown as fully exempt, and 0 is returned. A larger amount is returned
        /// unchanged in the outer column.
        /// </summary>
        internal double GiftTax(iTable iTbl, IfosCollection pCollSub, string pPFxCd) {
            Parameter lValueMst = MasterParams.Instance.GetByPFixCd(pPFxCd);
            double lIE = 0;

            double lgift56v2_1;
            if (pCollSub.Count > 0) {
                if (pPFxCd == "051Gift56_2v") {
                    lgift56v2_1 = mDicParamSlabs["051Gift56_2v1"].DblValue;
                }
                else {
                    lgift56v2_1 = mDicParamSlabs["051Gift56_2v2"].DblValue;
                }

                Anx_Ifos_Mn lVal = pCollSub[0];
                lIE = lVal.Os_Amt;

                rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 3);

                if (lIE <= lgift56v2_1) {
                    rr[4].Text = FormatHelper.Num2Pic(lIE, 2);
                    lIE = 0;
                    rValues = new string[] { "", "Fully Exempted Upto Rs." + FormatHelper.Num2Pic(lgift56v2_1, 1), "", "", "", FormatHelper.Num2Pic(lIE, 1) };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                }
                else rr[5].Text = FormatHelper.Num2Pic(lIE, 2);
            }
            return lIE;
        }

        /// <summary>
        /// Prints one bulleted line with the sum of all entries, then builds a separate five-column
        /// details table. Each entry shows its description, date, quantity as the value and amount
        /// as the interest, followed by a grand total row.
        /// </summary>
        internal double NscIntAccrd(iTable iTbl, IfosCollection pCollSub) {
            Parameter lValueMst = MasterParams.Instance.GetByPFixCd("051NscAcc");

            int[] lColWidths = new int[] { 3, 0, 10, 15, 14 };
            RHAlignment[] lAlgn = new RHAlignment[] { RHAlignment.Right, RHAlignment.Left, RHAlignment.Center, RHAlignment.Right, RHAlignment.Right };
            double lTotVal = 0;
            int tCnt = 1;

            iTable lLclTbl;

            double lAmt2, lChqAmt2;

            foreach (Anx_Ifos_Mn lVal in pCollSub) lTotVal += lVal.Os_Amt;

            rValues = new string[] { ++bulletCtr + ".", lValueMst.P_Items, "", "", "", FormatHelper.Num2Pic(lTotVal, 2) };
            rr = AddRowToTable(rValues, iTbl, 1, 4);

            lLclTbl = ConstructDefinedTable(report, lColWidths, lAlgn);

            rValues = new string[] { "Details of NSC Interest Accrued during the Year", "", "", "", "" };
            rr = AddRowToTable(rValues, lLclTbl, 0, 5);
            rr[0].HAlign = RHAlignment.Center;
            rr.PageBreakUnlessMinLines = 10;

            rValues = new string[] { "Sl", "Certificate Numbers", "Purchase", "Certificate", "Interest" };
            rr = AddRowToTable(rValues, lLclTbl);
            // The header reads over two rows, because these texts are set on the same row that
            // AddRowToTable returned, whose cells already hold the first line of labels.
            rr[0].Text = "No";
            rr[2].Text = "D a t e";
            rr[3].Text = "V a l u e";
            rr[4].Text = "Amount";
            rr.Borders = RBorders.All;

            string lStrt = "";

            foreach (Anx_Ifos_Mn lVal2 in pCollSub) {
                lChqAmt2 = lVal2.Os_Qty;
                lAmt2 = lVal2.Os_Amt;
                lStrt = lVal2.Os_Date_Str;
                rValues = new string[] { (tCnt++).ToString(), lVal2.Os_Desc, lStrt, FormatHelper.Num2Pic(lChqAmt2, 2), FormatHelper.Num2Pic(lAmt2, 2) };
                rr = AddRowToTable(rValues, lLclTbl);
            }
            rValues = new string[] { "", "", "", "", FormatHelper.Num2Pic(lTotVal, 2) };
            rr = AddRowToTable(rValues, lLclTbl);
            rr[4].TotalCell = RTotals.Grand;
            rr.PageBreakUnlessMinLines = 2;
            // The details table is kept in iecNscItems so RemoveNSCItems can take it out of the
            // report later.
            iecNscItems.Add(lLclTbl);
            return lTotVal;
        }

        /// <summary>
        /// Removes from the report elements every NSC details table added during the last
        /// DefineLogic run. It has no effect on the main table rows or on saved values.
        /// </summary>
        public void RemoveNSCItems() {
            foreach (iElement lCtrl in iecNscItems) {
                report.Elements.Remove(lCtrl);
            }
        }
    }
}
