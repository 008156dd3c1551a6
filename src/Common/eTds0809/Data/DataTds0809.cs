/*
 * Holds salary-side Tds data in arrays and stamps shared key values onto the entries.
 * Tds_Data_SalInfo keeps master records, bank rows, challans, data entries and salary entries.
 * SetCustId remaps deductee ids, SetIdModuCtr assigns customer, module and running counters, and
 * SetOtherItems places Tds_Sal_Othr rows under their salary entry by Ddee_Id. Tds_Sal_Othr is a
 * tattva2.sql table row keyed by Cust_Id, DE_Module, Ctr and SCtr, the values SetIdModuCtr fills
 * in.
 */
using System;
using System.Collections.Generic;
using tattva2;
using tattva2.sql;
using tattva2.forms;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    ///  All details regarding [TDS] which will be collected.
    /// </summary>
    [Serializable]
    public class Tds_Data_SalInfo : BrileNex.Apps0809.Data.ReqSsnKey
    {
        public Tds_MstDdctr MstDedctr = new Tds_MstDdctr();
        /// <summary>
        /// Contain Mst_Ddctee for Tds.
        /// </summary>
        public Tds_MstDdctee[] Mst_Ddctees = new Tds_MstDdctee[] { };
        /// <summary>
        /// The arrays start empty rather than null, so the methods below can enumerate them unless
        /// a caller assigns null.
        /// </summary>
        public Tds_MstBank[] TdsBanks = new Tds_MstBank[] { };
        public Tds_Sal_Mn[] TdsSalNtrys = new Tds_Sal_Mn[] { };
        public Tds_Challan[] TdsChlns = new Tds_Challan[] { };
        public int DE_Module = 0;
        public int Chln_Module = 0;
        public int LastChln_Ctr = 0;
        public int LastDe_Ctr = 0;
        public int QuarterNo = 0;
        public int CurrChllnLink = 0;
        public int TdsMonth = 0;
        public System.Collections.Generic.List<long> DdcteeLst = new System.Collections.Generic.List<long>();
        public Tds_DataNtry[] TdsNtrys = new Tds_DataNtry[] { };

        /// <summary>
        /// Stamps pCustId on each salary entry and replaces its Ddee_Id with pDicTdsMDdctee[old
        /// id]. The indexer throws KeyNotFoundException for an unmapped id, and entries already
        /// processed stay changed. The id is replaced before the Individual_6A items are visited,
        /// so they receive the new id. Calling the method twice maps the ids twice.
        /// </summary>
        public void SetCustId(long pCustId, Dictionary<long, long> pDicTdsMDdctee)
        {
            foreach (Tds_Sal_Mn salLiab in TdsSalNtrys)
            {
                salLiab.Cust_Id = pCustId;
                salLiab.Ddee_Id = pDicTdsMDdctee[salLiab.Ddee_Id];
                foreach (Tds_Sal_Othr other in salLiab.Individual_6A)
                {
                    other.Ddee_Id = salLiab.Ddee_Id;
                    other.Cust_Id = pCustId;
                }
            }
        }
        /// <summary>
        /// Numbers TdsNtrys from pCtr upward and TdsSalNtrys from 1, independently. With pCtr 5 and
        /// three data entries, the entries get Ctr 5, 6 and 7. pCtr is passed by value, so the
        /// caller does not see the advanced counter. pChlln.Ctr links each entry to the challan, so
        /// pChlln must not be null.
        /// </summary>
        public void SetIdModuCtr(long pCustId, int pDeMode, Tds_Challan pChlln, int pCtr, string pSectnCd)
        {
            foreach (Tds_DataNtry dataNtry in TdsNtrys)
            {
                dataNtry.Cust_Id = pCustId;
                dataNtry.DE_Module = pDeMode;
                dataNtry.Ctr = pCtr++;
                dataNtry.Tds_SectnCd = pChlln.Tds_SectnCd;
                dataNtry.Chlln_Link = pChlln.Ctr;
                dataNtry.Tds_SectnCd = pSectnCd;
            }
            // Each item copies its salary entry's Ctr and Ddee_Id, and SCtr restarts at 1 for each
            // entry. The second entry with two items gives keys (Ctr 2, SCtr 1) and (Ctr 2, SCtr
            // 2).
            int pCtr2 = 1;
            foreach (Tds_Sal_Mn salLiab in TdsSalNtrys)
            {
                salLiab.Cust_Id = pCustId;
                salLiab.DE_Module = pDeMode;
                salLiab.Ctr = pCtr2++;
                int pSCtr = 1;
                foreach (Tds_Sal_Othr other in salLiab.Individual_6A)
                {
                    other.Ddee_Id = salLiab.Ddee_Id;
                    other.Cust_Id = pCustId;
                    other.DE_Module = pDeMode;
                    other.Ctr = salLiab.Ctr;
                    other.SCtr = pSCtr++;
                }
            }
        }
        /// <summary>
        /// Null or empty input leaves every Individual_6A unchanged. Otherwise each salary entry
        /// gets a new array of the matching items in input order, or an empty array if none match.
        /// Items whose Ddee_Id matches no entry are dropped. If two entries share a Ddee_Id, only
        /// the later one is rewritten, and the earlier one keeps its old items.
        /// </summary>
        public void SetOtherItems(Tds_Sal_Othr[] pOtherItems)
        {
            if ((pOtherItems != null) && (pOtherItems.Length > 0))
            {
                Dictionary<long, Tds_Sal_Mn> pDdctees = new Dictionary<long, Tds_Sal_Mn>();
                Dictionary<Tds_Sal_Mn, List<Tds_Sal_Othr>> pDatas =
                    new Dictionary<Tds_Sal_Mn, List<Tds_Sal_Othr>>();
                foreach (Tds_Sal_Mn salNtry in TdsSalNtrys)
                {
                    pDdctees[salNtry.Ddee_Id] = salNtry;
                    pDatas[salNtry] = new List<Tds_Sal_Othr>();
                }
                Tds_Sal_Mn ddctee;
                foreach (Tds_Sal_Othr iOthr in pOtherItems)
                {
                    ddctee = null;
                    if (pDdctees.TryGetValue(iOthr.Ddee_Id, out ddctee))
                    {
                        pDatas[ddctee].Add(iOthr);
                    }
                }

                foreach (Tds_Sal_Mn sMn in pDdctees.Values)
                {
                    ddctee = sMn;
                    ddctee.Individual_6A = pDatas[ddctee].ToArray();
                }
            }
        }
    }

    /// <summary>
    /// Salary Other Deductee Tds_Sal_Oth. 
    /// </summary>
    [Serializable]
    [tattva2.sql.Table(typeof(BrileNex.ITax0809.Data.IT0809), Name = "Tds_Sal_Othr")]
    public class Tds_Sal_Othr
    {
        /// <summary>
        /// The -1 id defaults equal the NullValue in the Data attributes of Ddee_Id and Cust_Id.
        /// The DE_Module default of 12 differs from its NullValue of 0.
        /// </summary>
        private long mDdee_Id = -1;
        private long mCust_Id = -1;
        private int mDE_Module = 12;

        private int mCtr = 0;
        private int mSCtr = 0;
        private string mP_Fix_Cd = "";
        private string mO_Desc = "";
        private double mO_Amt = 0;

        public Tds_Sal_Othr()
        {
        }

        #region Key Column

        //- Deductionn Ddee_Id
        [Data(20, NullValue = -1L)]
        [Column(NotNull = true)]
        [Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Ddee_Id
        {
            get { return mDdee_Id; }
            set { mDdee_Id = value; }
        }

        //-Customer_Id
        [Column(Key = true)]
        [Data(20, NullValue = -1L)]
        [Reference(typeof(Tds_MstDdctee), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [Column(Key = true)]
        [Data(2, NullValue = 0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int DE_Module
        {
            get { return mDE_Module; }
            set { mDE_Module = value; }
        }

        //- 6A
        [Data(8, NullValue = 0)]
        [Column(Key = true)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }
        }

        [Data(4, NullValue = 0)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Column(Key = true, NotNull = true)]
        public int SCtr
        {
            get { return mSCtr; }
            set { mSCtr = value; }
        }
        #endregion

        //- Param Fixed Cde
        [Column(NotNull = false)]
        [Data(20, NullValue = "")]
        [Reference(typeof(BrileNex.ITax0809.Data.Parameter), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        //-O_Desc
        [Column(NotNull = false)]
        [Data(50, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string O_Desc
        {
            get { return mO_Desc; }
            set { mO_Desc = value; }
        }

        //- O_Amt
        [Column(NotNull = false)]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public Double O_Amt
        {
            get { return mO_Amt; }
            set { mO_Amt = value; }
        }
    }
}
