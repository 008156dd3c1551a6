/*
 * Turns billing data for several companies into accounting transactions and adds each one to
 * mBillingTrans. ProcessBillingData pairs companies with AdjInfo entries by index. For a company
 * whose Cash_Merc is 2, it posts bills, then receipts with their TDS and discount adjustments,
 * each linked to a party account. For any other company, it posts receipts and their TDS only,
 * against fixed accounts. Account codes come from an AccountTypeClfn built over the helper's
 * accounts, and client details come from the dictionary passed in. Party accounts are created once
 * per customer and kept in mdicPartyAcc.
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
        FaHelper mFaHelper = null;
        internal AccountTypeClfn mAccTypeClfn = null;

        Dictionary<long, Mst_Cly_Off> mdicClients = null;
        /// <summary>
        /// MercBills fills this with the Cust_Id of each bill whose client is not in mdicClients;
        /// key and value are the same id, so repeats collapse into one entry.
        /// </summary>
        Dictionary<long, long> mdicMissingClients = null;

        /// <summary>
        /// Holds one party account per customer id, created on first use by ProcessPartyAcc.
        /// </summary>
        internal Dictionary<long, Fa_Cly_Acc> mdicPartyAcc = new Dictionary<long, Fa_Cly_Acc>();

        /// <summary>
        /// Collects every transaction this instance builds; each call to ProcessBillingData adds to
        /// it, and nothing here clears it.
        /// </summary>
        internal FaClyTransColl mBillingTrans = new FaClyTransColl();

        public FaBillingHelper(Dictionary<long, Mst_Cly_Off> pClients, FaHelper pFaHelper)
        {
            mFaHelper = pFaHelper;
            mAccTypeClfn = new AccountTypeClfn(pFaHelper.FaClyAccs);
            mdicClients = pClients;
            mdicMissingClients = new Dictionary<long, long>();
        }

        public AccountTypeClfn AccTypeClfn { get { return mAccTypeClfn; } }
        public Dictionary<long, Fa_Cly_Acc> PartyAccs { get { return mdicPartyAcc; } }
        public void ProcessBillingData(Mst_Byl_Co[] pBillingCo, AdjInfo[] pBillingData)
        {
            // When the classification reports the accounts as not valid, the whole batch is
            // skipped and nothing is posted.
            if (AccTypeClfn.AccountsAreValid)
            {
                // The loop runs over pBillingData, so pBillingCo needs at least as many entries;
                // entry i of each array describes the same company.
                for (int index = 0; index < pBillingData.Length; ++index)
                {
                    Mst_Byl_Co lCurrentCo = pBillingCo[index];
                    AdjInfo lBillingData = pBillingData[index];

                    RcptsColl lRcptsColl = new RcptsColl(lBillingData.Rcpts);
                    AdjColl lAdjColl = new AdjColl(lBillingData.AdjMn);

                    // Cash_Merc 2 takes the bill-and-receipt path; any other value posts receipts
                    // only and ignores lBillingData.Bills.
                    if (lCurrentCo.Cash_Merc == 2)
                    {
                        BillsColl lBillsColl = new BillsColl(lBillingData.Bills);
                        MercBills(lCurrentCo, lBillsColl);
                        MercRcpts(lCurrentCo, lRcptsColl, lAdjColl);
                    }
                    else
                        CashRcpts(lCurrentCo, lRcptsColl, lAdjColl);
                }
            }
        }
        private void MercBills(Mst_Byl_Co lCurrentCo, BillsColl lBillsColl)
        {
            // Sorting first makes the transactions reach mBillingTrans in bill-date order.
            lBillsColl.SortByBillDate();
            foreach (Bill_Mn lMain in lBillsColl)
            {
                // A bill whose client is unknown gets no transaction and is recorded in
                // mdicMissingClients instead.
                if (mdicClients.ContainsKey(lMain.Cust_Id))
                {

                    string lPrnt = "Professional Fees for services rendered";
                    // The header carries the company's Cust_Id, the bill number and date, and the
                    // net total Tot_Net.
                    Fa_Cly_Tran_Mn lInfoMn = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Bl_No, lMain.Bl_Dt, lMain.Tot_Net, lPrnt,0);
                    lInfoMn.Prefix = lCurrentCo.Prefix + lMain.Bl_Srl;
                    lInfoMn.Suffix = lCurrentCo.Sufix;

                    FaClyTransOthrColl lInfos = new FaClyTransOthrColl();
                    // First line: the party account for Tot_Net, tied to the customer through
                    // PartyAcc. It passes -1 where the other lines pass an account code.
                    Fa_Cly_Tran_Othr lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Bl_No, -1, -1, 1, 0, lMain.Tot_Net, lPrnt, string.Empty, UtilsDate.DateBad);
                    lInfo.PartyAcc = lMain.Cust_Id;
                    ProcessPartyAcc(lMain.Cust_Id, lCurrentCo.Cust_Id);
                    lInfos.Add(lInfo);

                    long lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.ProfessionalFesReceived].Acc_Code; // Revenue from Operation. - Professional Fees
                    // Second line: the professional fees account for Tot_Bl.
                    lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Bl_No, lCode, lCode, 2, 1, lMain.Tot_Bl, lPrnt, string.Empty, UtilsDate.DateBad);
                    lInfos.Add(lInfo);

                    if (lMain.ServiceTax > 0)
                    {
                        lPrnt = "Being Srvc.Tax on Profssnl.Fees transferred to STx.payable";
                        lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.SrvcTaxPayable].Acc_Code;
                        // lInfos.Count + 1 places this line after those already added: 3 here, and
                        // for cess 4 when tax was added, otherwise 3.
                        lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Bl_No, lCode, lCode, lInfos.Count + 1, 1, lMain.ServiceTax, lPrnt, string.Empty, UtilsDate.DateBad);
                        lInfos.Add(lInfo);
                    }

                    if (lMain.EducCess > 0)
                    {
                        lPrnt = "Being Eductn.Cess on Profssnl.Fees transferred to ECess payable";
                        long lECssCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.EducationCessPayable].Acc_Code;
                        lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Bl_No, lECssCode, lECssCode, lInfos.Count + 1, 1, lMain.EducCess, lPrnt, string.Empty, UtilsDate.DateBad);
                        lInfos.Add(lInfo);
                    }

                    lInfoMn.OtherItems = lInfos.ToArray();
                    mBillingTrans.Add(lInfoMn);
                }
                else
                    mdicMissingClients[lMain.Cust_Id] = lMain.Cust_Id;
            }
        }

        /// <summary>
        /// Creates a customer's party account only once; a later call for the same customer with a
        /// different pFileNoId keeps the first account. The account's group is that of the
        /// ProfessionalFeesReceivable account. The customer must be in mdicClients or the indexer
        /// throws, and every caller checks this first.
        /// </summary>
        private void ProcessPartyAcc(long pCustId, long pFileNoId)
        {
            Fa_Cly_Acc lPartyAcc = null;
            if (!mdicPartyAcc.TryGetValue(pCustId, out lPartyAcc))
            {
                long lAccGrpId = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.ProfessionalFeesReceivable].Fa_Grp_Id;
                Mst_Cly_Off lClient = mdicClients[pCustId];
                lPartyAcc = new Fa_Cly_Acc(pFileNoId, mFaHelper.YearCN, lAccGrpId, pCustId, lClient.FullName, lClient.Bill_Addrs, lClient.Pan_No, 0, 6, 0, 0, 0, 1, string.Empty);
                mdicPartyAcc[pCustId] = lPartyAcc;
            }
        }

        private void MercRcpts(Mst_Byl_Co lCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                // Receipts with Cust_Id -1 or an unknown client are skipped, and they are not
                // recorded as missing.
                if (lMain.Cust_Id != -1)
                {
                    if (mdicClients.ContainsKey(lMain.Cust_Id))
                    {
                        // TDS and discount entries are built only when the bank or cash entry was
                        // made; lAdjColl[lMain] selects this receipt's rows.
                        if (MercRcptsBnk(lCurrentCo, lMain))
                            MercRcptsTdsDis(lCurrentCo, lMain, lAdjColl[lMain]);
                    }
                }
            }
        }
        private void MercRcptsTdsDis(Mst_Byl_Co pCurrentCo, Rcpt_Mn pMain, AdjColl pAdjs)
        {
            foreach (BylRcpt_Adj lAdj in pAdjs)
            {
                // Builds one transaction per adjustment row with a positive TDS or discount; a row
                // with both at zero or below produces nothing.
                if (lAdj.Tds_Dedctd > 0 || lAdj.Adjstd_Amt > 0)
                {
                    string lPrnt = "Being TDS deducted by client";
                    Fa_Cly_Tran_Mn lInfoMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, pMain.Rcpt_Dt, pMain.Rcpt_Amt, lPrnt,0);
                    lInfoMn.Prefix = "R";
                    lInfoMn.Suffix = "TDS";

                    FaClyTransOthrColl lInfos = new FaClyTransOthrColl();

                    Fa_Cly_Tran_Othr lInfo = null;

                    // Example: discount 50 and TDS 100 give a fees line of 50, a TDS receivable
                    // line of 100 and, below, a party line of 150.
                    if (lAdj.Adjstd_Amt > 0)
                    {
                        lPrnt = "Being Fees adjusted as Discount";
                        long lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.ProfessionalFesReceived].Acc_Code;
                        lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, lCode, lCode, lInfos.Count + 1, 0, lAdj.Adjstd_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                        lInfos.Add(lInfo);
                    }
                    if (lAdj.Tds_Dedctd > 0)
                    {
                        lPrnt = "Being TDS deducted by Client";
                        long lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.TdsReceivable].Acc_Code;
                        lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, lCode, lCode, lInfos.Count + 1, 0, lAdj.Tds_Dedctd, lPrnt, string.Empty, UtilsDate.DateBad);
                        lInfos.Add(lInfo);
                    }

                    lPrnt = "Being TDS deducted by Client";
                    lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, pMain.Rcpt_No, -1, -1, lInfos.Count + 1, 1, lAdj.Tds_Dedctd + lAdj.Adjstd_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                    lInfo.PartyAcc = pMain.Cust_Id;
                    ProcessPartyAcc(pMain.Cust_Id, pCurrentCo.Cust_Id);
                    lInfos.Add(lInfo);

                    lInfoMn.OtherItems = lInfos.ToArray();
                    mBillingTrans.Add(lInfoMn);
                }
            }
        }
        private bool MercRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lBnkLdgr = null;
            // A cheque receipt needs a known bank ledger for its Bnk_Cd; without one the method
            // returns false and posts nothing. Other payment modes use the cash-in-hand account.
            if (lMain.PayModeChq)
            {
                if (mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                    lBnkLdgr = mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
            }
            else
                lBnkLdgr = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.CashInHand];

            bool lOk = false;
            if (lBnkLdgr != null)
            {
                // mdicClients is indexed directly here because MercRcpts has already checked that
                // the customer is in it.
                string lPrnt = "Being Fees received from " + mdicClients[lMain.Cust_Id].FullName + ".";
                Fa_Cly_Tran_Mn lInfoMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lPrnt,0);
                lInfoMn.Prefix = "R";

                FaClyTransOthrColl lInfos = new FaClyTransOthrColl();

                // Adds two lines for the full Rcpt_Amt: the bank or cash ledger, then the party
                // account.
                Fa_Cly_Tran_Othr lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lBnkLdgr.Acc_Code, lBnkLdgr.Acc_Code, 1, 0, lMain.Rcpt_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                lInfos.Add(lInfo);
                lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, -1, -1, 2, 1, lMain.Rcpt_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                lInfo.PartyAcc = lMain.Cust_Id;
                ProcessPartyAcc(lMain.Cust_Id, pCurrentCo.Cust_Id);
                lInfos.Add(lInfo);

                lInfoMn.OtherItems = lInfos.ToArray();
                mBillingTrans.Add(lInfoMn);
                lOk = true;
            }
            return lOk;
        }

        private void CashRcpts(Mst_Byl_Co pCurrentCo, RcptsColl lRcptsColl, AdjColl lAdjColl)
        {
            // Unlike MercRcpts, this processes every receipt, whatever its Cust_Id.
            foreach (Rcpt_Mn lMain in lRcptsColl)
            {
                if (CashRcptsBnk(pCurrentCo, lMain))
                    CashRcptsTds(pCurrentCo, lMain, lAdjColl[lMain]);
            }
        }
        private void CashRcptsTds(Mst_Byl_Co lCurrentCo, Rcpt_Mn lMain, AdjColl pAdjs)
        {
            foreach (BylRcpt_Adj lAdj in pAdjs)
            {
                // Posts only TDS here; the row's adjusted amount is not posted on this path.
                if (lAdj.Tds_Dedctd > 0)
                {
                    // Names the client when known and falls back to a generic text otherwise,
                    // because receipts on this path may belong to customers not in mdicClients.
                    string lPrnt = mdicClients.ContainsKey(lMain.Cust_Id) ?
                                        "Being TDS deducted by " + mdicClients[lMain.Cust_Id].FullName :
                                        "Being TDS deducted by client";
                    Fa_Cly_Tran_Mn lInfoMn = new Fa_Cly_Tran_Mn(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lPrnt,0);
                    lInfoMn.Prefix = "R";
                    lInfoMn.Suffix = "TDS";

                    FaClyTransOthrColl lInfos = new FaClyTransOthrColl();

                    long lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.TdsReceivable].Acc_Code;
                    // The TDS receivable line and the professional fees line both carry
                    // Tds_Dedctd, and no party account is involved.
                    Fa_Cly_Tran_Othr lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lCode, lCode, 1, 0, lAdj.Tds_Dedctd, lPrnt, string.Empty, UtilsDate.DateBad);
                    lInfos.Add(lInfo);

                    lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.ProfessionalFesReceived].Acc_Code;
                    lInfo = new Fa_Cly_Tran_Othr(lCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lCode, lCode, 2, 1, lAdj.Tds_Dedctd, lPrnt, string.Empty, UtilsDate.DateBad);
                    lInfos.Add(lInfo);

                    lInfoMn.OtherItems = lInfos.ToArray();
                    mBillingTrans.Add(lInfoMn);
                }
            }
        }
        private bool CashRcptsBnk(Mst_Byl_Co pCurrentCo, Rcpt_Mn lMain)
        {
            Fa_Cly_Acc lBnkLdgr = null;
            if (lMain.PayModeChq)
            {
                if (mAccTypeClfn.mBankAccounts.ContainsKey(lMain.Bnk_Cd))
                    lBnkLdgr = mAccTypeClfn.mBankAccounts[lMain.Bnk_Cd];
            }
            else
                lBnkLdgr = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.CashInHand];

            bool lOk = false;
            if (lBnkLdgr != null)
            {
                string lPrnt = mdicClients.ContainsKey(lMain.Cust_Id) ?
                                    "Being Fees received from " + mdicClients[lMain.Cust_Id].FullName + "." :
                                    "Being Fees received.";
                Fa_Cly_Tran_Mn lInfoMn = new Fa_Cly_Tran_Mn(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lMain.Rcpt_Dt, lMain.Rcpt_Amt, lPrnt,0);
                lInfoMn.Prefix = "R";

                FaClyTransOthrColl lInfos = new FaClyTransOthrColl();

                // The bank or cash ledger line and the professional fees line both carry Rcpt_Amt;
                // receipts on this path never touch a party account.
                Fa_Cly_Tran_Othr lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lBnkLdgr.Acc_Code, lBnkLdgr.Acc_Code, 1, 0, lMain.Rcpt_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                lInfos.Add(lInfo);
                long lCode = mAccTypeClfn.mAccounts[AccountTypeClfn.enumAccountType.ProfessionalFesReceived].Acc_Code;
                lInfo = new Fa_Cly_Tran_Othr(pCurrentCo.Cust_Id, mFaHelper.YearCN, lMain.Rcpt_No, lCode, lCode, 2, 1, lMain.Rcpt_Amt, lPrnt, string.Empty, UtilsDate.DateBad);
                lInfos.Add(lInfo);

                lInfoMn.OtherItems = lInfos.ToArray();
                mBillingTrans.Add(lInfoMn);
                lOk = true;
            }
            return lOk;
        }
    }
}
