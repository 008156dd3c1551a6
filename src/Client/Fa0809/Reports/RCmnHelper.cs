/*
 * Groups the amounts of accounting transactions into summaries, keyed by sets of account codes in
 * account mode or by summary code in cost mode. PutInHashtable splits a transaction's items into
 * the given account's side and the opposite side, then hands them to one of two private
 * accumulators. Both accumulators go through GetSummary, which builds a comma-joined key and
 * reuses any Summary already stored under it in htSummaries. Repeated calls across many
 * transactions therefore add into the same totals. Summary holds the codes and the running debit
 * and credit totals, and turns the codes into account names for output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using abstraction.reporting;
using BrileNex.Fa0809.Data;
using BrileNex.Fa0809.Library;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;

namespace BrileNex.Fa0809.Reports
{
    class SummaryMaster
    {
        /// <summary>
        /// The key is each code followed by a comma, e.g. codes 20 and 30 give "20,30,". Entries
        /// persist across calls, so totals accumulate.
        /// </summary>
        public Dictionary<string, Summary> htSummaries = new Dictionary<string, Summary>();

        public enum SummaryMode { Account, Cost };
        /// <summary>
        /// Shorthand for account mode; the int widens to long.
        /// </summary>
        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, int pAccCode)
        {
            PutInHashtable(pTransMn, pAccCode, SummaryMode.Account);
        }

        public void PutInHashtable(Fa_Cly_Tran_Mn pTransMn, long pAccCode, SummaryMode pMode)
        {
            // The item found for this code decides which side counts as the account's own.
            Fa_Cly_Tran_Othr runItem = pTransMn.GetItemWithAccCode(pAccCode);

            Fa_Cly_Tran_Othr[] iForI = pTransMn.GetDrCrItems((int)eDrCr.Debit).ToArray();
            Fa_Cly_Tran_Othr[] iForP = pTransMn.GetDrCrItems((int)eDrCr.Credit).ToArray();

            // rfctos takes the items on the same side as that item, and othrItems takes those on
            // the opposite side.
            Fa_Cly_Tran_Othr[] rfctos = runItem.Dr_Cr == (int)eDrCr.Debit ? iForI : iForP;
            Fa_Cly_Tran_Othr[] othrItems = runItem.Dr_Cr == (int)eDrCr.Credit ? iForI : iForP;

            // Every item with this code, which may be more than one.
            Fa_Cly_Tran_Othr[] selfItems = pTransMn.GetItemsWithAccCode(pAccCode);

            switch (pMode)
            {
                case SummaryMode.Cost:
                    PutCostSummaryInHashtable(selfItems);
                    break;
                case SummaryMode.Account:
                default:
                    // The account's own items go to the method's first parameter, rfctos, and the
                    // same-side items go to its second parameter, selfItems.
                    PutAccountSummaryInHashtable(selfItems, rfctos, othrItems);
                    break;
            }
        }

        /// <summary>
        /// Each item is booked under its own summary code on its own side, whatever the other items
        /// are.
        /// </summary>
        void PutCostSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos)
        {
            foreach (Fa_Cly_Tran_Othr rfcto in rfctos)
            {
                Summary s = GetSummary(new long[] { rfcto.Smry_Code });
                if (rfcto.Dr_Cr == (int)eDrCr.Debit)
                    s.mDebit += rfcto.Amount;
                else
                    s.mCredit += rfcto.Amount;
            }
        }

        /// <summary>
        /// Books the opposite-side items as counterparts of the first array. If the first two
        /// arrays differ in length, the first array's total is booked once under the sorted set of
        /// distinct opposite-side codes. Otherwise each opposite-side item's amount goes under its
        /// own code. Either way the amount lands on the side of the first array's first item.
        /// </summary>
        void PutAccountSummaryInHashtable(Fa_Cly_Tran_Othr[] rfctos, 
            Fa_Cly_Tran_Othr[] selfItems, Fa_Cly_Tran_Othr[] othrItems)
        {
            Summary s = null;

            double ttlAmount = 0;
            foreach (Fa_Cly_Tran_Othr rfcto in rfctos)
                ttlAmount += rfcto.Amount;

            // E.g. account 10 is debited 100 and account 11 is debited 50, against credits to 30
            // and 20. The arrays hold 1 and 2 items, so 100 is added to the debit of key "20,30,".
            if (selfItems.Length != rfctos.Length)
            {
                List<long> cdsList = new List<long>();
                for(int i = 0; i < othrItems.Length; i++) 
                {
                    long acCode = othrItems[i].Acc_Code;
                    // Skips duplicate codes so each counterpart appears once in the key.
                    if (!cdsList.Contains(acCode))
                    {
                        cdsList.Add(acCode);
                    }
                }
                // Sorting makes the key independent of item order, so the same set of accounts
                // always reaches one Summary.
                cdsList.Sort();
                long[] cds = cdsList.ToArray();
                s = GetSummary(cds);

                // Reads the first element, so this branch needs a non-empty first array.
                if (rfctos[0].Dr_Cr == (int)eDrCr.Debit)
                    s.mDebit += ttlAmount;
                else
                    s.mCredit += ttlAmount;
            }
            else
            {
                // E.g. with one item on the account's side and credits of 60 to 30 and 40 to 20,
                // keys "30," and "20," each gain their own amount.
                foreach (Fa_Cly_Tran_Othr poItem in othrItems)
                {
                    s = GetSummary(new long[] { poItem.Acc_Code });

                    if (rfctos[0].Dr_Cr == (int)eDrCr.Debit)
                        s.mDebit += poItem.Amount;
                    else
                        s.mCredit += poItem.Amount;
                }
            }
        }

        /// <summary>
        /// Callers pass the codes already sorted. The new Summary keeps this same array as its code
        /// list.
        /// </summary>
        Summary GetSummary(long[] pSortedCodes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < pSortedCodes.Length; i++)
            {
                sb.Append(pSortedCodes[i] + ",");
            }
            string d = sb.ToString();

            Summary s = null;
            if (!htSummaries.TryGetValue(d, out s))
            {
                s = new Summary(pSortedCodes,d);
                htSummaries[d] = s;
            }
            return s;
        }
    }

    /// <summary>
    /// One line of the summary: the account codes it covers plus the debit and credit totals that
    /// SummaryMaster adds into through the internal fields.
    /// </summary>
    class Summary
    {
        internal long[] mSortedAccCodes;

        internal double mDebit = 0;

        internal double mCredit = 0;

        internal string mAccCodes = "";

        internal Summary(long[] pSortedCodes,string pAccCodes)
        {
            mSortedAccCodes = pSortedCodes;
            mAccCodes = pAccCodes;
        }

        public double Debit
        {
            get { return mDebit; }
        }

        public double Credit
        {
            get { return mCredit; }
        }

        /// <summary>
        /// Joins the account names in code order with ", ". Every code must be a key of htAccs or
        /// the indexer throws KeyNotFoundException, and at least one code is needed for the first
        /// lookup.
        /// </summary>
        public string AccNames(Dictionary<long, Fa_Cly_Acc> htAccs)
        {
            StringBuilder sb = new StringBuilder();
            Fa_Cly_Acc faClyAcc = htAccs[mSortedAccCodes[0]];
            sb.Append(faClyAcc.Acc_Name);
            Fa_Cly_Acc c;
            for (int i = 1; i < mSortedAccCodes.Length; i++)
            {
                sb.Append(", ");
                c = htAccs[mSortedAccCodes[i]];
                sb.Append(c.Acc_Name);
            }

            return sb.ToString();
        }
    }
}
