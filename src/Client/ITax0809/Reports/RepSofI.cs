/*
 * Builds the statement-of-total-income report from stored final values, printing each income head,
 * the gross total, deductions, the tax computation, interest and payments, and finally the
 * optional annexures. The constructor runs the Chapter VI-A report without output and runs
 * FindGTI_71 to work out set-offs, then saves the results as final values that later steps read
 * back. DefineLogic prints the header and hands over to constructContent, which walks the
 * computation top to bottom and stops early for the annexures-only style, for a clubbed minor, or
 * for a trust taxed under 166. Most helpers share the fields iTbl, rr and rValues as the current
 * table, row and cell texts, so later steps can reach back and edit the last row printed. Calls
 * must therefore keep their order, and htCurFnlVals is swapped out at several points, so any code
 * that reads it sees whichever set was loaded last.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using abstraction.reporting;
using log4net;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Reports;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Report logic for the statement of total income. Every figure comes from the final values
    /// stored on the options (mRetrievedFinalValues) or from the set-off working in FindGTI_71.
    /// Intermediate and final results are written back through SaveAsFinalValue so other reports
    /// and the return form can read them.
    /// </summary>
    internal class RepSofI : iTaxRLogic
    {
        /// <summary>
        /// Logger shared by all instances; LastYrDtls uses it to trace whether last year's details
        /// were found and to log the failure if reading them throws.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(typeof(RepSofI));
        /// <summary>
        /// Options passed to the constructor: style flags, annexure choices, client data, payment
        /// details and the stored final values.
        /// </summary>
        private RoSofI mRepOptions = null;
        /// <summary>
        /// The table currently being filled. Most print helpers replace it with a new table, so it
        /// only ever points at the latest one.
        /// </summary>
        private iTable iTbl;
        /// <summary>
        /// The row most recently added. Several steps depend on it carrying over between methods:
        /// Cal_ActlDuc6A, Cal_ActlRlf89/90 and MatCrAdjustmt write into the header row they just
        /// added, while Print_SaTax_Pybl and the final border fix-up in constructContent inspect
        /// the last row printed by an earlier helper.
        /// </summary>
        private iRow rr;
        /// <summary>
        /// Scratch cell texts for the next row. Index 3 is the rightmost amount column of the
        /// four-column layout.
        /// </summary>
        private string[] rValues;
        /// <summary>
        /// Set in constructContent: true when the status code appears inside "LTO". It selects
        /// company handling in MatCrAdjustmt and in the section 71 schedule.
        /// </summary>
        private bool mbCoStat;
        /// <summary>
        /// Fetched once in the constructor and passed to every nested report option object that
        /// takes minor information.
        /// </summary>
        private MinorInfo mMinorInfo = null;
        /// <summary>
        /// Working set of final values keyed by code. It starts as FindGTI_71's dictionary and is
        /// reloaded through CurrentFinalValues at three points in constructContent. Lookups made
        /// between reloads see the set loaded most recently.
        /// </summary>
        private Dictionary<string, Anx_Fnl_Vals> htCurFnlVals = new Dictionary<string, Anx_Fnl_Vals>();
        /// <summary>
        /// Column widths shared by the four-column tables: label, two inner amount columns, and the
        /// right-hand total column.
        /// </summary>
        private int[] iKSz = new int[] { 0, 11, 12, 14};
        /// <summary>
        /// Alignment for the four columns in iKSz: the label is left-aligned and the three amount
        /// columns are right-aligned.
        /// </summary>
        private RHAlignment[] lrc = new RHAlignment[] { RHAlignment.left, RHAlignment.right, RHAlignment.right, RHAlignment.right };
        /// <summary>
        /// Enclosure keys mapped to their texts. constructContent adds an entry when MAT applies
        /// and another when the assessee is a senior citizen.
        /// </summary>
        private Dictionary<String, String> dicEnclosures = new Dictionary<String, String>();
        /// <summary>
        /// Client interface used to fetch each module's data for the nested reports and, in the
        /// constructor, to save the Chapter VI-A final values through RepManager.
        /// </summary>
        BrileNex.Apps0809.Forms.iClientInterface mClientInterface = null;
        /// <summary>
        /// Guard checked first in DefineLogic; when false the whole report is skipped.
        /// </summary>
        private bool bRepoHasData = true;
        /// <summary>
        /// Status code of the assessee, read from client data at the start of constructContent.
        /// WhichItrForm, SetMarginalVal, Def_Trust, MatCrAdjustmt and Print_Alloctn all test it, so
        /// none of them may run before it is set.
        /// </summary>
        private string sStatus;
        /// <summary>
        /// Residential-status code looked up from the 1-based Res_Status. It is passed only to
        /// MyTaxes.
        /// </summary>
        private string sRStatus;
        /// <summary>
        /// Set by Cal_112LtTax from the long-term gains collection. Print_S112Anx runs only when
        /// this flag and the matching option are both true.
        /// </summary>
        private bool bLtWrkdFlag = false;
        /// <summary>
        /// Set by Smry_CgLt when the long-term line goes into the inner column. ModuleUptoGTI then
        /// prints a capital-gains subtotal row.
        /// </summary>
        private bool bSubCg = false;
        /// <summary>
        /// When true, head summaries and the gross total use the post-set-off keys (FnlRslt_,
        /// FnlCal71_). When false they use the original s71_Org_/FnlOrg_ figures and show the
        /// previous-year loss set-off as a separate line.
        /// </summary>
        private bool mbSec71Totals = true;
        /// <summary>
        /// Set-off engine built once in the constructor. Its dictionaries supply the working
        /// values, current-year losses and schedule data used across the report.
        /// </summary>
        private BrileNex.ITax0809.Library.FindGTI_71 mFndGti_71;
        /// <summary>
        /// Nested module reports, each created by the matching Anx_ method when its annexure
        /// prints. rCgLt is the exception: Anx_CgLt always builds it, because Cal_112LtTax,
        /// Print_Taxes, constructContent and Print_S112Anx read its gains collection.
        /// </summary>
        private RepSalary rSal;
        private RepHp rHpS, rHpO;
        private RepSpecI rBpSpec;
        private RepBpSpf rBpSpf;
        private RepBpPrsmIncm rBpPi;
        private RepBp rBp;
        private RepCgSt rCgSt;
        private RepDeemIncm rCgDI;
        private RepCgLt rCgLt;
        private RepCgXi rCgLtXi;
        private RepIfos rIfos;
        private RepXmptIncm rXmptIncm;
        private RepXmpt11 rXCt11;
        private RepDuc6a rDuc;
        private RepTds rTds;
        private RepUaLoss rUaL;
        /// <summary>
        /// Current-year losses by head, held as positive amounts. The constructor seeds them from
        /// FindGTI_71 and the head methods refresh them. Losses_Cfd finishes them, saves them and
        /// prints them as losses carried forward.
        /// </summary>
        private double dCurL_Hp, dCurL_St, dCurL_Lt, dCurL_Bp,
            dCurL_Dpr, dCurL_Spc, dCurL_Os, dCurL_Hr;
        /// <summary>
        /// Lottery income read in constructContent. It is passed to MyTaxes and taken out of the
        /// income used for agricultural relief.
        /// </summary>
        private double dLotryAmt = 0d;
        /// <summary>
        /// Total previous-year loss set off, read from FindGTI_71. A positive value switches on the
        /// extra set-off lines in Print_GtiIncmLoss and the schedule flag.
        /// </summary>
        private double dTotClmdUnALoss = 0d;
        /// <summary>
        /// MAT credit earned this year: book-profit tax less normal tax, set only when MAT applies.
        /// Losses_Cfd prints and saves it.
        /// </summary>
        private double mMatCr = 0d;
        /// <summary>
        /// Anonymous-donation income. Like lottery income, it feeds MyTaxes, Print_Taxes and the
        /// income used for agricultural relief.
        /// </summary>
        private double dAnonyDontn = 0d;

        /// <summary>
        /// Report-style flags set from SofI_Style in the constructor. They are compared against
        /// distinct enum values, so at most one of them is true.
        /// </summary>
        bool bSSumry, bSSumryAnx, bSDetail, bSSumryDtld, bSAnex;

        /// <summary>
        /// Loads the stored final values before anything reads them. It then computes Chapter VI-A,
        /// runs the set-off engine and saves its results. The order matters: RepDuc6a and
        /// FindGTI_71 both depend on values filled earlier in this method.
        /// </summary>
        internal RepSofI(RoSofI pOptions, BrileNex.Apps0809.Forms.iClientInterface pClientInterface)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mClientInterface = pClientInterface;
            mMinorInfo = mClientInterface.ITax.MinorRetrieve();
            // Parameter table used for tax slabs, surcharge, cess and interest. Every calculator
            // constructed later receives it.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("SI");
            mbSec71Totals = ! mRepOptions.SofI_ChoysTotOfSch71;
            // Copies each supplied final value into the lookup by its key. If two values share a
            // key, the later one replaces the earlier.
            foreach (Anx_Fnl_Vals f in pOptions.FnlVals)
            {
                mRetrievedFinalValues[f.Kiy] = f;
            }
            iTbl = null;
            bLtWrkdFlag = false;
            bSubCg = false;
            dCurL_Hp = dCurL_St = dCurL_Lt = dCurL_Bp = dCurL_Dpr = dCurL_Spc = dCurL_Os = dCurL_Hr = 0.0;
            // The five style flags, one comparison per enum value.
            bSSumry = mRepOptions.SofI_Style == eSofIMode.Summary;
            bSSumryAnx = mRepOptions.SofI_Style == eSofIMode.SumryAnx;
            bSDetail = mRepOptions.SofI_Style  == eSofIMode.Detail;
            bSSumryDtld = mRepOptions.SofI_Style  == eSofIMode.SumryDetail;
            bSAnex = mRepOptions.SofI_Style  == eSofIMode.Annexures;

            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            // Runs the Chapter VI-A report purely for its side effects. DefineLogic and
            // SetFinalValuesInOptions put the deduction results onto roD, and RepManager then
            // saves them, so the VI-A figures are stored before the set-off engine and
            // constructContent read final values.
            RoD6a roD = new RoD6a(mcOff, mClientInterface.ITax.D6aRetrieve(new D6aInfo()), mMinorInfo, false);
            roD.FnlVals = mRepOptions.FnlVals;
            rDuc = new RepDuc6a(roD);
            rDuc.DefineLogic();
            rDuc.SetFinalValuesInOptions();
            mClientInterface.RepManager.SaveFinalValues(roD);

            // Works out gross total income under section 71 from the retrieved values, the return
            // details and the 234A/B payment data. htGti71 holds amounts by code and dicGti71
            // holds the full value objects.
            mFndGti_71 = new FindGTI_71(mRetrievedFinalValues, true, mRepOptions.ClientAllData.ClyReturn, mRepOptions.AstPdInfo.TxSec234_AB);
            // Indexes htGti71 directly, so the set-off engine must supply this key.
            dTotClmdUnALoss = mFndGti_71.htGti71["Clmd_TotPrvLoss"];

            // Starts the working set with the engine's values. constructContent reloads it through
            // CurrentFinalValues before printing.
            htCurFnlVals = mFndGti_71.dicGti71;
            
            // Codes in this list are saved with the edited flag false. Every other code from
            // htGti71 is saved with it true.
            List<String> lstEdited = new List<string>();
            lstEdited.Add("FnlRslt_Sal");
            lstEdited.Add("FnlRslt_Hp");
            lstEdited.Add("FnlRslt_Bp");
            lstEdited.Add("FnlRslt_St");
            lstEdited.Add("FnlRslt_Lt");
            lstEdited.Add("FnlRslt_Os");
            lstEdited.Add("FnlRslt_Cg");
            lstEdited.Add("FnlRslt_Gti");
            lstEdited.Add("FnlCal71_Sal");
            lstEdited.Add("FnlCal71_HP");
            lstEdited.Add("FnlCal71_BP");
            lstEdited.Add("FnlCal71_ST");
            lstEdited.Add("FnlCal71_LT");
            lstEdited.Add("FnlCal71_OS");
            
            bool bEdited;
            // Saves every amount the engine produced. Example: "FnlRslt_Sal" is in the list, so it
            // is saved with false; "Clmd_TotPrvLoss" is not, so it is saved with true.
            foreach (string s in mFndGti_71.htGti71.Keys)
            {
                bEdited = ! lstEdited.Contains(s);
                SaveAsFinalValue(s, FormatHelper.GiveDbl(mFndGti_71.htGti71[s]), bEdited);
            }
            
            // Current-year losses from the engine by index: 1 house property, 2 business, 3
            // short-term, 4 long-term. Other-sources loss starts at zero.
            dCurL_Hp = mFndGti_71.dACurLoss[1];
            dCurL_Bp = mFndGti_71.dACurLoss[2];
            dCurL_St = mFndGti_71.dACurLoss[3];
            dCurL_Lt = mFndGti_71.dACurLoss[4];
            dCurL_Os=0;
        }

        /// <summary>
        /// Prints the heading block, then the body. Annexures-only style gets the annexure header
        /// instead of the page header and title.
        /// </summary>
        public override void DefineLogic()
        {
            // Nothing is added to the report when this flag is false.
            if (! bRepoHasData) return;

            if (! bSAnex)
            {
                constructPageHeader();
                constructPageTitle("S T A T E M E N T   O F   T O T A L   I N C O M E");
            }
            else
            {
                ConstructAnxHeader(mRepOptions.ClyOffInfo);
            }
            constructContent();
        }

        /// <summary>
        /// Prints the shared statement heading from the options and client interface.
        /// </summary>
        private void constructPageHeader()
        {
            ConstructSofIHeader (mRepOptions, mClientInterface);
        }

        /// <summary>
        /// Prints the stored annexure note for this statement. Mnr_Assee and Def_Trust call it
        /// before returning, and constructContent calls it near the end.
        /// </summary>
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.DocsInfo.AnxNoteSi);
        }

        /// <summary>
        /// Picks a return-form code from 1 to 7, which constructContent saves as SI_ITR2PRYNT.
        /// Status checks come first; then the presence of business heads; otherwise a test for a
        /// simple salary or pension case separates 1 from 2.
        /// </summary>
        private double WhichItrForm()
        {
            // bFlag stays true only when every one of these ".0" minor values is zero. Any nonzero
            // one makes the case non-simple.
            string[] sFnls = new string[] { "MnrFnl_HpS", "MnrFnl_HpO", "MnrFnl_BP", "MnrFnl_SI", "MnrFnl_ST", "MnrFnl_OS", "MnrFnl_6A" };
            bool bFlag = true;
            double dFnlVal;

            for (int i=0; i < sFnls.Length; i++)
            {
                dFnlVal = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, sFnls[i] + ".0");
                if (dFnlVal != 0d)
                {
                    bFlag = false;
                    break;
                }
            }

            double dReturnVal = 0D;

            // Status tests run in this order, and the first match wins: BPAC gives 5, LTO gives 6,
            // GDEW gives 7. The first test uses the report's status field; the other two use the
            // status on ClyOffInfo.
            if (Status.IsStatusTrue(sStatus, "BPAC"))
            {
                dReturnVal = 5;
            }
            else if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
            {
                dReturnVal = 6;
            }
            else if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "GDEW"))
            {
                dReturnVal = 7;
            }
            else
            {
                object oSi = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_SI");
                object oSpf = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpSPF");
                object oBp = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BP");

                // Business heads present: a firm-share figure alone gives 3; speculation or
                // business income, with or without the firm share, gives 4.
                if (oSi != null || oBp != null || oSpf != null)
                {
                    if (oSpf == null && (oSi != null || oBp != null))
                    {
                        dReturnVal = 4;
                    }
                    else if (oSpf != null && oSi == null && oBp == null)
                    {
                        dReturnVal = 3;
                    }
                    else
                    {
                        dReturnVal = 4;
                    }
                }
                else
                {
                    // No business heads: checks whether house property, short-term gains, deemed
                    // short-term income and indexed long-term gains are all absent.
                    object oSal = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_Sal");
                    object HpS = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpS");
                    object HpO = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpO");
                    object oSt = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST");
                    object Tdee = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI");
                    object IndxD = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn");

                    double dOsIncm = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "s71_CI_Os_I");
                    double dFmlyPnsn = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_FmlyPnsn");
                    double dIntIncm = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_IntIncm");
                    // Exact equality tests on doubles. Other-sources income must be exactly family
                    // pension plus interest, and exempt income must be exactly interest, for the
                    // simple case to hold.
                    bool bOsPnsnInt = dFmlyPnsn + dIntIncm == dOsIncm;
                    bool bOsPnsnOnly = dFmlyPnsn == dOsIncm;

                    double dXmptI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XmptIncm");
                    double dXmptInt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "XI_TotInt");
                    bool bXmptIntOnly = dXmptInt == dXmptI;

                    // The simple case also needs no minor income (bFlag) and a status of exactly
                    // "I".
                    bool bSimple = HpS == null && HpO == null && oSt == null && IndxD == null && Tdee == null
                        && bOsPnsnInt && bFlag && bXmptIntOnly && sStatus == "I";

                    // Example: a status "I" assessee with salary, interest-only exempt income and
                    // other-sources income made of pension and interest gets 1. The same assessee
                    // with house property gets 2.
                    if (bSimple && (oSal != null || bOsPnsnOnly))
                    {
                        dReturnVal = 1;
                    }
                    else
                    {
                        dReturnVal = 2;
                    }
                }
            }
            return dReturnVal;
        }

        /// <summary>
        /// Main computation. It prints heads up to gross total income, then Chapter VI-A
        /// deductions, total income, tax at normal and special rates, MAT, reliefs, 88-E rebate,
        /// surcharge, cess, reliefs under 89/90, prepaid taxes, interest under 234, self-assessment
        /// tax, and then the closing notes and annexures. Each stage changes the running figure
        /// dTaxCy and saves a final value under an SI_ or FnlCal_ code.
        /// </summary>
        internal void constructContent()
        {
            String sNote = "";

            double dGTIAmt = 0;
            double dHAff = 0, dTaxCy = 0;
            double dCurTaxAbleInc = 0;

            // Res_Status is used as a 1-based index into the code table, so it must be at least 1.
            sRStatus = ResdntlStatus.sRStatCode[mRepOptions.ClientAllData.Res_Status - 1];
            sStatus = mRepOptions.ClientAllData.Status;
            // Counts as a company when the status code appears inside "LTO".
            mbCoStat = "LTO".IndexOf(sStatus) > -1;
            DateTime dItRtnDueDt = mRepOptions.ClientAllData.ClyReturn.A_DueDt;

            // Depends on sStatus, which is set on the line above.
            string sYourMrgnlCd = SetMarginalVal(mRepOptions.ClientAllData.ClyReturn.Mrgnl_Rate);
            // Reloads the working values before the heads print, so the head summaries and loss
            // notes read the set-off engine's current figures.
            htCurFnlVals = CurrentFinalValues(mFndGti_71.dicGti71);
            // Prints the income heads and their annexures, and refreshes the current-year loss
            // fields as a side effect.
            ModuleUptoGTI();

            // Annexures-only style: prints the remaining annexures and stops. No tax is computed
            // or saved in this style.
            if (bSAnex)
            {
                Print_BalAnex();
                return;
            }

            double dOrg6A;
            double dGti, dSec71Tot;
            // Gross total before set-off (FnlOrg_GTI) and after section 71 set-off (FnlCal_GTI).
            dGti = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlOrg_GTI");
            dSec71Tot = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlCal_GTI");

            dOrg6A = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_D6A");
            double dOrg89 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Rlf89");
            double dOrg90 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Rlf90");
            double dAOP = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AOP");
            dLotryAmt = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_LotryIncm");
            dAnonyDontn = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_AnonyDontn");

            // A positive AOP share is added to both totals. CalPrn_RlfAopIncm later gives relief
            // on it.
            if (dAOP > 0)
            {
                dGti += dAOP;
                dSec71Tot += dAOP;
            }

            // The printed total follows mbSec71Totals, but from the next line on, the computation
            // always uses the set-off total. Example: gross 500,000 and set-off 450,000 with
            // mbSec71Totals false prints 500,000, a loss line, and 450,000; tax is then worked on
            // 450,000.
            dGTIAmt = mbSec71Totals ? dSec71Tot : dGti;
            Print_GtiIncmLoss(dGTIAmt, dSec71Tot);
            dGTIAmt = dSec71Tot;

            bool bGtiTest;

            // A clubbed minor or a trust claiming 166 prints its own short statement and
            // annexures. The rest of the tax computation is skipped.
            if (Mnr_Assee(mRepOptions.ClientAllData, dGTIAmt)) return;
            if (Def_Trust(dGTIAmt, sYourMrgnlCd)) return;

            // The Chapter VI-A working is shown in the summary styles, and in summary-detail style
            // unless the VI-A annexure is chosen.
            bGtiTest = bSSumry || bSSumryAnx || (bSSumryDtld && !mRepOptions.SofI_AnexDuc) ? true : false; 
            // Prints the VI-A annexure here except in summary-with-annexures style, where
            // OnlyAnnexures prints it at the end.
            Anx_D6a(! bSSumryAnx);
            dHAff = Cal_ActlDuc6A(dOrg6A, dGTIAmt, bGtiTest);
            dGTIAmt -= dHAff;
            // Reloads the working values; the null argument picks the overload with no set-off
            // dictionary.
            htCurFnlVals = CurrentFinalValues((Dictionary<string, Anx_Fnl_Vals>)null);
            dCurTaxAbleInc = dGTIAmt;
            double dTotIwo288A = dGTIAmt;
            // Income after deductions, saved before rounding.
            SaveAsFinalValue("SI_TotIncmAf6A", dCurTaxAbleInc, false);

            double dSurChrg, dEduc, dShEduc;

            // Positive income is rounded and printed as total income, and that rounded figure
            // becomes the base for surcharge, AOP relief and 88-E. Zero or negative income adds no
            // row; instead the last row printed gets a double-line total.
            if (dGTIAmt > 0)
            {
                dGTIAmt = FormatHelper.Rounding(dGTIAmt, -1);
                dTotIwo288A = dGTIAmt;
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rr = this.AddRowToTable(iTbl, 4);
                rr[3].SetLineSepMode('.');
                rValues = new string[] { "T O T A L    I N C O M E    (Rounded U/s.288A)", "", "", FormatHelper.Num2Pic(dGTIAmt, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[3].TotalCell = RTotals.DOUBLELINE_GROUPBREAK;
            }
            else
            {
                rr[3].TotalCell = RTotals.DOUBLELINE;
            }
            // Holds the rounded figure when income is positive and the raw figure otherwise.
            SaveAsFinalValue("SI_TotIncm288A", dGTIAmt);

            Print_IncmCldmXmpt();

            // Works out the split between special-rate and normal-rate tax from the slab table and
            // the working values.
            MyTaxes MyTax = new MyTaxes(mDicParamSlabs, htCurFnlVals, dGTIAmt, dLotryAmt, sStatus, sRStatus, sYourMrgnlCd, mRepOptions.ClientAllData, dAnonyDontn);
            double dBalBasic4Lt = MyTax.cBalBsc.dBalBasic4LT;

            // Must run before Print_Taxes and before the long-term taxes are read below, because
            // it triggers the 112 working on rCgLt's collection.
            Cal_112LtTax(dBalBasic4Lt);

            double dStGain4NI = MyTax.cBalBsc.dBalBasic4ST;
            // Short-term gains at 10% are worked on MyTax's balance figure for short-term gains.
            MyTax.Get_TaxSt10pc(dStGain4NI);

            #region Calculated Taxes

            double dTaxOnBalInc;
            double dTaxNI_Rb;
            double dIcmNI = 0d;

            // Agricultural income is added only for rate purposes. dTotIwo288A keeps the figure
            // without it.
            double dAgriInc = Print_AgrIncm(MyTax, dGTIAmt);

            dGTIAmt = dGTIAmt + dAgriInc;
            SaveAsFinalValue("SI_TIwthAgri_Rate", dGTIAmt);

            double dTotIwthRlfAgri = dGTIAmt;

            // Prints the special-rate lines and the balance-income line, and saves their amounts.
            Print_Taxes(MyTax, rCgLt);
            #endregion

            double dTax_Lotry, dSt10pc, dTaxLt10pc, dTaxLt20pc, dAntyDnten, dTaxBalIncm;
            dTax_Lotry = MyTax.dTax_Lotry;
            dAntyDnten = MyTax.dTax_AnonyDontn;
            dSt10pc = MyTax.dTax_St10Pc;
            dTaxBalIncm = MyTax.dTax_BalIncm;
            dTaxLt10pc = 0;
            dTaxLt20pc = 0;

            // Long-term taxes count only when the long-term report produced content; otherwise
            // both stay zero.
            if (rCgLt.Report.Elements.Count > 0)
            {
                dTaxLt10pc = rCgLt.cgc.dTax_Lt10pc;
                dTaxLt20pc = rCgLt.cgc.dTax_Lt20pc;
            }

            // Stored back on MyTax so its MAT step and the 234C calculator see the long-term
            // taxes.
            MyTax.dTax_LtG10 = dTaxLt10pc;
            MyTax.dTax_LtG20 = dTaxLt20pc;

            if (Status.IsStatusTrue(sStatus, "LTO"))
            {
                MyTax.Get_TaxOnMatCr();
            }
            // Total tax at special and normal rates, before MAT comparison and reliefs.
            dTaxOnBalInc = dTax_Lotry + dSt10pc + dTaxLt10pc + dTaxLt20pc + dTaxBalIncm + dAntyDnten;

            sNote = "T A X    P A Y A B L E";

            #region MinimumAlternateTax Calculation

            double dMatProfitShr = 0;
            double dMatTaxHldrShr = 0;
            // For company statuses, the normal tax is compared with tax on book profit. Example:
            // normal tax 100,000 and book-profit tax 120,000 with MAT applicable make the tax
            // 120,000 and mMatCr 20,000. Losses_Cfd later reports that credit.
            if (Status.IsStatusTrue(sStatus, "LTO"))
            {
                SaveAsFinalValue("SI_NrmlTxCmprdWthMatTx", dTaxOnBalInc);
                double[] d1 = Print_TaxOnMat(MyTax, dTaxOnBalInc);
                dMatProfitShr = d1[0];
                dMatTaxHldrShr = d1[1];
                if (MyTax.bMatApplcbl)
                {
                    mMatCr = MyTax.dBukProfTax - dTaxOnBalInc;
                    sNote = "MINIMUM ALTERNATIVE TAX (MAT) U/s 115JB";
                    dTaxOnBalInc = MyTax.dBukProfTax;
                    SaveAsFinalValue("SI_TaxMat", dTaxOnBalInc);
                    dicEnclosures["Encl_7oth07_Mat"] = "115JB Audit Report in Form 29B";
                }
                SaveAsFinalValue("SI_TaxMatOrgl", MyTax.dBukProfTax);
            }
            // Rounded to zero decimal places. From here dTaxCy carries the running tax down the
            // page.
            dTaxOnBalInc = FormatHelper.Rounding(dTaxOnBalInc, 0);
            dTaxCy = dTaxOnBalInc;
            // The special-rate part of the tax (lottery, 111A, long-term and anonymous donation),
            // kept apart from normal tax for the figures saved after rebates.
            double dSur_Edu_ST = dTax_Lotry + dSt10pc + dTaxLt10pc + dTaxLt20pc + dAntyDnten;
            double dTaxNrml = MyTax.dTax_BalIncm;
            SaveAsFinalValue("SI_TaxNrml", dTaxNrml, false);
            SaveAsFinalValue("SI_TaxSpcl", dSur_Edu_ST, false);
            SaveAsFinalValue("SI_TaxB4Reb", dTaxCy);

            // New table holding the tax payable or MAT line. Reliefs that follow subtract from its
            // amount.
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);

            rValues = new string[] { sNote, "", "", FormatHelper.Num2Pic(dTaxCy, 2, eZeroStyle.Nil) };
            rr = AddRowToTable(rValues, iTbl, 0, 3);
            rr.TextStyle = RTextStyle.BOLD;
            #endregion

            #region Agri. Income Rebate

            double dReb_AgrI = 0;
            // Agricultural relief applies only when MAT does not. The income used for it excludes
            // lottery and anonymous-donation income and is floored at zero; for example 300,000
            // total with 20,000 lottery gives 280,000.
            if (dAgriInc > 0 && !MyTax.bMatApplcbl)
            {
                dIcmNI = dTotIwthRlfAgri - dLotryAmt - dAnonyDontn;
                dIcmNI = dIcmNI < 0 ? 0 : dIcmNI;
                dReb_AgrI = CalPrn_RlfAgrIncm(dAgriInc, dIcmNI, dTaxCy, sStatus, sYourMrgnlCd, dTaxBalIncm);
                dTaxCy = dTaxCy - dReb_AgrI;
            }
            #endregion

            #region Aop Income and Hence Relief

            double dAop_Rlf = 0;
            // AOP relief is given only when an AOP share was added to the totals above.
            if (dAOP > 0)
            {
                dAop_Rlf = CalPrn_RlfAopIncm(dAOP, dTaxOnBalInc, dTotIwo288A, dTaxCy);
                dTaxCy = dTaxCy - dAop_Rlf;
            }
            #endregion

            #region ADD: Print Rebate (Since Senior Citizen)

            // Senior citizens get an enclosure entry. The matching note is printed later by
            // Snr_Women.
            if (mRepOptions.ClientAllData.IsSeniorCtzn(2008))
                dicEnclosures["Encl_7oth06_SnrCtzn"] = "Proof of Senior Citizen";
            #endregion

            #region ADD: Note on ACCOUNT ABSORPTION

            double dPrvElgbl_MatCr = 0;
            // Earlier MAT credit is set off only in a year where MAT does not apply. MatCrAdjustmt
            // itself also requires a company status.
            if (!MyTax.bMatApplcbl)
            {
                dPrvElgbl_MatCr = MatCrAdjustmt(sStatus, dMatProfitShr, dMatTaxHldrShr, dTaxCy);
                dTaxCy = dTaxCy - dPrvElgbl_MatCr;
            }
            SaveAsFinalValue("Clmd_UL_Mat", dPrvElgbl_MatCr);

            #endregion

            #region Rebate U/s 88-E

            double RlfOn88E = 0;
            // 88-E averages tax over book profit when MAT applies, and over total income
            // otherwise.
            double dTotal288A = MyTax.bMatApplcbl ? MyTax.dBukProfit : dTotIwo288A;

            RlfOn88E = Cal_88E(dTaxCy, dTotal288A, dTaxOnBalInc);
            dTaxCy = dTaxCy - RlfOn88E;
            SaveAsFinalValue("FnlCal_88E", RlfOn88E);

            #endregion
            SaveAsFinalValue("SI_TaxAfReb", dTaxCy);

            #region tax on Non Speculative/Lt Income

            // Normal tax after agricultural and AOP relief, floored at zero. Example: normal tax
            // 40,000, relief 5,000 and 3,000 gives 32,000; with a further 88-E rebate of 2,000 the
            // second figure is 30,000.
            dTaxNI_Rb = dTaxNrml - (dReb_AgrI + dAop_Rlf);
            dTaxNI_Rb = dTaxNI_Rb < 0 ? 0 : dTaxNI_Rb;
            SaveAsFinalValue("SI_TxNrmlAftrAgr", dTaxNI_Rb);
            SaveAsFinalValue("SI_TxNrmlSpclAftrAgr", dTaxNI_Rb + dSur_Edu_ST);
            dTaxNI_Rb = dTaxNrml - (dReb_AgrI + dAop_Rlf + RlfOn88E);
            dTaxNI_Rb = dTaxNI_Rb < 0 ? 0 : dTaxNI_Rb;
            SaveAsFinalValue("SI_TxNrmlAftrReb", dTaxNI_Rb);
            SaveAsFinalValue("SI_TxNrmlSpclAftrReb", dTaxNI_Rb + dSur_Edu_ST);
            #endregion
            
            #region Surcharge

            // Surcharge is tested against book profit under MAT and against rounded total income
            // otherwise, and applied to the tax after rebates.
            double dTaxForSurcAmt = MyTax.bMatApplcbl ? MyTax.dBukProfit : dTotIwo288A;
            SurChargeCal SChrg = new SurChargeCal(dTaxForSurcAmt , dTaxCy, mDicParamSlabs, mRepOptions.ClientAllData, 1);
            Print_SurCharge(SChrg, dTaxCy);
            dSurChrg = SChrg.dSurChrg;
            dTaxCy = dTaxCy + dSurChrg;
            SaveAsFinalValue("SI_SurCharge", dSurChrg);
            SaveAsFinalValue("SI_TaxWthSurC", dTaxCy);

            #endregion

            #region Education Cess

            double[] dCess;

            // Cess is charged on the tax including surcharge; both cess parts are added to the
            // running tax.
            dCess = Cal_EduCess(dTaxCy);
            dEduc = dCess[0];
            dShEduc = dCess[1];
            dTaxCy = dTaxCy + dEduc + dShEduc;

            SaveAsFinalValue("SI_SurC_EduC", dSurChrg + dEduc + dShEduc, false);
            SaveAsFinalValue("SI_TaxWthEduC", dTaxCy);

            #endregion

            #region ACCUMULATIVE RELIEFS

            double dRLF90 = 0;
            double d89_Rb = 0;

            // Relief under 89 is worked only when claimed. It is limited by normal tax plus
            // surcharge and cess, and by the running tax.
            if (dOrg89 > 0)
            {
                d89_Rb = Cal_ActlRlf89(dTaxCy, dOrg89, dTaxBalIncm, dSurChrg, dEduc + dShEduc);
                dTaxCy = dTaxCy - d89_Rb;
            }
            SaveAsFinalValue("FnlCal_Rlf89", d89_Rb);

            // Relief under 90 is worked only when claimed and is limited by the running tax.
            if (dOrg90 > 0)
            {
                dRLF90 = Cal_ActlRlf90(dTaxCy, dOrg90);
                dTaxCy = dTaxCy - dRLF90;
            }
            SaveAsFinalValue("FnlCal_Rlf90", dRLF90);

            #endregion
            SaveAsFinalValue("SI_TaxAfRlf", dTaxCy);

            double SurCg_Edu;

            // Tax after reliefs and before prepaid taxes. Interest under 234 is added to it later
            // and it is saved as SI_TaxSurcEc234 and SI_TxSurEd234_Reb.
            SurCg_Edu = dTaxCy;

            #region TC_TDS

            double dT_Tcs;

            // Tax collected at source is taken off before tax deducted at source. Each summary
            // line prints the running figure less the amount.
            dT_Tcs = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Tcs");
            Smry_Tcs(true, dTaxCy);

            dTaxCy = dTaxCy - dT_Tcs;

            double dT_TDS;

            dT_TDS = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Tds");

            Anx_Tds(!bSSumryAnx);

            Smry_Tds(true, dTaxCy);
            dTaxCy = dTaxCy - dT_TDS;
            // Tax after TCS and TDS; this is the base the 234B and 234C calculators receive.
            double dCurTaxAmt4ItPymt = dTaxCy;
            SaveAsFinalValue("SI_TaxAfTds", dTaxCy);

            double dT_Adv;

            dT_Adv = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AdvTx");

            Anx_AdvTx(!bSSumryAnx);

            Smry_AdvTx(true, dTaxCy);

            dTaxCy = dTaxCy - dT_Adv;

            // Tax left after advance tax, passed through Round100. 234A uses it, and so does 234B.
            double dTaxAmt4234C_Awdd = TaxUtils.Round100(dTaxCy);

            #endregion

            SaveAsFinalValue("SI_TaxB4S234", dTaxCy);

            #region 234A

            double d234A;
            double dS2334A_Amt;
            // Interest under 234A from the 234A/B payment data, the return due date and the
            // parameter table.
            Sec234A selSec234A = new Sec234A(mRepOptions.AstPdInfo.TxSec234_AB, dItRtnDueDt, dTaxAmt4234C_Awdd , mDicParamSlabs);
            d234A = selSec234A.d234Aamt;

            dS2334A_Amt = d234A;
            SaveAsFinalValue("SI_234A", dS2334A_Amt);

            #endregion

            #region Interest under Sec 234 B
            double d234B;
            bool d234Cmpl;
            double dAdd234C = 0;

            // Reloads the set-off values, because the 234C and 234B calculators read the working
            // set and it was replaced earlier with the post-deduction set.
            htCurFnlVals = CurrentFinalValues(mFndGti_71.dicGti71);

            // 234C is always worked out, and Print_S234 and the detail annexure can read it, but
            // its amount counts toward the tax only when the calculate option is on.
            Sec234C selSec234C = new Sec234C(mDicParamSlabs, htCurFnlVals, dCurTaxAmt4ItPymt, dTax_Lotry,
                dReb_AgrI, dAop_Rlf, RlfOn88E + dOrg89,
                mRepOptions.SofI_Choys234Csimple, sStatus, sYourMrgnlCd, mRepOptions.ClientAllData, MyTax, mRepOptions.AstPdInfo, dAntyDnten);
            d234Cmpl = mRepOptions.SofI_Choys234Ccalcu;
            if (d234Cmpl)
            {
                dAdd234C = selSec234C.d234CTot;
            }

            SaveAsFinalValue("SI_234C", dAdd234C);

            // 234B is given the 234C amount, so 234C has to be settled first.
            Sec234B selSec234B = new Sec234B(mRepOptions.AstPdInfo, dItRtnDueDt, mDicParamSlabs, htCurFnlVals, dCurTaxAmt4ItPymt, dTaxAmt4234C_Awdd, dAdd234C);

            d234B = selSec234B.d234Bamt;
            SaveAsFinalValue("SI_234B", d234B);

            double dA;

            // Total interest under 234. It is added to the snapshot of tax after reliefs whether
            // or not it is positive.
            dA = dS2334A_Amt + d234B + dAdd234C;
            SurCg_Edu = SurCg_Edu + dA;

            // Interest is printed and added to the running tax only when the total is positive.
            if (dA > 0)
            {
                Print_S234(selSec234A, selSec234B, selSec234C, dA, d234Cmpl);
                dTaxCy += dA;
            }

            // A positive tax is rounded again; a refund figure is left as it is.
            dTaxCy = dTaxCy > 0 ? FormatHelper.Rounding(dTaxCy, -1) : dTaxCy;
            SaveAsFinalValue("SI_TaxWthS234", dTaxCy);
            SaveAsFinalValue("SI_234Tot", dA);
            SaveAsFinalValue("SI_TaxSurcEc234", SurCg_Edu, false);
            #endregion

            #region Pymnt_Adjc_SA

            // T O T A L    T A X    P A Y A B L E

            Print_SaTax_Pybl(dTaxCy, mRepOptions.AstPdInfo.TxSa);
            double dT_TaxPd;
            // Prints self-assessment payments with the net payable or refundable line, and returns
            // their total as read from SaTax_Tot.
            dT_TaxPd = Print_SaTax_Pd(dTaxCy, mRepOptions.AstPdInfo.TxSa);

            dTaxCy = dTaxCy - dT_TaxPd;

            double dTP_DefltAmt;
            // Total of TDS, advance tax and self-assessment tax paid.
            dTP_DefltAmt = dT_TDS + dT_Adv + dT_TaxPd;
            SaveAsFinalValue("SI_TotTdsAdvSa", dTP_DefltAmt);

            SaveAsFinalValue("SI_TxSurEd234_Reb", SurCg_Edu);
            SaveAsFinalValue("SI_TaxAfSaPd", dTaxCy);

            SaveAsFinalValue("SI_FnlTax_P_R", dTaxCy);

            // A negative final tax is saved as a refund amount, stored as a positive number;
            // otherwise it is saved as tax payable.
            if (dTaxCy < 0)
            {
                SaveAsFinalValue("SI_FnlTaxRfndbl", System.Math.Abs(dTaxCy));
            }
            else
            {
                SaveAsFinalValue("SI_FnlTaxPybl", dTaxCy);
            }

            // Closes the statement on the last row printed: a single-line total becomes a double
            // line, and a row without a total gets a double line with a group break.
            if (rr[3].TotalCell == RTotals.SINGLELINE || rr[3].TotalCell == RTotals.SINGLELINE_GROUPBREAK)
                rr[3].TotalCell = RTotals.DOUBLELINE;
            else if (rr[3].TotalCell == RTotals.NONE)
                rr[3].TotalCell = RTotals.DOUBLELINE_GROUPBREAK;

            #endregion

            #region Women if any

            // Closing section: notes, losses carried forward, last year's filing line, annexure
            // notes and the form code, in that order.
            Snr_Women();
            #endregion
            #region losses carried forwd

            // Given the MAT credit set off this year, so the remaining credit can be shown.
            Losses_Cfd(dPrvElgbl_MatCr);

            #endregion

            #region LastYearDetails

            LastYrDtls();

            #endregion
            AnxNotes();

            // Runs after the tax steps, because it reads sStatus and the stored final values.
            SaveAsFinalValue("SI_ITR2PRYNT", WhichItrForm());

            // The prepared-by line prints only when a name is recorded.
            if (UtilsString.HasContent(mRepOptions.AstPdInfo.PreprdBy.Drawn_On)) Print_PrprdBy();

            // Firms and similar statuses get a table showing how income is split among partners or
            // beneficiaries.
            if (Status.IsStatusTrue(sStatus, "BPDEW"))
            {
                Print_Alloctn();
            }

            // The detailed 234C working is printed only when 234C was counted and the detail
            // option is on.
            if (!bSAnex && mRepOptions.SofI_Choys234Cdetail && d234Cmpl)
            {
                Print_DtlWrkg234c(selSec234C);
            }
            // The section 112 working is printed only when Cal_112LtTax found long-term gains left
            // and the option is on.
            if (mRepOptions.SofI_ChoysLt112 && bLtWrkdFlag)
            {
                Print_S112Anx();
            }

            // Summary-with-annexures style: a new section with its own header, followed by every
            // selected annexure.
            if (bSSumryAnx)
            {
                Anx_Hdr();
                OnlyAnnexures();
            }

            if (mRepOptions.SofI_ChoysEncl2Attch) Print_Encl2Attach();

        }

        /// <summary>
        /// Runs the section 112 working on the long-term gains collection using the current-year
        /// loss taken from long-term gains, any short-term loss, the balance figure passed in, and
        /// the long-term carried-forward loss. It then records whether long-term gains remain for
        /// Print_S112Anx.
        /// </summary>
        internal void Cal_112LtTax(double dBalBasic4LT)
        {
            // A user parameter value of "N" switches the special 112 treatment on.
            bool b112Spcl = mBasicOptions.UserParams["UpSi_AdjLtIL_BL"].U_Value.Equals("N");
            double dCur_Bsc = htCurFnlVals.ContainsKey("Clmd_CurLoss_FromLt") ? htCurFnlVals["Clmd_CurLoss_FromLt"].Amt : 0d;
            double dCY_92BD_UL = htCurFnlVals.ContainsKey("Clmd_UL_Lt") ? htCurFnlVals["Clmd_UL_Lt"].Amt : 0d;

            double dOrg = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "s71_Org_AllST");
            // A negative short-term total counts as a positive loss amount; for example, -15,000
            // gives 15,000.
            double d10pcRltnSec = dOrg < 0 ? System.Math.Abs(dOrg) : 0;
            // Works only when the long-term report produced content. Otherwise the flag stays
            // false and no 112 working happens.
            if (rCgLt.Report.Elements.Count > 0)
            {
                rCgLt.cgc.Cal_S112_SofI(dCur_Bsc, d10pcRltnSec, dBalBasic4LT, dCY_92BD_UL, b112Spcl);
                bLtWrkdFlag = rCgLt.cgc.bBalLtGain;
            }
        }

        #region MODULE UP TO GTI

        /// <summary>
        /// Returns the marginal code passed to the tax, surcharge and relief calculators. For
        /// status "A" it is "Y" when the stored rate code is 2 and "N" otherwise. For "D" and "E"
        /// statuses, business income gives "Y"; without it, "D" gives "F" when the
        /// beneficiary-income option is on, and any other status in this group gives "Y" when the
        /// beneficiary-taxable option is on. Every other case returns an empty code. Def_Trust
        /// depends on the "F" result.
        /// </summary>
        internal string SetMarginalVal(int iActlMrgnl)
        {
            string sYourMrgnlCd = "";
            bool bSecTranTest = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BP") == null);
            if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sStatus, "A"))
            {
                sYourMrgnlCd = iActlMrgnl == 2 ? "Y" : "N";
            }
            else if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sStatus, "DE"))
            {
                if (bSecTranTest)
                {
                    sYourMrgnlCd = "Y";
                }
                else if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sStatus, "D"))
                {
                    sYourMrgnlCd = mRepOptions.SofI_ChoysIncmBnfcry ? "F" : "";
                }
                else
                {
                    sYourMrgnlCd = mRepOptions.SofI_ChoysBnfcryTxblIncm ?  "Y" : "";
                }
            }
            return sYourMrgnlCd;
        }

        /// <summary>
        /// Prints the total of income claimed as exempt and saves the exempt totals. Example:
        /// exempt income 10,000, firm share under 10(2A) 5,000 and exempt long-term gain -2,000
        /// (ignored because it is not positive) give 15,000; with agricultural income 3,000,
        /// XI_TotXiAgri is 18,000.
        /// </summary>
        internal void Print_IncmCldmXmpt()
        {
            double dSi_XmptI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XmptIncm");
            double dBpSpf_ExmtI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_Spf_10_2A");
            double dCY_SCgLT_XI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
            double dXmptAgriI = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AgrI");

            double dXmptStG = dSi_XmptI + (dBpSpf_ExmtI > 0 ? dBpSpf_ExmtI : 0) + (dCY_SCgLT_XI > 0 ? dCY_SCgLT_XI : 0);

            // The exempt line and FnlTot_XmptIncm appear only when the total is positive;
            // XI_TotXiAgri is saved every time.
            if (dXmptStG > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { "INCOME CLAIMED TO BE EXEMPT FROM INCOME-TAX", "",   "" , FormatHelper.Num2Pic(dXmptStG, 2)};
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[3].TotalCell = RTotals.DOUBLELINE_GROUPBREAK;
                rr.TextStyle = RTextStyle.BOLD;
                SaveAsFinalValue("FnlTot_XmptIncm", dXmptStG);
            }
            dXmptAgriI += dXmptStG > 0 ? dXmptStG : 0;
            SaveAsFinalValue("XI_TotXiAgri", dXmptAgriI);
        }

        /// <summary>
        /// Prints the heads in return order: salary, house property, business, short-term gains,
        /// long-term gains, exempt long-term gains, other sources, then AOP income and the optional
        /// section 71 schedule. Each head prints either its annexure inline or a one-line summary,
        /// depending on the style and options.
        /// </summary>
        internal void ModuleUptoGTI()
        {
            bool bCgHdr = false;
            // False in summary-with-annexures style, so no annexure prints inline there;
            // OnlyAnnexures prints them at the end.
            bool bNonAnxmde_ActSal =(bSSumryAnx? false : true);
            Anx_Sal(bNonAnxmde_ActSal);
            Smry_Sal();
            Anx_Hp(bNonAnxmde_ActSal);
            Smry_Hp();
            Anx_Bp(bNonAnxmde_ActSal);
            Smry_Bp();

            bCgHdr= Anx_CgSt(bNonAnxmde_ActSal);

            // The heading flag passed on to the long-term summary is the one returned by the
            // short-term summary.
            bCgHdr = Smry_CgSt();

            Anx_CgLt(bNonAnxmde_ActSal);
            bCgHdr = Smry_CgLt(bCgHdr);

            // A capital-gains subtotal row is added in summary-with-annexures style, or when the
            // heading was printed and neither gains annexure is inline. It appears only when
            // Smry_CgLt put the long-term figure in the inner column.
            if (bSSumryAnx ||  (bCgHdr 
                    && !mRepOptions.SofI_AnexStGain && !mRepOptions.SofI_AnexLtGain ))
            {
                if (bSubCg)
                {
                    iTbl = ConstructDefinedTable (report, Report.TblDefaultWidth , iKSz, lrc);

                    // The subtotal reads the combined capital-gains figure after set-off, or the
                    // original one, following mbSec71Totals.
                    string sCG = mbSec71Totals ? "FnlRslt_Cg" : "s71_Org_AllCG";
                    double dFnl = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, sCG);
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dFnl, 2, BrileNex.Apps0809.Library.eZeroStyle.Nil) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                    // Requests a page break when fewer than 8 lines remain, so the subtotal is not
                    // stranded.
                    rr.PageBreakUnlessMinLines = 8;
                }
            }

            Anx_CgLtX(bNonAnxmde_ActSal);
            Anx_Ifos(bNonAnxmde_ActSal);
            Smry_Ifos();
            Print_AopIncome();
            // The schedule is printed here only outside summary-with-annexures style; that style
            // prints it in OnlyAnnexures.
            if (mRepOptions.SofI_AnexSch71 && !bSSumryAnx)
            {
                Print_Sec71CYr(mbCoStat, mFndGti_71.dACurIncmSch, mFndGti_71.dAFnlIncm_UL, 
                    dTotClmdUnALoss  > 0);
            }
        }

        #endregion
        #region MODUAL FOR PARTNERS COMPANY's OWN INCOME or MNR

        /// <summary>
        /// Annexure set printed for a clubbed minor after Mnr_Assee has shown zero income. Every
        /// annexure is forced on, though each still checks its own option; Anx_Hdr adds a section
        /// break only in summary-with-annexures style.
        /// </summary>
        internal void MinorModules()
        {
            if (UtilsString.HasContent(mRepOptions.AstPdInfo.PreprdBy.Drawn_On)) Print_PrprdBy();
            Anx_Hdr();
            Anx_Sal(true);
            Anx_Hp(true);
            Anx_Bp(true);
            Anx_CgSt(true);
            Anx_CgLt(true);
            Anx_CgLtX(true);
            Anx_Ifos(true);
            Anx_D6a(true);
            Anx_Tds(true);
            Anx_AdvTx(true);
            
            if (mRepOptions.SofI_ChoysUaLossAnx) Anx_UaL(true);
            if (mRepOptions.SofI_ChoysDocsAttchdList) Anx_DocsAttchdList(true);
        }

        /// <summary>
        /// Annexure set printed after Def_Trust's short statement. It is the same as MinorModules
        /// but has no prepared-by line.
        /// </summary>
        internal void DefTrustModules()
        {
            Anx_Hdr();
            Anx_Sal(true);
            Anx_Hp(true);
            Anx_Bp(true);
            Anx_CgSt(true);
            Anx_CgLt(true);
            Anx_CgLtX(true);
            Anx_Ifos(true);
            Anx_D6a(true);
            Anx_Tds(true);
            Anx_AdvTx(true);

            if (mRepOptions.SofI_ChoysUaLossAnx)
                Anx_UaL(true);
            
            if (mRepOptions.SofI_ChoysDocsAttchdList)
                Anx_DocsAttchdList(true);

        }

        #endregion
        #region BAL ANEX
        /// <summary>
        /// Annexures-only style: prints the Chapter VI-A, TCS, TDS and advance-tax annexures and
        /// the optional loss and document lists. Each group is followed by a separator only when it
        /// has items.
        /// </summary>
        private void Print_BalAnex()
        {
            if (mRepOptions.SofI_AnexDuc)
            {
                // Builds a fresh VI-A report here; the one created in the constructor is replaced.
                Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
                RoD6a roD = new RoD6a(mcOff, mClientInterface.ITax.D6aRetrieve(new D6aInfo()), mMinorInfo, false);
                roD.FnlVals = mRepOptions.FnlVals;
                rDuc = new RepDuc6a(roD);
                rDuc.DefineLogic();
                if (rDuc.iecCh6aItems.Count > 0)
                {
                    report.Elements.AddRange(rDuc.iecCh6aItems);
                    Report.AddLineSeparator('=');
                }
            }
            if (mRepOptions.SofI_AnexTds)
            {
                // A single TDS report supplies the TCS, TDS and advance-tax item groups.
                RoTds roTDS = new RoTds(mRepOptions.ClyOffInfo, mRepOptions.AstPdInfo,  false);
                rTds = new RepTds(roTDS);
                rTds.DefineLogic();
                if (rTds.iecTcsItems.Count > 0)
                {
                    report.Elements.AddRange(rTds.iecTcsItems);
                    Report.AddLineSeparator('=');
                }
                if (rTds.iecTdsItems.Count > 0)
                {
                    report.Elements.AddRange(rTds.iecTdsItems);
                    Report.AddLineSeparator('=');
                }
                if (rTds.iecAdvTxItems.Count > 0)
                {
                    report.Elements.AddRange(rTds.iecAdvTxItems);
                    Report.AddLineSeparator('=');
                }
            }
            if (mRepOptions.SofI_ChoysUaLossAnx) Anx_UaL(true);
            if (mRepOptions.SofI_ChoysDocsAttchdList) Anx_DocsAttchdList(true);
        }

        #endregion
        
        #region Print Income/Loss Summary

        /// <summary>
        /// Prints the total income or loss row, labelled by the sign of dGTI. When a previous-year
        /// loss was set off and original totals are chosen, the label drops "GROSS" and two more
        /// rows follow: the loss set off and the figure after set-off. Example: 500,000 with a
        /// 50,000 set-off prints "TOTAL INCOME 500,000", the loss line, then 450,000.
        /// </summary>
        private void Print_GtiIncmLoss(double dGTI, double dGtiCalAmt)
        {
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            string sAlmStrng = "TOTAL " + (dGTI >= 0 ? "INCOME" : "LOSS");
            sAlmStrng = ((dTotClmdUnALoss > 0 && !mbSec71Totals ? "" : "GROSS ") + sAlmStrng);
            rValues = new string[] { sAlmStrng, "", "", BrileNex.Apps0809.Library.FormatHelper.Num2Pic(dGTI, 2, BrileNex.Apps0809.Library.eZeroStyle.Nil) };
            rr = AddRowToTable(rValues, iTbl);
            rr.TextStyle = RTextStyle.BOLD;
            rr[3].TotalCell = RTotals.SINGLELINE;
            if (dTotClmdUnALoss > 0 && !mbSec71Totals)
            {
                sAlmStrng = "Less : Previous Year Losses set off";
                rValues = new string[] { sAlmStrng, "", "", BrileNex.Apps0809.Library.FormatHelper.Num2Pic(dTotClmdUnALoss, 2, BrileNex.Apps0809.Library.eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rValues = new string[] { "", "", "", BrileNex.Apps0809.Library.FormatHelper.Num2Pic(dGtiCalAmt, 2, BrileNex.Apps0809.Library.eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.SINGLELINE;
            }
        }

        /// <summary>
        /// Adds a bold AOP income row when a positive AOP share is stored. constructContent adds
        /// the same amount to the totals.
        /// </summary>
        private void Print_AopIncome()
        {
            double dAop = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AOP");
            if (dAop > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { "AOP Income", "", "", BrileNex.Apps0809.Library.FormatHelper.Num2Pic(dAop, 2, BrileNex.Apps0809.Library.eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTbl);
                rr.TextStyle = RTextStyle.BOLD;
            }
        }
        #endregion

        #region 234 A-B-C

        /// <summary>
        /// Prints interest under 234 by section and then the total. Amounts go in the inner column
        /// and the total in column 2; each section's working text is indented beneath its amount.
        /// </summary>
        internal void Print_S234(
            Sec234A s234A, Sec234B s234B, Sec234C s234C, double dS234, bool b234CYes)
        {
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { "Add  :- Interest U/s 234", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '-');

            if (s234A.d234Aamt > 0)
            {
                rValues = new string[] { "U/s 234 A", "", FormatHelper.Num2Pic(s234A.d234Aamt, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rValues = new string[] { s234A.s234Awrkg, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[0].Para.SetIndent(RIndent.CHARS, 2);
            }

            if (s234B.d234Bamt > 0)
            {
                rValues = new string[] { "U/s 234 B", "", FormatHelper.Num2Pic(s234B.d234Bamt, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                for (int i = 0; i < s234B.al234Bwrkg.Count; i++)
                {
                    rValues = new string[] { s234B.al234Bwrkg[i].ToString(), "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.SetIndent(RIndent.CHARS, 2);
                }
            }
            // 234C quarters are counted first. With more than one positive quarter, each amount
            // goes in column 1 and a subtotal in column 2; with one, the amount goes straight into
            // column 2. Example: quarters 1,200 and 800 print in column 1 and 2,000 below.
            if (b234CYes)
            {
                int iCtr = 0;
                for (int i = 0; i < s234C.d234cAmt.Length; i++)
                {
                    iCtr = s234C.d234cAmt[i] > 0 ? iCtr + 1 : iCtr;
                }
                int iAmtCol = (iCtr > 1) ? 1 : 2;

                for (int i = 0; i < s234C.d234cAmt.Length; i++)
                {
                    if (s234C.d234cAmt[i] > 0)
                    {
                        // Quarter labels are 1-based: index 0 prints as "234 C(1)".
                        string sTitle = "U/s 234 C(" + (i + 1) + ")";

                        rValues = new string[] { sTitle, "", "", "" };
                        rValues[iAmtCol] = FormatHelper.Num2Pic(s234C.d234cAmt[i], 1);
                        rr = AddRowToTable(rValues, iTbl);
                        rValues = new string[] { s234C.s234cWrkg[i], "", "", "" };
                        rr = AddRowToTable(rValues, iTbl, 0, 2);
                        rr[0].Para.SetIndent(RIndent.CHARS, 2);
                    }
                }
                if (iCtr > 1)
                {
                    rValues = new string[] { "", "", FormatHelper.Num2Pic(s234C.d234CTot, 1), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                }
            }
            rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dS234, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
        }
        #endregion
        /// <summary>
        /// Prints the 234C working lines one per row in a single-column table. Lines that do not
        /// start with "Qrtr" are indented three characters under their quarter heading. Nothing
        /// prints when there are no working lines.
        /// </summary>
        internal void Print_DtlWrkg234c(Sec234C s234C)
        {
            iTable iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, new int[] { 0 }, new RHAlignment[] { RHAlignment.left });
            if (s234C.alWrkg.Count > 0)
            {
                rValues = new string[] { "Detailed Working for 234-C" };
                rr = AddRowToTable(rValues, iTbl);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '-');
                for (int i = 0; i < s234C.alWrkg.Count; i++)
                {
                    string s = s234C.alWrkg[i].ToString();
                    rValues = new string[] { s };
                    rr = AddRowToTable(rValues, iTbl);
                    if (!s.StartsWith("Qrtr")) rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                }
            }
        }

        /// <summary>
        /// Prints every selected annexure after the statement in summary-with-annexures style,
        /// including the section 71 schedule that ModuleUptoGTI left out in that style.
        /// </summary>
        private void OnlyAnnexures()
        {
            Anx_Sal(true);
            Anx_Hp(true);
            Anx_Bp(true);
            Anx_CgSt(true);
            Anx_CgLt(true);
            Anx_CgLtX(true);
            Anx_Ifos(true);
            if (mRepOptions.SofI_AnexSch71)
                Print_Sec71CYr(mbCoStat, mFndGti_71.dACurIncmSch, 
                    mFndGti_71.dAFnlIncm_UL , dTotClmdUnALoss  > 0);
            Anx_D6a(true);
            Anx_Tds(true);
            Anx_AdvTx(true);
            if (mRepOptions.SofI_ChoysUaLossAnx) Anx_UaL(true);
            if (mRepOptions.SofI_ChoysDocsAttchdList) Anx_DocsAttchdList(true);
        }

        /// <summary>
        /// Used only in summary-with-annexures style. It starts a section with the annexure header
        /// and takes the new page number from the header's first cell.
        /// </summary>
        private void Anx_Hdr()
        {
            if (!bSSumryAnx) return;
            iSectionBreak sbk = report.AddSectionBreak();
            ConstructSectionAnxHeader (mRepOptions.ClientAllData, sbk.NewHeader);
            sbk.NewPgNo = sbk.NewHeader[0][0];
        }

        #region SAL
        /// <summary>
        /// Prints the salary annexure inline when the option is on and the caller allows it. Loss
        /// notes are appended to the salary report's page before it is merged into this report.
        /// </summary>
        private void Anx_Sal(bool bCompul)
        {
            if (!(mRepOptions.SofI_AnexSal && bCompul)) return;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoSalary roSal = new RoSalary(mcOff, mClientInterface.ITax.SalaryRetrieve(new SalaryInfo()), false);
            rSal = new RepSalary(roSal);
            rSal.DefineLogic();
            Losses_Sal(rSal.Report);
            AddAnxModule(rSal, 8);
        }
        /// <summary>
        /// Prints a one-line salary summary unless the salary annexure is already inline. The key
        /// follows mbSec71Totals.
        /// </summary>
        private void Smry_Sal()
        {
            if (mRepOptions.SofI_AnexSal && !bSSumryAnx) return;
            if (mRetrievedFinalValues.ContainsKey("FnlOrg_Sal"))
            {
                string sSal = mbSec71Totals ? "FnlCal71_Sal" : "FnlOrg_Sal";
                AddSmryModule("SALARY", sSal, 3, false, 0d, 0d);
            }
        }
        /// <summary>
        /// Adds notes to the salary page for current-year house-property and other-sources losses
        /// absorbed by salary, each followed by a blank row. Nothing is added unless salary
        /// absorbed a positive loss.
        /// </summary>
        private void Losses_Sal(iPage curPg)
        {
            double dCur_Sal = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromSal");
            double dCur_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSal_CurLoss_Hp");
            double dCur_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSal_CurLoss_Os");

            if (dCur_Sal > 0)
            {
                iTbl = ConstructDefinedTable(curPg, Report.TblDefaultWidth, iKSz, lrc);
                if (dCur_Hp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from Salary", "", FormatHelper.Num2Pic(dCur_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr = AddRowToTable(iTbl, iKSz.Length);
                }
                if (dCur_Os > 0)
                {
                    rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from Salary", "", FormatHelper.Num2Pic(dCur_Os, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr = AddRowToTable(iTbl, iKSz.Length);
                }
            }
        }
        #endregion
        #region HP
        /// <summary>
        /// Builds both house-property reports. When exactly one has content, its page gets the loss
        /// notes; otherwise Totals_Hp prints a combined total with the notes at report level.
        /// </summary>
        private void Anx_Hp(bool bCompul)
        {
            if (!(mRepOptions.SofI_AnexHp && bCompul)) return;
            iTaxRLogic log;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoHp roHPSop = new RoHp(mcOff, eModules.MHpSelf_S247, mClientInterface.ITax.HpSop_Retrieve(new HpInfo(1)), mMinorInfo, false);
            rHpS = new RepHp(roHPSop);
            rHpS.DefineLogic();
            RoHp roHPOhp = new RoHp(mcOff, eModules.MHpOthr_S251, mClientInterface.ITax.HpOhp_Retrieve(new HpInfo(1)), mMinorInfo, false);
            rHpO = new RepHp(roHPOhp);
            rHpO.DefineLogic();

            int iAnxCtr = 0;
            if (rHpS.Report.Elements.Count > 0 || rHpO.Report.Elements.Count > 0)
            {
                // log ends up as the last report with content, which is the only one when iAnxCtr
                // is 1.
                log = null;
                if (rHpS.Report.Elements.Count > 0)
                {
                    log = rHpS;
                    iAnxCtr++;
                }
                if (rHpO.Report.Elements.Count > 0)
                {
                    log = rHpO;
                    iAnxCtr++;
                }
                if (iAnxCtr == 1)
                {
                    Losses_Hp(log.Report);
                }

                if (rHpS.Report.Elements.Count > 0)
                {
                    AddAnxModule(rHpS, 8);
                }
                if (rHpO.Report.Elements.Count > 0)
                {
                    AddAnxModule(rHpO, 8);
                }
                Totals_Hp(iAnxCtr);
            }
        }
        /// <summary>
        /// One-line house-property summary showing the head total after set-off or the original
        /// total. The carried-forward amount passed in does not affect what AddSmryModule prints.
        /// </summary>
        private void Smry_Hp()
        {
            if (mRepOptions.SofI_AnexHp && !bSSumryAnx) return;
            if (mRetrievedFinalValues.ContainsKey("FnlOrg_HpS") || mRetrievedFinalValues.ContainsKey("FnlOrg_HpO"))
            {
                double dCfOsCY = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");

                string sPrty = mbSec71Totals ? "FnlRslt_Hp" : "s71_Org_AllHP";
                AddSmryModule("HOUSE PROPERTY", sPrty, 3, false, 0d, dCfOsCY);
            }
        }
        /// <summary>
        /// Adds loss-adjustment notes under the house-property figures. They print only when a
        /// current-year loss came from this head or a carried-forward loss was claimed against it.
        /// </summary>
        private void Losses_Hp(iPage curPg)
        {
            double dPVCurLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromHp");
            double dPVCurLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_CurLoss_Bp");
            double dPVCurLoss_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_CurLoss_Os");
            double dPVCFd_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");
            double dPrevLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_PrvLoss_Hp");
            double dPrevLoss_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromHp_PrvLoss_Dpr");
            if (dPVCurLoss_Hp > 0 || dPVCFd_Hp > 0)
            {
                iTbl = ConstructDefinedTable(curPg, Report.TblDefaultWidth, iKSz, lrc);
                if (dPVCurLoss_Bp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from HP", "", FormatHelper.Num2Pic(dPVCurLoss_Bp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Os > 0)
                {
                    rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from HP", "", FormatHelper.Num2Pic(dPVCurLoss_Os, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Hp > 0)
                {
                    rValues = new string[] { "** Prv.Yr. HP Loss Adjusted from HP", "", FormatHelper.Num2Pic(dPrevLoss_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Dpr > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from HP", "", FormatHelper.Num2Pic(dPrevLoss_Dpr, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                rr = AddRowToTable(iTbl, iKSz.Length);
            }
        }
        /// <summary>
        /// Prints a total for self-occupied and other house property when the head spans more than
        /// one annexure. The stored objects are unboxed as double, so the values must be stored as
        /// doubles.
        /// </summary>
        private void Totals_Hp(int iAnxCtr)
        {
            if (iAnxCtr == 1) return;
            object oHpS = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpS");
            object oHpO = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_HpO");
            if (oHpS == null && oHpO == null) return;

            iLineSeparator rSep;
            double dCurFnl = 0;
            double dTemp;

            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);

            if (oHpS != null)
            {
                dTemp = (double)oHpS;
                rValues = new string[] { "Self Occupied Property", "", FormatHelper.Num2Pic(dTemp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;
                dCurFnl += dTemp;
            }
            if (oHpO != null)
            {
                dTemp = (double)oHpO;
                rValues = new string[] { "Other House Property", "", FormatHelper.Num2Pic(dTemp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;
                dCurFnl += dTemp;
            }
            rValues = new string[] { "INCOME UNDER THE HEAD HOUSE PROPERTY", "", "", FormatHelper.Num2Pic(dCurFnl, 2) };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
            rr.TextStyle = RTextStyle.BOLD;

            // Loss notes go onto the main report here, not onto a module page.
            Losses_Hp(Report);

            if (bSAnex || bSSumryAnx)
            {
                rSep = Report.AddLineSeparator('=');
            }
        }
        #endregion
        #region BP
        /// <summary>
        /// Refreshes the business current-year loss every time, even when no annexure prints. It
        /// then builds the speculation, firm-share, rBpPi and business reports and merges those
        /// that have content.
        /// </summary>
        private void Anx_Bp(bool bCompul)
        {
            dCurL_Bp = Get_BpTot_Sch71();

            if (!(mRepOptions.SofI_AnexBp && bCompul)) return;
            iTaxRLogic log;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoSpecI roSpecI = new RoSpecI(mcOff, false, eModules.MSpecial_S243_244,
                mClientInterface.ITax.SpecIncmRetrieve(1), mMinorInfo, 1);
            rBpSpec = new RepSpecI(roSpecI);
            rBpSpec.DefineLogic();

            RoSpf roSPF = new RoSpf(mcOff, mClientInterface.ITax.SpfRetrieve(new SpfInfo(eModules.MBPTran_S245.ToString())),
                mMinorInfo, false);
            rBpSpf = new RepBpSpf(roSPF);
            rBpSpf.DefineLogic();
            RoBpPi roPI = new RoBpPi(mcOff, mClientInterface.ITax.PiRetrieve(new PiInfo()),  false);
            rBpPi = new RepBpPrsmIncm(roPI );
            rBpPi.DefineLogic();

            RoBp robp = new RoBp(mcOff, mClientInterface.ITax.BpRetrieve(new BpInfo()), mMinorInfo, false);
            robp.FnlVals = mRepOptions.FnlVals;
            rBp = new RepBp(robp);
            rBp.DefineLogic();
            int iAnxCtr = 0;
            if (rBpSpec.Report.Elements.Count > 0 ||
                rBpSpf.Report.Elements.Count > 0 ||
                rBpPi.Report.Elements.Count > 0 ||
                rBp.Report.Elements.Count > 0)
            {
                log = null;
                if (rBpSpec.Report.Elements.Count > 0)
                {
                    log = rBpSpec;
                    iAnxCtr++;
                }
                if (rBpSpf.Report.Elements.Count > 0)
                {
                    log = rBpSpf;
                    iAnxCtr++;
                }
                // rBpPi can become the page that receives the loss notes but does not count toward
                // iAnxCtr.
                if (rBpPi.Report.Elements.Count > 0)
                {
                    log = rBpPi;
                }
                if (rBp.Report.Elements.Count > 0)
                {
                    log = rBp;
                    iAnxCtr++;
                }

                if (iAnxCtr == 1)
                {
                    Losses_Bp(log.Report);
                }
                if (rBpSpec.Report.Elements.Count > 0)
                {
                    AddAnxModule(rBpSpec, 8);
                }
                if (rBpSpf.Report.Elements.Count > 0)
                {
                    AddAnxModule(rBpSpf, 8);
                }
                if (rBpPi.Report.Elements.Count > 0)
                {
                    AddAnxModule(rBpPi, 8);
                }

                if (rBp.Report.Elements.Count > 0)
                {
                    AddAnxModule(rBp, 8);
                }
                Totals_Bp(iAnxCtr);
            }
        }

        /// <summary>
        /// Returns the business result as a positive loss, or zero when it is not negative; for
        /// example, -20,000 gives 20,000.
        /// </summary>
        private double Get_BpTot_Sch71()
        {
            double dCurL_Bp = 0d;
            double dTemp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_Bp");
            if (mRepOptions.ClientAllData.ClyReturn.Cfd_CurLoss_Bp == 1 && dTemp < 0)
            {
                dCurL_Bp = Math.Abs(dTemp);
            }
            else
            {
                dCurL_Bp = dTemp < 0 ? Math.Abs(dTemp) : 0d;
            }
            return dCurL_Bp;
        }

        /// <summary>
        /// Refreshes the business loss, then prints a one-line summary when any business-related
        /// original value is stored and the business annexure is not inline.
        /// </summary>
        private void Smry_Bp()
        {
            dCurL_Bp = Get_BpTot_Sch71();

            if (mRepOptions.SofI_AnexBp && !bSSumryAnx) return;
            if (! (mRetrievedFinalValues.ContainsKey("FnlOrg_BP")
                || mRetrievedFinalValues.ContainsKey("FnlOrg_BpSPF")
                || mRetrievedFinalValues.ContainsKey("FnlOrg_BpPI")
                || mRetrievedFinalValues.ContainsKey("FnlOrg_SI"))) return;

            double dCfOsCY = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Tot");

            string sBshs = mbSec71Totals ? "FnlRslt_Bp" : "s71_Org_AllBP";
            AddSmryModule("BUSINESS & PROFESSION", sBshs, 3, false, 0d, dCfOsCY);
        }

        /// <summary>
        /// Adds loss-adjustment notes to the business page. They print when the head had a
        /// current-year loss, claimed previous-year losses, or claimed speculation loss.
        /// </summary>
        private void Losses_Bp(iPage lastBp)
        {
            double dPVCurLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromBp");
            double dPVCurLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_CurLoss_Hp");
            double dPVCurLoss_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_CurLoss_Os");
            double dPVCFd_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Tot");
            double dPrevLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Bp");
            double dPrevLoss_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_Dpr");
            double dPrevLoss_35_4 = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromBp_PrvLoss_35_4");
            double dPVCFd_SpecI = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
            if (dPVCurLoss_Bp > 0 || dPVCFd_Bp > 0 || dPVCFd_SpecI > 0)
            {
                iTbl = ConstructDefinedTable(lastBp, Report.TblDefaultWidth, iKSz, lrc);
                if (dPVCurLoss_Hp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. HP Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPVCurLoss_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Os > 0)
                {
                    rValues = new string[] { "** Cur.Yr. OS Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPVCurLoss_Os, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Bp > 0)
                {
                    rValues = new string[] { "** Prv.Yr. BP Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPrevLoss_Bp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Dpr > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPrevLoss_Dpr, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_35_4 > 0)
                {
                    rValues = new string[] { "** Prv.Yr.35(4) Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPrevLoss_35_4, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCFd_SpecI > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Spec.Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPVCFd_SpecI, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                rr = AddRowToTable(iTbl, iKSz.Length);
            }
        }

        /// <summary>
        /// Prints the business head total across its parts. Speculation income counts only when
        /// positive and is reduced by the claimed speculation loss; business income is reduced by
        /// the automatic firm-share figure. Example: speculation 30,000 less 10,000, firm share
        /// 20,000, business 100,000 less 20,000 gives 120,000.
        /// </summary>
        private void Totals_Bp(int iAnxCtr)
        {
            if (iAnxCtr == 1) return;
            object oBpSi = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_SI");
            object oBpSPF = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BpSPF");
            object oBp = TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_BP");

            double dCfOsCY = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
            double dBpSpfAutoRt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Bp_SpfAutoPick");

            if (oBpSi == null && oBpSPF == null && oBp == null) return;

            double dTemp;
            double dCurFnl = 0;

            iLineSeparator rSep;
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            if (oBpSi != null)
            {
                dTemp = (double)oBpSi;
                rValues = new string[] { "Speculation Income", "", FormatHelper.Num2Pic(dTemp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;
                dCurFnl += dTemp > 0 ? dTemp : 0;

                if (dCfOsCY > 0)
                {
                    rValues = new string[] { "Prvs.Year Speculation Loss", "", FormatHelper.Num2Pic(-dCfOsCY, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    dCurFnl -= dCfOsCY;
                }

            }
            if (oBpSPF != null)
            {
                dTemp = (double)oBpSPF;
                rValues = new string[] { "Share Profit Of Firms included in B&P", "", FormatHelper.Num2Pic(dTemp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;
                dCurFnl += dTemp;
            }
            if (oBp != null)
            {
                dTemp = (double)oBp;
                rValues = new string[] { "Business / Profession Income", "", FormatHelper.Num2Pic(dTemp, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;
                dCurFnl += dTemp;
                dCurFnl -= dBpSpfAutoRt;
            }            
            rValues = new string[] { "INCOME UNDER THE HEAD BUSNESS & PROFESSION", "", "", FormatHelper.Num2Pic(dCurFnl, 2) };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
            rr[3].TotalCell = RTotals.DOUBLELINE_GROUPBREAK;
            rr.TextStyle = RTextStyle.BOLD;

            Losses_Bp(report);
            if (bSAnex || bSSumryAnx)
            {
                rSep = Report.AddLineSeparator('=');
            }
        }
        #endregion
        #region CG
        /// <summary>
        /// Refreshes the short-term loss, then prints the short-term and deemed-income annexures
        /// when the option is on. Returns true when either had content, which the caller treats as
        /// a printed capital-gains heading.
        /// </summary>
        private bool Anx_CgSt(bool bCompul)
        {
            bool bCgHdr = false;

            double dOrg = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_St");
            dCurL_St = dOrg < 0 ? Math.Abs(dOrg) : 0;

            if (mRepOptions.SofI_AnexStGain && bCompul)
            {
                Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
                RoCGain roCgSt = new RoCGain(mcOff, false, eModules.MCgSt_S234,
                    mClientInterface.ITax.CgRetrieve(1), mMinorInfo, 1);
                roCgSt.FnlVals = mRepOptions.FnlVals;
                rCgSt = new RepCgSt(roCgSt);
                rCgSt.DefineLogic();

                RoDeemIncm roCgDI = new RoDeemIncm(mcOff, mClientInterface.ITax.CgDiRetrieve(), false);
                rCgDI = new RepDeemIncm(roCgDI);
                rCgDI.DefineLogic();

                if (rCgSt.Report.Elements.Count > 0 || rCgDI.Report.Elements.Count > 0)
                {
                    bCgHdr = true;
                    if (rCgSt.Report.Elements.Count > 0)
                    {
                        Losses_St(rCgSt.Report);
                        AddAnxModule(rCgSt, 5);
                    }
                    if (rCgDI.Report.Elements.Count > 0)
                    {
                        // With only deemed income present, loss notes still go onto the short-term
                        // page, which is not merged because it has no content of its own.
                        if (rCgSt.Report.Elements.Count == 0) Losses_St(rCgSt.Report);
                        AddAnxModule(rCgDI, 5);
                    }
                }
            }
            return bCgHdr;
        }

        /// <summary>
        /// One-line short-term summary. The figure goes in column 2 when indexed long-term gains
        /// also exist, so a subtotal can follow, and in column 3 otherwise. The heading is printed
        /// here unless the long-term annexure is inline.
        /// </summary>
        private bool Smry_CgSt()
        {
            bool bCgHdr = false;
            double dOrg = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlRslt_St");
            dCurL_St = dOrg < 0 ? Math.Abs(dOrg) : 0;
            bool bST = ! (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST") == null);
            bool bDeemed = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI") == null);
            bool Bxndex  = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn") == null);
            
            // Nothing prints when the short-term annexure is already inline, or when there is
            // neither short-term nor deemed income.
            if (mRepOptions.SofI_AnexStGain && !bSSumryAnx) return bCgHdr;
            if (! ((bST || bDeemed) && !bSAnex)) return bCgHdr;
            
            if (!mRepOptions.SofI_AnexLtGain)
                bCgHdr = Print_CgHdg();

            int iOrgCol = Bxndex ? 2 : 3;
            string sCg4ST = mbSec71Totals ? "FnlCal71_ST" : "s71_Org_AllST";
            AddSmryModule("SHORT TERM CAPITAL GAINS", sCg4ST, iOrgCol, false, 0d, 0d);

            return bCgHdr;
        }

        /// <summary>
        /// Adds loss-adjustment notes, framed by blank rows, to the short-term page when this head
        /// had a current-year loss or a claimed previous-year loss.
        /// </summary>
        private void Losses_St(iPage curPg)
        {
            double dCur_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromSt");

            double dPVCurLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Hp");
            double dPVCurLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Bp");
            double dPVCurLoss_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_CurLoss_Os");

            double dPVCFd_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_Tot");
            double dPrevLoss_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_St");
            double dPrevLoss_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromSt_PrvLoss_Dpr");

            if (dCur_St + dPVCFd_St > 0)
            {
                iTbl = ConstructDefinedTable(curPg, Report.TblDefaultWidth, iKSz, lrc);

                rr = AddRowToTable(iTbl, iKSz.Length);

                if (dPVCurLoss_Hp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from S-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Bp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from S-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Bp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Os > 0)
                {
                    rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from S-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Os, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_St > 0)
                {
                    rValues = new string[] { "** Prv.Yr. ST Loss Adjusted from S-Term", "", FormatHelper.Num2Pic(dPrevLoss_St, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Dpr > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from S-Term", "", FormatHelper.Num2Pic(dPrevLoss_Dpr, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                rr = AddRowToTable(iTbl, iKSz.Length);
            }
        }

        /// <summary>
        /// Prints a one-column "CAPITAL GAINS" heading, then switches the same table to the
        /// four-column layout for the rows that follow. Returns true so callers know the heading is
        /// out.
        /// </summary>
        private bool Print_CgHdg()
        {
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, new int[] { 0 }, new RHAlignment[] { RHAlignment.left });
            rValues = new string[] { "CAPITAL GAINS" };
            rr = AddRowToTable(rValues, iTbl);
            rr.TextStyle = RTextStyle.BOLD;
            rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '-');
            iTbl.ConstructColumns(iKSz, lrc);
            return true;
        }
        
        /// <summary>
        /// Builds the long-term report whatever the options, because later steps read its gains
        /// collection. The annexure itself is merged only when chosen and when it has content.
        /// </summary>
        private void Anx_CgLt(bool bCompul)
        {
            double dOrg = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn");
            dCurL_Lt = dOrg < 0 ? Math.Abs(dOrg) : 0;

            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoCGain roCgLt = new RoCGain(mcOff, false, eModules.MCgLt_S237,
                mClientInterface.ITax.CgRetrieve(1), mMinorInfo, 1);
            // Copies the user parameters so the long-term report can read the same settings as
            // this report.
            roCgLt.UserParams.AddRange(mBasicOptions.UserParams);
            rCgLt = new RepCgLt(roCgLt);
            rCgLt.DefineLogic();

            if (mRepOptions.SofI_AnexLtGain && bCompul)
            {
                if (rCgLt.Report.Elements.Count > 0)
                {
                    Losses_Lt(rCgLt.Report);
                    AddAnxModule(rCgLt, 6);
                }
            }
        }

        /// <summary>
        /// Builds the exempt long-term gains report. It is merged when the long-term annexure
        /// option is on and its options report data.
        /// </summary>
        private void Anx_CgLtX(bool bCompul)
        {
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoCGain roCgXi = new RoCGain(mcOff, false, eModules.MCgXi_S278E,
                mClientInterface.ITax.CgRetrieve(1), mMinorInfo, 1);
            rCgLtXi = new RepCgXi(roCgXi);
            rCgLtXi.DefineLogic();

            if (mRepOptions.SofI_AnexLtGain && bCompul)
            {
                if (roCgXi.HasData)
                {
                    AddAnxModule(rCgLtXi, 6);
                }
            }
        }

        /// <summary>
        /// One-line long-term summary. It goes in column 2 when short-term or deemed income exists
        /// or the indexed gain is negative, and in column 3 otherwise; column 2 sets bSubCg so
        /// ModuleUptoGTI prints the combined subtotal. Example: short-term present and long-term
        /// 80,000 gives column 2.
        /// </summary>
        private bool Smry_CgLt(bool bCGHdr)
        {
            double d = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn");
            dCurL_Lt = d < 0 ? Math.Abs(d) : 0;

            bool bST = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_ST") == null);
            bool bDeemed = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_STDeemI") == null);
            bool bLT = !(TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_LTIndxGn") == null);
            int iAnxCol;
            if (mRepOptions.SofI_AnexLtGain && !bSSumryAnx) return bCGHdr;
            if (bLT && !bSAnex)
            {
                if (!bCGHdr)
                {
                    if (!mRepOptions.SofI_AnexStGain)
                        bCGHdr = Print_CgHdg();
                }

                iAnxCol = (bST || bDeemed) ? 2 : 3;
                iAnxCol = d < 0 ? 2 : iAnxCol;

                bSubCg = iAnxCol == 2 ? true : false;

                string sLts = mbSec71Totals ? "FnlRslt_Lt" : "FnlOrg_LTIndxGn";
                AddSmryModule("LONG TERM CAPITAL GAINS", sLts, iAnxCol, false, 0d, 0d);
            }
            return bCGHdr;
        }

        /// <summary>
        /// Adds loss-adjustment notes, framed by blank rows, to the long-term page when this head
        /// had a current-year loss or a claimed previous-year loss.
        /// </summary>
        private void Losses_Lt(iPage curPg)
        {
            double dCur_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromLt");
            double dPVCurLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Hp");
            double dPVCurLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Bp");
            double dPVCurLoss_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_CurLoss_Os");
            double dPVCFd_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Tot");
            double dPrevLoss_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Lt");
            double dPrevLoss_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_St");
            double dPrevLoss_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromLt_PrvLoss_Dpr");

            if (dCur_Lt + dPVCFd_Lt > 0)
            {
                iTbl = ConstructDefinedTable(curPg, Report.TblDefaultWidth, iKSz, lrc);
                rr = AddRowToTable(iTbl, iKSz.Length);
                if (dPVCurLoss_Hp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. HP Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Bp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. BP Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Bp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Os > 0)
                {
                    rValues = new string[] { "** Cur.Yr. OS Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPVCurLoss_Os, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Lt > 0)
                {
                    rValues = new string[] { "** Prv.Yr. LT Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPrevLoss_Lt, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_St > 0)
                {
                    rValues = new string[] { "** Prv.Yr. ST Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPrevLoss_St, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Dpr > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Dpr.Loss Adjusted from L-Term", "", FormatHelper.Num2Pic(dPrevLoss_Dpr, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                rr = AddRowToTable(iTbl, iKSz.Length);
            }
        }
        #endregion
        #region IFOS
        /// <summary>
        /// Builds the other-sources, section 11 and exempt-income reports. RemoveNSCItems runs
        /// before the loss notes are added. NSC items are merged only when their own option is on.
        /// </summary>
        private void Anx_Ifos(bool bCompul)
        {
            if (!(mRepOptions.SofI_AnexIfos && bCompul)) return;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoIfos roIfos = new RoIfos(mcOff, mClientInterface.ITax.IfosRetrieve(), mMinorInfo, false);
            rIfos = new RepIfos(roIfos);
            rIfos.DefineLogic();
            rIfos.RemoveNSCItems();
            Losses_Os(rIfos.Report);

            RoXmpt11 roXmpt11 = new RoXmpt11(mcOff, mClientInterface.ITax.Xmpt11Retrieve(new Xmpt11Info()), false);
            rXCt11 = new RepXmpt11(roXmpt11);
            rXCt11.DefineLogic();

            RoXmptIncm roXmptIncm = new RoXmptIncm(mcOff, mClientInterface.ITax.XmptIncmRetrieve(new XmptIncmInfo()), false);
            roXmptIncm.FnlVals = mRepOptions.FnlVals;
            rXmptIncm = new RepXmptIncm(roXmptIncm);
            rXmptIncm.DefineLogic();

            if (rIfos.Report.Elements.Count > 0 ||
                rIfos.iecNscItems.Count > 0 ||
                rXCt11.Report.Elements.Count > 0 ||
                rXmptIncm.Report.Elements.Count > 0)
            {
                if (rIfos.Report.Elements.Count > 0)
                {
                    AddAnxModule(rIfos, 10);
                }
                if (mRepOptions.SofI_ChoysNscAnx && rIfos.iecNscItems.Count > 0)
                {
                    report.Elements.AddRange(rIfos.iecNscItems);
                    if (bSAnex || bSSumryAnx)
                    { 
                        iLineSeparator rSep = Report.AddLineSeparator('=');
                    }
                }

                if (rXCt11.Report.Elements.Count > 0)
                {
                    AddAnxModule(rXCt11, 8);
                }
                if (rXmptIncm.Report.Elements.Count > 0)
                {
                    AddAnxModule(rXmptIncm, 8);
                }
            }
        }
        /// <summary>
        /// One-line other-sources summary, followed by the section 11 deemed-income and
        /// exempt-income lines when those values are stored. Only the first line depends on the
        /// annexure being absent.
        /// </summary>
        private void Smry_Ifos()
        {
            if (mRepOptions.SofI_AnexIfos && ! bSSumryAnx) return;
            if (mRetrievedFinalValues.ContainsKey("FnlOrg_OS"))
            {
                double dCfOsCY = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
                
                string sOrg = mbSec71Totals ? "FnlRslt_Os" : "FnlOrg_OS";
                AddSmryModule("INCOME FROM OTHER SOURCES", sOrg , 3, false, 0d, dCfOsCY);
            }
            
            bool bDeemedI = ! (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_Xmpt11_DmdI") == null);
            if (bDeemedI)
            {
                AddSmryModule("Add :- DEEMED INCOME U/s 11", "FnlOrg_Xmpt11_DmdI", 3, false, 0d, 0d);
            }
            bool bXmptI = ! (TaxUtils.PickIfStoredFnlValue(mRetrievedFinalValues, "FnlOrg_Xmpt11_CT") == null);
            if (bXmptI)
            {
                AddSmryModule("Less :- INCOME EXEMPTED U/s 11", "FnlOrg_Xmpt11_CT", 3, false, 0d, 0d);
            }
        }

        /// <summary>
        /// Adds loss-adjustment notes to the other-sources page when this head had a current-year
        /// loss or a claimed carried-forward loss.
        /// </summary>
        private void Losses_Os(iPage curPg)
        {
            double dCur_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_FromOs");
            double dPVCurLoss_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_CurLoss_Hp");
            double dPVCurLoss_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_CurLoss_Bp");
            double dPVCFd_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
            double dPrevLoss = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_PrvLoss_Os");
            double dPrevLoss_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_FromOs_PrvLoss_Dpr");

            if (dCur_Os > 0 || dPVCFd_Os > 0)
            {
                iTbl = ConstructDefinedTable(curPg, Report.TblDefaultWidth, iKSz, lrc);
                if (dPVCurLoss_Hp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. HP Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPVCurLoss_Hp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPVCurLoss_Bp > 0)
                {
                    rValues = new string[] { "** Cur.Yr. BP Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPVCurLoss_Bp, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss > 0)
                {
                    rValues = new string[] { "** Prv.Yr. OS Loss Adjusted under this Head", "", FormatHelper.Num2Pic(dPrevLoss, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (dPrevLoss_Dpr > 0)
                {
                    rValues = new string[] { "** Prv.Yr. Dprctn. Adjusted under this Head", "", FormatHelper.Num2Pic(dPrevLoss_Dpr, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                rr = AddRowToTable(iTbl, iKSz.Length);
            }
        }
        #endregion
        #region DUC6A

        /// <summary>
        /// Builds a Chapter VI-A report and merges its items followed by a separator when the
        /// option is on, the caller allows it, and there are items.
        /// </summary>
        private void Anx_D6a(bool bCompul)
        {
            if (!(mRepOptions.SofI_AnexDuc && bCompul)) return;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoD6a roD = new RoD6a(mcOff, mClientInterface.ITax.D6aRetrieve(new D6aInfo()), mMinorInfo, false);
            roD.FnlVals = mRepOptions.FnlVals;
            rDuc = new RepDuc6a(roD);
            rDuc.DefineLogic();
            if (rDuc.iecCh6aItems.Count > 0)
            {
                report.Elements.AddRange(rDuc.iecCh6aItems);
                Report.AddLineSeparator('=');
            }
        }

        #endregion
        #region TDS
        /// <summary>
        /// Merges only the TDS items; TCS items appear in the annexures-only path.
        /// </summary>
        private void Anx_Tds(bool bCompul)
        {
            if (! (mRepOptions.SofI_AnexTds && bCompul)) return;
            RoTds roTDS = new RoTds(mRepOptions.ClyOffInfo, mRepOptions.AstPdInfo,  false);
            rTds = new RepTds(roTDS);
            rTds.DefineLogic();
            
            if (rTds.iecTdsItems.Count > 0)
            {
                report.Elements.AddRange(rTds.iecTdsItems);
                Report.AddLineSeparator('=');
            }
        }

        /// <summary>
        /// TDS summary line. With bSubTot set, a row under it shows the running tax less TDS.
        /// </summary>
        private void Smry_Tds(bool bSubTot, double dCurFnl)
        {
            if (mRepOptions.SofI_AnexTds && !bSSumryAnx) return;
            AddSmryModule("Less :- Tax Deducted at Source", "FnlOrg_Tds", 3, bSubTot, dCurFnl, 0d);
        }

        /// <summary>
        /// TCS summary line, shown under the same option as TDS.
        /// </summary>
        private void Smry_Tcs(bool bSubTot, double dCurFnl)
        {
            if (mRepOptions.SofI_AnexTds && !bSSumryAnx) return;
            AddSmryModule("Less :- Tax Collected at Source", "FnlOrg_Tcs", 3, bSubTot, dCurFnl, 0d);
        }
        #endregion
        #region ADVANCE TAX
        /// <summary>
        /// Builds its own TDS report for the advance-tax items, replacing any created by Anx_Tds.
        /// </summary>
        private void Anx_AdvTx(bool bCompul)
        {
            if (!(mRepOptions.SofI_AnexAdvTx && bCompul)) return;
            RoTds roATx = new RoTds(mRepOptions.ClyOffInfo, mRepOptions.AstPdInfo, false);
            rTds = new RepTds(roATx);
            rTds.DefineLogic();
            if (rTds.iecAdvTxItems.Count > 0)
            {
                report.Elements.AddRange(rTds.iecAdvTxItems);
                Report.AddLineSeparator('=');
            }
        }

        /// <summary>
        /// Advance-tax summary line, with the running tax less advance tax beneath it when bSubTot
        /// is set.
        /// </summary>
        private void Smry_AdvTx(bool bSubTot, double dCurFnl)
        {
            if (mRepOptions.SofI_AnexAdvTx && ! bSSumryAnx) return;
            AddSmryModule("Less :- Advance Tax Paid", "FnlOrg_AdvTx", 3, bSubTot, dCurFnl, 0d);
        }
        #endregion
        #region U/A_LOSS
        /// <summary>
        /// Prints the carried-forward loss annexure when the option is on and the caller allows it.
        /// </summary>
        private void Anx_UaL(bool bCompul)
        {
            if (!(mRepOptions.SofI_ChoysUaLossAnx && bCompul)) return;
            Mst_Cly_Off mcOff = mRepOptions.ClyOffInfo;
            RoUaLoss roUaL = new RoUaLoss(mcOff, mClientInterface.ITax.UnaLossRetrieve(new UalInfo()), false);
            rUaL = new RepUaLoss(roUaL);
            rUaL.DefineLogic();
            AddAnxModule(rUaL, 7);
        }
        #endregion

        #region DOCS_ATTCHD

        /// <summary>
        /// Prints the attached-documents note under a centred heading, but only when the note has
        /// text.
        /// </summary>
        private void Anx_DocsAttchdList(bool bCompul)
        {
            string sDocsAttchd = mRepOptions.DocsInfo.AnxNoteDoc.Anx_Note;
            if (UtilsString.HasContent(sDocsAttchd) && bCompul)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth , iKSz, lrc);
                rValues = new string[] { "DOCUMENTS ATTACHED LIST", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 4);
                rr[0].HAlign = RHAlignment.center;
                rValues = new string[] { sDocsAttchd, "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 4);
                iLineSeparator sep = Report.AddLineSeparator('=');
            }
        }
        #endregion

        #region ADD_ANNX_MODUL

        /// <summary>
        /// Moves a nested report's title and elements into this report. Inline styles restyle the
        /// title as an indented, underlined subheading; annexure styles add a separator after the
        /// module. Reports without elements add nothing.
        /// </summary>
        private void AddAnxModule(iTaxRLogic log, int iMinLines)
        {
            if (log.Report.Elements.Count > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);

                if (!bSAnex && !bSSumryAnx)
                {
                    log.Report.Title.HAlign = RHAlignment.left;
                    log.Report.Title.Texts[0].SetIndent(RIndent.CHARS, 1);
                    log.Report.Title.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '~');
                }
                log.Report.Title.Width = report.Width;
                // The title requests a page break unless iMinLines lines fit, so it stays with its
                // first rows.
                log.Report.Title.PageBreakUnlessMinLines = iMinLines;
                report.Elements.Add(log.Report.Title);
                report.Elements.AddRange(log.Report.Elements);
                if (bSAnex || bSSumryAnx)
                {
                    iLineSeparator rSep = Report.AddLineSeparator('=');
                }
            }
        }

        /// <summary>
        /// Prints a bold head line with the stored amount in column iKol, followed by an "As per
        /// Annexure" note. With bSubTot set, a further row shows dCurFnl less the amount. Example:
        /// running tax 80,000 and TDS 30,000 print 50,000. Nothing prints when the code is not
        /// stored or in annexures-only style.
        /// </summary>
        private void AddSmryModule(string sAnxHdg, string sFnlValCd, int iKol, bool bSubTot, double dCurFnl, double dPrvYrLoss)
        {
            object objCur;
            objCur = TaxUtils.PickIfStoredFnlValue(htCurFnlVals, sFnlValCd);
            double dCur = 0d;
            if (objCur != null && ! bSAnex)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                dCur = (double)objCur;
                rValues = new string[] { sAnxHdg, "", "", "" };
                rValues[iKol] = FormatHelper.Num2Pic(dCur, 2, eZeroStyle.Nil);
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr.TextStyle = RTextStyle.BOLD;

                rValues = new string[] { "( As per Annexure )", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);

                rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);

                if (bSubTot)
                {
                    rr[3].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurFnl - dCur, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                }
            }
        }
        #endregion

        #region AGRICULTUR_INCOME

        /// <summary>
        /// Prints agricultural income and the total for rate purposes, and returns the agricultural
        /// amount. Zero returns at once without printing.
        /// </summary>
        private double Print_AgrIncm(MyTaxes MyTax, double dCurFnl)
        {
            double dAgriInc = MyTax.dAgrIncm;
            if (dAgriInc == 0) return dAgriInc;
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { "AGRICULTURAL INCOME", "", "", FormatHelper.Num2Pic(dAgriInc, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rValues = new string[] { "Total Income for Rate purpose", "", "", FormatHelper.Num2Pic(dAgriInc + dCurFnl, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[3].TotalCell = RTotals.DOUBLELINE;
            return dAgriInc;
        }

        #endregion

        #region REBATE_AGRIINCM

        /// <summary>
        /// Prints the agricultural-income relief working and returns the relief, capped by the
        /// running tax and by tax on balance income. Example: worked relief 12,000, running tax
        /// 50,000 and tax on balance income 40,000 give 12,000. When tax on balance income is zero,
        /// the amount moves to column 2 and a "To the extent available" row shows zero.
        /// </summary>
        private double CalPrn_RlfAgrIncm(double dAgrI, double dIncm4Rate, double dCurRs, string sStatus, string sMrgnl, double pTaxOnBalIncm)
        {/*calculate  allowable relief*/
            double dAgrReb = 0d;
            iTable iTab = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            AgrIRebate ac = new AgrIRebate(dAgrI, dIncm4Rate, sStatus, mDicParamSlabs, sMrgnl, mRepOptions.ClientAllData);

            rValues = new string[] { "Less :- Relief for Agricultural Income", "", "", "" };
            rr = AddRowToTable(rValues, iTab, 0, 2);
            rValues = new string[] { "a. Amount of 1st Slab Rs/=", "", FormatHelper.Num2Pic(ac.dSlabAgrI, 1), "" };
            rr = AddRowToTable(rValues, iTab, 0, 2);
            rValues = new string[] { "b. Add :- Agricultural Income", "", FormatHelper.Num2Pic(dAgrI, 1), "" };
            rr = AddRowToTable(rValues, iTab, 0, 2);
            rValues = new string[] { "", "", FormatHelper.Num2Pic(ac.dAgrTot, 1), "" };
            rr = AddRowToTable(rValues, iTab, 0, 2);
            rr[2].TotalCell = RTotals.SINGLELINE;

            dAgrReb = Math.Min(ac.dAgrReb, dCurRs);
            dAgrReb = Math.Min(dAgrReb, pTaxOnBalIncm);
            int i = pTaxOnBalIncm > 0 ? 3 : 2;
            rValues = new string[] { "Allowable Relief Amount ....", "", "", "" };
            rValues[i] = FormatHelper.Num2Pic(dAgrReb, 2);
            rr = AddRowToTable(rValues, iTab, 0, 2);
            if (pTaxOnBalIncm == 0d)
            {
                dAgrReb = Math.Min(dAgrReb, pTaxOnBalIncm);
                rValues = new string[] { "To the extent available", "", "", FormatHelper.Num2Pic(dAgrReb, 2) };
                rr = AddRowToTable(rValues, iTab, 0, 2);
                rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
            }

            rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurRs - dAgrReb, 2) };
            rr = AddRowToTable(rValues, iTab);
            rr[3].TotalCell = RTotals.SINGLELINE;

            SaveAsFinalValue("FnlCal_AgrI", dAgrReb);
            return dAgrReb;
        }

        /// <summary>
        /// Relief on the AOP share is tax multiplied by the AOP share and divided by total income.
        /// Example: tax 90,000, share 100,000 and total income 600,000 give 15,000. It is worked
        /// only when both tax and income are positive; the balance printed below is floored at
        /// zero.
        /// </summary>
        private double CalPrn_RlfAopIncm(double dAopI, double dOrgTotTax, double dGti, double dCurRs)
        {
            iTable iTab = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            double dAopRlf = 0d;
            if (dOrgTotTax > 0 && dGti > 0)
            {
                dAopRlf = dOrgTotTax * dAopI / dGti;
                SaveAsFinalValue("SI_AopRlf", dAopRlf);
                rValues = new string[] { "Less :- Relief on SHARE from AOP U/s 86", "", "", FormatHelper.Num2Pic(dAopRlf, 2) };
                rr = AddRowToTable(rValues, iTab, 0, 3);
                double dx = (dCurRs - dAopRlf) < 0 ? 0 : (dCurRs - dAopRlf);
                rValues = new string[] { "(Tax Payable x AOP Income) / Total Income", "", "", "" };
                rr = AddRowToTable(rValues, iTab, 0, 3);
                rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 5);
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dx, 2, eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTab, 0, 3);
                rr[3].TotalCell = RTotals.SINGLELINE;
            }
            return dAopRlf;
        }

        #endregion

        #region SURCHARGE

        /// <summary>
        /// Prints the surcharge with its heading lines and the tax including surcharge, only when
        /// surcharge is positive.
        /// </summary>
        private void Print_SurCharge(SurChargeCal sc, double dCurFnlAmt)
        {
            iTable iTr = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            if (sc.dSurChrg > 0)
            {
                rValues = new string[] { sc.sAxHd1, "", "", FormatHelper.Num2Pic(sc.dSurChrg, 2) };
                rr = AddRowToTable(rValues, iTr, 0, 2);
                if (UtilsString.HasContent(sc.sAxHd2))
                {
                    rValues = new string[] { sc.sAxHd2, "", "", "" };
                    rr = AddRowToTable(rValues, iTr, 0, 3);
                }
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurFnlAmt + sc.dSurChrg, 2) };
                rr = AddRowToTable(rValues, iTr, 0, 2);
                rr[3].TotalCell = RTotals.SINGLELINE;
            }
        }

        #endregion

        #region ACTUAL DUC6A

        /// <summary>
        /// Allows Chapter VI-A deductions up to net income from GiveNetIncome, floored at zero.
        /// When that exceeds the current total, a loss allows nothing and a profit caps the
        /// deduction at the total. Example: claim 100,000, net 80,000 and total 90,000 allow 80,000
        /// and add "(To the extent available)" because 90,000 differs from 80,000.
        /// </summary>
        private double Cal_ActlDuc6A(double pdOrg6A, double pdCurFnl, bool bPrynt)
        {
            GiveNetIncome gsi = new GiveNetIncome(mRetrievedFinalValues, mFndGti_71.dAFnlHdIncm);
            double dIwDihChpVI = gsi.dNetIwoLtWthStN;
            dIwDihChpVI = dIwDihChpVI < 0 ? 0 : dIwDihChpVI ;
            string Img = "";
            double dOrg6A = 0d;
            double dRlfAvail = Math.Min(pdOrg6A, dIwDihChpVI);
            
            if (dRlfAvail > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { "Less :- Deductions under Chapter VI-A", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                if (dRlfAvail > pdCurFnl)
                {
                    rValues = new string[] { "(As per Chapter VI-A Annexure)", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                    if (pdCurFnl < 0)
                    {
                        Img = "UnClaimed Deductions Rs." + dRlfAvail + "/= because of Loss";
                    }
                    else
                    {
                        Img = "To the Extent available Rs." + dRlfAvail + "/=";
                        dOrg6A = pdCurFnl;
                    }
                    rValues = new string[] { Img, "", "", FormatHelper.Num2Pic(dOrg6A, 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                else
                {
                    dOrg6A = dRlfAvail;
                    // The allowed amount is written into the header row just added.
                    rr[3].SetText(FormatHelper.Num2Pic(dOrg6A, 2));
                    rValues = new string[] { "(As per Chapter VI-A Annexure)", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 3);
                    rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                    if (! (pdCurFnl == dIwDihChpVI))
                    {
                        rValues = new string[] { "(To the extent available)", "", "", "" };
                        rr = AddRowToTable(rValues, iTbl, 0, 3);
                        rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                    }
                }
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic((pdCurFnl - dOrg6A), 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.SINGLELINE;

                SaveAsFinalValue("FnlCal_D6A", dOrg6A);
                // The table stays in the report but is hidden when printing is off; the value is
                // still saved.
                if (!bPrynt) iTbl.Print = false;
            }
            return dOrg6A;
        }

        #endregion

        /// <summary>
        /// Relief under 89, with the header row added first so the full claim can be written into
        /// it.
        /// </summary>
        private double Cal_ActlRlf89(double dCurFnl, double dOrg89, double dTaxOI,
            double dSurChrg, double dEduCss)
        {
            string sImg = "";
            double d89 = dOrg89;
            double dTaxNI_Rb = dTaxOI;
            double dSurc_EduC = dSurChrg + dEduCss;
            double dTaxNI_RbSrchg = dTaxNI_Rb + dSurc_EduC;

            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { "Less :- Relief U/s 89", "", "", "" };

            rr = AddRowToTable(rValues, iTbl, 0, 2);

            // When the claim exceeds normal tax plus surcharge plus cess, the allowance is limited
            // to that sum and to the current tax, floored at zero. Example: a claim of
            // 30,000, a limit of 25,000 and a tax of 40,000 give 25,000.
            if (dOrg89 > dTaxNI_RbSrchg)
            {
                d89 = dCurFnl > 0 ? Math.Min(dTaxNI_RbSrchg, dCurFnl) : 0;
                sImg = "To the extent available Rs." + dOrg89 + "/=";
                rValues = new string[] { sImg, "", "", FormatHelper.Num2Pic(d89, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
            }
            else
            {
                // A claim within the tax-plus-surcharge limit but above the running tax is capped
                // at the running tax, floored at zero. Otherwise the full claim goes into the
                // header row.
                if (dOrg89 > dCurFnl)
                {
                    d89 = dCurFnl > 0 ? dCurFnl : 0;
                    sImg = "To the extent available Rs." + dOrg89 + "/=";
                    rValues = new string[] { sImg, "", "", FormatHelper.Num2Pic(d89, 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                else
                {
                    rr[3].SetText(FormatHelper.Num2Pic(d89, 2));
                }
            }
            rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurFnl - d89, 2) };
            
            rr = AddRowToTable(rValues, iTbl,0, 2);
            rr[3].TotalCell = RTotals.SINGLELINE;
            return d89;
        }

        /// <summary>
        /// Relief under 90, capped at the running tax and floored at zero. Example: claim 15,000
        /// against tax 10,000 allows 10,000.
        /// </summary>
        private double Cal_ActlRlf90(double dCurFnl, double dOrg90)
        {
            string sImg = "";
            double d90 = dOrg90;
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { "Less :- Relief U/s 90", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);

            if (dOrg90 > dCurFnl)
            {
                d90 = dCurFnl < 0 ? 0 : dCurFnl;

                sImg = "To the extent available Rs." + dOrg90 + "/=";
                rValues = new string[] { sImg, "", "", FormatHelper.Num2Pic(d90, 2) };
                rr = AddRowToTable(rValues, iTbl , 0, 2);
            }
            else
            {
                rr[3].SetText(FormatHelper.Num2Pic(d90, 2));
            }
            rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurFnl - d90, 2) };
            rr = AddRowToTable(rValues, iTbl , 0, 2);
            rr[3].TotalCell = RTotals.SINGLELINE;
            return d90;
        }

        /// <summary>
        /// Sets earlier MAT credit against this year's tax for companies with credit and positive
        /// tax. The credit is capped at normal tax less book-profit tax. Example: credit 50,000,
        /// normal tax 150,000 and book-profit tax 120,000 allow 30,000. The caller passes
        /// book-profit tax first and normal tax second.
        /// </summary>
        private double MatCrAdjustmt(string sStatus, double dBukProfitShr, double dTaxAmt4MatCr, double dCurFnl)
        {/*7. If the assessee is a co followin fn calcn & printing*/
            double dM4Cr;
            double dPrvElgbl_MatCr = 0;
            double dPrv_MatCr = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "UL_FnlOrg_Mat");
            if (mbCoStat && dPrv_MatCr > 0 && dCurFnl > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { "Less :- Tax Cr.set off for prvs.Ass.Years", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);

                dPrvElgbl_MatCr = dPrv_MatCr;
                dM4Cr = dTaxAmt4MatCr - dBukProfitShr;
                if (dPrvElgbl_MatCr > dM4Cr)
                {
                    dPrvElgbl_MatCr = dM4Cr;
                    rr[2].SetText(FormatHelper.Num2Pic(dPrv_MatCr, 1));
                    rValues = new string[] { "To the extent available", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.SetIndent(RIndent.CHARS, 3);
                    rValues = new string[]{"( " + dTaxAmt4MatCr.ToString() 
                        + " - " + dBukProfitShr.ToString()+ " )", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 3);
                    rr[0].Para.SetIndent(RIndent.CHARS, 5);
                }
                rr[3].SetText(FormatHelper.Num2Pic(dPrvElgbl_MatCr, 2));
                dM4Cr = dCurFnl - dPrvElgbl_MatCr;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dM4Cr, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = RTotals.SINGLELINE;
            }
            return dPrvElgbl_MatCr;
        }

        /// <summary>
        /// Works out both cess parts as percentages of the tax passed in, each rounded to zero
        /// places. The rates come from the slab table under keys with a fixed year prefix. Example:
        /// a rate of 2 on 100,000 gives 2,000. Non-positive tax gives zeros with no printing.
        /// </summary>
        private double[] Cal_EduCess(double dCurFnl)
        {
            double dEduC = 0;
            double dShEduC = 0;
            if (dCurFnl > 0)
            {
                string sEdCsPc = (2008 + "EduCss_Pc1");
                string sEdCsSpl = (2008 + "SEduCss_Pc1");
                double dEduPc = mDicParamSlabs[sEdCsPc].DblValue;
                double dShEduPc = mDicParamSlabs[sEdCsSpl].DblValue;

                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                dEduC = FormatHelper.Rounding(dEduPc * dCurFnl / 100, 0);
                string s = "Add  :- Education Cess @ " + dEduPc + "%";
                rValues = new string[] { s, "", FormatHelper.Num2Pic(dEduC, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                dShEduC = FormatHelper.Rounding(dShEduPc * dCurFnl / 100, 0);
                s = "Add  :- Secondary & Higher Education Cess @ " + dShEduPc + "%";
                rValues = new string[] { s, "", FormatHelper.Num2Pic(dShEduC, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic((dEduC + dShEduC), 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic((dCurFnl + dEduC + dShEduC), 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = RTotals.SINGLELINE;
                SaveAsFinalValue("SI_EduCss", dEduC);
                SaveAsFinalValue("SI_ShEduCss", dShEduC);
                SaveAsFinalValue("SI_TotEduCs", dEduC + dShEduC);
            }
            double[] d = { dEduC, dShEduC };
            return d;
        }

        /// <summary>
        /// 88-E rebate. The eligible income is business securities-transaction income plus
        /// speculation securities-transaction income less claimed speculation loss (that second
        /// part floored at zero). The rebate is the average rate times eligible income, capped by
        /// the running tax and by the stored rebate amount. Example: tax 60,000 on 400,000 is 15%;
        /// eligible 100,000 gives 15,000; a stored 12,000 gives 12,000.
        /// </summary>
        private double Cal_88E(double dCurFnl, double dTot288A, double dTotTax)
        {
            double dAvgRt88E = 0d;
            double dRlfOn88E = 0d;
            double d1, d2, d3, d4;

            d1 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_SecTranIncm");
            double d2B = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Si_SecTranIncm");
            double d2C = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
            d2 = d2B - d2C;
            d2 = d2 > 0.0 ? d2 : 0.0;
            d3 = d1 + d2;
            SaveAsFinalValue("Tot_SecTranIncm", d3);
            d4 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "88E_Bp_SpecI");
            if (dCurFnl > 0 && d3 > 0 && dTot288A > 0)
            {
                double d288A, dTaxAmt;
                d288A = dTot288A;
                dTaxAmt = dTotTax;
                dAvgRt88E = dTaxAmt * 100d / d288A;

                double dAvgRt88E_B;
                dAvgRt88E_B = (dAvgRt88E * d3) / 100d;

                dRlfOn88E = Math.Min(dAvgRt88E_B, dCurFnl);
                dRlfOn88E = Math.Min(dRlfOn88E, d4);
                if (dRlfOn88E > 0)
                {
                    iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                    rValues = new string[] { "Less :- Rebate for Sec.Trn.Tax paid (88-E)", "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    string s = "Average Rate of Tax on ST Income";

                    string s2 = "[((" + dTaxAmt + " x 100 / " + d288A + ") x " + d3 + ")/100]";
                    rValues = new string[] { s , "", FormatHelper.Num2Pic(dAvgRt88E_B, 1), "" };

                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    SaveAsFinalValue("SI_Tax_Avg88E", dAvgRt88E_B);
                    rr[0].Para.SetIndent(RIndent.CHARS, 3);
                    rValues = new string[] { s2, "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.SetIndent(RIndent.CHARS, 3);
                    rValues = new string[] { "Rebate Amount", "", FormatHelper.Num2Pic(d4, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.SetIndent(RIndent.CHARS, 3);
                    s = "Least of the above Two";
                    rValues = new string[] { s, "", "", FormatHelper.Num2Pic(dRlfOn88E, 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.SetIndent(RIndent.CHARS, 3);
                    rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                    dAvgRt88E = dCurFnl - dRlfOn88E;
                    dAvgRt88E = dAvgRt88E < 0 ? 0 : dAvgRt88E;
                    rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dAvgRt88E, 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[3].TotalCell = RTotals.SINGLELINE;
                }
            }
            return dRlfOn88E;
        }

        /// <summary>
        /// Prints the MAT comparison: book profit, less agricultural income when present, tax on
        /// book profit, and tax on total income. Returns book-profit tax first and normal tax
        /// second, the order MatCrAdjustmt expects.
        /// </summary>
        private double[] Print_TaxOnMat(MyTaxes MyTax, double pTotOrglTax)
        {
            double dMatProfitShr = 0;
            double dMatTaxHldrShr = 0;
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { "MAT CALCULATION", "", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rValues = new string[] { "Book Profits as per Companies Act", "", FormatHelper.Num2Pic(MyTax.dBukProfit, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 0, 2);
            double dR4MAT = 0;
            if (MyTax.dAgrIncm > 0)
            {
                rValues = new string[] { "Less :- Agricultural Income", "", FormatHelper.Num2Pic(MyTax.dAgrIncm, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                dR4MAT = MyTax.dBukProfit - MyTax.dAgrIncm;

                rValues = new string[] { "", "", FormatHelper.Num2Pic(dR4MAT, 1), "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[2].TotalCell = RTotals.SINGLELINE;
            }
            string sImg = MyTax.dBukPpc + " % of Book Profit";

            rValues = new string[] { sImg, "", FormatHelper.Num2Pic(MyTax.dBukProfTax, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 0, 2);

            rValues = new string[] { "Tax on TOTAL INCOME calculated for MAT purpose", "", 
                FormatHelper.Num2Pic(pTotOrglTax, 1), "" };

            rr = AddRowToTable(rValues, iTbl, 0, 2);
            rr[2].TotalCell = RTotals.DOUBLELINE_GROUPBREAK;
            if (!MyTax.bMatApplcbl)
            {
                rr = iTbl.NewRow();
                rr[0].Text = "Since TAX on TOTAL INCOME is not less than " + MyTax.dBukPpc + "% of the";
                rr[0].Text = "BOOK PROFIT  as per  Co's Act,  MAT is not applicable.";
                rr.MergeMany(0, 3);
            }
            dMatProfitShr = MyTax.dBukProfTax;
            dMatTaxHldrShr = pTotOrglTax;
            double[] d = new double[] { dMatProfitShr, dMatTaxHldrShr };
            return d;
        }

        /// <summary>
        /// Prints the payable or refundable line. When the last row has no label and already shows
        /// this amount, that row is relabelled instead of adding a new one; otherwise a new row
        /// with the absolute amount is added. A single line is used when self-assessment payments
        /// follow, a double line otherwise.
        /// </summary>
        private void Print_SaTax_Pybl(double dCurFnl, Anx_Tax_Pd_Ast[] dv)
        {
            double dCurAmt = dCurFnl;
            string img = "";
            if (dCurFnl >= 0)
            {
                img = "SA TAX PAYABLE  (Rounded U/s 288B)";
            }
            else
            {
                img = "REFUNDABLE AMOUNT Rs.";
            }
            bool bTest = FormatHelper.hasContent(rr[0].Text);
            string sFrmt = FormatHelper.Num2Pic(dCurAmt, 2, eZeroStyle.Nil);
            if (bTest || (!bTest && rr[3].Text != sFrmt))
            {
                dCurAmt = Math.Abs(dCurFnl);
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { img, "", "", 
                    FormatHelper.Num2Pic(dCurAmt, 2, eZeroStyle.Nil) 
                };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = dv.Length > 0 ? RTotals.SINGLELINE : RTotals.DOUBLELINE;
            }
            else
            {
                if (rr[3].Text == FormatHelper.Num2Pic(0, 2, eZeroStyle.Nil))
                {
                    rr[3].SetText (FormatHelper.Num2Pic(0, 2, eZeroStyle.Nil));
                    rr[3].TotalCell = dv.Length > 0 ? RTotals.SINGLELINE : RTotals.DOUBLELINE;
                }
                else
                {
                    rr[3].TotalCell = FormatCellToTotal(rr[3].TotalCell);
                }
                rr[0].Text = img;
            }
            rr.TextStyle = RTextStyle.BOLD;
        }

        /// <summary>
        /// Lists each self-assessment challan with its date, bank, code and serial number, printing
        /// blank slashes when there is no usable date. The total comes from the stored SaTax_Tot
        /// value, not from the listed rows. Nothing prints, and zero is returned, when there are no
        /// payments.
        /// </summary>
        private double Print_SaTax_Pd(double dCurFnl, Anx_Tax_Pd_Ast[] dv)
        {
            double d, dT_TaxPd = 0;
            string s = "";

            int iCtr = dv.Length;
            if (iCtr > 0)
            {
                dT_TaxPd = (double)TaxUtils.Pick1StoredFnlValue
                       (mRetrievedFinalValues, "SaTax_Tot");

                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { "Less :- Self-Assessment Paid", "", "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                foreach (Anx_Tax_Pd_Ast tpa in dv)
                {
                    d = tpa.Tot_Amt;
                    string sBnk = tpa.Pymnt_Rcvd_Bnk;
                    string sBSR = tpa.Bnk_BSR_Cd;
                    string sChSrNo = tpa.Chln_SrlNo;
                    string sDtChln;

                    if (!Convert.IsDBNull(tpa.Chln_Dt) && UtilsDate.HasDate(tpa.Chln_Dt))
                    {
                        sDtChln = tpa.Chln_Dt_Str;
                    }
                    else
                    {
                        sDtChln = "    /  /";
                    }
                    s = sDtChln + (FormatHelper.hasContent(sBnk) ? ", " + sBnk : "")
                        + (FormatHelper.hasContent(sBSR) ? ", " + sBSR : "")
                        + (FormatHelper.hasContent(sChSrNo) ? ", " + sChSrNo : "");

                    rValues = new string[] { s, "", FormatHelper.Num2Pic(d, 1), "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                }
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dT_TaxPd, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;

                d = dCurFnl - dT_TaxPd;
                s = d >= 0 ? "NET TAX PAYABLE Rs." : "NET TAX REFUNDABLE Rs.";
                rValues = new string[] { s, "", "", 
                    FormatHelper.Num2Pic(Math.Abs(d), 2, eZeroStyle.Nil) 
                };
                rr = AddRowToTable(rValues, iTbl);
                rr[3].TotalCell = RTotals.DOUBLELINE;
                rr.TextStyle = RTextStyle.BOLD;

            }

            return (dT_TaxPd);
        }

        /// <summary>
        /// Prints the senior-citizen note, or, failing that, the women-assessee note when SofIUtils
        /// accepts the status, sex and residential status.
        /// </summary>
        private void Snr_Women()
        {
            string[] values;
            
            if (mRepOptions.ClientAllData.IsSeniorCtzn(2008))
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth , iKSz, lrc);
                values = new string[] { "**  Assessee is a SENIOR CITIZEN", "", "", "" };
                rr = AddRowToTable(values, iTbl, 0, 4);

            }
            else if (Library.SofIUtils.IsWomenAsse (mRepOptions.ClientAllData.Status, 
                mRepOptions.ClientAllData.ClyPersonal.Sex, mRepOptions.ClientAllData.Res_Status))
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                values = new string[] { "**  Assessee is a WOMEN assessee", "", "", "" };
                rr = AddRowToTable(values, iTbl, 0, 4);
            }
        }

        /// <summary>
        /// Builds the losses-carried-forward list. For each head it pairs the current-year loss
        /// with the brought-forward loss not yet claimed; two MAT credit lines follow. Only
        /// positive entries print, using the label at the same index. When the cheque date is later
        /// than the return due date, every current-year loss except house property and depreciation
        /// is zeroed first.
        /// </summary>
        private void Losses_Cfd(double pPrvClmd_Mat)
        {
            this.dCurL_Spc = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "FnlOrg_SI");
            this.dCurL_Spc = this.dCurL_Spc < 0 ? System.Math.Abs(this.dCurL_Spc) : 0;
            this.dCurL_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Os_HorseLoss");
            this.dCurL_Hr = this.dCurL_Hr < 0 ? System.Math.Abs(this.dCurL_Hr) : 0;

            double dCfdN_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_HP");
            double dCfdN_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_ST");
            double dCfdN_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_LT");
            double dCfdN_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_BP");
            double dCfdN_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Dpr");
            double dCfdN_Spc = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Spec");
            double dCfdN_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_OS");
            double dCfdN_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Hr");
            double dCfdN_Mat = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "UL_FnlOrg_Mat");

            double dCfdC_Hp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hp");
            double dCfdC_St = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_St");
            double dCfdC_Lt = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Lt");
            double dCfdC_Bp = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Bp");
            double dCfdC_Dpr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Dpr");
            double dCfdC_Spc = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_SpecI");
            double dCfdC_Os = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Os");
            double dCfdC_Hr = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_UL_Hr");

            double dCfd_DprCur = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "SI_CurLoss_Dpr");
            double dCfdC_Dpr2P = TaxUtils.Pick1StoredFnlValue(htCurFnlVals, "Clmd_CurLoss_Dpr");
            // Depreciation carried forward is this year's depreciation loss less the part already
            // claimed.
            this.dCurL_Dpr = dCfd_DprCur - dCfdC_Dpr2P;

            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);

            DateTime dItRtnDueDt = new DateTime(ConstantsYears.EYr, 4, 1);
            DateTime dChqPymnt = new DateTime(2008, 4, 1);
            dChqPymnt = mRepOptions.ClientAllData.ClyReturn.A_DueDt;
            // The comparison date starts at a fixed date in ConstantsYears.EYr and is replaced by
            // the recorded cheque date when one is valid.
            if (!mRepOptions.AstPdInfo.TxSec234_AB.Chq_Dt.Equals(UtilsDate.DateBad))
            {
                dItRtnDueDt = mRepOptions.AstPdInfo.TxSec234_AB.Chq_Dt;
            }
            if (dItRtnDueDt > dChqPymnt)
            {
                this.dCurL_Bp = 0d;
                this.dCurL_Spc = 0d;
                this.dCurL_St = 0d;
                this.dCurL_Lt = 0d;
                this.dCurL_Os = 0d ;
                this.dCurL_Hr = 0d;
            }

            // Eighteen amounts laid out in the same order as the labels in sa, so the two arrays
            // must change together.
            double[] dvCfd = new double[] {
                this.dCurL_Hp, dCfdN_Hp - dCfdC_Hp  
                ,dCurL_St , dCfdN_St - dCfdC_St
                , dCurL_Lt , dCfdN_Lt - dCfdC_Lt
                , dCurL_Bp , dCfdN_Bp - dCfdC_Bp
                , dCurL_Dpr , dCfdN_Dpr - dCfdC_Dpr
                , dCurL_Spc , dCfdN_Spc - dCfdC_Spc
                , dCurL_Os , dCfdN_Os - dCfdC_Os
                , dCurL_Hr , dCfdN_Hr - dCfdC_Hr
                , dCfdN_Mat - pPrvClmd_Mat , mMatCr
            };

            SaveAsFinalValue("SI_CurLoss_Hp", dCurL_Hp);
            SaveAsFinalValue("SI_CurLoss_Bp", dCurL_Bp);
            SaveAsFinalValue("SI_Cur_DprCfd", dCurL_Dpr);

            SaveAsFinalValue("SI_CurLoss_Spc", dCurL_Spc);
            SaveAsFinalValue("SI_CurLoss_St", dCurL_St);
            SaveAsFinalValue("SI_CurLoss_Lt", dCurL_Lt);
            SaveAsFinalValue("SI_CurLoss_Os", dCurL_Os);
            SaveAsFinalValue("SI_CurLoss_Hr", dCurL_Hr);
            SaveAsFinalValue("SI_CurYrMatCr", mMatCr);

            double dCur_TotLoss = dCurL_Hp + dCurL_Bp + dCurL_Dpr + dCurL_Spc +
                dCurL_St + dCurL_Lt + dCurL_Os + dCurL_Hr ;
            SaveAsFinalValue("SI_Cur_TotLoss", dCur_TotLoss);

            string[] sa = new string[] {
                CfdN_HpC, CfdN_HpP 
                , CfdN_StC, CfdN_StP
                , CfdN_LtC, CfdN_LtP 
                , CfdN_BpC, CfdN_BpP
                , CfdN_DprC, CfdN_DprP
                , CfdN_SpC, CfdN_SpP
                , CfdN_OsC, CfdN_OsP
                , CfdN_HrC, CfdN_HrP  
                , CfdN_MatP
                , CfdN_MatCr
            };
            bool bFind = false;
            for (int i=0;i <  dvCfd.Length ; i++)
            {
                if (dvCfd[i] > 0)
                {
                    bFind = true;
                    rValues = new string[] { sa[i], "", "", FormatHelper.Num2Pic(dvCfd[i], 2) };
                    rr = AddRowToTable(rValues, iTbl, 0, 3);
                }
            }
            // With nothing to show, the table is hidden; otherwise a blank row closes it.
            if (! bFind)
            {
                iTbl.Print = false;
            }
            else
            {
                rr = AddRowToTable(iTbl, 4);
            }
        }

        /// <summary>
        /// When the user parameter is "Y", prints the filing line for last year. It uses blank
        /// placeholders when there are no details, and the finally block prints the line even if
        /// reading the details throws.
        /// </summary>
        private void LastYrDtls()
        {
            sLogger.Debug("Last Year Data Found: [" + (mRepOptions.LastYearDetails != null) + "]");
            bool bChoys = mBasicOptions.UserParams["UpSi_PryntLastYrDtl"].U_Value.Equals("Y");
            if (bChoys)
            {
                string sImg = "** Last RETURN for A-Yr." + ConstantsYears.PYr + "-" + 2008 
                    + " Filed on    /  /     vide RECEIPT #          in WARD # "; 
                try
                {
                    if (mRepOptions.LastYearDetails != null)
                        sImg = "** Last RETURN for A-Yr." + ConstantsYears.PYr + "-" + 2008 
                            + " Filed on " + mRepOptions.LastYearDetails.ClyM_Data.ClyMisc.Ret_Rcpt_Dt_Str
                            + " vide RECEIPT # " + mRepOptions.LastYearDetails.ClyM_Data.ClyMisc.Ret_Rcpt_No 
                            + "  in WARD # " + mRepOptions.LastYearDetails.ClyM_Data.Ward_No;
                }
                catch (Exception e)
                {
                    sLogger.Error("Error retrieving Last Year's Details :" + e);
                }
                finally
                {
                    iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                    rValues = new string[] { sImg, "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 4);
                    rr[0].Para.SetIndent(RIndent.TABS, 3);
                }
            }
        }

        /// <summary>
        /// Prints the special-rate tax lines: lottery, anonymous donation, 10% under 111A, 20% and
        /// 10% long-term gains. A tax on balance income line follows only when at least one special
        /// line printed. Saves each amount and tax, and adds the long-term gains to MyTax's
        /// special-income figure.
        /// </summary>
        private void Print_Taxes(MyTaxes MyTax, RepCgLt rCgLt)
        {
            double dLotry = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Os_LotryIncm");
            double dBalIncm;
            double dNxIncm = 0d;
            double dT_Lotry = MyTax.dTax_Lotry;
            double dT_V111A = MyTax.dTax_St10Pc;
            double dT_Ltx10V112BBC = 0d;
            double dT_Ltx20V112BBD = 0d;
            double dNdx10Gn = 0d;
            double dSpclAmt = MyTax.dIncm_Spcl;
            bool bSpclTax = false;
            if (rCgLt.Report.Elements.Count > 0)
            {
                dT_Ltx10V112BBC = rCgLt.cgc.dTax_Lt10pc;
                dNdx10Gn = rCgLt.cgc.dTot10NdxGn;
                dT_Ltx20V112BBD = rCgLt.cgc.dTax_Lt20pc;
            }

            // Lottery, donation and 111A lines each start a new table; the long-term lines and the
            // balance line go into whichever table is current.
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            if (dT_Lotry > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { MyTax.sHdLotry, FormatHelper.Num2Pic(dLotry, 1), 
                    FormatHelper.Num2Pic(dT_Lotry, 1), ""};
                rr = AddRowToTable(rValues, iTbl);
                SaveAsFinalValue("SI_TaxLotry", dT_Lotry);
                bSpclTax = true;
            }

            if (MyTax.dTax_AnonyDontn > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] { MyTax.sHdAnonyDontn, FormatHelper.Num2Pic(dAnonyDontn, 1), 
                    FormatHelper.Num2Pic(MyTax.dTax_AnonyDontn, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
                SaveAsFinalValue("SI_TaxAnonyDontn", MyTax.dTax_AnonyDontn);
                bSpclTax = true;
            }
            
            if ( dT_V111A > 0)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] {"Tax @ 10% U/s 111A, ST Gain Rs.", FormatHelper.Num2Pic(MyTax.dSt10onAmt, 1), 
                    FormatHelper.Num2Pic(dT_V111A, 1), ""};
                rr = AddRowToTable(rValues, iTbl);
                SaveAsFinalValue("SI_St10Amt", MyTax.dSt10onAmt);
                SaveAsFinalValue("SI_TaxSt10", dT_V111A);
                bSpclTax = true;
            }

            if (dT_Ltx20V112BBD > 0)
            {
                double dLt20Amt = rCgLt.cgc.dTot20NdxGn;
                dSpclAmt += dLt20Amt;
                rValues = new string[] {"Tax @ 20% on Capital Gains  Rs.", FormatHelper.Num2Pic(dLt20Amt, 1), 
                    FormatHelper.Num2Pic(dT_Ltx20V112BBD, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
                SaveAsFinalValue("SI_Lt20Amt", dLt20Amt);
                SaveAsFinalValue("SI_TaxLt20", dT_Ltx20V112BBD);
                bSpclTax = true;
            }

            if (dT_Ltx10V112BBC > 0)
            {
                double dLt10Amt = rCgLt.cgc.dTot10BukGn;
                dSpclAmt += dLt10Amt;
                rValues = new string[] {"Tax @ 10% U/s 112 Book Gain Rs.", FormatHelper.Num2Pic(dLt10Amt, 1),
                    FormatHelper.Num2Pic(dT_Ltx10V112BBC, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
                if (dNdx10Gn > 0)
                {
                    rValues = new string[]{"(Indexed Gain Rs." + FormatHelper.Num2Pic(dNdx10Gn, 1) + "/=)"
                        , "", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 3);
                    rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 3);
                }
                SaveAsFinalValue("SI_Lt10Amt", dLt10Amt);
                SaveAsFinalValue("SI_Lt10NdxAmt", dNdx10Gn);
                SaveAsFinalValue("SI_TaxLt10", dT_Ltx10V112BBC);
                bSpclTax = true;
            }

            dBalIncm = MyTax.dFnlBalIncm;
            dNxIncm = MyTax.dTax_BalIncm;
            if (dNxIncm > 0)
            {
                if (bSpclTax)
                {
                    rValues = new string[] { "Tax On  Balance Income  of  Rs.",  FormatHelper.Num2Pic(dBalIncm, 1), 
                        FormatHelper.Num2Pic(dNxIncm, 2), "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr = AddRowToTable(iTbl, 4);
                    rr[2].TotalCell = RTotals.SINGLELINE_GROUPBREAK;
                }
                SaveAsFinalValue("SI_TaxBalIncm", dBalIncm);
                SaveAsFinalValue("SI_IncmNrml", dBalIncm, false);
            }
            SaveAsFinalValue("SI_IncmSpcl", dSpclAmt, false);
        }

        /// <summary>
        /// Prints an allocation table: six columns for partners when the status passes the "BP"
        /// test, otherwise three columns for beneficiaries. Each row's amount columns add up into a
        /// double-lined totals row.
        /// </summary>
        private void Print_Alloctn()
        {
            iTable iTbl;
            int[] iKSz = new int[] { 0, 6, 9, 9, 9, 12 };
            RHAlignment[]  lrc = new RHAlignment[] { 
                RHAlignment.left, RHAlignment.right
                , RHAlignment.right, RHAlignment.right
                , RHAlignment.right, RHAlignment.right };

            double dPrf = 0;
            double dInt = 0;
            double dSlry = 0;
            double dTot = 0;

            if (Status.IsStatusTrue(sStatus, "BP"))
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                rValues = new string[] {
                    "A L L O C A T I O N   A M O N G   P A R T N E R S", 
                    "", "", "", "", ""};
                rr = AddRowToTable(rValues, iTbl, 0, 6);
                rr.HAlign = RHAlignment.center;
                rValues = new string[]{
                  "N a m e", 
                    "% age",
                    "Profit", 
                    "Interest", 
                    "Salary /", 
                    "T o t a l"
                  };
                rr = AddRowToTable(rValues, iTbl);
                rr[4].Text = "Remunrtn."; 
                rr.Borders = RBorders.ALL;
                Anx_Ptnr_Benf_Mn[] values = mRepOptions.PtnrBnfInfo.PbdMn;
                for (int i = 0; i < values.Length; i++)
                {
                    Anx_Ptnr_Benf_Mn p = values[i];
                    double d1 = p.Prof_Pc;
                    double d2 = p.Prof_Amt;
                    double d3 = p.Int_Amt;
                    double d4 = p.Sal_Rem_Amt;

                    dPrf = dPrf + d1;
                    dInt = dInt + d2;
                    dSlry = dSlry + d3;
                    dTot = dTot + d4;
                    double d = d2 + d3 + d4;
                    rValues = new string[]{
                          p.PName, 
                        FormatHelper.Num2Pic(d1, 1),
                        FormatHelper.Num2Pic(d2, 1),
                        FormatHelper.Num2Pic(d3, 1),
                        FormatHelper.Num2Pic(d4, 1),
                        FormatHelper.Num2Pic(d, 1)
                      };
                    rr = AddRowToTable(rValues, iTbl);

                }
                double d1x = dInt + dSlry + dTot;
                rValues = new string[]{
                          "", 
                        FormatHelper.Num2Pic(dPrf, 1),
                        FormatHelper.Num2Pic(dInt, 1),
                        FormatHelper.Num2Pic(dSlry, 1),
                        FormatHelper.Num2Pic(dTot, 1),
                        FormatHelper.Num2Pic(d1x, 1)
                      };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].TotalCell = RTotals.DOUBLELINE;
                rr[2].TotalCell = RTotals.DOUBLELINE;
                rr[3].TotalCell = RTotals.DOUBLELINE;
                rr[4].TotalCell = RTotals.DOUBLELINE;
                rr[5].TotalCell = RTotals.DOUBLELINE;
                iTbl.Borders = RBorders.TOP | RBorders.BOTTOM | RBorders.LEFT | RBorders.RIGHT;
            }
            else
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, new int[] { 0, 6, 12 },
                    new RHAlignment[] { RHAlignment.left, RHAlignment.right, RHAlignment.right });
                rValues = new string[]{ "A L L O C A T I O N   A M O N G   B E N E F I C I A R I E S"
                    , "" , "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr.HAlign = RHAlignment.center;
                rValues = new string[]{"N a m e", "% age", "S h a r e" };
                rr = AddRowToTable(rValues, iTbl);
                rr.Borders = RBorders.ALL;
                Anx_Ptnr_Benf_Mn[] values = mRepOptions.PtnrBnfInfo.PbdMn;
                for (int i = 0; i < values.Length; i++)
                {
                    Anx_Ptnr_Benf_Mn p = values[i];
                    double dPrfPc = p.Prof_Pc;
                    double dShr = p.Prof_Amt;
                    dPrf = dPrf + dPrfPc;
                    dTot = dTot + dShr;
                    rValues = new string[]{
                      p.PName, 
                    FormatHelper.Num2Pic(dPrfPc, 1),
                    FormatHelper.Num2Pic(dShr, 1)
                  };
                    rr = AddRowToTable(rValues, iTbl);
                }
                rValues = new string[]{  "", 
                    FormatHelper.Num2Pic(dPrf, 1),
                    FormatHelper.Num2Pic(dTot, 1)
                  };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].TotalCell = RTotals.DOUBLELINE;
                rr[2].TotalCell = RTotals.DOUBLELINE;
                iTbl.Borders = RBorders.TOP | RBorders.BOTTOM | RBorders.LEFT | RBorders.RIGHT;
            }
        }

        /// <summary>
        /// Prints a "Prepared By" line in a two-column table.
        /// </summary>
        private void Print_PrprdBy()
        {
            iTable iTbl;
            int[] iKSz = new int[] { 0, 3 };
            RHAlignment[] lrc = new RHAlignment[] { RHAlignment.left, RHAlignment.right };
            string Img;
            
            Img = "# Prepared By : " + mRepOptions.AstPdInfo.PreprdBy.Drawn_On;
            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
            rValues = new string[] { Img, "" };
            rr = AddRowToTable(rValues, iTbl);
        }

        /// <summary>
        /// Lists the enclosures to attach, taking every stored key that starts with "Encl_". The
        /// Encl_4cg01 and Encl_4cg03 families collapse to one entry each. Texts come from
        /// ConstEncl2Attch; entries are sorted, numbered from 1, and printed on a new page under a
        /// heading. Any other key reaching the Substring test needs at least five characters.
        /// </summary>
        private void Print_Encl2Attach()
        {
            Dictionary<String, String> di = new Dictionary<string, string>();
            int[] iKSz = new int[] { 2, 0 };
            RHAlignment[] lrc = new RHAlignment[] { RHAlignment.left, RHAlignment.left };
            bool bUnAdHdg_Pdd = true;
            int iCtr = 1;
            foreach (String s in mRetrievedFinalValues.Keys)
            {
                if (s.StartsWith("Encl_4cg01"))
                {
                    if (!di.ContainsKey("Encl_4cg01_BrokrByl"))
                    {
                        di["Encl_4cg01_BrokrByl"] = Library.ConstEncl2Attch.sDicEnclText["Encl_4cg01_BrokrByl"];
                    }
                }
                else if (s.StartsWith("Encl_4cg03"))
                {
                    if (!di.ContainsKey("Encl_4cg03_SaleAgrt"))
                    {
                        di["Encl_4cg03_SaleAgrt"] = Library.ConstEncl2Attch.sDicEnclText["Encl_4cg03_SaleAgrt"];
                    }
                }
                else if ((s.Substring(0, 5)).Equals("Encl_"))
                {
                    di[s] = Library.ConstEncl2Attch.sDicEnclText[s];
                }
            }

            List<String> ls = new List<string>(di.Keys);
            if (ls.Count > 0)
            {
                report.AddPageBreak();
                iTable iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                ls.Sort();
                foreach (String s in ls)
                {
                    if (bUnAdHdg_Pdd)
                    {
                        bUnAdHdg_Pdd = false;
                        rValues = new string[] { "Enclosures To Be Attached", "" };
                        rr = AddRowToTable(rValues, iTbl, 0, 2);
                        rr[0].HAlign = RHAlignment.center;
                        rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '~');
                    }

                    rValues = new string[] { (iCtr++).ToString(), di[s] };
                    rr = AddRowToTable(rValues, iTbl);
                }
            }
        }

        /// <summary>
        /// Prints the section 112 working on a new page: one row per long-term asset with its
        /// totals, then the 20% and 10% tax lines and any losses adjusted. An item that is not
        /// listed, or has iSPD equal to 2, shows no 10% figure, and its lower-of column takes the
        /// 20% figure.
        /// </summary>
        private void Print_S112Anx()
        {
            CGainColl cgc = rCgLt.cgc;
            if (cgc.Count == 0) return;

            report.AddPageBreak();
            
            int[] iKSz = new int[] { 3, 0, 10, 12, 10, 12, 12, 12, 11, 11, 11 };

            RHAlignment[] lrc = new RHAlignment[] { 
                RHAlignment.left , RHAlignment.left 
                , RHAlignment.left , RHAlignment.right 
                , RHAlignment.right , RHAlignment.right 
                , RHAlignment.right , RHAlignment.right 
                , RHAlignment.right , RHAlignment.right 
                , RHAlignment.right };
            int[] iKSz1 = new int[] { 0, 12, 12 };
            RHAlignment[] lrc1 = new RHAlignment[] { RHAlignment.left , RHAlignment.right , RHAlignment.right };
            
            int iSrlCtr = 1;
            double dTotBkG = 0;
            double dTotIdxG = 0;
            double dTotLoss = 0;

            iText txt = report.AddText("LONG TERM CAPITAL GAINS (WORKING U/S 112)");
            txt.TextStyle = RTextStyle.BOLD;
            txt.HAlign = RHAlignment.center;

            iTable itTop = ConstructDefinedTable(report, 135, iKSz, lrc);

            Print_S112_Hdg(itTop);
            itTop.Borders = RBorders.RIGHT | RBorders.BOTTOM | RBorders.INNER_VERTICAL;

            foreach (CGainItem cgi in cgc)
            {
                dTotBkG = dTotBkG + cgi.dBukGn;
                dTotIdxG = dTotIdxG + cgi.dIndxGn;
                dTotLoss = dTotLoss + cgi.dLoss2AdjI;
                double d10Pc, d20Pc, d20Pc_10Pc;
                d10Pc = cgi.dFnl10Rs;
                d20Pc = cgi.dFnl20Rs;
                if (!cgi.bListdYes || cgi.iSPD.Equals(2))
                {
                    d10Pc = 0;
                    d20Pc_10Pc = cgi.dFnl20Rs;
                }
                else
                {
                    d20Pc_10Pc = Math.Min(cgi.dFnl10Rs, cgi.dFnl20Rs);
                }

                rValues = new string[] { (iSrlCtr++).ToString()
                    ,cgi.sAssetNm
                    , cgi.sSaleDt
                    , FormatHelper.Num2Pic(cgi.dSaleVal,1)
                    , FormatHelper.Num2Pic(cgi.dInxdCost, 1)
                    , FormatHelper.Num2Pic(cgi.dBukGn, 1)
                    , FormatHelper.Num2Pic(cgi.dIndxGn, 1)
                    , FormatHelper.Num2Pic(cgi.dLoss2AdjI, 1)
                    , FormatHelper.Num2Pic(d10Pc, 1, eZeroStyle.Dash)
                    , FormatHelper.Num2Pic(d20Pc, 1)
                    , FormatHelper.Num2Pic(d20Pc_10Pc, 1)
                };
                rr = AddRowToTable(rValues, itTop);
                rr[1].Para.Texts[0].SetIndent(RIndent.TABS, 2);
                rr[2].Text = cgi.sCostDt;
                rr[3].Text = FormatHelper.Num2Pic(cgi.dCostVal, 1);
                rr[4].Text = cgi.dIndx1 + "/" + cgi.dIndx2;
            }
            rValues = new string[] {"", "", "", "", "",  
                FormatHelper.Num2Pic(dTotBkG,1)
                , FormatHelper.Num2Pic(dTotIdxG,1)
                , FormatHelper.Num2Pic(dTotLoss,1)
                , "", "", ""
            };
            rr = AddRowToTable(rValues, itTop);
            rr.Borders = RBorders.TOP | RBorders.BOTTOM | RBorders.LEFT | RBorders.RIGHT;
            rr[5].TotalCell = RTotals.DOUBLELINE;
            rr[6].TotalCell = RTotals.DOUBLELINE;
            rr[7].TotalCell = RTotals.DOUBLELINE;
            itTop.TextSize = RTextSize.SMALL;

            iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz1, lrc1);
            if (cgc.dTax_Lt20pc > 0)
            {
                rValues = new string[] { "Tax @ 20% to be Calculated on INDEXED Gain Rs."
                    , FormatHelper.Num2Pic(cgc.dTot20NdxGn, 1)
                    , FormatHelper.Num2Pic(cgc.dTax_Lt20pc, 2)
                };
                rr = AddRowToTable(rValues, iTbl);
            }
            if (cgc.dTax_Lt10pc > 0)
            {
                rValues = new string[] { "Tax @ 10% to be Calculated  on  BOOK Gain  Rs."
                        , FormatHelper.Num2Pic(cgc.dTot10BukGn, 1)
                        , FormatHelper.Num2Pic(cgc.dTax_Lt10pc, 2)
                };
                rr = AddRowToTable(rValues, iTbl);
                rValues = new string[] { "(Indexed Gain Rs." + cgc.dTot10NdxGn + "/=)", "", "" };
                rr = AddRowToTable(rValues, iTbl);
                rr[0].Para.Texts[0].SetIndent(RIndent.CHARS, 5);
            }
            // Loss slots 1 to 4 match the labels in sa; slot 0 is not used.
            double dLssTot = cgc.daLossRs[1] + cgc.daLossRs[2] + cgc.daLossRs[3] + cgc.daLossRs[4];
            string[] sa = new string[] {
                "",
                "SHORT TERM Loss (Current Year) of .......  Rs.",
                "OTHER Loss (Current Year) of ............  Rs.",
                "BASIC Exemption of ......................  Rs.",
                "Loss (Previous Year) of .................  Rs.",
            };

            if (dLssTot > 0)
            {
                rValues = new string[] { "LOSS Adjusted other than Current Year LONG TERM Loss includes :" 
                    , "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.NORMAL, '-');
                for (int i = 1; i < cgc.daLossRs.Length; i++)
                {
                    if (cgc.daLossRs[i] > 0)
                    {
                        rValues = new string[] { sa[i], "", FormatHelper.Num2Pic(cgc.daLossRs[i], 2) };
                        rr = AddRowToTable(rValues, iTbl, 0, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Prints the column headings for the section 112 table, then a row of column numbers (1)
        /// to (11) with borders.
        /// </summary>
        private void Print_S112_Hdg(iTable iTbl)
        {
            rValues = new string[]{"SrlNo.",
                "Particulars",
                "Sale-Date",
                "Sale-Value",
                "Index-Cost",
                "Book-Gain /",
                "Indexed-Gain" ,
                "Amt-of-Loss",
                " Amt.After",
                " Amt.After",
                "Lower of"
            };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.TOP;
            rr[2].Text = "Cost-Date";
            rr[3].Text = "Cost-Value";
            rr[4].Text = "Index";
            rr[5].Text = " Loss";
            rr[6].Text = " Loss";
            rr[7].Text = "Adjusted";
            rr[8].Text = "Exp.& Bnfts";
            rr[8].Text = " Tax @ 10%";
            rr[9].Text = "Exp.& Bnfts";
            rr[9].Text = " Tax @ 20%";
            rr[10].Text = "10% & 20%";
            rr[0].Para.Texts[0].HyphenSplit = false;
            rValues = new string[] {
                "(1)", "(2)", "(3)", "(4)", "(5)", 
                "(6)", "(7)", "(8)", "(9)", "(10)", "(11)"
            };
            rr = AddRowToTable(rValues, iTbl);
            rr.HAlign = RHAlignment.center;
            rr.Borders = RBorders.ALL;
        }

        /// <summary>
        /// A minor assessee who is not handicapped has the whole income clubbed with the named
        /// parent. It prints zero income, the exempt-income line, notes and the minor's annexures,
        /// then returns true so constructContent stops.
        /// </summary>
        private bool Mnr_Assee(Mst_Cly_Off pClyOff, double dCurRs)
        {
            bool bMnr = false;
            bool bHandc = !(TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "80U_HandiCapd") == 0d );
            string sImg;
            String sMnrNm = pClyOff.ClyPersonal.Minor_FM_Nm;

            if (pClyOff.IsMinorAssee && !bHandc)
            {
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                bMnr = true;
                sImg = "Less :- Clubbed U/s 64(1A) in the hands of " + sMnrNm;
                rValues = new string[] { sImg, "", "", FormatHelper.Num2Pic(dCurRs, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr.TextStyle = RTextStyle.BOLD;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(0, 2, eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr[3].TotalCell = RTotals.DOUBLELINE;
                Print_IncmCldmXmpt();
                AnxNotes();

                MinorModules();
            }
            return bMnr;
        }

        /// <summary>
        /// A trust with status "D" and marginal code "F" deducts its whole income under 166 and
        /// shows zero. When TDS or advance tax exists, they are listed and the result is shown as
        /// refundable. It then prints the allocation, notes and annexures and returns true so
        /// constructContent stops.
        /// </summary>
        private bool Def_Trust(double dCurRs, string sMrgnl)
        {
            bool bTrust = false;
            string sImg;
            double dTds = 0d;
            double dAdvTax = 0d;
            if (BrileNex.ITax0809.Library.Status.IsStatusTrue(sStatus, "D") && sMrgnl == "F")
            {
                bTrust = true;
                dTds = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_Tds");
                dAdvTax = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_AdvTx");
                iTbl = ConstructDefinedTable(report, Report.TblDefaultWidth, iKSz, lrc);
                sImg = "Less :- Deduction U/s 166";
                rValues = new string[] { sImg, "", "", FormatHelper.Num2Pic(dCurRs, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                rr.TextStyle = RTextStyle.BOLD;
                dCurRs = 0;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(dCurRs, 2, eZeroStyle.Nil) };
                rr = AddRowToTable(rValues, iTbl, 0, 3);
                if ((dTds + dAdvTax) > 0)
                {
                    rr[3].TotalCell = RTotals.SINGLELINE;
                    Anx_Tds(!bSSumryAnx);
                    Smry_Tds (true, dCurRs);
                    dCurRs = dCurRs - dTds;
                    SaveAsFinalValue("SI_TaxAfTds", dCurRs);
                    Anx_AdvTx(!bSSumryAnx);
                    Smry_AdvTx(true, dCurRs);
                    dCurRs = dCurRs - dAdvTax;
                    rValues = new string[] { "REFUNDABLE AMOUNT Rs/-"
                        , "", "", FormatHelper.Num2Pic(Math.Abs(dCurRs), 2) 
                        };
                    rr = AddRowToTable(rValues, iTbl, 0, 3);
                    rr.TextStyle = RTextStyle.BOLD;
                }
                else
                {
                    rr[3].TotalCell = RTotals.DOUBLELINE;
                }
                Print_Alloctn();
                AnxNotes();
                DefTrustModules();
            }
            return bTrust;
        }

    }
}
