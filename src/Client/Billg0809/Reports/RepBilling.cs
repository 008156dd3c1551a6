/*
 * Lays out one printed bill for each entry in RoBill.Bills. Each bill gets an optional company
 * letterhead, a heading, the bill number and date (or file number), the client's name and address,
 * numbered line items, dues brought forward, service tax and education cess rows, the net total in
 * words and figures, and a signature block. DefineLogic hands off to constructContent, which reads
 * every print option and lookup collection from the RoBill passed to the constructor. When
 * BillDues is set, GetBillDues runs once per bill and queries earlier bills and receipts through
 * the client interface's remote connection. Between bills the loop inserts page breaks, or pairs
 * bills on one page in half-page mode.
 */
using System;
using System.Data;

using rpt = BrileNex.Apps0809.Reports;
using apl = BrileNex.Apps0809.Library;
using aps = BrileNex.Apps0809.Data;
using it = BrileNex.ITax0809.Data;
using la = BrileNex.ITax0809.Library;
using rptLgc = BrileNex.ITax0809.Reports;
using by = BrileNex.Billg0809.Data;
using abs = abstraction.reporting;

namespace BrileNex.Billg0809.Reports
{
    /// <summary>
    /// Report logic for bills; the base iTaxRLogic supplies the report object and the
    /// ConstructDefinedTable and AddRowToTable helpers used throughout.
    /// </summary>
    class RepBilling : rptLgc.iTaxRLogic
    {
        RoBill mRepOptions = null;

        bool mbPryntFileNo = false;

        internal RepBilling(RoBill pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;

            // Read once at construction. Only the exact text "Y" turns it on, and then the "File
            // #" label and the client's Cust_Cd are added to the bill-number row.
            mbPryntFileNo = mRepOptions.UserParams["UpBl_FileNo"].U_Value.Equals("Y");
        }

        public override void DefineLogic()
        {
            constructContent();
        }

