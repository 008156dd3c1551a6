/*
 * Defines the firm-details record that bills and reminders draw their heading texts from. It is a
 * serializable row class whose attributes tie it to the Mst_Byl_Co table, and its static
 * constructor seeds one default row that InitialMstData exposes. MstBylCoCol wraps a list of these
 * rows and finds one by Co_Ctr or returns the first. MstBylCoInfo and AllBillingInfo are
 * serializable carriers that move arrays of these rows, bills, receipts and adjustments together.
 * Nothing shown here reads or writes storage; the attributes only declare keys, null markers and
 * form controls.
 */
using System;
using System.Collections.Generic;


using BrileNex.ITax0809.Data;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Billg0809.Data;

using tattva2;
using tattva2.sql;
using tattva2.forms;
using System.Windows.Forms;

namespace BrileNex.Billg0809.Data
{
    [Serializable]
    [TableAttribute(typeof(IT0809), Name="Mst_Byl_Co")]
    [Migration(typeof(cs_Billg.Library.Mst_Byl_Co))]
    public class Mst_Byl_Co
    {
        public const string co_Name = "SAMPLE ASSOCIATES";
        public const string co_Addrs = "1, Example Building, Sample Road, Example City - 000 000";
        public const string co_Tel = "(000) 00000000";
        public const string co_Prof = "Tax Consultants";

        /// <summary>
        /// These four texts, and co_Prof, are the same wording as the defaults of mByl_Head,
        /// mRem_Subj, mRem_Head, mSign_Head and mProfession below, but they are separate literals,
        /// so editing one copy leaves the other unchanged.
        /// </summary>
        public const string coByl_Head = "We submit below a Fee for our Services rendered as under :";
        public const string coRem_Subj = "As per our records the following Bills remain unpaid :";
        public const string coRem_Head = @"We request you to clear the same at the earliest. In case you have paid the above amount, please ignore the reminder and inform us of the same.";
        public const string coSign_Head = "Authorised Signatory";

        /// <summary>
        /// Built once by the static constructor and handed out by InitialMstData.
        /// </summary>
        private static Mst_Byl_Co[] sMstInitialData;
        static Mst_Byl_Co()
        {
            // Gives the field a non-null empty array before the list is built, so it is never left
            // null.
            sMstInitialData = new Mst_Byl_Co[0];

            List<Mst_Byl_Co> lMst_Byl_CoList = new List<Mst_Byl_Co>();
            Mst_Byl_Co lMst_Byl_Co = null;

            // Seed row with Co_Ctr 1. The service tax number, PAN number, prefix and suffix are
            // passed as null, which replaces the empty-string field defaults with null.
            // Srvc_Tax_Code and Category are not constructor parameters, so they keep "". Cust_Id
            // -1 and Cash_Merc 0 equal the NullValue markers declared on those properties.
            lMst_Byl_Co = new Mst_Byl_Co(
                1, co_Name, co_Addrs, co_Tel, co_Prof,
                coByl_Head, coRem_Subj, coRem_Head, null, coSign_Head, null,
                null, null, -1, 0
            );
            lMst_Byl_CoList.Add(lMst_Byl_Co);

            sMstInitialData = lMst_Byl_CoList.ToArray();
        }
        /// <summary>
        /// Returns the same array instance on every call, so a caller that changes an element or a
        /// property changes what every later caller sees.
        /// </summary>
        [InitialData]
        public static Mst_Byl_Co[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }

        /// <summary>
        /// -1 equals the NullValue declared on Co_Ctr, so an object built with the parameterless
        /// constructor carries the null marker as its key until one is assigned.
        /// </summary>
        private long mCo_Ctr = -1;
        private string mCo_Name = "";
        private string mCo_Addr = "";
        private string mCo_Tel = "";
        private string mProfession = "Tax Consultants";

        private string mByl_Head = "We submit below a Fee for our Services rendered as under :";
        private string mRem_Subj = "As per our records the following Bills remain unpaid :";
        private string mRem_Head = @"We request you to clear the same at the earliest. In case you have paid the above amount, please ignore the reminder and inform us of the same.";

        private string mSrvc_Tax_Code = "";
        private string mSrvc_Tax_No = "";
        private string mSign_Head = "Authorised Signatory";

        private string mPan_No = "";

        private string mPrefix = "";
        private string mSufix = "";

