/*
 * Prints one receipt per entry in the receipts array, each in its own bordered table, for the
 * billing module's receipt report. RoRcpt carries the inputs and layout choices: receipts, billing
 * companies, clients, adjustment data, half-page mode and letter-pad line count. RepReceipts reads
 * those options in DefineLogic and builds the report. For each receipt it adds a heading and a
 * narrative sentence from the payment mode and adjustments, then the signature block and notes.
 * The page-break rule decides whether the next receipt starts a new page or shares the current
 * one.
 */
using System;
using System.Collections.Generic;
using System.Text;

using log4net;
using abstraction.reporting;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.Billg0809.Library;
using BrileNex.Billg0809.Data;

using tattva2.forms;

namespace BrileNex.Billg0809.Reports
{
    //This is a Report with/without letter head, regarding receipts.
    internal class RoRcpt : ReportOptionsBasic
    {
        /// <summary>
        /// Starts empty and is replaced by the array passed to the constructor; each element
        /// becomes one printed receipt, in array order.
        /// </summary>
        Rcpt_Mn[] mRcpts = new Rcpt_Mn[0];
        /// <summary>
        /// Billing companies, indexed by Co_Ctr when a receipt looks up its issuing company for the
        /// letter head, signature line and PAN.
        /// </summary>
        MstBylCoCol mBylCoCol = new MstBylCoCol();
        /// <summary>
        /// Indexed by Cust_Id to fetch the payer's Respact and FullName for the receipt sentence;
        /// the constructor adds nothing to it.
        /// </summary>
        ClientColl mClientColl = new ClientColl();

        internal iClientInterface mClientInterface = null;
        AdjInfo mAdjInfo = null;
        /// <summary>
        /// When true, two receipts share a page instead of one receipt per page; see the break
        /// logic at the end of constructContent.
        /// </summary>
        bool mHalfPage = false;
        /// <summary>
        /// Zero means the company letter head is printed; any other value leaves that many blank
        /// paragraphs for pre-printed stationery instead.
        /// </summary>
        int mLetterPadLines = 0;

        /// <summary>
        /// Copies the MstCo entries of pCoInfo into the company collection, so every Co_Ctr a
        /// receipt uses must be among them.
        /// </summary>
        public RoRcpt(iClientInterface pClientInterface
            , Mst_Cly_Off pClientInfo
            , bool pDisplayReport
            , Rcpt_Mn[] pRcpts
            ,MstBylCoInfo pCoInfo, AdjInfo pAdjInfo)
            : base(pClientInfo, eModules.Bill_Rcpt, pDisplayReport)
        {
            mClientInterface = pClientInterface;
            
            mRcpts = pRcpts;
            mBylCoCol.AddRange(pCoInfo.MstCo);

            mAdjInfo = pAdjInfo;
        }

        public iClientInterface BillClient { get { return mClientInterface; } }
        [System.ComponentModel.Browsable(false)]
        public Rcpt_Mn[] Rcpts { get { return mRcpts; } }
        public AdjInfo Adjustments { get { return mAdjInfo; } }

        public MstBylCoCol BylCoCol
        {
            get { return mBylCoCol; }
        }

        /// <summary>
        /// Shown as a check box on the options form; read once per receipt when deciding the page
        /// break.
        /// </summary>
        [CheckBoxAttribute]
        [System.ComponentModel.Browsable(true)]
        public bool HalfPage
        {
            get { return mHalfPage; }
            set { mHalfPage = value; }
        }

        /// <summary>
        /// Shown as a text box; a negative value adds no blank lines but still suppresses the
        /// letter head, because only zero prints it.
        /// </summary>
        [TextBoxAttribute]
        public int LetterPadLines
        {
            get { return mLetterPadLines; }
            set { mLetterPadLines = value; }
        }

        public ClientColl Clients { get { return mClientColl; } }
    }


    /// <summary>
    /// Report logic that turns a RoRcpt option set into receipt pages.
    /// </summary>
    internal class RepReceipts : iTaxRLogic
    {
        public static iTaxRLogic GetLogicInstance(RoRcpt pOptions)
        {
            return new RepReceipts(pOptions);
        }

        #region "Underlying Fields"
            RoRcpt mRepOptions = null;
        #endregion

        internal RepReceipts(RoRcpt pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }

        #region OVERLOADED Methods / Functions
            public override void DefineLogic()
            {
                constructContent();
            }
        #endregion

