/*
 * Holds one row of the Anx_Cg_Othr table, which is an expense line under an Anx_Cg_Mn entry, and
 * builds the full row lists that grids show. Its six key columns are Cust_Id, Year_CN, Cg_Module,
 * Cg_Ctr, Cg_SubModule and Cg_SCtr. The first four of these also reference Anx_Cg_Mn and cascade
 * on update and delete. IndivDdns and ConstructGridDisplayData both line saved rows up against a
 * list of parameter codes and fill any gaps with new blank rows, so the caller gets one row per
 * expected slot.
 */
using System;
using System.Windows.Forms;
using tattva2;
using tattva2.forms;
using tattva2.sql;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using cyraVel.Library0708;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    [TableAttribute(typeof(IT0809), Name = "Anx_Cg_Othr")]
    [Migration(typeof(cyraVel.Library0708.Anx_Cg_Othr))]
    public class Anx_Cg_Othr : iCustId
    {
        /// <summary>
        /// Returns an array with the same length and order as the parameter list fetched for pFxCd.
        /// Slot i holds the first row in pDataItems whose P_Fix_Cd equals parameter i's code, or a
        /// new row if none matches. Rows whose code matches no parameter are left out, and matched
        /// rows are returned as the same objects rather than copies.
        /// </summary>
        public static Anx_Cg_Othr[] IndivDdns(Anx_Cg_Othr[] pDataItems, string pFxCd)
        {
            // The second index is the code's length plus two, so a five-character pFxCd passes 7.
            Parameter[] lParams = MasterParams.Instance[pFxCd, pFxCd.Length + 2];
            Anx_Cg_Othr[] lUpdtdItems = new Anx_Cg_Othr[lParams.Length];
            for (int lIndx = 0; lIndx < lParams.Length; lIndx++)
            {
                foreach (Anx_Cg_Othr lDataItem in pDataItems)
                {
                    if (lParams[lIndx].P_Fix_Cd.Equals(lDataItem.P_Fix_Cd))
                    {
                        lUpdtdItems[lIndx] = lDataItem;
                        break;
                    }
                }
                // A new row takes its code, section and description from the parameter and leaves
                // its amount and key fields at their defaults.
                if (lUpdtdItems[lIndx] == null)
                {
                    lUpdtdItems[lIndx] = new Anx_Cg_Othr();
                    lUpdtdItems[lIndx].P_Fix_Cd = lParams[lIndx].P_Fix_Cd;
                    lUpdtdItems[lIndx].Cg_Sectn = lParams[lIndx].P_Sections;
                    lUpdtdItems[lIndx].Cg_Desc = lParams[lIndx].P_Items;
                }
            }
            return lUpdtdItems;
        }

        /// <summary>
        /// Builds one grid row for each code in pPFxCds after the first. Index 0 is skipped, and
        /// each index from 1 upward is also the Cg_SCtr being looked for. With four codes the
        /// result has three rows, for SCtr 1, 2 and 3.
        /// </summary>
        public static Anx_Cg_Othr[] ConstructGridDisplayData(Anx_Cg_Othr[] pItems, string pPreFix, string[] pPFxCds)
        {
            System.Collections.Generic.List<Anx_Cg_Othr> lControls = new System.Collections.Generic.List<Anx_Cg_Othr>();

            for (int lIndx = 1; lIndx < pPFxCds.Length; lIndx++)
            {
                Parameter lParam = MasterParams.Instance.GetByPFixCd(pPFxCds[lIndx]);
                Anx_Cg_Othr lMatching = null;
                foreach (Anx_Cg_Othr lCgOth in pItems)
                {
                    // A saved row matches on its Cg_SCtr and on the first six characters of its
                    // code equalling pPreFix, not on the code at this index. The length test keeps
                    // Substring from throwing on codes shorter than six characters.
                    if (lCgOth.Cg_SCtr == lIndx 
                        && lCgOth.mP_Fix_Cd.Length >= 6
                        && lCgOth.mP_Fix_Cd.Substring(0, 6) == pPreFix)
                    { 
                        lMatching = lCgOth;
                        break;
                    }
                }
                // An unmatched slot gets a blank row carrying this index's code and counter plus
                // the parameter's description, so the grid has no gaps.
                if (lMatching == null)
                {
                    lMatching = new Anx_Cg_Othr();
                    lMatching.P_Fix_Cd = pPFxCds[lIndx];
                    lMatching.Cg_SCtr = lIndx;
                    lMatching.Cg_Desc = lParam.P_Items;
                }
                lControls.Add(lMatching);
            }

            return lControls.ToArray();
        }

        /// <summary>
        /// -1 matches the NullValue on Cust_Id, so a fresh row reads as having no customer yet.
        /// </summary>
        private long mCust_Id = -1L;

        [Data(20, NullValue = -1L)]
        [Column(Key = true, NotNull = true)]
        [Reference(typeof(Anx_Cg_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        int mYear_CN = 1;
        [Reference(typeof(Anx_Cg_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(1, NullValue = 0)]
        [Column(Key = true, NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Year_CN
        {
            get { return mYear_CN; }
            set { mYear_CN = value; }
        }

        private int mCg_Module = 1;
        [Data(1, NullValue = 0)]
        [Column(Key = true, NotNull = true)]
        [Reference(typeof(Anx_Cg_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Cg_Module
        {
            get { return mCg_Module; }
            set { mCg_Module = value; }
        }

        int mCg_Ctr = 0;
        [Column(Key = true, NotNull = true)]
        [Reference(typeof(Anx_Cg_Mn), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(5, NullValue = 0)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Cg_Ctr
        {
            get { return mCg_Ctr; }
            set { mCg_Ctr = value; }
        }

        /// <summary>
        /// SpecInfo.SetDefaults sets this to 1 for an expense tied to one main item and to 3 for a
        /// common expense, and SpecInfo.SetExp_CommnItems sorts incoming rows by the same value.
        /// </summary>
        int mCg_SubModule = 0;
        [Data(1, NullValue = 0)]
        [Column(Key = true, NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Cg_SubModule
        {
            get { return mCg_SubModule; }
            set { mCg_SubModule = value; }
        }


        /// <summary>
        /// Position of the row within its group; SpecInfo.SetDefaults numbers it from 1 and
        /// ConstructGridDisplayData matches on it.
        /// </summary>
        int mCg_SCtr = 0;
        [Data(4, NullValue = 0)]
        [Column(Key = true, NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int Cg_SCtr
        {
            get { return mCg_SCtr; }
            set { mCg_SCtr = value; }
        }

        /// <summary>
        /// Not part of the key. It references Parameter, and deleting that parameter resets this
        /// column to its default instead of deleting the row.
        /// </summary>
        string mP_Fix_Cd = "";
        [Column(NotNull = false)]
        [Reference(typeof(Parameter), Update = RefUpdate.Cascade, Delete = RefDelete.SetDefault)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }
        
        string mCg_Sectn = "";
        [Data(10, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string Cg_Sectn
        {
            get { return mCg_Sectn; }
            set { mCg_Sectn = value; }
        }

        string mCg_Desc = "";
        [Data(50, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string Cg_Desc
        {
            get { return mCg_Desc; }
            set { mCg_Desc = value; }
        }

        double mCg_Amt = 0;
        [Data(15, Decimals = 2, NullValue = 0d)]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Cg_Amt
        {
            get { return mCg_Amt; }
            set { mCg_Amt = value; }
        }
    }
}