        void constructContent()
        {
            // Column layout for the item rows: asterisk marker, serial number, description and
            // right-aligned amount. It is applied by ConstructColumns after the letter section is
            // built.
            int[] iCols = new int[4] { 1, 3, 0, 15 };
            abs.RHAlignment[] rha = new abs.RHAlignment[4] { abs.RHAlignment.Left, abs.RHAlignment.Left,
                abs.RHAlignment.Left, abs.RHAlignment.Right };

            abs.iRow rr;
            string[] rValues;

            // Counts bills finished in half-page mode so that every second one ends a page; see
            // the separator logic at the end of the loop.
            int z = 0;

            for (int i = 0; i < mRepOptions.Bills.Length; i++)
            {
                by.Bill_Mn bymn = mRepOptions.Bills[i];
                abs.iTable iTbl = null;

                by.Mst_Byl_Co mstCo = mRepOptions.BylCoCol[bymn.Co_Ctr];

                // A non-zero LetterPadLines leaves that many empty paragraphs at the top of each
                // bill and also suppresses CoLetterHead below. A negative value adds no paragraphs
                // here but still suppresses the letterhead.
                if (mRepOptions.LetterPadLines != 0)
                {
                    for (int j = 0; j < mRepOptions.LetterPadLines; j++)
                    {
                        report.AddPara();
                    }
                }

                iTbl = ConstructDefinedTable(report, 76,
                    new int[] { 10, 15, 0 },
                    new abs.RHAlignment[] { abs.RHAlignment.Left, abs.RHAlignment.Left, abs.RHAlignment.Left });

                if (mRepOptions.LetterPadLines == 0)
                {
                    CoLetterHead(mstCo, iTbl);
                }

                // Heading row; its middle cell is centred and the whole row made bold.
                rValues = new string[] { "", "B  I  L  L", "" };
                rr = AddRowToTable(rValues, iTbl, 0, 3);

                rr[1].HAlign = abs.RHAlignment.Center;
                rr.TextStyle = abs.RTextStyle.Bold;

                it.Mst_Cly_Off co = mRepOptions.Clients[bymn.Cust_Id];
                // Bill number, with "/" and Bl_ShortFinYr appended only when BillYrPrint is set.
                string sBlNo = bymn.Bl_BillNoFull + (mRepOptions.BillYrPrint ? ("/" + bymn.Bl_ShortFinYr) : "");

                rValues = new string[3] { "Bill #", sBlNo, "To," };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].TextStyle = abs.RTextStyle.Bold;

                // These cells are built by successive Text assignments, blank ones included. Their
                // order matters, because styling further down picks entries of Para.Texts by
                // index.
                rr[0].Text = "";
                rr[0].Text = "Bill Date";
                if (mbPryntFileNo)
                {
                    rr[0].Text = "";
                    rr[0].Text = "File #";
                }

                rr[1].Text = "";
                rr[1].Text = bymn.Bl_Dt_Str;
                if (mbPryntFileNo)
                {
                    rr[1].Text = "";
                    rr[1].Text = co.Cust_Cd;
                }

                /// Handle Personal Info Here...
                string sAddr = co.Bill_Addrs;
                string sPin = co.Bill_Pin;
                // Falls back to the client's personal record only when the billing address is
                // empty. The residential address, city, state name and pin replace it only when
                // Corr_Addrs is 2; otherwise the empty address and the billing pin are printed as
                // they are.
                if (!apl.UtilsString.HasContent(sAddr))
                {
                    // GetClyPrsnl returns null when no record matches, which the next check guards
                    // against.
                    it.Mst_Cly_Prsnl cp = mRepOptions.GetClyPrsnl(co.Cust_Id);

                    if (cp != null && cp.Corr_Addrs == 2)
                    {
                        string state = apl.States.GetName(cp.Res_State, true);
                        sAddr = cp.Res_Addrs + " " + cp.Res_City + " " + state;
                        sPin = cp.Res_Pin;
                    }
                }

                // Texts[1] is made bold, which is the entry holding FullName after the "To," that
                // started this cell.
                rr[2].Text = co.FullName;
                rr[2].Para.Texts[1].TextStyle = abs.RTextStyle.Bold;
                rr[2].Text = sAddr;
                rr[2].Text = sPin;

                rr.Borders = abs.RBorders.Top | abs.RBorders.Left | abs.RBorders.Right | abs.RBorders.CenterHorz | abs.RBorders.CenterVert;


                // Switches the table to a single column for the salutation and heading lines.
                // AddRowToTable(iTbl, 1) without values adds a spacer row.
                iTbl.ConstructColumns(new int[] { 0 }, new abs.RHAlignment[] { abs.RHAlignment.Left });
                rr = AddRowToTable(iTbl, 1);

                rValues = new string[] { "Dear Sirs," };
                rr = AddRowToTable(rValues, iTbl);

                rr = AddRowToTable(iTbl, 1);

                rValues = new string[] { mstCo.Byl_Head };
                rr = AddRowToTable(rValues, iTbl);

                rr.Borders = abs.RBorders.Left;

                iTbl.Borders = abs.RBorders.CenterHorz | abs.RBorders.Left | abs.RBorders.Right;

                iTbl.ConstructColumns(iCols, rha);

                iTbl.Borders = abs.RBorders.Top | abs.RBorders.Left | abs.RBorders.Right | abs.RBorders.CenterHorz | abs.RBorders.CenterVert;

                by.Bill_Othr[] byothrs = bymn.OtherItems;

                // Serial number for printed items. It advances only for items with a positive
                // amount, so skipped items leave no gap in the numbering.
                int ii = 1;
                foreach (by.Bill_Othr byothr in byothrs)
                {
                    // In full-page mode each item is preceded by an empty four-cell row, spacing
                    // the list out.
                    if (!mRepOptions.HalfPage)
                    {
                        rr = AddRowToTable(iTbl, 4);
                    }

                    // Items with Bl_STx_Yn of 2 get an asterisk, which pairs with the service-tax
                    // footnote printed later when the bill carries service tax.
                    string astrk = (byothr.Bl_STx_Yn == 2 ? "*" : "");
                    if (byothr.Bl_Amt > 0)
                    {
                        rValues = new string[4]{
                        astrk, 
                        (ii++) + ".",
                        byothr.Bl_Desc, 
                        apl.FormatHelper.Num2Pic(byothr.Bl_Amt,4)};

                        rr = AddRowToTable(rValues, iTbl);
                    }
                }

                double dSrvcTaxAmt = bymn.ServiceTax;
                double dEducCess = bymn.EducCess;
                double dEducCessHghr = bymn.EducCessHghr;

                // Outstanding balance before this bill's date. Only positive dues are printed, and
                // whether dues were printed also changes the padding count below.
                double dBillDues = 0;
                if (mRepOptions.BillDues)
                {
                    dBillDues = GetBillDues(bymn.Cust_Id, bymn.Bl_Dt, bymn.Co_Ctr);
                    if (dBillDues > 0)
                    {
                        rr = AddRowToTable(iTbl, 4);

                        String billDues = "**  DUES AS ON " + bymn.Bl_Dt_Str + " : Rs." +
                            apl.FormatHelper.Num2Pic(dBillDues) + "/=";

                        rValues = new string[] { "", "", billDues, "" };
                        rr = AddRowToTable(rValues, iTbl);
                    }
                }


                if (dSrvcTaxAmt > 0)
                {
                    rr = AddRowToTable(iTbl, 4);

                    rValues = new string[] { "", "", "Service Tax @ " + bymn.STx_Pc + "%",
                        apl.FormatHelper.Num2Pic(dSrvcTaxAmt)
                    };

                    rr = AddRowToTable(rValues, iTbl);
                }

                if (dEducCess > 0)
                {
                    // With higher cess present, the row reads "Education Cess and S&H EC "
                    // followed by EduCs_Pc; without it, "Education Cess Tax @ " followed by
                    // EduCs_Pc.
                    string sHigerCess = dEducCessHghr > 0 ? "and S&H EC " : "Tax @ ";
                    rValues = new string[4] { "", "", "Education Cess " + sHigerCess + bymn.EduCs_Pc + "%",
                        apl.FormatHelper.Num2Pic(dEducCess)
                    };

                    rr = AddRowToTable(rValues, iTbl);
                }

                if (dEducCessHghr > 0)
                {
                    rValues = new string[4] { "", "", "S & H Education Cess Tax @ " + bymn.EduCs_Pc2 + "%",
                        apl.FormatHelper.Num2Pic(dEducCessHghr)
                    };

                    rr = AddRowToTable(rValues, iTbl);
                }

                if (!mRepOptions.HalfPage)
                {
                    // Pads full-page bills with empty rows: twice the unused item slots out of 12,
                    // less 8 when dues were printed or 6 otherwise. For example, 3 items and no
                    // dues give (12-3)*2-6 = 12 blank rows, while 9 or more items give none. Every
                    // item counts here, including those with a zero or negative amount that were
                    // not printed.
                    int iHp = 12 - byothrs.Length;
                    iHp *= 2;

                    iHp -= (dBillDues > 0 ? 8 : 6);

                    while (iHp > 0)
                    {
                        rr = AddRowToTable(iTbl, 4);
                        iHp--;
                    }
                }

                if (dSrvcTaxAmt > 0)
                {
                    rValues = new string[] { "*", "", "Professional Services Eligible for SERVICE TAX", "" };
                    rr = AddRowToTable(rValues, iTbl);
                }

                if (apl.UtilsString.HasContent(mstCo.Category))
                {
                    rValues = new string[] { "", "", "CATEGORY : " + mstCo.Category, "" };
                    rr = AddRowToTable(rValues, iTbl);
                }

                // Net total in words via Figures2WordsIndian and in figures; the amount cell is
                // marked as a running total.
                double dTotNet = bymn.Tot_Net;
                string strWords = "Rupees " + la.NumberInWordsChlln.Figures2WordsIndian(dTotNet) + " Only";

                rValues = new string[] { "", "", strWords, apl.FormatHelper.Num2Pic(dTotNet) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);
                rr[3].TotalCell = abs.RTotals.Running;
                rr.Borders = abs.RBorders.Top | abs.RBorders.Left | abs.RBorders.Right | abs.RBorders.CenterHorz | abs.RBorders.CenterVert;

                string sPanNo = (apl.UtilsString.HasContent(mstCo.Pan_No) ? "PAN # " + mstCo.Pan_No : "");
                string sServTaxReg = (apl.UtilsString.HasContent(mstCo.Srvc_Tax_No) ? "STR # " + mstCo.Srvc_Tax_No : "");

                // Closing two-column section: a left column of width 35 for remarks and
                // registration numbers, and a right-aligned column for the company and signatory.
                iTbl.ConstructColumns(new int[] { 35, 0 }, new abs.RHAlignment[] { abs.RHAlignment.Left, abs.RHAlignment.Right });

                rValues = new string[] { "E. & O. E.", "For " + mstCo.Co_Name };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].TextStyle = abs.RTextStyle.Bold;