        #region Custom Functions
            void constructContent()
            {
                iRow lRow;
                string[] lRValues;

                int lCtr = 0;
                
                // Wraps the adjustment records and their bills so that each receipt can get its
                // own adjustments, and each adjustment its bill, through the indexers below.
                AdjColl lAdjCol = new AdjColl(mRepOptions.Adjustments.AdjMn);
                BillsColl lBillsCol = new BillsColl( mRepOptions.Adjustments.Bills);

                for (int i=0;i<mRepOptions.Rcpts.Length;i++)
                {
                    Rcpt_Mn lR=mRepOptions.Rcpts[i];

                    iTable lTable = null;
                    // Per-receipt discount, service tax, cess and TDS totals start at zero for
                    // every receipt; the block after the narrative prints a line only for those
                    // above zero.
                    double lTDis = 0, lTSrvc = 0, lTEduc = 0, lTTds = 0;

                    Mst_Byl_Co lBylCo = mRepOptions.BylCoCol[lR.Co_Ctr];

                    // Blank paragraphs go before the table so the receipt text begins below a
                    // pre-printed letter head.
                    if (mRepOptions.LetterPadLines != 0)
                    {
                        for (int k = 0; k < mRepOptions.LetterPadLines; k++)
                        {
                            report.AddPara();
                        }
                    }

                    // A 76-character-wide, four-column table; column widths and alignments are
                    // given index by index.
                    lTable = ConstructDefinedTable(report, 76, new int[] { 13, 22, 0, 10 },
                        new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Right, RHAlignment.Right });

                    if (mRepOptions.LetterPadLines == 0)
                    {
                        CoLetterHead(lBylCo, lTable);
                    }

                    // The spaced title is passed as the second of four values, then centred and
                    // bolded.
                    lRValues = new string[] { "", "R  E  C  E  I  P  T", "", "" };
                    lRow = this.AddRowToTable(lRValues, lTable, 0, 4);
                    lRow[1].HAlign = RHAlignment.Center;
                    lRow.TextStyle = RTextStyle.Bold;

                    lRValues = new string[] { "", "", "", "" };
                    lRow = this.AddRowToTable(lRValues, lTable, 0, 4);

                    // Receipt number and date on one line, with labels in columns 0 and 2.
                    lRValues = new string[] { "Receipt No.", lR.Rcpt_No.ToString(), "Receipt Date", lR.Rcpt_Dt_Str };
                    lRow = this.AddRowToTable(lRValues, lTable);
                    lRow[1].HAlign = RHAlignment.Left;

                    // Switches the table to one column; the narrative and tax rows after this pass
                    // a single value each.
                    lTable.ConstructColumns(new int[] { 0 }, new RHAlignment[] { RHAlignment.Left });
                    lRow = this.AddRowToTable(lTable, 1);

                    StringBuilder lsb = new StringBuilder();

                    Mst_Cly_Off lClient;
                    lClient = mRepOptions.Clients[lR.Cust_Id];

                    // Builds the sentence in parts, such as "Received with thanks from Mr. A the
                    // sum of Rupees 1500/-", then payment mode, then adjustment wording.
                    lsb.Append("Received with thanks from " + lClient.Respact +
                                " " + lClient.FullName +
                                " the sum of Rupees " + lR.Rcpt_Amt + "/-");

                    // Cheque receipts name cheque number and bank, and add a date only when
                    // UtilsDate.HasDate accepts Chq_Dt; any other pay mode is written as cash.
                    if (lR.Pay_Mode.Equals(ePayMode.Chq))
                    {
                        lsb.Append(" vide cheque # " + lR.Chq_No + " drawn on " + lR.Bnk_Nm);
                        if (UtilsDate.HasDate(lR.Chq_Dt))
                        {
                            lsb.Append(" dated " + lR.Chq_Dt_Str);
                        }
                    }
                    else
                    {
                        lsb.Append(" by Cash");
                    }

                    // Adjustments recorded against this receipt; with none, the whole amount is
                    // worded as an advance.
                    AdjColl lDoneAdjColl = lAdjCol[lR];

                    if (lDoneAdjColl.Count == 0)
                    {
                        lsb.Append(" as Advance.");
                    }
                    else
                    {
                        double lRcptTotal = 0;
                        double lRcptAmt = lR.Rcpt_Amt;
                        // One clause per adjusted bill, each ending with a comma. E.g. an
                        // adjustment of 600 against a bill with Tot_Net 1000 reads "Part payment",
                        // and 1000 against 1000 reads "Full payment".
                        foreach (BylRcpt_Adj ra in lDoneAdjColl)
                        {
                            Bill_Mn lTB = lBillsCol[ra];

                            double lBillTotal = ra.BillsTotal;
                            double lBillAmt = lTB.Tot_Net;

                            lsb.Append(" as " + (lBillTotal < lBillAmt ? "Part" : "Full") + " payment against Bill # ");
                            // A bill series prefix is written only when Bl_Srl is non-empty,
                            // giving "A-12" rather than "-12".
                            if (!ra.Bl_Srl.Equals(""))
                            {
                                lsb.Append(ra.Bl_Srl + "-");
                            }
                            lsb.Append(ra.Bl_No + " Dated " + lTB.Bl_Dt .ToString("dd/MM/yyyy")+ ",");
                            lRcptTotal += lBillTotal;
                        }
                        // Drops the comma left by the last bill clause before the closing words.
                        lsb.Remove(lsb.Length - 1, 1);
                        // If the adjusted bills sum to less than the receipt, the rest is an
                        // advance. E.g. a 1500 receipt with 1000 adjusted ends "and balance as
                        // Advance."
                        if (lRcptTotal < lRcptAmt)
                        {
                            lsb.Append(" and balance as Advance.");
                        }
                        else
                        {
                            lsb.Append(".");
                        }
                    }

                    lRValues = new string[] { lsb.ToString() };
                    lRow = this.AddRowToTable(lRValues, lTable);

                    // Adds a blank row, then one line each for service tax, cess, TDS and
                    // discount, but only if their sum is positive.
                    if (lTDis + lTSrvc + lTEduc + lTTds > 0)
                    {
                        lRow = this.AddRowToTable(lTable, 1);

                        if (lTSrvc > 0)
                        {
                            lRValues = new string[] { "Service Tax - " + lTSrvc };
                            lRow = this.AddRowToTable(lRValues, lTable);
                        }
                        if (lTEduc > 0)
                        {
                            lRValues = new string[] { "Education Cess - " + lTEduc };
                            lRow = this.AddRowToTable(lRValues, lTable);
                        }
                        if (lTTds > 0)
                        {
                            lRValues = new string[] { "TDS Deducted - " + lTTds };
                            lRow = this.AddRowToTable(lRValues, lTable);
                        }
                        if (lTDis > 0)
                        {
                            lRValues = new string[] { "Discount - " + lTDis };
                            lRow = this.AddRowToTable(lRValues, lTable);
                        }
                    }

                    // Two blank rows leave space before the "For <company>" line, which is
                    // right-aligned and bold.
                    lRow = this.AddRowToTable(lTable, 1);
                    lRow = this.AddRowToTable(lTable, 1);

                    lRValues = new string[] { "For " + lBylCo.Co_Name + " " };
                    lRow = this.AddRowToTable(lRValues, lTable);

                    lRow[0].HAlign = RHAlignment.Right;
                    lRow[0].Para.Texts[0].TextStyle = RTextStyle.Bold;
                    // Back to four columns for the signature area; the three empty rows below
                    // leave room to sign.
                    lTable.ConstructColumns(new int[] { 20, 0, 5, 10 }, new RHAlignment[] { RHAlignment.Left, RHAlignment.Left, RHAlignment.Left, RHAlignment.Left });

                    lRow = this.AddRowToTable(lTable, 4);
                    lRow = this.AddRowToTable(lTable, 4);
                    lRow = this.AddRowToTable(lTable, 4);

                    // The amount in figures goes to the left of the signatory heading, formatted
                    // by Num2Pic with two decimals.
                    string lRupee = "Rs." + FormatHelper.Num2Pic(lR.Rcpt_Amt,2) + "/-";
                    lRValues = new string[] { lRupee, "(" + lBylCo.Sign_Head + ") ", "", "" };
                    lRow = this.AddRowToTable(lRValues, lTable, 1, 3);
                    lRow[1].HAlign = RHAlignment.Right;


                    lRow = this.AddRowToTable(lTable, 4);


                    // PAN line only when the company has one.
                    if (UtilsString.HasContent(lBylCo.Pan_No))
                    {
                        lRValues = new string[] { "Our PAN # " + lBylCo.Pan_No, "", "", "" };
                        lRow = this.AddRowToTable(lRValues, lTable, 0, 4);
                    }

                    // Cheque receipts carry a realisation note; receipt remarks, when present,
                    // follow it.
                    if (lR.Pay_Mode.Equals(ePayMode.Chq))
                    {
                        lRValues = new string[] { "Receipt is valid subject to realisation of cheque", "", "", "" };
                        lRow = this.AddRowToTable(lRValues, lTable, 0, 4);
                    }

                    if (UtilsString.HasContent(lR.Remarks))
                    {
                        lRValues = new string[] { lR.Remarks, "", "", "" };
                        lRow = this.AddRowToTable(lRValues, lTable, 0, 4);
                    }

                    // No break after the last receipt. Otherwise a full page break, or in
                    // half-page mode lCtr alternates: the first receipt (0) gets two blank
                    // paragraphs, the second (1) a page break, and so on, giving two per page.
                    if (i + 1 != mRepOptions.Rcpts.Length)
                    {
                        if (!mRepOptions.HalfPage)
                        {
                            report.AddPageBreak();
                        }
                        else
                        {
                            if (lCtr++ % 2 == 1)
                            {
                                report.AddPageBreak();
                            }
                            else
                            {
                                report.AddPara();
                                report.AddPara();
                            }
                        }
                    }

                    // Outline borders are set once the table's rows are complete.
                    lTable.Borders = RBorders.Outline;
                }   // For - All Rcpts
            }
        #endregion
    }
}
