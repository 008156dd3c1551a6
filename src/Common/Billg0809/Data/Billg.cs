/*
 * Defines bill headers (Bill_Mn) with their line items, and a bundle (BillInfo) that attaches
 * items to headers. It also defines a financial-year value for bound lists, a list of bills with
 * filters and sorts, and options for a maximum bill number request. A bill is keyed by Co_Ctr,
 * Bl_Fin_Yr, Bl_Srl and Bl_No; BillMainKey joins these into a string that Bill_Othr also builds,
 * and BillInfo.SetBylItems uses it to group items under their bill sorted by counter. Tax totals,
 * Tot_Net and Balance are computed on every read from stored amounts and percentages. Cust_Cd and
 * Cust_Nm are filled from client records, e.g. by BillsColl.SortByClientCd.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using System.Windows.Forms;

using BrileNex.ITax0809.Data;


using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;


namespace BrileNex.Billg0809.Data {
    #region  Bill_Mn

    [Serializable]
    [Migration(typeof(cs_Billg.Library.Bill_Mn))]
    [TableAttribute(typeof(IT0809), Name="Bill_Mn") ]
    public class Bill_Mn : iCustDetails, iGrpDetails, iCustId {

        /// <summary>
        /// A new bill starts with Co_Ctr and Cust_Id at -1, Bl_Fin_Yr 2008, Bl_Srl "A" and Bl_Dt
        /// set to today.
        /// </summary>
        private long mCo_Ctr = -1;
        private int mBl_Fin_Yr = 2008;
        private string mBl_Srl = "A";
        private int mBl_No = 0;
        private string mBl_Pfx = "";
        private long mCust_Id = -1;
        private DateTime mBl_Dt = DateTime.Today;
        private double mTot_Bl = 0;
        private double mTot_STx = 0;
        private double mSTx_Pc = 0;
        private double mTot_EduCs = 0;
        private double mEduCs_Pc = 0;
        private double mEduCs_Pc2 = 0;
        private double mTot_EduCs2 = 0;
        private string mPrefix = "";
        private string mSufix = "";
        private double mTotalSetoff = 0;


        [Data(20), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(Key = true)]
        [Reference(typeof(Mst_Byl_Co), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        public long Co_Ctr {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        [Column(Key = true)]
        [Data(4), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Bl_Fin_Yr {
            get { return mBl_Fin_Yr; }
            // A 0 coming in is turned into 2008, so with the initializer also 2008 the stored year
            // is never 0.
            set { mBl_Fin_Yr = value == 0 ? 2008 : value; }
        }

        [Data(1), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(Key = true)]
        public string Bl_Srl {
            get { return mBl_Srl; }
            set { mBl_Srl = value; }
        }

        [Column(Key = true)]
        [Data(5), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Bl_No {
            get { return mBl_No; }
            set { mBl_No = value; }
        }

        [Column]
        [Data(6), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Bl_Pfx {
            get { return mBl_Pfx; }
            set { mBl_Pfx = value; }
        }

        [Data(20), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = true)]
        [Reference(typeof(Mst_Cly_Off), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        public long Cust_Id {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }


        [Data]
        [Column(NotNull = true)]
        public DateTime Bl_Dt {
            get { return mBl_Dt; }
            set { mBl_Dt = value; }
        }

        /// <summary>
        /// Text form of Bl_Dt for the form; setting it parses through UtilsDate.StringToDate and
        /// replaces Bl_Dt.
        /// </summary>
        [MigrationIgnore]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Bl_Dt_Str {
            get { return UtilsDate.DateToString(Bl_Dt); }
            set { Bl_Dt = UtilsDate.StringToDate(value); }
        }


        [Data(15, Decimals = 2)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = true)]
        public double Tot_Bl {
            get { return mTot_Bl; }
            set { mTot_Bl = value; }
        }

        [Data(15, NullValue = 0d, Decimals = 2)]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Tot_STx {
            get { return mTot_STx; }
            set { mTot_STx = value; }
        }

        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(5, NullValue = 0d, Decimals = 2 )]
        public double STx_Pc {
            get { return mSTx_Pc; }
            set { mSTx_Pc = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(15, NullValue = 0d, Decimals = 2)]
        [Column(NotNull = false)]
        public double Tot_EduCs {
            get { return mTot_EduCs; }
            set { mTot_EduCs = value; }
        }

        [Data(5, NullValue = 0d, Decimals = 2)]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double EduCs_Pc {
            get { return mEduCs_Pc; }
            set { mEduCs_Pc = value; }
        }


        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = false)]
        [Data(5, NullValue = 0d, Decimals = 2)]
        public double EduCs_Pc2 {
            get { return mEduCs_Pc2; }
            set { mEduCs_Pc2 = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = false)]
        [Data(15, NullValue = 0d, Decimals = 2)]
        public double Tot_EduCs2 {
            get { return mTot_EduCs2; }
            set { mTot_EduCs2 = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(6, NullValue = "")]
        [Column(NotNull = false)]
        public string Prefix {
            get { return mPrefix; }
            set { mPrefix = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(6, NullValue = "")]
        [Column(NotNull = false)]
        public string Sufix {
            get { return mSufix; }
            set { mSufix = value; }
        }



        public string Bl_Fin_Yr_Str {
            get {
                // Appends the last two digits of the next year, e.g. 2008 gives 2008-09.
                // Substring(2, 2) needs a year of at least four digits, so a smaller value throws.
                string lShortYear = (mBl_Fin_Yr + 1).ToString().Substring(2, 2);
                return mBl_Fin_Yr + "-" + lShortYear;
            }
        }

        public string Bl_ShortFinYr {
            get {
                // Both halves are two digits, e.g. 2008 gives 08-09.
                string lFirst = mBl_Fin_Yr.ToString().Substring(2, 2);
                string lSecond = (mBl_Fin_Yr+1).ToString().Substring(2, 2);
                return lFirst + "-" + lSecond;
            }
        }
        

        public string Bl_BillNoFull {
            get { 
                // When UtilsString.HasContent accepts Bl_Pfx, the number is built from
                // Pfx_Srl_BillNo plus Sufix and Prefix is not used. Otherwise Prefix goes straight
                // before Srl_BillNo, e.g. Prefix "X/", serial A, number 45, Sufix "/B" gives
                // X/A-45/B.
                return UtilsString.HasContent(Bl_Pfx) ?
                    Pfx_Srl_BillNo + mSufix : 
                    mPrefix + Srl_BillNo + mSufix; 
            }
        }

        public string Srl_BillNo {
            // E.g. serial A and number 45 give A-45.
            get { return Bl_Srl + "-" + Bl_No.ToString(); }
        }

        public String Pfx_Srl_BillNo {
            get { return UtilsString.GiveNewStrIfValue(Bl_Pfx, "-") + Srl_BillNo; }
        }

        public double BillAmtWoSTax {
            get { return this.Tot_Bl - this.Tot_STx; }
        }

        public double ServiceTax {
            // The percentage is applied to Tot_STx, not Tot_Bl, and the result goes through
            // FormatHelper.Rounding with 0 as the second argument. E.g. Tot_STx 1000 at 12.36
            // gives 123.6 before rounding.
            get { return FormatHelper.Rounding((Tot_STx * STx_Pc) / 100, 0); }
        }

        public double EducCess {
            // The two cess amounts follow the same pattern, each with its own base and percentage.
            get { return FormatHelper.Rounding((Tot_EduCs * EduCs_Pc) / 100, 0); }
        }

        public double EducCessHghr {
            get { return FormatHelper.Rounding((Tot_EduCs2 * EduCs_Pc2) / 100, 0); }
        }

        public double STax_EdCss {
            get {
                return ServiceTax + EducCess + EducCessHghr;
            }
        }

        public double Tot_Net {
            get {
                        // Adds the three rounded tax amounts to Tot_Bl; e.g. Tot_Bl 1000 with
                        // taxes 124, 2 and 1 gives 1127.
                        return this.Tot_Bl +
                            this.ServiceTax +
                            this.EducCess +
                            this.EducCessHghr;
            }
        }

        /// <summary>
        /// Has no Column attribute; a caller sets it, and Balance subtracts it from Tot_Net.
        /// </summary>
        public double TotalSetoff {
            get { return this.mTotalSetoff; }
            set { this.mTotalSetoff = value; }
        }

        public double Balance {
            get { return this.Tot_Net - this.TotalSetoff; }
        }

        /// <summary>
        /// Cust_Cd and Cust_Nm carry Data attributes but no Column; they are filled from client
        /// records, as BillsColl.SortByClientCd does before it sorts.
        /// </summary>
        private string mCust_Cd = "";
        [Data(7, NullValue = "")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Cust_Cd {
            get { return mCust_Cd; }
            set { mCust_Cd = value; }
        }

        private string mCust_Nm = "";
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(50, NullValue="" )]
        public string Cust_Nm {
            get { return mCust_Nm; }
            set { mCust_Nm = value; }
        }
        
        /// <summary>
        /// Starts as an empty array rather than null, so loops over OtherItems work on a bill with
        /// no items.
        /// </summary>
        private Bill_Othr[] mOtherItems = new Bill_Othr[0];
        public Bill_Othr[] OtherItems {
            get { return mOtherItems; }
            set { mOtherItems = value; }
        }

        public string BillMainKey {
            get { return Co_Ctr + ":" + 
                Bl_Fin_Yr + ":" + 
                Bl_Srl + ":" +
                Bl_No;
            }
        }

        private long mGrpId = -1;
        public long Grp_Id {
            get { return mGrpId; }
            set { mGrpId = value; }
        }

        private string mGrpCode = string.Empty;
        public string Grp_Code {
            get { return mGrpCode; }
            set { mGrpCode = value; }
        }

        private string mGrpName = string.Empty;
        public string Grp_Name {
            get { return mGrpName; }
            set { mGrpName = value; }
        }

        private string mFullName = "";
        public string FullName {
            get { return mFullName; }
        }

    }
    #endregion

    #region  Bill Collection information

    /// <summary>
    /// BillInfo carries a company counter, a year (defaulting to -1 and 2008), bills and master
    /// lists; all arrays start empty, not null.
    /// </summary>
    [Serializable]
    public class BillInfo : ReqSsnKey {
        public Int64 CoCtr = -1;
        public int Byl_Yr = 2008;
        public Bill_Mn[] BylMn = new Bill_Mn[0];
        public Mst_Byl_Co[] MasterBillCo = new Mst_Byl_Co[0];
        public Mst_Byl_Partic[] MasterBillPartic = new Mst_Byl_Partic[0];


        public BillInfo() { }

        public BillInfo(Bill_Mn[] pBills) {
            this.BylMn = pBills;
        }

        /// <summary>
        /// Groups pOthr under pMn by matching BillMainKey, then sorts each group by Bl_Ctr and
        /// stores it as that bill's OtherItems. Every bill in pMn gets a new array, empty if
        /// nothing matched. Items whose key matches no bill are dropped.
        /// </summary>
        public static void SetBylItems(Bill_Mn[] pMn, Bill_Othr[] pOthr) { 
            Dictionary<string, Bill_Mn> lMainDic = new Dictionary<string, Bill_Mn>();
            Dictionary<Bill_Mn, BillOthrColln> lMainOthrDic = new Dictionary<Bill_Mn, BillOthrColln>();

            foreach (Bill_Mn lMain in pMn) {
                // If two bills share a key, the later one holds it, so matching items go to it and
                // the earlier bill gets an empty array.
                lMainDic[lMain.BillMainKey] = lMain;
                // Bill_Mn overrides no Equals, so this dictionary tells bills apart by reference.
                lMainOthrDic[lMain] = new BillOthrColln();
            }

            foreach (Bill_Othr li in pOthr) {
                Bill_Mn lFoundMain = null;
                if (lMainDic.TryGetValue(li.BillMainKey, out lFoundMain)) {
                    lMainOthrDic[lFoundMain].Add(li);
                }
            }

            foreach (Bill_Mn lMain in pMn) {
                BillOthrColln lTmpOthrs = lMainOthrDic[lMain];
                lTmpOthrs.SortByCounter();
                lMain.OtherItems = lTmpOthrs.ToArray();
            }
        }

        public void SetBylItems(Bill_Othr[] pOthr) {
            BillInfo.SetBylItems(this.BylMn, pOthr);
        }

        /// <summary>
        /// Copies each bill's four key fields onto its items, so items from
        /// ConstructGridDisplayData, which start with Co_Ctr -1, carry the parent's key.
        /// </summary>
        public void SetDefaults() {
            foreach (Bill_Mn li in this.BylMn) {
                foreach (Bill_Othr lOth in li.OtherItems) {
                    lOth.Co_Ctr = li.Co_Ctr;
                    lOth.Bl_Fin_Yr = li.Bl_Fin_Yr;
                    lOth.Bl_Srl = li.Bl_Srl;
                    lOth.Bl_No = li.Bl_No;
                }
            }
        }

    }
    #endregion

    #region  Fin Years
    /// <summary>
    /// Represents one financial year, where 0 (ZeroYear) shows as "All Years"; ordering, equality
    /// and hashing use only the year.
    /// </summary>
    public class FinYears : IComparable {

        public const int ZeroYear = 0;

        /// <summary>
        /// Adds pYear to pList only if no entry has that year, re-sorts ascending, and calls
        /// ResetBindings on pblList so bound controls refresh. The new entry goes into pList only.
        /// </summary>
        public static void Add(BindingList<FinYears> pblList, List<FinYears> pList, int pYear) {
            FinYears lNew = new FinYears(pYear);
            // Contains uses the overridden Equals, so duplicates are found by year, not by
            // reference.
            if (!pList.Contains(lNew)) {
                pList.Add(lNew);
                pList.Sort();
                pblList.ResetBindings();
            }
        }

        private int mYear = 0;
        public FinYears() { }
        public FinYears(int pYear) {
            this.mYear = pYear;
        }

        public int Year {
            get { return this.mYear; }
        }

        public string YearStr {
            get {
                return this.mYear == 0 ? "All Years" : this.mYear + "-" + (this.mYear + 1).ToString().Substring(2, 2);
            }
        }

        public int CompareTo(object obj) {
            int lCmp = 0;
            // Null or any object that is not a FinYears compares as 0, and Equals then returns
            // true for it.
            if (obj is FinYears)
                lCmp = this.Year - ((FinYears)obj).Year;
            return lCmp;
        }
        public override bool Equals(object obj) {
            return this.CompareTo(obj) == 0 ? true : false;

        }
        public override int GetHashCode() {
            return this.mYear.GetHashCode();
        }

    }
    #endregion

    #region  Bills Collection

    public class BillsColl : List<Bill_Mn> {

        public BillsColl() {
        }

        public BillsColl(IEnumerable<Bill_Mn> pBills)  : base (pBills) {
        }

        /// <summary>
        /// Returns the first bill for which pAdj.BelongsTo is true, or null when none is.
        /// </summary>
        public Bill_Mn this[BylRcpt_Adj pAdj] {
            get {
                Bill_Mn lBillMn = null;
                foreach (Bill_Mn lBill in this) {
                    if (pAdj.BelongsTo(lBill)) {
                        lBillMn = lBill;
                        break;
                    }
                }
                return lBillMn;
            }
        }

        public BillsColl FilterByCoCtrCustId(long pCoCtr, long pCustId) {
            BillsColl lbccln = new BillsColl();
            foreach (Bill_Mn lmn in this) {
                if (lmn.Co_Ctr == pCoCtr && lmn.Cust_Id == pCustId) {
                    lbccln.Add(lmn);
                }
            }
            return lbccln;
        }

        public BillsColl FilterByCoCtr(long pCoCtr) {
            BillsColl lbccln = new BillsColl();
            foreach (Bill_Mn lmn in this) {
                if (lmn.Co_Ctr == pCoCtr) {
                    lbccln.Add(lmn);
                }
            }
            return lbccln;
        }

        public BillsColl FilterByCustId(long pCustId) {
            BillsColl lbccln = new BillsColl();
            foreach (Bill_Mn lmn in this) {
                if (lmn.Cust_Id == pCustId) {
                    lbccln.Add(lmn);
                }
            }
            return lbccln;
        }

        /// <summary>
        /// Keeps the customer's bills whose Bl_Fin_Yr is 2008; the year is fixed in the code, not
        /// passed in.
        /// </summary>
        public BillsColl FilterByCustIdYr(long pCustId ) {
            BillsColl lbccln = new BillsColl();
            foreach (Bill_Mn lmn in this) {
                if (lmn.Cust_Id == pCustId && lmn.Bl_Fin_Yr == 2008) {
                    lbccln.Add(lmn);
                }
            }
            return lbccln;
        }

        public BillsColl FilterByFromToDate(DateTime pFrom, DateTime pTo ) {
            BillsColl lbccln = new BillsColl();
            foreach (Bill_Mn lmn in this) {
                // Both ends are inclusive and compared with time of day, so a pTo at midnight
                // excludes later times on that day.
                if (lmn.Bl_Dt >= pFrom && lmn.Bl_Dt <= pTo) {
                    lbccln.Add(lmn);
                }
            }
            return lbccln;
        }

        public BillsColl FilterBySrl(string pSrl) {
            BillsColl lbcSrlFiltered = new BillsColl();
            // An empty pSrl applies no filter and returns a new list holding every bill; a null
            // pSrl throws on Equals.
            if (!pSrl.Equals(string.Empty)) {
                foreach (Bill_Mn lmn in this) {
                    if (lmn.Bl_Srl.Equals(pSrl)) {
                        lbcSrlFiltered.Add(lmn);
                    }
                }
            }
            else {
                lbcSrlFiltered.AddRange(this);
            }
            return lbcSrlFiltered;
        }
     
        /// <summary>
        /// Fills the client fields on each bill from pDicClients, then sorts by Cust_Cd and then
        /// bill numbering. ToArray copies only references, so the filled values are on the objects
        /// being sorted.
        /// </summary>
        public void SortByClientCd(Dictionary<long, Mst_Cly_Off> pDicClients) {
            Mst_Cly_Off.AssignCustDetails<Bill_Mn>(pDicClients, this.ToArray());
            this.Sort(SortByClientCd);
        }

        private int SortByClientCd(Bill_Mn lFirst, Bill_Mn lSecond) {
            int lParComp = lFirst.Cust_Cd.CompareTo(lSecond.Cust_Cd);
            if (lParComp == 0) {
                lParComp = this.SortByBillNumbering(lFirst, lSecond);
            }
            // Normalizes the result to -1, 0 or 1.
            return lParComp == 0 ? 0 : lParComp < 0 ? -1 : 1;
        }

        public void SortByBillNumbering() {
            this.Sort(SortByBillNumbering);
        }

        /// <summary>
        /// Orders by company, then year, then serial (string CompareTo, which depends on culture),
        /// then number.
        /// </summary>
        private int SortByBillNumbering(Bill_Mn lFirst, Bill_Mn lSecond) {
            int lNumComp = lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
            if (lNumComp == 0) {
                lNumComp = lFirst.Bl_Fin_Yr.CompareTo(lSecond.Bl_Fin_Yr);
                if (lNumComp == 0) { 
                    lNumComp = lFirst.Bl_Srl.CompareTo(lSecond.Bl_Srl);
                    if (lNumComp == 0) {
                        lNumComp = lFirst.Bl_No.CompareTo(lSecond.Bl_No);
                    }
                }
            }
            return lNumComp;
        }

        public void SortByBillDate() {
            this.Sort(SortByBillDate);
        } 

        public int SortByBillDate(Bill_Mn lFirst, Bill_Mn lSecond) {
            // Bills with the same date fall back to bill numbering order.
            int lDateComp = lFirst.Bl_Dt.CompareTo(lSecond.Bl_Dt);
            if (lDateComp == 0) {
                lDateComp = this.SortByBillNumbering(lFirst, lSecond);
            }
            return lDateComp;
        }

        public void SortByCoCtr() {
            this.Sort(SortByCoCtr);
        }
     
        /// <summary>
        /// Compares only Co_Ctr; List.Sort is not stable, so bills of one company can end up in any
        /// order among themselves.
        /// </summary>
        public int SortByCoCtr(Bill_Mn lFirst, Bill_Mn lSecond) {
            return lFirst.Co_Ctr.CompareTo(lSecond.Co_Ctr);
        }

    }

    #endregion

    #region  MaxBillNoOpts

    /// <summary>
    /// MaxBillNoOpts is a request naming company, year and serial for a maximum bill number; its
    /// only constructor sets all three.
    /// </summary>
    [Serializable]
    public class MaxBillNoOpts : ReqSsnKey {
        public Int64 CoCtr = -1;
        public int BylFinYr = 2008;
        public string BylSerial = null;

        public MaxBillNoOpts(Int64 pCoCtr, int pFinYr, string pSerial) {
            this.CoCtr = pCoCtr;
            this.BylFinYr = pFinYr;
            this.BylSerial = pSerial;
        }
    }

    #endregion
}
