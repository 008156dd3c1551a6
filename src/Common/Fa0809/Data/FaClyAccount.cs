/*
 * Defines accounting heads (Fa_Cly_Acc) for one customer and year, mapped to a table through
 * tattva2 table, column and reference attributes, along with a list type that looks them up, sorts
 * them and turns them into FaItItem values. An account is built either from a library master
 * account plus FaClyAccOptions, or field by field for flat imports. Whenever a category
 * description or group-based ordering is needed, groups are passed in as a dictionary keyed by
 * Fa_Grp_Id. Debit and credit totals are set from outside and, with the opening balance, give the
 * closing balance used when exporting. FaClyAccInfo and FaClyQckAccInfo derive from ReqSsnKey and
 * carry arrays of groups and accounts, or a single account.
 */
using BrileNex.Apps0809.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using tattva2.sql;
using cs_Fa.Library0708;
using tattva2.csv;
using tattva2.forms;
using BrileNex.Fa0809.Library;
namespace BrileNex.Fa0809.Data
{
    /// <summary>
    /// Options for generating accounts from a template; the static factory fills CustId, inherited
    /// from ReqSsnKey, together with year, customer name and the CreateAll flag.
    /// </summary>
    [Serializable]
    public class FaClyAccOptions : ReqSsnKey
    {
        public int YearCN = 1;
        public string CustNm = string.Empty;
        public bool CreateAll = true;

        public static FaClyAccOptions OptionsForFaAccTemplate(long pCustId, string pCustNm, int pYearCN, bool pCreateAll) { return new FaClyAccOptions() { YearCN = pYearCN, CustId = pCustId, CreateAll = pCreateAll, CustNm = pCustNm }; }
    }
    /// <summary>
    /// Class for creation of an instance of a FA Accounting head/category 
    /// </summary>
    [Serializable]
    [tattva2.sql.Table(typeof(BrileNex.ITax0809.Data.IT0809), Name = "Fa_Cly_Acc")]
    [BrileNex.Apps0809.Data.Migration(typeof(cs_Fa.Library0708.Fa_Cly_Acc))]
    public class Fa_Cly_Acc : iCustId
    {
        /// <summary>
        /// Code, group and customer start at -1L, the value the Acc_Code and Cust_Id Data
        /// attributes declare as their null value, so an unset code maps to null.
        /// </summary>
        long mAcc_Code = -1L, mFa_Grp_Id = -1L, mCust_Id = -1L;
        int mYear_CN = 1;
        string mAcc_Name = string.Empty, mAcc_Addrs = string.Empty, mAcc_Pan = string. Empty;
        int mAcc_Order = 0, mAcc_Type = 10;
        double mOpng_Bal = 0, mPrvs_Bal = 0, mProfit_Ratio = 0;
        int mAcc_Tot = 1;
        string mP_Fix_Cd = "NIL";

        /// <summary>
        /// Running totals with no Column or Data attributes, unlike the persisted properties;
        /// callers set them, and ClosingBalance combines them with the opening balance.
        /// </summary>
        double mDrTotal = 0, mCrTotal = 0;

        /// <summary>
        /// Marked NonSerialized, so after deserialization this field is null; the FaClyTransColl
        /// property recreates it on first access.
        /// </summary>
        [NonSerialized]
        FaClyTransColl mFaClyTransColl = new FaClyTransColl();

