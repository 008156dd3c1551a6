/*
 * Defines code tables for balance-sheet styles, group types, account types, debit/credit and
 * profit-and-loss headings, and builds FaHelper, which turns one client's groups, accounts and
 * vouchers for one year into categorised groups, lookups and running totals. Every FaHelper
 * constructor fixes the date window first, then loads data from the service or from passed-in
 * objects, then runs ClassifyIntoCollections and then CountProfit. CountProfit reads the group
 * slots and balances that the classification builds, so it must come second. Merge can later fold
 * billing vouchers into the same accounts and transaction list, once the billing helper's account
 * classification passes AccountsAreValid, and then recomputes profit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;
using BrileNex.Fa0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.Fa0809.Library
{
    /// <summary>
    /// Display names in sDesc line up by index with the codes in iValue, so a picker can show
    /// sDesc[i] and store iValue[i].
    /// </summary>
    internal class BalSheetStyle
    {
        #region Fields

        public const int Detailed = 1;
        public const int Summarised = 2;
        public const int Annexures = 3;
        public static string[] sDesc = { "Detailed", "Summarised", "Annexures" };
        public static int[] iValue = { Detailed, Summarised, Annexures };

        #endregion
    }
    /// <summary>
    /// Group type codes run from 1 to 8 and all three arrays follow that order, so a code's text
    /// sits at index code minus one; for example PE (5) maps to GrpTypeDesc[4], "Profit &amp; Loss
    /// A/c - Expenses". FaHelper.CountProfit uses GrpTypeVal[jj] to know which type categorised
    /// slot jj holds.
    /// </summary>
    internal class GroupTypes
    {
        #region Fields

        public const int BL = 1;
        public const int BA = 2;
        public const int TE = 3;
        public const int TI = 4;
        public const int PE = 5;
        public const int PI = 6;
        public const int AE = 7;
        public const int AI = 8;

        public static string[] GrpTypeDesc = new string[] { "Balance Sheet     - Liabilities", 
                                                            "Balance Sheet     - Assets",
                                                            "Trading A/c       - Expenses",
                                                            "Trading A/c       - Incomes",
                                                            "Profit & Loss A/c - Expenses", 
                                                            "Profit & Loss A/c - Incomes",
                                                            "Appropriation A/c - Expenses",
                                                            "Appropriation A/c - Incomes"};
        public static int[] GrpTypeVal = new int[] { BL, BA, TE, TI, PE, PI, AE, AI };

        public static string[] GrpTypeDescShort = new string[] { "BL", 
                                                                 "BA",
                                                                 "TE",
                                                                 "TI",
                                                                 "PE", 
                                                                 "PI",
                                                                 "AE",
                                                                 "AI"};

        #endregion

    }

    /// <summary>
    /// Account type codes run from 1 to 11, and AccTypeDesc and AccTypeVal follow the same order,
    /// so AccTypeDesc[code - 1] names a code; for example SDR (6) gives "Sundry Debtors".
    /// </summary>
    internal class AccountTypes
    {
        #region Fields

        public const int CAP = 1;
        public const int CSH = 2;
        public const int BNK = 3;
        public const int ECS = 4;
        public const int STX = 5;
        public const int SDR = 6;
        public const int TDS = 7;
        public const int DIS = 8;
        public const int PRF = 9;
        public const int OTH = 10;
        public const int SRP = 11;

        #endregion

        #region Fields

        public static string[] AccTypeDesc = new string[] 
                                            { "Capital Account",
                                              "Cash-in-Hand",
                                              "Bank Account",
                                              "Education Cess Payable",
                                              "Service Tax Payable",
                                              "Sundry Debtors", 
                                              "TDS Deducted", 
                                              "Discounts", 
                                              "Professional Fees", 
                                              "Other Accounts" ,
                                              "Surplus as per P&L"};

        /// <summary>
        /// AccountTypeClfn.AccountsAreValid walks this array to decide which types must be present,
        /// so a code added here becomes required unless it is also skipped there.
        /// </summary>
        public static int[] AccTypeVal = new int[] { CAP, CSH, BNK, ECS, STX, SDR, TDS, DIS, PRF, OTH, SRP };

        #endregion
    }

    /// <summary>
    /// Indexes a list of accounts by type: bank accounts by their own Acc_Code, so several can be
    /// held, and each other type by its type code.
    /// </summary>
    internal class AccountTypeClfn
    {
        #region Fields

        /// <summary>
        /// Keyed by Acc_Type and holding at most one account per type, the first one met in the
        /// input list.
        /// </summary>
        public Dictionary<int, Fa_Cly_Acc> mAccounts = new Dictionary<int, Fa_Cly_Acc>();
        /// <summary>
        /// Keyed by Acc_Code, so a later bank account with the same code replaces the earlier one.
        /// </summary>
        public Dictionary<long, Fa_Cly_Acc> mBankAccounts = new Dictionary<long, Fa_Cly_Acc>();

        #endregion

        #region Constructors

        public AccountTypeClfn(IEnumerable<Fa_Cly_Acc> pAccountsList)
        {
            // Other Accounts (OTH) are dropped entirely. For every remaining type, a second
            // account of the same type is ignored because TryGetValue already finds the first. An
            // empty list leaves both dictionaries empty.
            foreach (Fa_Cly_Acc lAcc in pAccountsList)
            {
                switch (lAcc.Acc_Type)
                {
                    case AccountTypes.BNK:
                        mBankAccounts[lAcc.Acc_Code] = lAcc;
                        break;

                    case AccountTypes.OTH:
                        break;

                    default:
                        Fa_Cly_Acc lTempAcc = null;
                        if (!mAccounts.TryGetValue(lAcc.Acc_Type, out lTempAcc))
                        {
                            mAccounts[lAcc.Acc_Type] = lAcc;
                        }
                        break;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// True only when at least one bank account exists and every type in
        /// AccountTypes.AccTypeVal other than BNK, OTH and SRP has an account. For example, one
        /// bank account plus every required type except TDS gives false, and so does any list with
        /// no bank account.
        /// </summary>
        public bool AccountsAreValid
        {
            get
            {
                bool lRtrn = (mBankAccounts.Count > 0);
                if (lRtrn)
                {
                    foreach (int lType in AccountTypes.AccTypeVal)
                    {
                        switch (lType)
                        {
                            case AccountTypes.BNK:
                            case AccountTypes.OTH:
                            case AccountTypes.SRP:
                                // This continue belongs to the foreach, so the types listed above
                                // are simply not required.
                                continue;
                        }
                        Fa_Cly_Acc lAcc = null;
                        if (!mAccounts.TryGetValue(lType, out lAcc))
                        {
                            lRtrn = false;
                            break;
                        }
                    }
                }

                return lRtrn;
            }
        }

        #endregion

    }
    /// <summary>
    /// Dr is 0 and Cr is 1, so each code doubles as the index into sDrCr and shortDrCr. FaHelper
    /// treats a line whose Dr_Cr equals Dr as adding to a balance and any other value as
    /// subtracting.
    /// </summary>
    internal static class DrCr
    {
        #region Fileds

        public const int Dr = 0;
        public const int Cr = 1;

        public static string[] sDrCr = new string[] { "Debit", "Credit" };

        public static int[] iCDrCr = new int[] { Dr, Cr };

        public static string[] shortDrCr = new string[] { "Dr", "Cr" };

        #endregion

    }

    /// <summary>
    /// Heading codes start at 1, so sPL_Hdg[code - 1] gives the title for a code.
    /// </summary>
    internal static class PL_Hdg
    {
        #region Fields

        public const int TPL = 1;
        public const int PL = 2;
        public const int IE = 3;

        public static string[] sPL_Hdg = new string[] { "Trading & PL A/c", "P & L A/c", "Income & Expenditure A/c" };
        public static int[] iPL_Hdg = new int[] { TPL, PL, IE };

        #endregion

    }

    /// <summary>
    /// Holds one client's ledger for one year (YearCN 2, or year 1 for any other value), narrowed
    /// to a window from FromDate inclusive to ToDate exclusive. Voucher lines dated before FromDate
    /// roll into opening balances, lines inside the window count toward Dr and Cr totals, and later
    /// lines are ignored. The Fa_Cly_Acc objects it is given are mutated: amounts are added onto
    /// whatever Opng_Bal, DrTotal and CrTotal they already carry.
    /// </summary>
    internal class FaHelper
    {
        #region Fields

        private Mst_Cly_Off mCurrentClient = null;
        private iSrvcFa mFaDataMgr = null;

        private int mYearCN = 1;
        /// <summary>
        /// The default window is year 1. ToDate is an exclusive bound, since every voucher
        /// comparison uses Vchr_Date &lt; mToDate.
        /// </summary>
        private DateTime mFromDate = new DateTime(ConstantsYears.PYr, 4, 1);
        private DateTime mToDate = new DateTime(2008, 4, 1);

        /// <summary>
        /// Starts as a placeholder sized to the number of group types; ClassifyIntoCollections
        /// replaces it with the result of Fa_Cly_Group.Classify.
        /// </summary>
        private FaClyGroupColl[] mCatGroups = new FaClyGroupColl[GroupTypes.GrpTypeVal.Length];

        /// <summary>
        /// Set by CountProfit and recomputed at the end of a successful Merge.
        /// </summary>
        private double mPrevYrProfit = 0;
        private double mCurrYrProfit = 0;

        private Dictionary<long, Fa_Cly_Group> mdicGroups = null;
        private Dictionary<long, Fa_Cly_Acc> mdicAccounts = new Dictionary<long, Fa_Cly_Acc>();

        /// <summary>
        /// Unlike the per-account collections, this receives every loaded voucher whatever its
        /// date, plus any merged billing vouchers that fall in the window.
        /// </summary>
        private FaClyTransColl mFaClyTransColl = new FaClyTransColl();

        private Fa_Cly_Misc mFaClyMisc = null;
        private Fa_Cly_Group[] mFaClyGroups = new Fa_Cly_Group[0];
        private Fa_Cly_Acc[] mFaClyAccs = new Fa_Cly_Acc[0];
        private Fa_Cly_Tran_Mn[] mFaClyTransMns = new Fa_Cly_Tran_Mn[0];

        /// <summary>
        /// Stays null until Merge is called.
        /// </summary>
        private FaBillingHelper mBillingHelper = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Builds from already-retrieved data over the whole of its year with no date narrowing.
        /// CurrentClient stays null here.
        /// </summary>
        public FaHelper(int pYearCN, FaMiscInfo pMiscInfo, TranInfo pTranInfo)
        {
            mYearCN = pYearCN;
            // Switches to year 2's bounds before any data is filtered by them.
            if (mYearCN == 2)
            {
                mFromDate = new DateTime(2008, 4, 1);
                mToDate = new DateTime(ConstantsYears.EYr, 4, 1);
            }

            // Classification needs the arrays stored here, and CountProfit needs the groups and
            // balances that classification builds.
            SetRetrievedData(pMiscInfo, pTranInfo);
            ClassifyIntoCollections();
            CountProfit();
        }

        /// <summary>
        /// Passing DateTime.MinValue as the from date tells the full constructor to keep the whole
        /// year as the window.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, iSrvcFa pFaDataMgr, int pYearCN)
            : this(pCurrentClient, pFaDataMgr, pYearCN, DateTime.MinValue, DateTime.MinValue)
        {}

        /// <summary>
        /// Loads data through pFaDataMgr for pCurrentClient, so both must be non-null. An optional
        /// date pair can narrow the window.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, iSrvcFa pFaDataMgr, int pYearCN, DateTime pFromDate, DateTime pToDate)
        {
            mCurrentClient = pCurrentClient;
            mFaDataMgr = pFaDataMgr;
            mYearCN = pYearCN;
            if (mYearCN == 2)
            {
                mFromDate = new DateTime(2008, 4, 1);
                mToDate = new DateTime(ConstantsYears.EYr, 4, 1);
            }

            // The pair is checked only when a from date is given. The from date must lie in [year
            // start, year end) and the to date in (year start, year end]; otherwise
            // ArgumentOutOfRangeException is thrown carrying both dates as day/month/year. A
            // reversed pair is swapped so the earlier date becomes FromDate. A from date given
            // with the to date left as MinValue fails the to-after-start test and throws.
            if (!pFromDate.Equals(DateTime.MinValue))
            {
                if ((pFromDate < mToDate) && (pFromDate >= mFromDate) && (pToDate <= mToDate) && (pToDate > mFromDate))
                {
                    if (pToDate < pFromDate)
                    {
                        mFromDate = pToDate;
                        mToDate = pFromDate;
                    }
                    else
                    {
                        mFromDate = pFromDate;
                        mToDate = pToDate;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(pFromDate.ToString("dd/MM/yyyy") + " - " + pToDate.ToString("dd/MM/yyyy"), "Dates are not in range");
                }
            }

            // RetrieveData reads CurrentClient, which must already be set above.
            RetrieveData();
            ClassifyIntoCollections();
            CountProfit();
        }

        /// <summary>
        /// Same as the constructor below, with no date narrowing.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, int pYearCN, TranInfo pTranInfo)
            : this(pCurrentClient, DateTime.MinValue, DateTime.MinValue, pYearCN, pTranInfo)
        { }

        /// <summary>
        /// Takes groups, accounts and vouchers straight from pTranInfo without calling any service.
        /// mFaClyMisc is never set on this path, so FaClyMisc stays null.
        /// </summary>
        public FaHelper(Mst_Cly_Off pCurrentClient, DateTime pFromDate, DateTime pToDate, int pYearCN, TranInfo pTranInfo)
        {
            mCurrentClient = pCurrentClient;
            mYearCN = pYearCN;
            if (mYearCN == 2)
            {
                mFromDate = new DateTime(2008, 4, 1);
                mToDate = new DateTime(ConstantsYears.EYr, 4, 1);
            }

            if (!pFromDate.Equals(DateTime.MinValue))
            {
                if ((pFromDate < mToDate) && (pFromDate >= mFromDate) && (pToDate <= mToDate) && (pToDate > mFromDate))
                {
                    if (pToDate < pFromDate)
                    {
                        mFromDate = pToDate;
                        mToDate = pFromDate;
                    }
                    else
                    {
                        mFromDate = pFromDate;
                        mToDate = pToDate;
                    }
                }
                else
                {
                    throw new ArgumentOutOfRangeException(pFromDate.ToString("dd/MM/yyyy") + " - " + pToDate.ToString("dd/MM/yyyy"), "Dates are not in range");
                }
            }

            mFaClyAccs = pTranInfo.MstClyAcc;
            mFaClyGroups = pTranInfo.MstClyGrp;
            mFaClyTransMns = pTranInfo.TranMns;

            ClassifyIntoCollections();
            CountProfit();
        }

        #endregion

        #region Private

        /// <summary>
        /// Sends two requests tagged with the current year and the client's Cust_Id: one for the
        /// misc settings and one for groups, accounts and vouchers. Both results are then stored
        /// through SetRetrievedData.
        /// </summary>
        private void RetrieveData()
        {
            FaMiscInfo lRetr = new FaMiscInfo(mYearCN);
            lRetr.CustId = CurrentClient.Cust_Id;
            FaMiscInfo lMInfo = mFaDataMgr.FaMiscRetrieve(lRetr);

            TranInfo lTranInfo1 = new TranInfo(mYearCN);
            lTranInfo1.CustId = CurrentClient.Cust_Id;

            TranInfo lTranInfo = mFaDataMgr.FaTranRetrieve(lTranInfo1);

            SetRetrievedData(lMInfo, lTranInfo);
        }

        /// <summary>
        /// Keeps only the first misc record. When the array is null or empty, an empty Fa_Cly_Misc
        /// is used instead, so FaClyMisc is never null on this path.
        /// </summary>
        private void SetRetrievedData(FaMiscInfo lMiscInfo, TranInfo lTransInfo)
        {
            mFaClyMisc = ((lMiscInfo.FaClyMisc != null) && (lMiscInfo.FaClyMisc.Length > 0)) ? lMiscInfo.FaClyMisc[0] : new Fa_Cly_Misc();

            mFaClyAccs = lTransInfo.MstClyAcc;
            mFaClyGroups = lTransInfo.MstClyGrp;
            mFaClyTransMns = lTransInfo.TranMns;
        }

        /// <summary>
        /// Builds the group slots and group lookup, attaches each account to its group and account
        /// lookup, sorts them, then walks every voucher line to update account balances.
        /// </summary>
        private void ClassifyIntoCollections()
        {
            mCatGroups = Fa_Cly_Group.Classify(mFaClyGroups);
            mdicGroups = Fa_Cly_Group.Dictionary(mFaClyGroups);


            foreach (Fa_Cly_Acc lAcc in mFaClyAccs)
            {
                // A duplicate Acc_Code overwrites the earlier entry in mdicAccounts, but both
                // accounts are still added to their groups. The group indexer throws
                // KeyNotFoundException if an account names a group that was not loaded.
                mdicAccounts[lAcc.Acc_Code] = lAcc;
                mdicGroups[lAcc.Fa_Grp_Id].FaClyAccColl.Add(lAcc);
            }
            SortByOrder();

            ((List<Fa_Cly_Tran_Mn>)mFaClyTransColl).AddRange(mFaClyTransMns);

            // mFaClyTransColl has just received every voucher, whatever its date. Each line's
            // account must exist in mdicAccounts, or the lookup throws. For example, with a window
            // starting mid-year, a Dr 500 line dated earlier raises Opng_Bal by 500. A Cr 200 line
            // inside the window instead raises CrTotal by 200 and links the voucher to that
            // account.
            foreach (Fa_Cly_Tran_Mn lTranMn in mFaClyTransMns)
            {
                foreach (Fa_Cly_Tran_Othr lTranOthr in lTranMn.OtherItems)
                {
                    Fa_Cly_Acc lAcc = mdicAccounts[lTranOthr.Acc_Code];
                    Fa_Cly_Group lAccGrp = mdicGroups[lAcc.Fa_Grp_Id];

                    if (lTranMn.Vchr_Date < mFromDate)
                    {
                        lAcc.Opng_Bal += (lTranOthr.Dr_Cr == DrCr.Dr) ? lTranOthr.Amount : -lTranOthr.Amount;
                    }
                    else if (lTranMn.Vchr_Date < mToDate)
                    {
                        // A voucher with several lines on the same account is linked only once,
                        // though each line still adds to the totals.
                        if (!lAcc.FaClyTransColl.Contains(lTranMn))
                        {
                            lAcc.FaClyTransColl.Add(lTranMn);
                        }

                        if (lTranOthr.Dr_Cr == DrCr.Dr)
                        {
                            lAcc.DrTotal += lTranOthr.Amount;
                        }
                        else
                        {
                            lAcc.CrTotal += lTranOthr.Amount;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reorders the built collections in place: groups within each type by group order, then
        /// accounts within each group by name. SortByOrder differs only in the account step.
        /// </summary>
        public void SortByName()
        {
            foreach (FaClyGroupColl lCatClfn in mCatGroups)
            {
                // First Group
                lCatClfn.SortByGroupOrder();

                foreach (Fa_Cly_Group lGroup in lCatClfn)
                {
                    // First Account
                    lGroup.FaClyAccColl.SortByName();
                }
            }
        }

        /// <summary>
        /// ClassifyIntoCollections calls this, so accounts start out in this order. The account
        /// step hands mdicGroups to SortByGroups.
        /// </summary>
        public void SortByOrder()
        {
            foreach (FaClyGroupColl lCatClfn in mCatGroups)
            {
                // First Group
                lCatClfn.SortByGroupOrder();

                foreach (Fa_Cly_Group lGroup in lCatClfn)
                {
                    // Then Account order
                    lGroup.FaClyAccColl.SortByGroups(mdicGroups);
                }
            }
        }

        /// <summary>
        /// Recomputes both profit figures from zero, reading only the trading, profit-and-loss and
        /// appropriation slots. Slot jj of mCatGroups is taken to hold type
        /// GroupTypes.GrpTypeVal[jj]. Classify must therefore return its slots in that order and no
        /// more slots than there are group types.
        /// </summary>
        private void CountProfit()
        {
            mCurrYrProfit = 0;
            mPrevYrProfit = 0;

            for (int jj = 0; jj < mCatGroups.Length; ++jj)
            {
                int GrpType = GroupTypes.GrpTypeVal[jj];
                // Balance-sheet slots, liabilities and assets alike, never enter either profit
                // figure.
                if (GroupTypes.BL == GrpType)
                {
                    continue;
                }
                if (GroupTypes.BA == GrpType)
                {
                    continue;
                }

                FaClyGroupColl lGroupColl = mCatGroups[jj];
                foreach (Fa_Cly_Group lGroup in lGroupColl)
                {
                    foreach (Fa_Cly_Acc lAcc in lGroup.FaClyAccColl)
                    {
                        // Each account feeds its ClosingBalance into the current-year figure and
                        // its Prvs_Bal into the previous-year figure.
                        switch (GrpType)
                        {
                            case GroupTypes.TE:
                            case GroupTypes.PE:
                            case GroupTypes.AE:
                                mCurrYrProfit -= lAcc.ClosingBalance;
                                mPrevYrProfit -= lAcc.Prvs_Bal;
                                break;

                            case GroupTypes.TI:
                            case GroupTypes.PI:
                            case GroupTypes.AI:
                                mCurrYrProfit -= lAcc.ClosingBalance;
                                mPrevYrProfit -= lAcc.Prvs_Bal;
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties

        public Mst_Cly_Off CurrentClient
        {
            get { return mCurrentClient; }
        }

        public int YearCN
        {
            get { return mYearCN; }
        }

        public DateTime FromDate
        {
            get { return mFromDate; }
        }

        public DateTime ToDate
        {
            get { return mToDate; }
        }

        public double PrevYrProfit
        {
            get { return mPrevYrProfit; }
        }

        public double CurrYrProfit
        {
            get { return mCurrYrProfit; }
        }
        
        public FaClyGroupColl[] CategorisedGroups
        {
            get { return mCatGroups; }
        }

        public Dictionary<long, Fa_Cly_Group> DicGroups
        {
            get { return mdicGroups; }
        }

        public Dictionary<long, Fa_Cly_Acc> DicAccounts
        {
            get { return mdicAccounts; }
        }

        public FaClyTransColl FaClyTransColl
        {
            get { return mFaClyTransColl; }
        }

        /// <summary>
        /// True as soon as any account has a nonzero opening balance or a positive Dr or Cr total,
        /// as left by classification and any Merge. An empty account array gives false.
        /// </summary>
        public bool HasData
        {
            get
            {
                bool lRtrn = false;
                foreach (Fa_Cly_Acc lAcc in mFaClyAccs)
                {
                    if ((lAcc.Opng_Bal != 0) ||
                        (lAcc.DrTotal > 0)   ||
                        (lAcc.CrTotal > 0)   )
                    {
                        lRtrn = true;
                        break;
                    }
                }
                return lRtrn;
            }
        }

        public Fa_Cly_Misc FaClyMisc
        {
            get { return mFaClyMisc; }
        }

        public Fa_Cly_Group[] FaClyGroups
        {
            get { return mFaClyGroups; }
        }

        public Fa_Cly_Acc[] FaClyAccs
        {
            get { return mFaClyAccs; }
        }

        public Fa_Cly_Tran_Mn[] FaClyTransMns
        {
            get { return mFaClyTransMns; }
        }

        public FaBillingHelper BillingHelper
        {
            get { return mBillingHelper; }
        }

        #endregion

        #region Method

        /// <summary>
        /// Always stores the billing helper. Only if its account classification passes
        /// AccountsAreValid are its billing vouchers folded into this ledger; otherwise nothing
        /// else changes.
        /// </summary>
        public void Merge(FaBillingHelper pBillingHelper)
        {
            mBillingHelper = pBillingHelper;
            if (mBillingHelper.AccTypeClfn.AccountsAreValid)
            {
                // Billing vouchers dated before the year's fixed start are skipped. This bound
                // ignores any narrowed FromDate, so vouchers between the year start and FromDate
                // become opening balances.
                DateTime pFrom = (mYearCN == 2) ? new DateTime(2008, 4, 1) : new DateTime(ConstantsYears.PYr, 4, 1);
                foreach (Fa_Cly_Tran_Mn lTStmn in mBillingHelper.mBillingTrans)
                {
                    if (lTStmn.Vchr_Date >= pFrom)
                    {
                        if (lTStmn.Vchr_Date < mFromDate)
                        {
                            foreach (Fa_Cly_Tran_Othr lOthr in lTStmn.OtherItems)
                            {
                                Fa_Cly_Tran_Othr lOthrStmn = lOthr;
                                Fa_Cly_Acc lAcc = null;

                                // An Acc_Code of -1 sends the lookup to the billing helper's party
                                // accounts by PartyAcc. A line with both set to -1 is skipped, and
                                // a code missing from the chosen dictionary throws.
                                if (lOthrStmn.Acc_Code != -1)
                                {
                                    lAcc = DicAccounts[lOthr.Acc_Code];
                                }
                                else if (lOthrStmn.PartyAcc != -1)
                                {
                                    // Party Account
                                    lAcc = mBillingHelper.mdicPartyAcc[lOthr.PartyAcc];
                                }

                                if (lAcc != null)
                                {
                                    lAcc.Opng_Bal += (lOthrStmn.Dr_Cr == DrCr.Dr) ? lOthrStmn.Amount : -lOthrStmn.Amount;
                                }
                            }
                        }
                        else if (lTStmn.Vchr_Date < mToDate)
                        {
                            // The voucher joins the overall collection once, even if none of its
                            // lines resolves to an account.
                            mFaClyTransColl.Add(lTStmn);

                            foreach (Fa_Cly_Tran_Othr lOthr in lTStmn.OtherItems)
                            {
                                Fa_Cly_Tran_Othr lOthrStmn = lOthr;
                                Fa_Cly_Acc lAcc = null;

                                if (lOthrStmn.Acc_Code != -1)
                                {
                                    lAcc = DicAccounts[lOthr.Acc_Code];
                                }
                                else if (lOthrStmn.PartyAcc != -1)
                                {
                                    // Party Account
                                    lAcc = mBillingHelper.mdicPartyAcc[lOthr.PartyAcc];
                                }

                                if (lAcc != null)
                                {
                                    if (lOthrStmn.Dr_Cr == DrCr.Dr)
                                    {
                                        lAcc.DrTotal += lOthrStmn.Amount;
                                    }
                                    else
                                    {
                                        lAcc.CrTotal += lOthrStmn.Amount;
                                    }

                                    if (!lAcc.FaClyTransColl.Contains(lTStmn))
                                    {
                                        lAcc.FaClyTransColl.Add(lTStmn);
                                    }
                                }
                            }
                        }
                    }
                }

                // Billing vouchers were appended after the ledger's own, so the list is re-sorted
                // by date and FaClyTransMns is replaced with the merged array. CountProfit then
                // runs again so profit reflects the new totals.
                mFaClyTransColl.SortByDate();
                mFaClyTransMns = mFaClyTransColl.ToArray();
                 
                CountProfit();
            }
        }

        #endregion
    }


}