        private long mCust_Id = -1;
        private int mCash_Merc = 0;

        private string mCategory = "";

        /// <summary>
        /// Minimal Constructor
        /// </summary>
        public Mst_Byl_Co
        (
            long pCo_Ctr, string pCo_Name, string pCo_Addr, string pCo_Tel, string pProfession,
            string pByl_Head, string pRem_Subj, string pRem_Head,
            string pSrvc_Tax_No, string pSign_Head, string pPan_No,
            string pPrefix, string pSufix, long pCust_Id, int pCash_Merc
        )
        {
            // Copies every parameter except Srvc_Tax_Code and Category, which have no parameter
            // and keep their field defaults; null arguments are stored as null, not turned into
            // "".
            this.mCo_Ctr = pCo_Ctr;
            this.mCo_Name = pCo_Name;
            this.mCo_Addr = pCo_Addr;
            this.mCo_Tel = pCo_Tel;
            this.mProfession = pProfession;
            this.mByl_Head = pByl_Head;
            this.mRem_Subj = pRem_Subj;
            this.mRem_Head = pRem_Head;
            this.mSrvc_Tax_No = pSrvc_Tax_No;
            this.mSign_Head = pSign_Head;
            this.mPan_No = pPan_No;
            this.mPrefix = pPrefix;
            this.mSufix = pSufix;
            this.mCust_Id = pCust_Id;
            this.mCash_Merc = pCash_Merc;
        }

        /// <summary>
        /// Leaves every field at its declared default, so Profession, Byl_Head, Rem_Subj, Rem_Head
        /// and Sign_Head start with the non-empty texts, while the other strings are "".
        /// </summary>
        public Mst_Byl_Co()
        { }

