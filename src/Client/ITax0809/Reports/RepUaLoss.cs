/*
 * Builds the unabsorbed-loss annexure from a UalInfo. RoUaLoss passes the client record and the
 * info to the base options, and RepUaLoss prints one row per assessment year after netting out
 * that year's disallowed amounts. Totals for house property and depreciation include every year.
 * The other heads count only years whose return was filed on or before its due date. Failing years
 * are flagged with N and explained in a footnote row, and all head totals are saved through
 * SaveAsFinalValue.
 */
using System;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using abstraction.reporting;

namespace BrileNex.ITax0809.Reports
{
    internal class RoUaLoss : BrileNex.Apps0809.Reports.ReportOptionsBasic
    {
        private BrileNex.ITax0809.Data.UalInfo mInfo = null;

        public RoUaLoss(Data.Mst_Cly_Off pClientInfo, Data.UalInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.ANX_Assessment_UALBL, pDisplayReport)
        {
            mInfo = pInfo;
        }

        public BrileNex.ITax0809.Data.UalInfo Info
        {
            get { return mInfo; }
        }
    }

    internal class RepUaLoss : iTaxRLogic
    {
        private iRow rr = null;
        private string[] rValues = null;

        private RoUaLoss mRepOptions = null;

        internal RepUaLoss(RoUaLoss pOptions)
            : base(pOptions)
        {
            this.mRepOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // When the info has no data, nothing is drawn, not even the header, and no final
            // values are saved.
            if (!mRepOptions.Info.HasData) { return; }

            constructPageHeader();
            constructPageTitle("UNABSORBED LOSS B/Fd FROM EARLIER YEARS");
            constructContent();
        }