        public Fa_Cly_Acc() { }
        /// <summary>
        /// Used to create an entry in finance account head from a master account in the library
        /// </summary>
        /// <param name="lMasterAccount"></param>
        /// <param name="pOpts"></param>
        /// <param name="lGroupId"></param>
        public Fa_Cly_Acc(Fa_Mst_Acc lMasterAccount, FaClyAccOptions pOpts, long lGroupId)
        {
            // Only customer, year and group come from the options and the caller; Acc_Code stays
            // -1L, and address, PAN and balances keep their empty or zero defaults.
            mCust_Id = pOpts.CustId;
            mYear_CN = pOpts.YearCN;
            mFa_Grp_Id = lGroupId;

            // Name, order, type, Acc_Tot and P_Fix_Cd are copied straight from the master account.
            mAcc_Name = lMasterAccount.Acc_Name ;
            mAcc_Order = lMasterAccount.Acc_Order;
            mAcc_Type = lMasterAccount.Acc_Type;
            mAcc_Tot = lMasterAccount.Acc_Tot ;
            mP_Fix_Cd = lMasterAccount.P_Fix_Cd;
        }
        /// <summary>
        /// Used to create and use an account - mostly for flat data import
        /// </summary>
        /// <param name="pAcc_Code"></param>
        /// <param name="pFa_Grp_Id"></param>
        /// <param name="pAcc_Name"></param>
        /// <param name="pAcc_Addrs"></param>
        /// <param name="pAcc_Pan"></param>
        /// <param name="pAcc_Order"></param>
        /// <param name="pAcc_Type"></param>
        /// <param name="pOpng_Bal"></param>
        /// <param name="pPrvs_Bal"></param>
        /// <param name="pAcc_Tot"></param>
        /// <param name="pP_Fix_Cd"></param>
        public Fa_Cly_Acc(long pCust_Id, int pYear_CN, long pFa_Grp_Id, long pAcc_Code,
            string pAcc_Name, string pAcc_Addrs, string pAcc_Pan, int pAcc_Order, int pAcc_Type,
            double pOpng_Bal, double pPrvs_Bal, double pProfit_Ratio,
            int pAcc_Tot, string pP_Fix_Cd)
        {
            // Every field is assigned from the arguments without checks, so an imported row keeps
            // its own Acc_Code rather than waiting for the auto-increment key.
            mCust_Id = pCust_Id; mYear_CN = pYear_CN;
            mFa_Grp_Id = pFa_Grp_Id;
            mAcc_Code = pAcc_Code;
            mAcc_Name = pAcc_Name;
            mAcc_Addrs = pAcc_Addrs;
            mAcc_Pan = pAcc_Pan;

            mAcc_Order = pAcc_Order;
            mAcc_Type = pAcc_Type ;

            mOpng_Bal = pOpng_Bal;
            mPrvs_Bal = pPrvs_Bal;
            mProfit_Ratio = pProfit_Ratio;

            mAcc_Tot = pAcc_Tot ;
            mP_Fix_Cd = pP_Fix_Cd;
        }