        #region Get / Set Methods
        /// <summary>
        /// Marked as the table key with AutoIncrement, with -1 declared as its NullValue, matching
        /// the field default.
        /// </summary>
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(20, NullValue=-1L)]
        [Column(Key=true, AutoIncrement=true)]
        public long Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }

        }
        /// <summary>
        /// Co_Name through Rem_Subj are declared NotNull; from Rem_Head onward the columns are
        /// declared nullable.
        /// </summary>
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(50, NullValue = "")]
        [Column(NotNull=true)]
        public string Co_Name
        {
            get { return mCo_Name; }
            set { mCo_Name = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(240, NullValue = "")]
        [Column(NotNull=true)]
        public string Co_Addr
        {
            get { return mCo_Addr; }
            set { mCo_Addr = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(70, NullValue = "")]
        [Column(NotNull=true)]
        public string Co_Tel
        {
            get { return mCo_Tel; }
            set { mCo_Tel = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(40, NullValue = "")]
        [Column(NotNull=true)]
        public string Profession
        {
            get { return mProfession; }
            set { mProfession = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(240, NullValue = "")]
        [Column(NotNull=true)]
        public string Byl_Head
        {
            get { return mByl_Head; }
            set { mByl_Head = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(140, NullValue = "")]
        [Column(NotNull=true)]
        public string Rem_Subj
        {
            get { return mRem_Subj; }
            set { mRem_Subj = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(240, NullValue = "")]
        [Column(NotNull=false)]
        public string Rem_Head
        {
            get { return mRem_Head; }
            set { mRem_Head = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(15, NullValue = "")]
        [Column(NotNull=false)]
        public string Srvc_Tax_Code
        {
            get { return mSrvc_Tax_Code; }
            set { mSrvc_Tax_Code = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(50, NullValue = "")]
        [Column(NotNull=false)]
        public string Srvc_Tax_No
        {
            get { return mSrvc_Tax_No; }
            set { mSrvc_Tax_No = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(30, NullValue = "")]
        [Column(NotNull=false)]
        public string Sign_Head
        {
            get { return mSign_Head; }
            set { mSign_Head = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(15, NullValue = "")]
        [Column(NotNull=false)]
        public string Pan_No
        {
            get { return mPan_No; }
            set { mPan_No = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(6, NullValue = "")]
        [Column(NotNull=false)]
        public string Prefix
        {
            get { return mPrefix; }
            set { mPrefix = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(6, NullValue = "")]
        [Column(NotNull=false)]
        public string Sufix
        {
            get { return mSufix; }
            set { mSufix = value; }

        }
        /// <summary>
        /// -1 is both the field default and the declared NullValue, so an unset customer and a null
        /// column read the same.
        /// </summary>
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(20, NullValue = -1L)]
        [Column(NotNull=false)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }

        }
        /// <summary>
        /// The only property of this class shown with a ComboBox rather than a TextBox; 0 is both
        /// its default and its declared NullValue.
        /// </summary>
        [ComboBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(1, NullValue = 0)]
        [Column(NotNull=false)]
        public int Cash_Merc
        {
            get { return mCash_Merc; }
            set { mCash_Merc = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(50, NullValue = "")]
        [Column(NotNull=false)]
        public string Category
        {
            get { return mCategory; }
            set { mCategory = value; }

        }
        #endregion
    }

    /// <summary>
    /// The long-typed indexer below is applicable to int arguments through implicit conversion, so
    /// C# picks it over the base List int indexer: on an expression of this type, list[1] looks up
    /// Co_Ctr 1, not the second element.
    /// </summary>
    public class MstBylCoCol : List<Mst_Byl_Co>
    {
        public Mst_Byl_Co this[long pCoCtr]
        {
            get
            {
                Mst_Byl_Co lMst_Byl_Co = null;
                // The loop has no break, so it returns the last row whose Co_Ctr matches, or null
                // when none does. Example: rows with Co_Ctr 1, 3, 3 and pCoCtr 3 give the third
                // row.
                foreach(Mst_Byl_Co pMst_Byl_Co in this)
                {
                    if( pMst_Byl_Co.Co_Ctr == pCoCtr )
                    {
                        lMst_Byl_Co = pMst_Byl_Co;
                    }
                }
                return lMst_Byl_Co;
            }
        }

        /// <summary>
        /// Returns the first element in list order, or null for an empty list, without touching the
        /// Co_Ctr indexer.
        /// </summary>
        public Mst_Byl_Co Get1stCo()
        {
            Mst_Byl_Co lMst_Byl_Co = null;
            foreach (Mst_Byl_Co pMst_Byl_Co in this)
            {
                lMst_Byl_Co = pMst_Byl_Co;
                break;
            }
            return lMst_Byl_Co;
        }
    }



    [Serializable]
    public class MstBylCoInfo : ReqSsnKey
    {
        /// <summary>
        /// Stores the caller's array reference, not a copy, so later changes to that array show
        /// through MstCo.
        /// </summary>
        public void SetCos(Mst_Byl_Co[] pModul)
        {
            this.MstCo = pModul;
        }

        /// <summary>
        /// Searches only the pCos argument and ignores this object's MstCo. Like the collection
        /// indexer, it keeps the last match and returns null if no Co_Ctr equals pCoCtr. A null
        /// pCos throws at the foreach.
        /// </summary>
        public Mst_Byl_Co GiveRqrdCo
        (
            Mst_Byl_Co[] pCos, long pCoCtr
        )
        {
            Mst_Byl_Co lMst_Co_ByCoCode = null;
            foreach (Mst_Byl_Co pRqrdMst_Co in pCos)
            {
                if (pRqrdMst_Co.Co_Ctr == pCoCtr)
                { lMst_Co_ByCoCode = pRqrdMst_Co; }
            }
            return lMst_Co_ByCoCode;
        }

        /// <summary>
        /// Starts as an empty array so callers can enumerate it before SetCos is called.
        /// </summary>
        public Mst_Byl_Co[] MstCo = new Mst_Byl_Co[0];
    }

    [Serializable]
    public class AllBillingInfo
    {
        /// <summary>
        /// Passes this object's bill header array and the given pOthr items to
        /// BillInfo.SetBylItems; nothing else on this object is changed here.
        /// </summary>
        public void SetBylItems(Bill_Othr[] pOthr)
        {
            BillInfo.SetBylItems(this.mBillMns, pOthr);
        }

        public Mst_Byl_Co[] MstCo = new Mst_Byl_Co[0];

        /// <summary>
        /// Each array starts empty rather than null, so code that loops over a freshly constructed
        /// instance sees no items instead of failing.
        /// </summary>
        public Bill_Mn[] mBillMns = new Bill_Mn[0];
        public Rcpt_Mn[] mRcpts = new Rcpt_Mn[0];
        public BylRcpt_Adj[] mAdjs = new BylRcpt_Adj[0];
    }
}