                // Successive assignments stack the signature block lines. PAN and service tax
                // registration go on the left, and Sign_Head in brackets lines up with the
                // registration line on the right; the blank entries act as spacers.
                rr[0].Text = "";
                rr[1].Text = "";

                rr[0].Text = sPanNo;
                rr[1].Text = "";

                rr[0].Text = "";
                rr[1].Text = "";

                rr[0].Text = sServTaxReg;
                rr[1].Text = "(" + mstCo.Sign_Head + ")";

                rr.Borders = abs.RBorders.Top | abs.RBorders.Left | abs.RBorders.Right | abs.RBorders.CenterHorz;


                // No separator follows the last bill. In half-page mode z starts at 0, so the
                // first bill of each pair gets two blank paragraphs and the second gets a page
                // break, giving two bills per page; otherwise every bill gets its own page.
                if (i + 1 != mRepOptions.Bills.Length)
                {
                    if (mRepOptions.HalfPage)
                    {
                        if ((z++) % 2 == 1)
                        {
                            report.AddPageBreak();
                        }
                        else
                        {
                            report.AddPara();
                            report.AddPara();
                        }
                    }
                    else
                    {
                        report.AddPageBreak();
                    }
                }

            }
        }

        /// <summary>
        /// Returns this customer's bills for the company dated before dtBylDt, with service tax and
        /// education cess added from their bases and percentages, less receipts dated before the
        /// same day. For example, one earlier bill of 1000 with a tax base of 1000 at 10% gives
        /// 1100, and receipts of 600 leave 500. A negative result is not printed by the caller.
        /// </summary>
        double GetBillDues(long pCustId, DateTime dtBylDt, long pCoCtr)
        {

            double dBylDues = 0;
            double dRcptAmts = 0;

            // Null columns count as 0, and the summed amount is converted to numeric(15, 0), a
            // whole number.
            string sql = "select convert(numeric(15, 0), sum(coalesce(Tot_Bl, 0) + " +
                "(coalesce(Tot_STx, 0) * (coalesce(STx_Pc, 0)/100)) + " +
                "(coalesce(Tot_EduCs, 0) * (coalesce(EduCs_Pc, 0)/100)))) BillAmt " +
                " from Bill_Mn where Cust_Id = '" + pCustId + "'" +
                " and Co_Ctr = " + pCoCtr +
                " and Bl_Dt < " + (apl.FormatHelper.convertForQuerySql(dtBylDt));

            string sql2 = "select sum(coalesce(Rcpt_Amt, 0)) RcptAmt from Rcpt_Mn where Cust_Id = '" +
                pCustId + "'" +
                " and Co_Ctr = " + pCoCtr +
                " and Rcpt_Dt < " + (apl.FormatHelper.convertForQuerySql(dtBylDt));

            try
            {
                // Each query goes through the remote object together with the session key from
                // AccessMgmt.
                DataTable dt = mRepOptions.mClientInterface.Connection.RemoteObject.Query(
                    new aps.ReqSsnObj<string>(mRepOptions.mClientInterface.AccessMgmt.Info.SessionKey, sql));

                foreach (DataRow r in dt.Rows)
                {
                    dBylDues += apl.FormatHelper.GiveDbl(r["BillAmt"]);
                }
            }
            catch (Exception e)
            {
                // A failed query writes its exception details into the report as a paragraph and
                // counts that side as 0. A failed receipts query therefore makes the dues equal to
                // the full billed amount.
                report.AddPara(apl.UtilsErrors.GetAllExceptionInfo(e));
                dBylDues = 0;
            }

            try
            {
                DataTable dt = mRepOptions.mClientInterface.Connection.RemoteObject.Query(
                    new aps.ReqSsnObj<string>(mRepOptions.mClientInterface.AccessMgmt.Info.SessionKey, sql2));
                foreach (DataRow r in dt.Rows)
                {
                    dRcptAmts += apl.FormatHelper.GiveDbl(r["RcptAmt"]);
                }
            }
            catch (Exception e)
            {
                report.AddPara(apl.UtilsErrors.GetAllExceptionInfo(e));
                dRcptAmts = 0;
            }

            return dBylDues - dRcptAmts;
        }
    }
}