        /// <summary>
        /// Auto-increment primary key with -1L as its null value; the long indexer and
        /// ImportIntoITax match accounts on it.
        /// </summary>
        [tattva2.sql.Column(Key = true, AutoIncrement = true, NotNull = true)]
        [tattva2.Data(11, NullValue = -1L)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Acc_Code { get { return mAcc_Code; } set { mAcc_Code = value; } }
        /// <summary>
        /// Mirrors Acc_Code in a unique column; assignments are ignored, so loading a row can never
        /// make the two values differ.
        /// </summary>
        [tattva2.Data(20)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Column(Unique = true, NotNull = true)]
        public long Smry_Code { get { return Acc_Code; } set { ;} }

        /// <summary>
        /// Group foreign key; GetCategPrefixWithName, LviForGlOptions and SortByGroups look it up
        /// in a group dictionary, which throws KeyNotFoundException when the id is absent.
        /// </summary>
        [Reference(typeof(Fa_Cly_Group), Update = RefUpdate.None, Delete = RefDelete.None)]
        [tattva2.Data(20, NullValue = 0)]
        [tattva2.sql.Column(NotNull = true)]
        [ComboBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Fa_Grp_Id { get { return mFa_Grp_Id; } set { mFa_Grp_Id = value; } }

        [Reference(typeof(Fa_Cly_Group), Update = RefUpdate.None, Delete = RefDelete.None)]
        [tattva2.sql.Column(NotNull = true)]
        [tattva2.Data(20, NullValue = -1L)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }        

        [Column(NotNull = true)]
        [Reference(typeof(Fa_Cly_Group), Update = RefUpdate.None, Delete = RefDelete.None)]
        [tattva2.Data(1)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Year_CN { get { return mYear_CN; } set { mYear_CN = value; } }

        [Column(NotNull = true)]
        [tattva2.Data(50, NullValue = "")]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [CsvValue]
        public string Acc_Name { get { return mAcc_Name; } set { mAcc_Name = value; } }
        [Column(NotNull = false)]
        [tattva2.Data(175, NullValue = "")]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Acc_Addrs { get { return mAcc_Addrs; } set { mAcc_Addrs = value; } }
        [Column(NotNull = false)]
        [tattva2.Data(12, NullValue = "")]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Acc_Pan { get { return mAcc_Pan; } set { mAcc_Pan = value; } }

        [Column(NotNull = false)]
        [tattva2.Data(11)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Acc_Order { get { return mAcc_Order; } set { mAcc_Order = value; } }
        [Column(NotNull = true)]
        [tattva2.Data(2, NullValue = 0)]
        [ComboBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Acc_Type { get { return mAcc_Type; } set { mAcc_Type = value; } }

        [Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [CsvValue]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Opng_Bal { get { return mOpng_Bal; } set { mOpng_Bal = value; } }
        /// <summary>
        /// Magnitude of the opening balance, dropping whether it is on the debit or credit side.
        /// </summary>
        public double OpeningBalAbs { get { return Math.Abs(Opng_Bal);  } }
        [Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [CsvValue]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Prvs_Bal { get { return mPrvs_Bal; } set { mPrvs_Bal = value; } }
        [Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Profit_Ratio { get { return mProfit_Ratio; } set { mProfit_Ratio = value; } }
        
        [Column(NotNull = true)]
        [tattva2.Data(1, NullValue = 0)]
        [ComboBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Acc_Tot { get { return mAcc_Tot; } set { mAcc_Tot = value; } }

        [Reference(typeof(BrileNex.ITax0809.Data.Parameter), Update = RefUpdate.None, Delete = RefDelete.Set)]
        [tattva2.sql.Column(NotNull = true)]
        [tattva2.Data(20, NullValue = "")]
        [ComboBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string P_Fix_Cd { get { return mP_Fix_Cd; } set { mP_Fix_Cd = value; } }

        /// <summary>
        /// Builds "name - category" text: the group's Grp_Catgory is treated as one-based when
        /// indexing GroupTypes.GrpTypeDescShort, so category 1 reads entry 0, and a category of 0
        /// or past the array's end throws IndexOutOfRangeException.
        /// </summary>
        public string GetCategPrefixWithName(Dictionary<long,Fa_Cly_Group> dicGroups)
        {
            return Acc_Name + " - " + GroupTypes.GrpTypeDescShort[dicGroups[Fa_Grp_Id].Grp_Catgory - 1];
        }

        public double DrTotal { get { return mDrTotal; } set { mDrTotal = value; } }
        public double CrTotal { get { return mCrTotal; } set { mCrTotal = value; } }
        /// <summary>
        /// Opening balance plus debits minus credits, e.g. 100 + 50 - 80 = 70; ImportIntoITax turns
        /// a negative result into Dr_Cr flag 1.
        /// </summary>
        public double ClosingBalance { get { return (mOpng_Bal + mDrTotal) - mCrTotal; } }
        public double ClosingBalanceAbs { get { return Math.Abs(ClosingBalance); } }

        public FaClyTransColl FaClyTransColl
        {
            get
            {
                if (mFaClyTransColl == null) mFaClyTransColl = new FaClyTransColl();
                return mFaClyTransColl;
            }
        }

        /// <summary>
        /// Builds a two-column list row, short category description then account name, with the
        /// account itself in Tag so a selected row leads back to its Fa_Cly_Acc; the group lookup
        /// and indexing work as in GetCategPrefixWithName.
        /// </summary>
        public System.Windows.Forms.ListViewItem LviForGlOptions(Dictionary<long, Fa_Cly_Group> pdicGroups)
        {
            System.Windows.Forms.ListViewItem xLviGLItem = new System.Windows.Forms.ListViewItem(new string[] { GroupTypes.GrpTypeDescShort[pdicGroups[Fa_Grp_Id].Grp_Catgory-1]  , Acc_Name});
            xLviGLItem.Tag = this;
            return xLviGLItem;
        }
    }

    /// <summary>
    /// Collection of the accounting heads/categories
    /// </summary>
    public class FaClyAccColl : List<Fa_Cly_Acc>
    {
        /// <summary>
        /// Set only while SortByGroups runs so the Comparison delegate can reach the groups, and
        /// cleared once the sort returns.
        /// </summary>
        Dictionary<long, Fa_Cly_Group> mdicGroups = null;

        public FaClyAccColl() { }
        public FaClyAccColl(IEnumerable<Fa_Cly_Acc> pAccounts) : base(pAccounts) { }

        /// <summary>
        /// An int argument converts implicitly to long, and C# overload rules then drop the
        /// inherited positional List indexer on a FaClyAccColl-typed expression, so coll[0]
        /// searches for Acc_Code 0 instead of returning the first element.
        /// </summary>
        public Fa_Cly_Acc this[long pAccId]
        {
            // Linear scan returning the first account with that Acc_Code, or null when none
            // matches.
            get { Fa_Cly_Acc xResult = null; foreach (Fa_Cly_Acc xAccount in this) { if (xAccount.Acc_Code == pAccId) { xResult = xAccount;  break; }}  return xResult; }
        }
        public Fa_Cly_Acc this[string pAccName]
        {
            get
            {
                // A plain string lookup is case-sensitive.
                return this[pAccName, true]; 
            }
        }
        public Fa_Cly_Acc this[string pAccName, bool pCaseSensitive]
        {
            get
            {
                Fa_Cly_Acc xResult = null;
                if (pCaseSensitive)
                {
                    foreach (Fa_Cly_Acc xAccount in this)
                    {
                        // A null name never matches, so the result is null.
                        if ((pAccName != null) && string.Equals(pAccName, xAccount.Acc_Name))
                        {  xResult = xAccount; break; }
                    }
                }
                else
                {
                    foreach (Fa_Cly_Acc xAccount in this)
                    {
                        // Both sides are upper-cased with the current culture before comparing, so
                        // "cash" finds "Cash".
                        if ((pAccName != null) && string.Equals(pAccName.ToUpper(), xAccount.Acc_Name.ToUpper()))
                        { xResult = xAccount; break; }
                    }
                }
                return xResult;
            }
        }
        public void SortByGroups(Dictionary<long,Fa_Cly_Group> dicGroups)
        {
            mdicGroups = dicGroups;
            // Orders by group category, then Grp_Order, then Acc_Order; List.Sort is unstable, so
            // accounts equal on all three keys may come out in any order.
            Sort(new Comparison<Fa_Cly_Acc>(SortByGroups));
            mdicGroups = null;

        }
        private int SortByGroups(Fa_Cly_Acc pFirst, Fa_Cly_Acc pSecond)
        {
            Fa_Cly_Group xFirstGrp  = mdicGroups[pFirst.Fa_Grp_Id], xSecondGrp = mdicGroups[pSecond.Fa_Grp_Id];
            int xResult = xFirstGrp.Grp_Catgory.CompareTo(xSecondGrp.Grp_Catgory);
            if (xResult == 0) { xResult = xFirstGrp.Grp_Order.CompareTo(xSecondGrp.Grp_Order); if (xResult == 0) { xResult = pFirst.Acc_Order.CompareTo(pSecond.Acc_Order); } }
            return xResult;
        }
        public void SortByName()
        {
            Sort(new Comparison<Fa_Cly_Acc>(SortByName));
        }
        /// <summary>
        /// string.CompareTo compares using the current culture, not ordinally.
        /// </summary>
        public int SortByName(Fa_Cly_Acc lFirst, Fa_Cly_Acc lSecond)
        {
            return lFirst.Acc_Name.CompareTo(lSecond.Acc_Name);
        }
        /// <summary>
        /// Selects accounts whose P_Fix_Cd starts with the prefix; an empty prefix selects every
        /// account whose code is not null.
        /// </summary>
        public List<FaItItem> ImportIntoITax(string pFixCdPrefix)
        {
            List<FaItItem> xResult = new List<FaItItem>();
            foreach (Fa_Cly_Acc xAcc in this)
            {
                if ((xAcc.P_Fix_Cd != null) && xAcc.P_Fix_Cd.StartsWith(pFixCdPrefix))
                {
                    // Acc_Tot 2 gives one summary item with the absolute closing balance and flag
                    // 1 when that balance is negative, so -250 becomes amount 250, flag 1; other
                    // accounts give one item per transaction line that carries this Acc_Code.
                    if (xAcc.Acc_Tot == 2) { xResult.Add(new FaItItem(xAcc.Acc_Name, xAcc.ClosingBalanceAbs, xAcc.P_Fix_Cd, xAcc.ClosingBalance < 0 ? 1 : 0)); }
                    else
                    {
                        // Reads whatever FaClyTransColl holds at call time; if it was never
                        // filled, the account contributes no items.
                        foreach (Fa_Cly_Tran_Mn xTranMn in xAcc.FaClyTransColl)
                        {
                            foreach (Fa_Cly_Tran_Othr xTranOt in xTranMn.GetItemsWithAccCode(xAcc.Acc_Code))
                            {
                                xResult.Add(xTranOt.GetItaxItem(xAcc.P_Fix_Cd));
                            }
                        }                        
                    }
                }
            }
            return xResult;
        }
    }
    [Serializable]
    public class FaClyAccInfo : ReqSsnKey
    {
        int mYear_CN = 1;
        /// <summary>
        /// Arrays start empty rather than null, so SetCustIdAndYear and Dictionary can loop over
        /// them without a null check.
        /// </summary>
        public Fa_Cly_Group[] MstClyGrpMn = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] MstClyAccMn = new Fa_Cly_Acc[0];
        
        public FaClyAccInfo(int pYear_CN) { mYear_CN = pYear_CN; }
        public int Year_CN { get { return mYear_CN; } }

        /// <summary>
        /// Overwrites customer and year on accounts only; the groups and this object's own Year_CN
        /// are left unchanged.
        /// </summary>
        public void SetCustIdAndYear(long pCustId, int pYear)
        {
            foreach (Fa_Cly_Acc lOtrClyAccMn in MstClyAccMn)
            { lOtrClyAccMn.Cust_Id = pCustId; lOtrClyAccMn.Year_CN = pYear; }
        }
        public Dictionary<long, Fa_Cly_Group> Dictionary
        {
            get
            {
                // Built anew on every read; if two groups share a Fa_Grp_Id, the later one in the
                // array wins.
                Dictionary<long, Fa_Cly_Group> xDicGrps = new Dictionary<long, Fa_Cly_Group>();
                foreach (Fa_Cly_Group xGrp in MstClyGrpMn)
                {
                    xDicGrps[xGrp.Fa_Grp_Id] = xGrp;
                }
                return xDicGrps; 
            }
        }
    }
    [Serializable]
    public class FaClyQckAccInfo : ReqSsnKey
    {
        /// <summary>
        /// Created with the parameterless constructor, so the account is not null when the
        /// container is first made.
        /// </summary>
        public Fa_Cly_Acc ClyAccMn = new Fa_Cly_Acc();

    }
}