        private void constructPageHeader()
        {
            this.ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        internal void constructContent()
        {
            // Nine columns: the year, seven loss heads and the narrow Vld flag. They are matched
            // one-to-one by the alignment array below.
            int[] iCs = new int[] { 9, 12, 12, 12, 12, 12, 12, 12, 3 };

            RHAlignment[] iRAL = new RHAlignment[] { RHAlignment.Center, RHAlignment.Left, 
				RHAlignment.Left, RHAlignment.Left, 
				RHAlignment.Left, RHAlignment.Left, 
                RHAlignment.Left, RHAlignment.Left, RHAlignment.Right };

            iTable xTab = null;

            xTab = ConstructDefinedTable(this.report, 110, iCs, iRAL);
            xTab.TextSize = RTextSize.Small;

            #region ==== Totals ====
            double dUalTotHP = 0.0, dUalTotDpr = 0.0, dUalVldTotSpc = 0.0, dUalVldTotBP = 0.0, dUalVldTotUABL = 0.0, dUalVldTotSTCG = 0.0, dUalVldTotLTCG = 0.0, dUalVldTotOS = 0.0;

            // Set once any year fails the filed-on-time check. It controls the footnote and the
            // border handling after the loop.
            bool DueDateCheckFailed = false;
            #endregion

            rValues = new string[] { "Ass.Years", "House-Prpty.", "Speculation", "Business", "Depreciation", "Short Term", "Long Term", "Other Source", "Vld" };
            rr = AddRowToTable(rValues, xTab);
            rr.Borders = RBorders.Left | RBorders.Right | RBorders.Top | RBorders.Bottom;

            xTab.Borders = RBorders.Bottom | RBorders.Top;

            foreach (Anx_UAL_Mn drUal in mRepOptions.Info.UalMn)
            {
                double xdHP = drUal.Hp_L, xdSpc = drUal.Spec_L, xdBP = drUal.Busns_L, xdDpr = drUal.Dprctn_L, xdSTCG = drUal.S_Term_L, xdLTCG = drUal.L_Term_L, xdOS = drUal.Ifos_L, xdUAL = drUal.Mat_Cr;

                double xdHPD = 0, xdSpcD = 0, xdBPD = 0, xdDprD = 0, xdSTCGD = 0, xdLTCGD = 0, xdOSD = 0, xdUALD = 0;
                // Only the first disallowed entry with the same assessment year is used. A year
                // with no such entry keeps every deduction at zero.
                foreach (Anx_UAL_Mn drUalDis in mRepOptions.Info.UalDisallwd)
                {
                    if (drUalDis.Ass_Yr == drUal.Ass_Yr)
                    {
                        xdHPD = drUalDis.Hp_L; xdSpcD = drUalDis.Spec_L; xdBPD = drUalDis.Busns_L; xdDprD = drUalDis.Dprctn_L; xdSTCGD = drUalDis.S_Term_L; xdLTCGD = drUalDis.L_Term_L; xdOSD = drUalDis.Ifos_L; xdUALD = drUalDis.Mat_Cr;
                        break;
                    }
                }
                // Each head is reduced by at most its own value, so a disallowance can take it to
                // zero but no lower. Example: 1000 with 1500 disallowed leaves 0, and 1000 with
                // 400 disallowed leaves 600.
                xdHP -= System.Math.Min(xdHP, xdHPD); xdSpc -= System.Math.Min(xdSpc, xdSpcD); xdBP -= System.Math.Min(xdBP, xdBPD); xdDpr -= System.Math.Min(xdDpr, xdDprD); xdSTCG -= System.Math.Min(xdSTCG, xdSTCGD); xdLTCG -= System.Math.Min(xdLTCG, xdLTCGD); xdOS -= System.Math.Min(xdOS, xdOSD); xdUAL -= System.Math.Min(xdUAL, xdUALD);

                // This sum includes Mat_Cr even though Mat_Cr has no column, so a year holding
                // only that value still prints a row of dashes.
                double dAbsOrg = xdHP + xdSpc + xdBP + xdDpr + xdSTCG + xdLTCG + xdOS + xdUAL;

                string CY_DueDate_OK = "N";
                // A missing due date or filed date counts as a failure, the same as a late return.
                if (UtilsDate.HasDate(drUal.Rtrn_Due_Dt) && UtilsDate.HasDate(drUal.Rtrn_Filed_Dt) && (drUal.Rtrn_Filed_Dt <= drUal.Rtrn_Due_Dt))
                {
                    dUalVldTotSpc += xdSpc; dUalVldTotBP += xdBP; dUalVldTotSTCG += xdSTCG; dUalVldTotLTCG += xdLTCG; dUalVldTotOS += xdOS; dUalVldTotUABL += xdUAL;
                    CY_DueDate_OK = "";
                }

                // House property and depreciation are added for every year, whether it passed the
                // check or not.
                dUalTotHP += xdHP; dUalTotDpr += xdDpr;
                if (CY_DueDate_OK.Equals("N")) { DueDateCheckFailed = true; }

                // Years whose netted heads sum to zero are totalled but not printed. Zero cells
                // within a printed row show as dashes.
                if (dAbsOrg != 0.0)
                {
                    rValues = new string[] { drUal.Ass_Yr2, 
                            FormatHelper.Num2Pic(xdHP,1,eZeroStyle.Dash), FormatHelper.Num2Pic(xdSpc,1,eZeroStyle.Dash), FormatHelper.Num2Pic(xdBP,1,eZeroStyle.Dash), FormatHelper.Num2Pic(xdDpr,1,eZeroStyle.Dash), 
                            FormatHelper.Num2Pic(xdSTCG,1,eZeroStyle.Dash), FormatHelper.Num2Pic(xdLTCG,1,eZeroStyle.Dash), FormatHelper.Num2Pic(xdOS,1,eZeroStyle.Dash), CY_DueDate_OK 
                        };

                    rr = AddRowToTable(rValues, xTab);
                }
            }
            // When every year passed, the last row added loses its borders. If no year was
            // printed, that row is the header.
            if (!DueDateCheckFailed) { rr.Borders = RBorders.None; }

            // Totals show zero instead of a dash. The Mat_Cr total is saved but has no column
            // here.
            rValues = new string[] { "", FormatHelper.Num2Pic(dUalTotHP,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalVldTotSpc,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalVldTotBP,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalTotDpr,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalVldTotSTCG,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalVldTotLTCG,1,eZeroStyle.Zero), FormatHelper.Num2Pic(dUalVldTotOS,1,eZeroStyle.Zero), "" };
            rr = AddRowToTable(rValues, xTab);
            rr.TotalCell(RTotals.GrandTotal, 1, 7);

            if (DueDateCheckFailed)
            {
                rr.Borders = RBorders.None;

                rValues = new string[] { "Vld = 'N' means Row fails Return Filed Date <= Return Due Date checking", "", "", "", "", "", "", "", "" };
                rr = AddRowToTable(rValues, xTab, 0, 7);
            }
            SaveAsFinalValue("UL_FnlOrg_HP", dUalTotHP);
            SaveAsFinalValue("UL_FnlOrg_Spec", dUalVldTotSpc);
            SaveAsFinalValue("UL_FnlOrg_BP", dUalVldTotBP);
            SaveAsFinalValue("UL_FnlOrg_Dpr", dUalTotDpr);
            SaveAsFinalValue("UL_FnlOrg_ST", dUalVldTotSTCG);
            SaveAsFinalValue("UL_FnlOrg_LT", dUalVldTotLTCG);
            SaveAsFinalValue("UL_FnlOrg_OS", dUalVldTotOS);
            SaveAsFinalValue("UL_FnlOrg_Mat", dUalVldTotUABL);
        }
    }
}
