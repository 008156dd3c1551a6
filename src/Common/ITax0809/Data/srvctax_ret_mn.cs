/*
 * Holds the data of a service tax return: rows of the SrvcTax_Ret_Mn table keyed by customer,
 * premise and P_Fix_Cd, each carrying three arrays of SrvcTax_Ret_Othr child rows. SrvcTaxRetInfo
 * takes flat arrays of loaded rows and hands them to the matching SrvcTax_Mst premises in its
 * Premises array. Each premise gets a list sorted by P_Fix_Cd, a separate BlankCategory row for
 * code "100", and the whole child array to extract from. Premises must be filled before
 * SetPremisesData is called, because only premises already in the array can receive rows. SetKeys,
 * and SetNumbering through the premises, write parent keys and running counters into child rows
 * before they are stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using tattva2;
using tattva2.sql;
using tattva2.forms;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// One return row for a premise and category; the key attributes sit on Cust_Id, Premise_Ctr
    /// and P_Fix_Cd.
    /// </summary>
    [Serializable]
    [TableAttribute(typeof(IT0809), Name = "SrvcTax_Ret_Mn")]
    public class SrvcTax_Ret_Mn
    {
        /// <summary>
        /// The -1 default is the same value as the NullValue on Cust_Id's DataAttribute.
        /// </summary>
        private long mCust_Id = -1;
        private int mPremiseCtr = 0;
        private string mP_Fix_Cd = "";
        private string mPlace = "";
        private DateTime mReturn_Dt = UtilsDate.DateBad;
        /// <summary>
        /// Several flag fields start at 1 while their DataAttribute NullValue is 0, so a new row
        /// holds 1 rather than the null value.
        /// </summary>
        private int mOrgnl_Rvsd = 1;
        private int mLarge_TxPayer = 1;
        private string mLTU_City = "";
        private string mPrmse_Cd = "";
        private int mConstitutn = 0;
        private int mXmptd_NonTxbl = 1;
        private int mMftrg_XmptGood = 1;
        private int mSeperate_Acc = 1;
        private int mOpted_10pc = 0;
        private int mOpted_C_Cr = 1;

        /// <summary>
        /// Empty arrays rather than null, so a new row can be looped over at once; the setters can
        /// still store null, which SetCustIdInOtherArray checks for.
        /// </summary>
        private SrvcTax_Ret_Othr[] mOthr_3F1 = new SrvcTax_Ret_Othr[0];
        private SrvcTax_Ret_Othr[] mOthr_3F2 = new SrvcTax_Ret_Othr[0];
        private SrvcTax_Ret_Othr[] mOthr_3Othr = new SrvcTax_Ret_Othr[0];

        public SrvcTax_Ret_Mn()
        {
            ;
        }

        /// <summary>
        /// Key column that references SrvcTax_Mst; DataUpdate Never keeps the bound text box from
        /// writing it back.
        /// </summary>
        [DataAttribute(20, NullValue = -1L)]
        [ColumnAttribute(Key = true)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        [ReferenceAttribute(typeof(SrvcTax_Mst), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(Key = true, NotNull = true)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        [ReferenceAttribute(typeof(SrvcTax_Mst), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction)]
        public int Premise_Ctr
        {
            get { return mPremiseCtr; }
            set { mPremiseCtr = value; }
        }

        [DataAttribute(20, NullValue = "")]
        [ColumnAttribute(Key = true, NotNull = true)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        [ReferenceAttribute(typeof(Parameter), Update = RefUpdate.NoAction, Delete = RefDelete.NoAction)]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Place
        {
            get { return mPlace; }
            set { mPlace = value; }
        }

        [DataAttribute()]
        [ColumnAttribute(NotNull = false)]
        public DateTime Return_Dt
        {
            get { return mReturn_Dt; }
            set { mReturn_Dt = value; }
        }

        /// <summary>
        /// String form of Return_Dt for binding; reading formats it and writing parses it with
        /// UtilsDate, so both properties share the one field.
        /// </summary>
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile="csHelp0809.chm")]
        public string Return_Dt_Str
        {
            get { return UtilsDate.DateToString(this.Return_Dt); }
            set { this.Return_Dt = UtilsDate.StringToDate(value); }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Orgnl_Rvsd
        {
            get { return mOrgnl_Rvsd; }
            set { mOrgnl_Rvsd = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Large_TxPayer
        {
            get { return mLarge_TxPayer; }
            set { mLarge_TxPayer = value; }
        }

        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string LTU_City
        {
            get { return mLTU_City; }
            set { mLTU_City = value; }
        }

        [DataAttribute(15, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Prmse_Cd
        {
            get { return mPrmse_Cd; }
            set { mPrmse_Cd = value; }
        }

        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Constitutn
        {
            get { return mConstitutn; }
            set { mConstitutn = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Xmptd_NonTxbl
        {
            get { return mXmptd_NonTxbl; }
            set { mXmptd_NonTxbl = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Mftrg_XmptGood
        {
            get { return mMftrg_XmptGood; }
            set { mMftrg_XmptGood = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Seperate_Acc
        {
            get { return mSeperate_Acc; }
            set { mSeperate_Acc = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Opted_10pc
        {
            get { return mOpted_10pc; }
            set { mOpted_10pc = value; }
        }

        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute()]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public int Opted_C_Cr
        {
            get { return mOpted_C_Cr; }
            set { mOpted_C_Cr = value; }
        }

        public SrvcTax_Ret_Othr[] Othr_3F1
        {
            get { return mOthr_3F1; }
            set { mOthr_3F1 = value; }
        }

        public SrvcTax_Ret_Othr[] Othr_3F2
        {
            get { return mOthr_3F2; }
            set { mOthr_3F2 = value; }
        }

        public SrvcTax_Ret_Othr[] Othr_3Othr
        {
            get { return mOthr_3Othr; }
            set { mOthr_3Othr = value; }
        }

        /// <summary>
        /// Writes the parent keys to this row, then stamps them into every child array with its
        /// module tag ("3O", "F1" or "F2"). Call it after the arrays are assigned, since an array
        /// set later is not stamped.
        /// </summary>
        public void SetKeys(long pCustId, int pPremiseCtr)
        {
            this.Cust_Id = pCustId;
            this.Premise_Ctr = pPremiseCtr;

            this.SetCustIdInOtherArray(this.mOthr_3Othr, pCustId, pPremiseCtr, "3O");
            this.SetCustIdInOtherArray(this.mOthr_3F1, pCustId, pPremiseCtr, "F1");
            this.SetCustIdInOtherArray(this.mOthr_3F2, pCustId, pPremiseCtr, "F2");
        }

        /// <summary>
        /// Counters start at 1 within each array, so a three-element F1 array gets Ctr 1, 2, 3 and
        /// R_Module "F1". Any earlier Ctr or R_Module is overwritten. A null or empty array is left
        /// alone.
        /// </summary>
        private void SetCustIdInOtherArray(SrvcTax_Ret_Othr[] pOthers, long pCustId, int pPremiseCtr, string pModule)
        {
            if (pOthers != null && pOthers.Length > 0)
            {
                int lCtr = 1;
                foreach (SrvcTax_Ret_Othr lOther in pOthers)
                {
                    lOther.Cust_Id = pCustId;
                    lOther.Premise_Ctr = pPremiseCtr;
                    lOther.R_Module = pModule;
                    lOther.Ctr = lCtr++;
                }
            }
        }
    }

    /// <summary>
    /// Request object, derived from ReqSsnKey, that carries all premises of one return.
    /// </summary>
    [Serializable]
    public class SrvcTaxRetInfo : ReqSsnKey
    {
        public SrvcTax_Mst[] Premises = new SrvcTax_Mst[0];

        public SrvcTaxRetInfo()
        {
            ;
        }

        /// <summary>
        /// Both dictionaries are keyed by Premise_Ctr. A row whose Premise_Ctr matches no premise
        /// makes the dictionary indexer throw KeyNotFoundException. If two premises share a
        /// Premise_Ctr, the later one replaces the earlier in both dictionaries.
        /// </summary>
        public void SetPremisesData(SrvcTax_Ret_Mn[] pRetMns, SrvcTax_Ret_Othr[] pRetOthrs)
        {
            Dictionary<int, SrvcTaxRetMnColl> lRetDicts =
                new Dictionary<int, SrvcTaxRetMnColl>();
            Dictionary<int, SrvcTax_Mst> lPrmsDicts =
                new Dictionary<int, SrvcTax_Mst>();
            foreach (SrvcTax_Mst lPrms in this.Premises)
            {
                lRetDicts[lPrms.Premise_Ctr] = new SrvcTaxRetMnColl();
                lPrmsDicts[lPrms.Premise_Ctr] = lPrms;
            }
            foreach (SrvcTax_Ret_Mn lRetMn in pRetMns)
            {
                // Code "100" rows go to the premise's BlankCategory instead of the list. If a
                // premise has several such rows, the last one wins.
                if (lRetMn.P_Fix_Cd.Equals("100"))
                    lPrmsDicts[lRetMn.Premise_Ctr].BlankCategory = lRetMn;
                else
                    lRetDicts[lRetMn.Premise_Ctr].Add(lRetMn);
            }
            foreach (SrvcTax_Mst lPrms in this.Premises)
            {
                // A premise with no rows still has an empty collection from the first loop, so it
                // ends with an empty STxRetMn array.
                SrvcTaxRetMnColl lRetMn = lRetDicts[lPrms.Premise_Ctr];
                // string.CompareTo compares text and not numbers, so "20" sorts before "3".
                lRetMn.SortByPFixCd();
                lPrms.STxRetMn = lRetMn.ToArray();
                // Each premise receives the whole child array, not a pre-filtered one.
                lPrms.ExtractOtherData(pRetOthrs);
            }
        }

        /// <summary>
        /// Passes each premise its own Premise_Ctr, so only the customer id comes from the caller.
        /// </summary>
        public void SetNumbering(long pCustId)
        {
            foreach (SrvcTax_Mst lPrms in this.Premises)
                lPrms.SetNumbering(pCustId, lPrms.Premise_Ctr);
        }
    }

    /// <summary>
    /// List of return rows that adds lookup and sorting by P_Fix_Cd.
    /// </summary>
    public class SrvcTaxRetMnColl : List<SrvcTax_Ret_Mn>
    {
        /// <summary>
        /// Linear scan that returns the first row whose P_Fix_Cd equals the argument, or null if
        /// none does. The inherited integer indexer is still there for lookup by position.
        /// </summary>
        public SrvcTax_Ret_Mn this[string pIndex]
        {
            get
            {
                SrvcTax_Ret_Mn lRes = null;
                foreach (SrvcTax_Ret_Mn lMn in this)
                {
                    if (lMn.P_Fix_Cd.Equals(pIndex))
                    {
                        lRes = lMn;
                        break;
                    }
                }
                return lRes;
            }
        }

        public void SortByPFixCd()
        {
            // List.Sort is not stable, so rows with equal P_Fix_Cd may change their relative
            // order.
            this.Sort(this.SortByPFixCd);
        }

        private int SortByPFixCd(SrvcTax_Ret_Mn lFirst, SrvcTax_Ret_Mn pSecond)
        {
            // A null P_Fix_Cd on the first argument throws here. Fields start as "", so only a
            // setter that stores null can cause this.
            return lFirst.P_Fix_Cd.CompareTo(pSecond.P_Fix_Cd);
        }
    }
}
