/*
 * Turns billing data for a set of companies into accounting transactions and party accounts.
 * ProcessBillingData walks the companies and their AdjInfo records in step. Companies whose
 * Cash_Merc is 2 get a transaction for each bill, for each receipt, and for each receipt's TDS or
 * adjustment entries. Other companies get receipt and TDS transactions only. Every generated
 * Fa_Cly_Tran_Mn is appended to mBillingTrans, and each client named on a party line gets one
 * Fa_Cly_Acc in mdicPartyAcc, created on first use. Account codes come from fixed slots of the
 * AccountTypeClfn built from the helper's FaClyAccs.
 */
using System.Collections.Generic;

using BrileNex.Apps0809.Library;
using BrileNex.Billg0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Fa0809.Library
{
	internal class FaBillingHelper
    {
        private FaHelper mFaHelper = null;
        internal AccountTypeClfn mAccTypeClfn = null;

        /// <summary>
        /// Client master keyed by customer id. On the Cash_Merc 2 path a bill or receipt is posted
        /// only if its Cust_Id is here, and ProcessPartyAcc reads names, addresses and PAN from it.
        /// </summary>
        private Dictionary<long, Mst_Cly_Off> mdicClients = null;
        private Dictionary<long, long> mdicMissingClients = null;

        /// <summary>
        /// Results accumulate across calls and are not cleared here, so running ProcessBillingData
        /// twice appends a second set of transactions.
        /// </summary>
        internal Dictionary<long, Fa_Cly_Acc> mdicPartyAcc = new Dictionary<long,Fa_Cly_Acc>();
        internal FaClyTransColl mBillingTrans = new FaClyTransColl();

        public FaBillingHelper(Dictionary<long,Mst_Cly_Off> pClients, FaHelper pFaHelper)
        {
            mFaHelper = pFaHelper;
            mAccTypeClfn = new AccountTypeClfn(pFaHelper.FaClyAccs);

            mdicClients = pClients;
            mdicMissingClients = new Dictionary<long,long>();
        }

        public AccountTypeClfn AccTypeClfn
        {
            get { return mAccTypeClfn; }
        }

        public Dictionary<long,Fa_Cly_Acc> PartyAccs
        {
            get { return mdicPartyAcc; }
        }

        public void ProcessBillingData(Mst_Byl_Co[] pBillingCo, AdjInfo[] pBillingData)
        {
            // If AccountsAreValid is false, nothing is posted at all; the later code indexes fixed
            // slots of mAccounts without further checks.
            if (this.AccTypeClfn.AccountsAreValid)
            {
                // pBillingCo is read at the same index as pBillingData, so it must be at least as
                // long, or the loop throws.
                for (int i = 0, loopTo = pBillingData.Length - 1; i <= loopTo; i++)
                {
                    Mst_Byl_Co lBylCo = pBillingCo[i];
                    AdjInfo lAdjInfo = pBillingData[i];

                    RcptsColl lRcptsColl = new BrileNex.Billg0809.Data.RcptsColl(lAdjInfo.Rcpts);
                    AdjColl lAdjColl = new AdjColl(lAdjInfo.AdjMn);

                    // Only the Cash_Merc 2 path posts bills; any other value posts receipts alone
                    // through the cash methods.
                    if (lBylCo.Cash_Merc == 2)
                    {
                        var lBillsColl = new BillsColl(lAdjInfo.Bills);
                        this.MercBills(lBylCo, lBillsColl);
                        this.MercRcpts(lBylCo, lRcptsColl, lAdjColl);
                    }
                    else
                        this.CashRcpts(lBylCo, lRcptsColl, lAdjColl);
                }
            }
        }

        private void MercBills(Mst_Byl_Co lCurrentCo, BillsColl lBillsColl)
        {
            // Sorting first makes the bill transactions enter mBillingTrans in bill-date order.
            lBillsColl.SortByBillDate();

            foreach (var lMain in lBillsColl)
            {
                if (this.mdicClients.ContainsKey(lMain.Cust_Id))
                {
                    string lStr = "Professional Fees for services rendered";
                    var lTransMn = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Bl_No, lMain.Bl_Dt, lMain.Tot_Net, lStr, 0);
                    lTransMn.Prefix = lCurrentCo.Prefix + lMain.Bl_Srl;
                    lTransMn.Suffix = lCurrentCo.Sufix;
                    var lTransOthrColl = new FaClyTransOthrColl();

                    // The party line uses -1 as its account, with the client id carried in
                    // PartyAcc. It is sequence 1 for Tot_Net, with flag 1.
                    var lTransOthr = new Fa_Cly_Tran_Othr(
                        lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Bl_No,
                        -1, -1, 1, 0, lMain.Tot_Net, lStr, string.Empty, UtilsDate.DateBad);
                    lTransOthr.PartyAcc = lMain.Cust_Id;
                    ProcessPartyAcc(lMain.Cust_Id, lCurrentCo.Cust_Id);
                    lTransOthrColl.Add(lTransOthr);

                    // The account at index 9 takes sequence 2 for Tot_Bl, with flag 1.
                    long lAcc = this.mAccTypeClfn.mAccounts[9].Acc_Code;
                    lTransOthr = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Bl_No, lAcc, lAcc, 2, 1, lMain.Tot_Bl, lStr, string.Empty, UtilsDate.DateBad);
                    lTransOthrColl.Add(lTransOthr);

                    if (lMain.ServiceTax > 0d)
                    {
                        lStr = "Being Srvc.Tax on Profssnl.Fees transferred to STx.payable";
                        long lAccSTx = this.mAccTypeClfn.mAccounts[5].Acc_Code;
                        // Tax and cess lines number themselves from Count + 1. With both tax and
                        // cess positive they become 3 and 4; with only cess, cess becomes 3.
                        lTransOthr = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Bl_No, lAccSTx, lAccSTx, lTransOthrColl.Count + 1, 1, lMain.ServiceTax, lStr, string.Empty, UtilsDate.DateBad);
                        lTransOthrColl.Add(lTransOthr);
                    }

                    if (lMain.EducCess > 0d)
                    {
                        lStr = "Being Eductn.Cess on Profssnl.Fees transferred to ECess payable";
                        long lAccECess = this.mAccTypeClfn.mAccounts[4].Acc_Code;
                        lTransOthr = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Bl_No, lAccECess, lAccECess, lTransOthrColl.Count + 1, 1, lMain.EducCess, lStr, string.Empty, UtilsDate.DateBad);
                        lTransOthrColl.Add(lTransOthr);
                    }

                    lTransMn.OtherItems = lTransOthrColl.ToArray();

                    this.mBillingTrans.Add(lTransMn);
                }
                else
                {
                    // Unknown clients are recorded by id and their bills are skipped. A repeated
                    // id just overwrites the same key.
                    this.mdicMissingClients[lMain.Cust_Id] = lMain.Cust_Id;
                }
            }
        }

        /// <summary>
        /// Creates at most one party account per customer id. The company id passed in is used only
        /// on first creation, so a client billed by several companies keeps the first company's id.
        /// </summary>
        private void ProcessPartyAcc(long pCustId, long pFileNoId)
        {
            Fa_Cly_Acc lAcc = null;
            if (!this.mdicPartyAcc.TryGetValue(pCustId, out lAcc))
            {
                var lGrpId = this.mAccTypeClfn.mAccounts[6].Fa_Grp_Id;
                // The indexer throws if the client is absent. Every caller checks mdicClients
                // before reaching here.
                var lClient = this.mdicClients[pCustId];

                lAcc = new Fa_Cly_Acc(pFileNoId, this.mFaHelper.YearCN, lGrpId,
                    pCustId, lClient.FullName, lClient.Bill_Addrs, lClient.Pan_No,
                    0, 6, 0d, 0d, 0d, 1, string.Empty);
                this.mdicPartyAcc[pCustId] = lAcc;
            }
        }

        private void MercRcpts(Mst_Byl_Co lCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                // On this path, receipts with Cust_Id -1 and receipts for clients not in
                // mdicClients are skipped entirely.
                if (lMain.Cust_Id != -1)
                {
                    if (this.mdicClients.ContainsKey(lMain.Cust_Id))
                    {
                        if (this.MercRcptsBnk(lCurrentCo, lMain))
                        {
                            // Adjustment entries are posted only when the receipt itself was
                            // posted, that is, when a bank or cash account was found.
                            this.MercRcptsTdsDis(lCurrentCo, lMain, lAdjColl[lMain]);
                        }
                    }
                }
            }
        }

        private void MercRcptsTdsDis(Mst_Byl_Co pCurrentCo, Rcpt_Mn pMain, AdjColl pAdjColl)
        {
            foreach (BylRcpt_Adj lAdj in pAdjColl)
            {
                // Each adjustment with TDS, an adjusted amount, or both yields its own
                // transaction.
                if (lAdj.Tds_Dedctd > 0d || lAdj.Adjstd_Amt > 0d)
                {
                    string lStr = "Being TDS deducted by client";
                    // The header amount is the whole receipt's Rcpt_Amt, not this adjustment's
                    // total.
                    var lTransMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, pMain.Rcpt_No, pMain.Rcpt_Dt, pMain.Rcpt_Amt, lStr, 0);
                    lTransMn.Prefix = "R";
                    lTransMn.Suffix = "TDS";
                    var lTransOthrColl = new FaClyTransOthrColl();
                    Fa_Cly_Tran_Othr lTransOthr = null;

                    if (lAdj.Adjstd_Amt > 0d)
                    {
                        lStr = "Being Fees adjusted as Discount";
                        long lAccDis = this.mAccTypeClfn.mAccounts[9].Acc_Code;
                        lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, pMain.Rcpt_No, lAccDis, lAccDis, lTransOthrColl.Count + 1, 0, lAdj.Adjstd_Amt, lStr, string.Empty, UtilsDate.DateBad);
                        lTransOthrColl.Add(lTransOthr);
                    }

                    if (lAdj.Tds_Dedctd > 0d)
                    {
                        lStr = "Being TDS deducted by Client";
                        long lAccTds = this.mAccTypeClfn.mAccounts[7].Acc_Code;
                        lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, pMain.Rcpt_No, lAccTds, lAccTds, lTransOthrColl.Count + 1, 0, lAdj.Tds_Dedctd, lStr, string.Empty, UtilsDate.DateBad);
                        lTransOthrColl.Add(lTransOthr);
                    }

                    lStr = "Being TDS deducted by Client";
                    // The party line balances the lines before it. For TDS 100 and adjusted 50,
                    // the lines are index-9 for 50, index-7 for 100, then the party line as
                    // sequence 3 for 150.
                    lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, pMain.Rcpt_No, -1, -1, lTransOthrColl.Count + 1, 1, lAdj.Tds_Dedctd + lAdj.Adjstd_Amt, lStr, string.Empty, UtilsDate.DateBad);
                    lTransOthr.PartyAcc = pMain.Cust_Id;
                    ProcessPartyAcc(pMain.Cust_Id, pCurrentCo.Cust_Id);
                    lTransOthrColl.Add(lTransOthr);

                    lTransMn.OtherItems = lTransOthrColl.ToArray();

                    this.mBillingTrans.Add(lTransMn);
                }
            }
        }

        private bool MercRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lAcc = null;
            // A cheque receipt uses the bank account keyed by Bnk_Cd. If that code is unknown,
            // lAcc stays null and nothing is posted. Non-cheque receipts use the account at index
            // 2.
            if (lMain.PayModeChq)
            {
                if (this.mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                {
                    lAcc = this.mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
                }
            }
            else
                lAcc = this.mAccTypeClfn.mAccounts[2];

            bool lOk = false;
            if (lAcc != null)
            {
                // The direct indexer relies on MercRcpts having already confirmed the client
                // exists.
                string lStr = "Being Fees received from " + this.mdicClients[lMain.Cust_Id].FullName + ".";
                var lTransMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lStr, 0);
                lTransMn.Prefix = "R";
                var lTransOthrColl = new FaClyTransOthrColl();

                // The two lines carry the same Rcpt_Amt: the chosen account with flag 0, then the
                // party line with flag 1.
                var lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lAcc.Acc_Code, lAcc.Acc_Code, 1, 0, lMain.Rcpt_Amt, lStr, string.Empty, UtilsDate.DateBad);
                lTransOthrColl.Add(lTransOthr);

                lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, -1, -1, 2, 1, lMain.Rcpt_Amt, lStr, string.Empty, UtilsDate.DateBad);
                lTransOthr.PartyAcc = lMain.Cust_Id;
                ProcessPartyAcc(lMain.Cust_Id, pCurrentCo.Cust_Id);
                lTransOthrColl.Add(lTransOthr);

                lTransMn.OtherItems = lTransOthrColl.ToArray();

                this.mBillingTrans.Add(lTransMn);

                lOk = true;
            }
            return lOk;
        }

        private void CashRcpts(Mst_Byl_Co pCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                // There is no client check on this path; CashRcptsBnk falls back to a generic
                // description and posts no party line.
                if (this.CashRcptsBnk(pCurrentCo, lMain))
                {
                    this.CashRcptsTds(pCurrentCo, lMain, lAdjColl[lMain]);
                }
            }
        }

        private void CashRcptsTds(Mst_Byl_Co lCurrentCo, Rcpt_Mn lMain, AdjColl pAdjs)
        {
            foreach (BylRcpt_Adj lAdj in pAdjs)
            {
                // Only Tds_Dedctd triggers a transaction here; Adjstd_Amt is not posted on the
                // cash path.
                if (lAdj.Tds_Dedctd > 0d)
                {
                    string lStr = (this.mdicClients.ContainsKey(lMain.Cust_Id)) ? "Being TDS deducted by " + this.mdicClients[lMain.Cust_Id].FullName : "Being TDS deducted by ";
                    var lTransMn = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lStr, 0);
                    lTransMn.Prefix = "R";
                    lTransMn.Suffix = "TDS";
                    var lTransOthrColl = new FaClyTransOthrColl();

                    long lAccTds = this.mAccTypeClfn.mAccounts[7].Acc_Code;
                    // The TDS amount appears twice: on the index-7 account with flag 0, and on the
                    // index-9 account with flag 1.
                    var lTransOthr = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lAccTds, lAccTds, 1, 0, lAdj.Tds_Dedctd, lStr, string.Empty, UtilsDate.DateBad);
                    lTransOthrColl.Add(lTransOthr);

                    long lAccDis = this.mAccTypeClfn.mAccounts[9].Acc_Code;
                    lTransOthr = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lAccDis, lAccDis, 2, 1, lAdj.Tds_Dedctd, lStr, string.Empty, UtilsDate.DateBad);
                    lTransOthrColl.Add(lTransOthr);

                    lTransMn.OtherItems = lTransOthrColl.ToArray();

                    this.mBillingTrans.Add(lTransMn);
                }
            }
        }

        private bool CashRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lAcc = null;
            if (lMain.PayModeChq)
            {
                if (this.mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                {
                    lAcc = this.mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
                }
            }
            else
                lAcc = this.mAccTypeClfn.mAccounts[2];

            bool lOk = false;
            if (lAcc != null)
            {
                // The client name is added only when known; otherwise the text is "Being Fees
                // received.".
                string lStr = (this.mdicClients.ContainsKey(lMain.Cust_Id)) ? "Being Fees received from " + this.mdicClients[lMain.Cust_Id].FullName + "." : "Being Fees received.";
                var lTransMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lStr, 0);
                lTransMn.Prefix = "R";
                var lTransOthrColl = new FaClyTransOthrColl();

                var lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lAcc.Acc_Code, lAcc.Acc_Code, 1, 0, lMain.Rcpt_Amt, lStr, string.Empty, UtilsDate.DateBad);
                lTransOthrColl.Add(lTransOthr);

                // Unlike MercRcptsBnk, the receipt's second line goes to the index-9 account
                // instead of a party account.
                long lAccDis = this.mAccTypeClfn.mAccounts[9].Acc_Code;
                lTransOthr = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, this.mFaHelper.YearCN, lMain.Rcpt_No, lAccDis, lAccDis, 2, 1, lMain.Rcpt_Amt, lStr, string.Empty, UtilsDate.DateBad);
                lTransOthrColl.Add(lTransOthr);

                lTransMn.OtherItems = lTransOthrColl.ToArray();

                this.mBillingTrans.Add(lTransMn);

                lOk = true;
            }
            return lOk;
        }
    }
}
