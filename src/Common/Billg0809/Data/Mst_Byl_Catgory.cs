/*
 * Builds a fixed list of seven service categories once, in the static constructor, and hands out
 * that same array through InitialMstData. MstCategInfo carries a category array in a session
 * request and can renumber its counters by position. MstCatgryColl looks a category up by its
 * code.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using BrileNex.ITax0809.Data;
using System.Windows.Forms;

namespace BrileNex.Billg0809.Data
{
    /// <summary>
    /// Service category row. Its key is the pair Catgory_Code and Ctr.
    /// </summary>
    [Serializable]
    [TableAttribute(typeof(IT0809), Name="Mst_Byl_Catgory")]
    [Migration(typeof(cs_Billg.Library.Mst_Byl_Catgory))]
    public class Mst_Byl_Catgory
    {
        private static Mst_Byl_Catgory[] sMstInitialData;
        /// <summary>
        /// Runs once, before the type is first used, so the seed rows are built only once per
        /// application domain and are then shared.
        /// </summary>
        static Mst_Byl_Catgory()
        {
            sMstInitialData = new Mst_Byl_Catgory[0];

            List<Mst_Byl_Catgory> lMst_Byl_CatgoryList = new List<Mst_Byl_Catgory>();
            Mst_Byl_Catgory lMst_Byl_Catgory = null;

            {
                #region
				
				// Mst_Byl_Partic.Bl_Categ refers to these codes. Ctr runs 1 to 7 in list order.
				lMst_Byl_Catgory = new Mst_Byl_Catgory("IT", 1, "Income Tax");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("GT", 2, "Gift Tax");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("ST", 3, "Sales Tax");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("SRVTX", 4, "Service Tax");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("TDS", 5, "T. D. S.");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("WT", 6, "Wealth Tax");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
				
				lMst_Byl_Catgory = new Mst_Byl_Catgory("OTH", 7, "Others");
				lMst_Byl_CatgoryList.Add(lMst_Byl_Catgory);
				
                #endregion
            }

            // ToArray copies the references into a fixed-length array, so the rows themselves are
            // still the objects built above.
            sMstInitialData = lMst_Byl_CatgoryList.ToArray();
        }
        [InitialData]
        public static Mst_Byl_Catgory[] InitialMstData
        {
            get
            {
                // Every call returns the same array instance, so a caller that edits a seed row
                // changes what later callers see.
                return sMstInitialData;
            }
        }

        /// <summary>
        /// These defaults apply only to rows built with the parameterless constructor.
        /// </summary>
        private string mCatgory_Code = "";
        private int mCtr = 0;
        private string mCatgory_Desc = "";

        /// <summary>
        /// Minimal Constructor
        /// </summary>
        public Mst_Byl_Catgory
        (
            string pCatgory_Code, int pCtr, string pCatgory_Desc
        )
        {
            this.mCatgory_Code = pCatgory_Code;
            // Nothing checks the counter, so duplicate or zero values are accepted here.
            this.mCtr = pCtr;
            this.mCatgory_Desc = pCatgory_Desc;
        }

        public Mst_Byl_Catgory()
        { }

        #region Get / Set Methods
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(10, NullValue = "")]
        [Column(Key=true)]
        public string Catgory_Code
        {
            get { return mCatgory_Code; }
            set { mCatgory_Code = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(2, NullValue = 0)]
        [Column(Key=true)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(50, NullValue = "")]
        [Column(NotNull=true)]
        public string Catgory_Desc
        {
            get { return mCatgory_Desc; }
            set { mCatgory_Desc = value; }

        }
        #endregion
    }

    [Serializable]
    public class MstCategInfo : ReqSsnKey
    {
        /// <summary>
        /// Renumbers Ctr 1..n in array order. Because Ctr is part of the key, reordering the array
        /// before this call changes which code gets which number.
        /// </summary>
        public void SetCtr()
        {
            int mCtr = 1;
            foreach (Mst_Byl_Catgory pMain in this.MstCtgMn)
            {
                // The current value is assigned and then incremented. For example, an array
                // holding ST (Ctr 3) followed by IT (Ctr 1) ends with ST at 1 and IT at 2.
                pMain.Ctr = mCtr++;
            }
        }

        /// <summary>
        /// Starts empty, so SetCtr on a fresh object does nothing; assigning null here would make
        /// SetCtr throw.
        /// </summary>
        public Mst_Byl_Catgory[] MstCtgMn = new Mst_Byl_Catgory[0];
    }

    public class MstCatgryColl : List<Mst_Byl_Catgory>
    {
        /// <summary>
        /// Exact, case-sensitive match that returns the first row with the code, or null if none.
        /// "it" does not find "IT".
        /// </summary>
        public Mst_Byl_Catgory this[string pCtgCd]
        {
            get
            {
                Mst_Byl_Catgory lMst_Doc_Status = null;
                foreach (Mst_Byl_Catgory pMst_Doc_Status in this)
                {
                    // String == compares values ordinally, so a null pCtgCd matches only a row
                    // whose code is null.
                    if (pMst_Doc_Status.Catgory_Code == pCtgCd)
                    {
                        lMst_Doc_Status = pMst_Doc_Status;
                        // Stopping here keeps the first match. Because the key also includes Ctr,
                        // two rows may share a code, and any later row with that code is never
                        // returned by this indexer.
                        break;
                    }
                }
                // Null when no code matches, so callers must check the result before using it.
                return lMst_Doc_Status;
            }
        }
    }
}
