/*
 * Sorts accounts by type and checks that a full set of required types is present. The constructor
 * files bank accounts (type 3) under their Acc_Code and keeps one account for each other type.
 * AccountsAreValid then tests that mapping against AccountTypes.AccTypeVal.
 */
namespace BrileNex.Fa0809.Library
{
    using BrileNex.Fa0809.Data;
    using System.Collections.Generic;

    internal class AccountTypeClfn
    {
        public Dictionary<int, Fa_Cly_Acc> mAccounts = new Dictionary<int, Fa_Cly_Acc>();
        /// <summary>
        /// Every distinct bank account is kept, while mAccounts holds only one account per type.
        /// </summary>
        public Dictionary<long, Fa_Cly_Acc> mBankAccounts = new Dictionary<long, Fa_Cly_Acc>();

        public AccountTypeClfn(IEnumerable<Fa_Cly_Acc> pAccountsList)
        {
            foreach (Fa_Cly_Acc acc in pAccountsList)
            {
                switch (acc.Acc_Type)
                {
                    case 3:
                        // If two bank accounts share an Acc_Code, the later one replaces the
                        // earlier.
                        mBankAccounts[acc.Acc_Code] = acc;
                        break;

                    case 10:
                        // Type 10 accounts are skipped and appear in neither dictionary.
                        break;

                    default:
                        {
                            Fa_Cly_Acc acc2 = null;
                            // Only the first account seen for a type is kept; later ones of that
                            // type are ignored.
                            if (!mAccounts.TryGetValue(acc.Acc_Type, out acc2))
                            {
                                mAccounts[acc.Acc_Type] = acc;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// True only when there is at least one bank account and mAccounts has an entry for every
        /// type except 3, 10 and 11. For example, types 1, 2, 4–9 plus a bank account gives true;
        /// dropping type 9 gives false. The loop stops at the first type that is missing.
        /// </summary>
        public bool AccountsAreValid
        {
            get
            {
                bool flag = mBankAccounts.Count > 0;
                if (flag)
                {
                    foreach (int num in AccountTypes.AccTypeVal)
                    {
                        switch (num)
                        {
                            case 3:
                            case 10:
                                break;

                            default:
                                {
                                    if (num != 11)
                                    {
                                        Fa_Cly_Acc acc = null;
                                        if (!mAccounts.TryGetValue(num, out acc))
                                        {
                                            flag = false;
                                        }
                                    }
                                    break;
                                }
                        }
                        if (!flag)
                        {
                            break;
                        }
                    }
                }
                return flag;
            }
        }
    }
}
