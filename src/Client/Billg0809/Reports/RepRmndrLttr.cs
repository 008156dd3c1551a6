/*
 * Builds an outstanding-fees reminder letter for one client or for the clients of a group.
 * DefineLogic resolves which billing company to use and then calls ConstructContent.
 * ConstructContent walks the selected clients and writes the letter heading once through TopPart
 * and LetterHd. It then lists each client's bills with a nonzero balance and their unadjusted
 * advance receipts in per-client tables. Totals of bill amounts, adjustments and advances run
 * across every client and end in one outstanding figure and a signature block. The fields rr and
 * rValues are scratch slots reused by each row-building step.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;

using tattva2.forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Library;

using BrileNex.ITax0809;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;

namespace BrileNex.Billg0809.Reports
{
    /// <summary>
    /// <para>Outstanding Fees Letter - For Reminder</para>
    /// </summary>
    class RepRmndrLttr : iTaxRLogic
    {
        /// <summary>
        /// Last row added by any method; every row-building step overwrites it before setting cell
        /// text, alignment or borders on that row.
        /// </summary>
        private abstraction.reporting.iRow rr;
        private string[] rValues;

        /// <summary>
        /// Width for the bill tables; TopPart raises it to 90 in group order, and ConstructContent
        /// keeps using the raised value for each client's table afterwards.
        /// </summary>
        private int iPgWdth = 70;
        /// <summary>
        /// Column widths for client order (five columns) and group order (six columns, with an
        /// extra client-name column); they pair index by index with lrcC and lrcG below.
        /// </summary>
        private int[] iKSzC = new int[] { 8, 0, 10, 15, 15 };
        private int[] iKSzG = new int[] { 7, 0, 12, 10, 12, 12 };
        private abstraction.reporting.RHAlignment[] lrcC =
        { 
            abstraction.reporting.RHAlignment.LeftAlign, abstraction.reporting.RHAlignment.LeftAlign , 
            abstraction.reporting.RHAlignment.CenterAlign,  
            abstraction.reporting.RHAlignment.RightAlign, abstraction.reporting.RHAlignment.RightAlign  
        };
        private abstraction.reporting.RHAlignment[] lrcG =
        { 
            abstraction.reporting.RHAlignment.LeftAlign, abstraction.reporting.RHAlignment.LeftAlign ,abstraction.reporting.RHAlignment.LeftAlign   ,
            abstraction.reporting.RHAlignment.CenterAlign, abstraction.reporting.RHAlignment.RightAlign, abstraction.reporting.RHAlignment.RightAlign  
        };

        /// <summary>
        /// Filled by the constructor and read throughout; the three collections below are local
        /// copies of the option data so they can be filtered per client, per company and per bill.
        /// </summary>
        private RoRmndrLttr mRepOptions = null;
        private BillsColl mBillsColl = new BillsColl();
        private RcptsColl mRcptsColl = new RcptsColl();
        private AdjColl mAdjColl = new AdjColl();
        /// <summary>
        /// Stays -1 until DefineLogic runs, and ConstructContent indexes the company collection
        /// with it, so DefineLogic must run first.
        /// </summary>
        private long mCoCtr = -1;

        internal RepRmndrLttr(RoRmndrLttr pOptions) :
            base(pOptions)
        {
            this.mRepOptions = pOptions;
            // Copies bills, receipts and adjustments out of the options once; later filtering
            // works on these copies.
            this.mBillsColl.AddRange(this.mRepOptions.BillInfo.BylMn);
            this.mRcptsColl.AddRange(this.mRepOptions.Adjustments.Rcpts);
            this.mAdjColl.AddRange(this.mRepOptions.Adjustments.AdjMn);
        }
        public override void DefineLogic()
        {
            // -1 means no company was chosen, so the first company's counter is used. Bill
            // filtering below still reads the raw BlFRL_CoCtr, which may be -1.
            this.mCoCtr = this.mRepOptions.BlFRL_CoCtr == -1 ?
                this.mRepOptions.BylCoColl.Get1stCo().Co_Ctr :
                this.mRepOptions.BlFRL_CoCtr;

            this.ConstructContent();
        }
        /// <summary>
        /// Plain paper gets the company letterhead printed. Any other page setting leaves blank
        /// rows so the text starts below a preprinted letterhead.
        /// </summary>
        private void LetterHd(abstraction.reporting.iTable iTbl, Mst_Byl_Co drBCoMst)
        {
            if (this.mRepOptions.BlFRL_Page == eRepPage.PlainPaper)
            {
                this.CoLetterHead(drBCoMst, iTbl);
            }
            else
            {   //mRepOptions.BlFRL_Page == eRepPage.Letter
                int iReplines = this.mRepOptions.LetterPadLines;
                // A configured count of 0 falls back to 8 blank rows; for example LetterPadLines =
                // 3 gives 3 rows, and LetterPadLines = 0 gives 8.
                iReplines = iReplines == 0 ? 8 : iReplines;
                for (int i = 0; i < iReplines; i++)
                {
                    this.AddRowToTable(iTbl, 1);
                }
            }
        }
        /// <summary>
        /// Writes the addressee block, salutation, reference and subject into a single-column
        /// table, then starts the bill grid whose header row depends on client or group order. The
        /// grid table is returned.
        /// </summary>
        private abstraction.reporting.iTable TopPart(Mst_Byl_Co drBCoMst, Mst_Cly_Off drCo)
        {
            abstraction.reporting.iTable rTbl = null;
            int[] iKsz;
            abstraction.reporting.RHAlignment[] lrcs;

            string sCust_Name = drCo.FullName;

            // Both texts go on one row once the table switches to two columns below, with "To," on
            // the left and the reminder date right-aligned in a 15-wide column.
            string[] couts = 
                {
                /*00*/  "To,",
                /*01*/  this.mRepOptions.BlFRL_RmndrDt_Str      
                };

            // The table starts with one column so LetterHd's blank rows or letterhead span the
            // full width.
            rTbl = ConstructDefinedTable(this.report, 70,
                new int[] { 0 }, new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign }     
                );

            this.LetterHd(rTbl, drBCoMst);

            rTbl.ConstructColumns(
                new int[] { 0, 15 },
                new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign, abstraction.reporting.RHAlignment.RightAlign }
                );

            // Blank spacer row; the count passed to AddRowToTable matches the current column
            // count, here two.
            rr = AddRowToTable(rTbl, 2);

            this.rValues = couts;
            rr = AddRowToTable(rValues, rTbl);

            // Client order addresses the client itself. Group order addresses the client's group,
            // and if drCo.Grp_Id is not in DicGroups no address lines are written.
            if (this.mRepOptions.BlFRL_Order == eRepBillOrder.Client)
            {
                rr[0].Text = drCo.FullName;
                rr[0].Text = drCo.Bill_Addrs;
                rr[0].Text = drCo.Bill_Pin;
                iKsz = iKSzC;
                lrcs = lrcC;
            }
            else
            {
                Mst_Cly_Group clyGroup = null;
                Dictionary<long, Mst_Cly_Group> dicGroups = this.mRepOptions.ClientGroupHelper.DicGroups;
                if (dicGroups.TryGetValue(drCo.Grp_Id, out clyGroup) == true)
                {
                    rr[0].Text = clyGroup.Grp_Name;
                    rr[0].Text = clyGroup.Grp_Addrs;
                }
                iKsz = iKSzG;
                lrcs = lrcG;
                // Group order needs the wider six-column grid, so the page width grows from 70 to
                // 90 for every table built after this point.
                this.iPgWdth = 90;
            }

            // Back to one column for the salutation, reference and subject lines.
            rTbl.ConstructColumns(new int[] { 0 }, new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign });

            rr = AddRowToTable(rTbl, 1);

            string[] cDear =
                {
                            /* 0*/   "Dear Sirs,"
                };

            rValues = cDear;
            rr = AddRowToTable(rValues, rTbl);

            string[] cUnder =
                {
                            /* 0*/   "Ref : Outstanding Fees" 
                };

            rValues = cUnder;
            rr = AddRowToTable(rValues, rTbl);

            // The reference line is centred and underlined with '-' characters.
            rr[0].HAlign = abstraction.reporting.RHAlignment.CenterAlign;
            rr[0].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.Custom, '-');

            rr = AddRowToTable(rTbl, 1);

            // The subject text comes from the billing company's master record, so it is the same
            // for every client.
            string[] cbxKsubj =
                {
                            /* 0*/   drBCoMst.Rem_Subj
                };


            rValues = cbxKsubj;
            rr = AddRowToTable(rValues, rTbl);

            // A new table holds the bill grid, with widths and alignments chosen above by report
            // order.
            rTbl = ConstructDefinedTable(this.report, iPgWdth, iKsz, lrcs);

            if (this.mRepOptions.BlFRL_Order == eRepBillOrder.Client)
            {
                string[] cColClient =
                {
                            /* 0*/   "Fin.Year" ,
                            /* 1*/   "Bill-Number",
                            /* 2*/   "Bill-Date",
                            /* 3*/   "Bill-Amount" ,  
                            /* 4*/   "Receipt-Amount"                                       
                };


                rValues = cColClient;
                rr = AddRowToTable(rValues, rTbl);
            }
            else
            {
                string[] cColGroup =
                {
                            /* 0*/   "Fin.Yr." ,
                            /* 1*/   "Client's Name",
                            /* 2*/   "Bill-Number",
                            /* 3*/   "Bill-Date",
                            /* 4*/   "Bill-Amount" ,  
                            /* 5*/   "Receipt-Amt."                                       
                };


                rValues = cColGroup;
                rr = AddRowToTable(rValues, rTbl);

                // The group grid has more columns, so it uses the smaller 7.0 text size.
                rTbl.TextSize = abstraction.reporting.RTextSize.Text7_0;
            }

            // rr is the column-header row here, so only the header gets full outer and inner
            // borders.
            rr.Borders = abstraction.reporting.RBorders.AllPlusInner;

            return rTbl;
        }
        /// <summary>
        /// Accumulators live outside the client loop: dbClntTot, dTotCrAmt and dbAdvTot add up over
        /// all clients. dAAmt and blFirst are reset for each client.
        /// </summary>
        internal void ConstructContent()
        {
            abstraction.reporting.iTable rTbl = null;

            bool blFound = false;
            bool blFirst = false;
            bool blAdvHdr = false;

            double dbClntTot = 0;
            double dbAdvTot = 0;
            double dAAmt = 0;
            double dTotBlAmt = 0;
            double dTotCrAmt = 0;

            string clntShortNm;
            // Needs mCoCtr from DefineLogic; the company record supplies prefix, suffix, subject,
            // signature and name for the whole letter.
            Mst_Byl_Co drBCoMst = this.mRepOptions.BylCoColl[this.mCoCtr];

            ClientColl clientColl = new ClientColl(this.mRepOptions.ClientGroupHelper.Clients);
            // Client order narrows to the single client named by ClientId. Group order keeps that
            // group's clients sorted by customer code. Any other order leaves the full client
            // list.
            switch (this.mRepOptions.BlFRL_Order)
            {
                case eRepBillOrder.Client:
                    Mst_Cly_Off current = clientColl[this.mRepOptions.ClientId];
                    clientColl = new ClientColl();
                    clientColl.Add(current);
                    break;

                case eRepBillOrder.Group:
                    clientColl = clientColl.FilterByGroupId(this.mRepOptions.GroupId);
                    clientColl.SortByCustCd();
                    break;
            }

            foreach (Mst_Cly_Off drCo in clientColl)
            {
                BillsColl thisClntBlCol = null;

                // With one master company, or with several and no company chosen (-1), all of the
                // client's bills are taken. Otherwise only bills of the chosen company count.
                if ((this.mRepOptions.BillInfo.MasterBillCo.Length == 1) ||
                    ((this.mRepOptions.BillInfo.MasterBillCo.Length > 1) &&
                    (this.mRepOptions.BlFRL_CoCtr == -1))
                    )
                {
                    thisClntBlCol = this.mBillsColl.FilterByCustId(drCo.Cust_Id);
                }
                else
                {
                    thisClntBlCol = this.mBillsColl.FilterByCoCtrCustId(this.mRepOptions.BlFRL_CoCtr, drCo.Cust_Id);
                }

                // A client with no bills is still included if it has receipts for the resolved
                // company, so that the advance can be shown; otherwise the client is skipped.
                if (thisClntBlCol.Count == 0)
                {
                    //
                    // 060708 - Advance amount was not shown in reminder letter
                    // as there are no bills for the client. In this case when 
                    // no bill is available but advance amount is there,
                    // the full amount of advance will be shown.
                    // 
                    RcptsColl thisClntRcptColl = this.mRcptsColl.FilterByClientId(drCo.Cust_Id)[this.mCoCtr];

                    if (thisClntRcptColl.Count == 0)
                    {
                        continue;
                    }
                }

                blFirst = true;
                dAAmt = 0;
                List<Rcpt_Mn> clntRcpts = new List<Rcpt_Mn>();

                // The heading is written once, from the first client that passes the checks above.
                if (blAdvHdr == false)
                {
                    blAdvHdr = true;
                    rTbl = this.TopPart(drBCoMst, drCo);
                }

                // Each client gets its own table with the same column layout, so its bill and
                // advance rows stay together.
                if (this.mRepOptions.BlFRL_Order == eRepBillOrder.Client)
                {
                    rTbl = ConstructDefinedTable(this.report, iPgWdth, iKSzC, lrcC);
                }
                else
                {
                    rTbl = ConstructDefinedTable(this.report, iPgWdth, iKSzG, lrcG);

                    rTbl.TextSize = abstraction.reporting.RTextSize.Text7_0;
                }

                foreach (Bill_Mn drBl in thisClntBlCol.ToArray())
                {
                    // Adjustments set off against this bill. Their total is stored on the bill
                    // before Balance is read, so the balance check follows the set-offs.
                    AdjColl thisClntAdjColl = this.mAdjColl[drBl];

                    drBl.TotalSetoff = thisClntAdjColl.BillsTotal;
                    // Bills with a zero balance print no row and add nothing to the totals.
                    if (drBl.Balance != 0)
                    {
                        double dblAmt = drBl.Tot_Net;
                        double dblAdjAmt = thisClntAdjColl.BillsTotal;

                        //
                        // Cumulative Total's
                        // 
                        dbClntTot += dblAmt;
                        // dAAmt is a per-client adjustment total. dTotCrAmt is the running figure
                        // used in the closing outstanding amount.
                        dAAmt += dblAdjAmt;
                        dTotCrAmt += dblAdjAmt;
                        blFound = true;

                        // Full bill number with the company prefix and suffix. Only client order
                        // shows it this way; group order shows the bare serial number.
                        clntShortNm = drBCoMst.Prefix + drBl.Srl_BillNo + drBCoMst.Sufix;

                        if (this.mRepOptions.BlFRL_Order == eRepBillOrder.Client)
                        {
                            string[] caDet =
                        {
                            /* 0*/   drBl.Bl_ShortFinYr ,
                            /* 1*/   clntShortNm,
                            /* 2*/   drBl.Bl_Dt_Str  ,
                            /* 3*/   FormatHelper.Num2Pic(dblAmt),
                            /* 4*/   FormatHelper.Num2Pic(dblAdjAmt ),  
                        };

                            rValues = caDet;
                        }
                        else
                        {
                            string[] cDet =
                        {
                            /* 0*/   drBl.Bl_ShortFinYr,
                            /* 1*/   drCo.FullName ,
                            /* 2*/   drBl.Srl_BillNo,
                            /* 3*/   drBl.Bl_Dt_Str  ,
                            /* 4*/   FormatHelper.Num2Pic(dblAmt),
                            /* 5*/   FormatHelper.Num2Pic(dblAdjAmt ),  
                        };

                            rValues = cDet;
                        }

                        rr = AddRowToTable(rValues, rTbl);
                    }

                    // Runs once per client, for the first bill only, whether or not that bill
                    // printed a row. This keeps the client's receipts from being counted once per
                    // bill. Receipts are picked by the first bill's customer and company counter.
                    if (blFirst)
                    {
                        RcptsColl rcptCol = this.mRcptsColl.FilterByClientId(drBl.Cust_Id)[drBl.Co_Ctr];

                        AdjColl adjColl = this.mAdjColl[rcptCol.ToArray()];

                        blFirst = false;
                        // The advance is the receipts total less the part already adjusted against
                        // bills; for example receipts of 5000 with 3000 adjusted add 2000.
                        dbAdvTot += rcptCol.Total - adjColl.RcptsTotal;
                        clntRcpts.AddRange(rcptCol.ToArray());
                    }
                }

                //
                // The font size otherwise remains the standard size
                // if no bill exists.
                //
                if (mRepOptions.BlFRL_Order == eRepBillOrder.Group)
                {
                    rTbl.TextSize = abstraction.reporting.RTextSize.Text7_0;
                }

                // A client with no bills never entered the bill loop. Here its receipts are taken
                // for the resolved company counter instead of a bill's counter.
                if (thisClntBlCol.Count == 0)
                {
                    RcptsColl rcptColl = this.mRcptsColl.FilterByClientId(drCo.Cust_Id)[this.mCoCtr];
                    AdjColl adjColl = this.mAdjColl[rcptColl.ToArray()];

                    dbAdvTot += rcptColl.Total - adjColl.RcptsTotal;
                    clntRcpts.AddRange(rcptColl.ToArray());
                }

                double dAmt;
                // Counts advance rows printed for this client in group order so that only the
                // first one is underlined.
                int iCtrClient = 0;
                if (this.mRepOptions.BlFRL_Order == eRepBillOrder.Client)
                {
                    // dbAdvTot includes every client processed so far, not only the current one.
                    // In client order only one client is processed.
                    if (dbAdvTot > 0)
                    {
                        blFound = true;
                        rr = AddRowToTable(rTbl, 5);

                        string[] cHead =
                        {
                            /* 0*/   "Advances Received", 
                            /* 1*/   "",
                            /* 2*/   "",
                            /* 3*/   "",
                            /* 4*/   ""
                        };


                        rValues = cHead;
                        rr = AddRowToTable(rValues, rTbl, 0, 2);

                        rr[0].Para.Texts[0].SetUnderlineProperties(abstraction.reporting.RUnderlineStyle.Custom, '-');
                        foreach (Rcpt_Mn drRcpt in clntRcpts)
                        {
                            Rcpt_Mn adjRcpt = drRcpt;
                            // The remaining advance on each receipt is printed here even when it
                            // is zero or negative. Group order below prints only positive amounts.
                            dAmt = drRcpt.Rcpt_Amt - this.mAdjColl[adjRcpt].RcptsTotal;

                            string[] cDet22 =
                        {
                            /* 0*/  	  "",  
                            /* 1*/    	  "Rcpt # " + drRcpt.Rcpt_No,
                            /* 2*/        drRcpt.Rcpt_Dt_Str ,
                            /* 3*/        "",
                            /* 4*/        FormatHelper.Num2Pic(dAmt ),  
	                    };

                            rValues = cDet22;
                            rr = AddRowToTable(rValues, rTbl);
                        }
                    }
                }
                else
                {
                    if (dbAdvTot > 0)
                    {
                        blFound = true;
                        rr = AddRowToTable(rTbl, 6);

                        // The client label appears on the first printed advance row and is then
                        // cleared.
                        string sRem = "Advnc : " + drCo.FullName;
                        foreach (Rcpt_Mn drRcpt in clntRcpts)
                        {
                            Rcpt_Mn adjRcpt = drRcpt;

                            dAmt = drRcpt.Rcpt_Amt - this.mAdjColl[adjRcpt].RcptsTotal;

                            if (dAmt > 0)
                            {
                                iCtrClient += 1;
                                rr = AddRowToTable(rTbl, 6);
                                rr[0].SetText(sRem);
                                if (iCtrClient == 1)
                                {
                                    rr[0].Para.Texts[0].SetUnderlineProperties(
                                        abstraction.reporting.RUnderlineStyle.Custom, '-'
                                        );
                                }
                                rr[0].Merged = true;
                                rr[2].SetText("Rcpt # " + drRcpt.Rcpt_No);
                                rr[3].SetText(drRcpt.Rcpt_Dt_Str);
                                rr[5].SetText(FormatHelper.Num2Pic(dAmt));
                                //
                                // Assign empty string to have the client only
                                //
                                sRem = string.Empty;
                            }
                        }
                    }
                }
            }

            // blFound is set by any listed bill or any advance section. Without either, the
            // closing block is not written.
            if (blFound)
            {
                rTbl.ConstructColumns(
                           new int[] { 0, 15 },
                           new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign, abstraction.reporting.RHAlignment.RightAlign }
                           );

                // Outstanding amount = bill totals − adjustments − unadjusted advances. For
                // example 10000 − 4000 − 1000 gives 5000.
                dTotBlAmt = dbClntTot - dTotCrAmt - dbAdvTot;

                string[] cTot2 =
                            {
                                /* 0*/   "Total Outstanding Amount",  
                                /* 1*/   FormatHelper.Num2Pic(dTotBlAmt)
                };

                rValues = cTot2;
                rr = AddRowToTable(rValues, rTbl);

                // The amount cell is marked as the grand total of the letter.
                rr[1].TotalCell = abstraction.reporting.RTotals.GrandTotal;

                rTbl.ConstructColumns(
                           new int[] { 0 },
                           new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign }
                            );

                rr = AddRowToTable(rTbl, 1);

                // A line of '.' characters separates the totals from the closing text.
                rr[0].SetLineSepMode('.');

                string[] cTxGpFr =
                        {
                            /* 0*/   drBCoMst.Sign_Head
                };

                rValues = cTxGpFr;
                rr = AddRowToTable(rValues, rTbl);

                rTbl.ConstructColumns(
                           new int[] { 0 },
                           new abstraction.reporting.RHAlignment[] { abstraction.reporting.RHAlignment.LeftAlign });

                string[] cSnym =
                    {
                                /* 0*/   "Thanking you,"
                };

                rValues = cSnym;
                rr = AddRowToTable(rValues, rTbl);

                rr.Borders = abstraction.reporting.RBorders.Left;

                string[] cOwrMgr =
                {
                                /* 0*/	  "Yours faithfully,"
                };

                rValues = cOwrMgr;
                rr = AddRowToTable(rValues, rTbl);

                rr = AddRowToTable(rTbl, 1);

                string[] cSnym2 =
                    {
                                /* 0*/   "For " + drBCoMst.Co_Name
                };
                rValues = cSnym2;
                rr = AddRowToTable(rValues, rTbl);

                rr[0].Text = "";
                rr[0].Text = "";
                rr[0].Text = "";
                rr[0].Text = "(" + drBCoMst.Sign_Head + ")";

            }
            else
            {
                // rTbl is still null when no client qualified, because no table was ever built. A
                // table with no rows is kept from printing.
                if (rTbl != null && rTbl.Rows.Count == 0)
                {
                    rTbl.Print = false;
                }
            }
        }
    }
}
