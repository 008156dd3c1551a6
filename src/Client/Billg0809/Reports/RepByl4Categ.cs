/*
 * Produces a category-wise billing summary. Bills in the chosen date range, optionally limited to
 * one company, are grouped by company, and their line-item amounts are summed per category code.
 * The constructor copies the bills into a BillsColl and indexes the category masters by code.
 * DefineLogic writes a header with the first company's name and then calls ConstructContent, which
 * walks the bills sorted by company and flushes each company's totals through DisplayTots when the
 * company changes. The rr and rValues fields are scratch values shared by all the row-building
 * methods.
 */
using System;
using System.Collections.Generic;

using tax = BrileNex.ITax0809.Reports;
using rpt = BrileNex.Apps0809.Reports;
using apl = BrileNex.Apps0809.Library;
using by = BrileNex.Billg0809.Data;
using abs = abstraction.reporting;
using aps = BrileNex.Apps0809.Data;
using it = BrileNex.ITax0809.Data;
using ti = BrileNex.ITax0809.Reports;

namespace BrileNex.Billg0809.Reports
{
    class RepByl4Categ : tax.iTaxRLogic
    {
        abs.iRow rr;
        string[] rValues;
        RoBill4Categ mRepOptions = null;
        by.BillsColl mBillsColl = new by.BillsColl();
        Dictionary<string, by.Mst_Byl_Catgory> mDicCatg = new Dictionary<string, by.Mst_Byl_Catgory>();
        by.Mst_Byl_Co mBylCo = null;
        long mCoCtr = -1;

        internal RepByl4Categ(RoBill4Categ pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            mBillsColl.AddRange(mRepOptions.BillInfo.BylMn);

            foreach(by.Mst_Byl_Catgory mstCatg in mRepOptions.BylMCategInfo.MstCtgMn)
            {
                // A later category with the same Catgory_Code overwrites an earlier one.
                mDicCatg[mstCatg.Catgory_Code] = mstCatg;
            }
        }

        public override void DefineLogic()
        {
            // The header names the first company in the collection, even when B4C_FirmNo selects
            // another company or several companies are printed.
            mCoCtr = mRepOptions.BylCoColl.Get1stCo().Co_Ctr;
            mBylCo = mRepOptions.BylCoColl[mCoCtr];

            ConstructCommonHeader(mBylCo.Co_Name,
                "CATEGORY wise Billing Summary");

            ConstructContent();
        }

        internal void ConstructContent()
        {
            int[] iCols = new int[3] { 10, 0, 14 };
            abs.RHAlignment[] rha = new abs.RHAlignment[3] { abs.RHAlignment.Left, abs.RHAlignment.Left, abs.RHAlignment.Right };
            abs.iTable iTbl = ConstructDefinedTable(report, iCols, rha);

            BylCHdg(iTbl);

            by.BillsColl festBill = mBillsColl.FilterByFromToDate(
                mRepOptions.DateFrom,
                mRepOptions.DateTo);

            // -1 keeps all companies; any other value keeps only bills with that Co_Ctr.
            if(mRepOptions.B4C_FirmNo != -1)
            {
                festBill = festBill.FilterByCoCtr(mRepOptions.B4C_FirmNo);  
            }
            // The grouping below depends on this sort: the loop only ends a group when Co_Ctr
            // changes, so unsorted bills would split one company into several blocks.
            festBill.SortByCoCtr();

            Dictionary<string, double> dicFests = new Dictionary<string, double>();
            by.Bill_Mn festMn = festBill.Count > 0 ? festBill[0] : null;
            // Starts at the first bill's company so the first bill does not trigger an empty
            // flush; -1 when no bill matches.
            long lFestCo = festMn == null ? -1 : festMn.Co_Ctr;

            foreach(by.Bill_Mn bymn in festBill)
            {
                if (bymn.Co_Ctr != lFestCo)
                {
                    DisplayTots(iTbl, dicFests, lFestCo);
                    dicFests.Clear();
                    lFestCo = bymn.Co_Ctr;
                }

                foreach (by.Bill_Othr fOther in bymn.OtherItems)
                {
                    // Sums Bl_Amt per category; for example, items A 100, B 50 and A 25 give A 125
                    // and B 50.
                    dicFests[fOther.Categ] = dicFests.ContainsKey(fOther.Categ) ?
                        dicFests[fOther.Categ] + fOther.Bl_Amt :
                        fOther.Bl_Amt;
                }
            }

            // Flushes the last company's totals; skipped when nothing matched the filters.
            if (lFestCo != -1)
            {
                DisplayTots(iTbl, dicFests, lFestCo);
            }
        }

        void DisplayTots(abs.iTable iTbl, Dictionary<string, double> pDic, long pCo)
        {
            // An empty total set prints nothing, not even the company name.
            if (pDic.Count > 0)
            {
                by.Mst_Byl_Co mstCo = mRepOptions.BylCoColl[pCo];

                rValues = new string[3] { mstCo.Co_Name, "", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[0].Para.Texts[0].SetUnderlineProperties(abs.RUnderlineStyle.Single, '-');

                double dTot = 0;
                by.Mst_Byl_Catgory myCatg = null;
                foreach (string s in pDic.Keys)
                {
                    myCatg = null;
                    // Only category codes found in mDicCatg are printed and added to the grand
                    // total; amounts under other codes are left out of both.
                    if (mDicCatg.TryGetValue(s, out myCatg))
                    {
                        rValues = new string[3]{s, 
                            myCatg.Catgory_Desc,
                            apl.FormatHelper.Num2Pic(pDic[s])};
                        rr = AddRowToTable(rValues, iTbl);

                        dTot += pDic[s];
                    }
                }

                rValues = new string[3]{"", "Grand Total --->", apl.FormatHelper.Num2Pic(dTot)};
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.SetIndent(abs.RIndent.Right, 3);
                rr[2].TotalCell = abs.RTotals.Running;

                // Empty row separating one company's block from the next.
                rr = AddRowToTable(iTbl, 3);
            }
        }

        void BylCHdg(abs.iTable iTbl)
        {
            rValues = new string[3] { "Code", "Category", "Billed Amount" };
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = abs.RBorders.All;

        }

    }
}
