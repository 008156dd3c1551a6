/*
 * Defines the catalogue of billable service descriptions as a serializable row class tied to the
 * Mst_Byl_Partic table. A static constructor builds fifteen seed rows that InitialMstData exposes.
 * Static helpers pull the Bl_Desc strings out of an array and test a list for an exact
 * description. MstBParticColl sorts rows by description, and MstBParticInfo carries rows and
 * category rows between layers and can renumber Ctr in array order.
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
    [Serializable]
    [TableAttribute(typeof(IT0809), Name="Mst_Byl_Partic")]
    [Migration(typeof(cs_Billg.Library.Mst_Byl_Partic))]
    public class Mst_Byl_Partic
    {
        private long mRow_Id = -1;
        private int mCtr=0;
        private string mBlDesc="";
        private int mBlSTxYN = 1;
        private string mBlCateg = "IT";

        /// <summary>
        /// Produces one Bl_Desc per row, in the same order as lItems. An empty array gives an empty
        /// result, and a null array throws at lItems.Length.
        /// </summary>
        public static string[] GetStringArray(Mst_Byl_Partic[] lItems)
        {
            string[] pStrDesc = new string[lItems.Length];
            for (int i = 0; i < pStrDesc.Length; i++) 
            {
                pStrDesc[i] = lItems[i].Bl_Desc;
            }
            return pStrDesc;
        }

        public static bool ParticListHasItem
        (
            List<Mst_Byl_Partic> pList, string pItem
        )
        {
            // Converts the list to an array, then to its descriptions, and compares each with
            // string.Equals, an ordinal, case-sensitive match. It returns false for an empty list
            // or a null pItem, stops at the first hit, and throws if an earlier row has a null
            // Bl_Desc.
            string[] pStrDesc = GetStringArray(pList.ToArray());
            bool pHasIt = false;
            for (int i = 0; i < pStrDesc.Length; i++)
            {
                if (pStrDesc[i].Equals(pItem))
                {
                    pHasIt = true;
                    break;
                }
            }
            return pHasIt;
        }

        /// <summary>
        /// Filled once by the static constructor and returned as the same instance by
        /// InitialMstData, so changes made through it are seen by all callers.
        /// </summary>
        private static Mst_Byl_Partic[] sMstInitialData;
        static Mst_Byl_Partic()
        {
            sMstInitialData = new Mst_Byl_Partic[0];

            List<Mst_Byl_Partic> lMst_BylPartList = new List<Mst_Byl_Partic>();
            Mst_Byl_Partic lMst_BylPart = null;

            {
                #region
				
				// Seed rows pass the same number as row id and Ctr, from 1 to 15 in list order.
				// Bl_STx_YN is 2 for every row except the eleventh, which passes 1. Bl_Categ is
				// one of IT, WT, ST or OTH.
				lMst_BylPart = new Mst_Byl_Partic(1, 1, 
					"Preparing & Filing the Income-Tax Return for the Year ended 2007-2008", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(2, 2, 
					"Internal Audit Fees for the month of ...`2007.", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(3, 3, 
					"Tax Audit Fees for the Year ended 2007-2008 & Audit Report u/s 44AB in Form 3CA & 3CD", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(4, 4, 
					"Audit Fees for the Year ended 2007-2008", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(5, 5, 
					"Attending to Income Tax matters for the Year ended 2007-2008", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(6, 6, 
					"Attending to Wealth Tax matters for the Year ended 2007-2008", 2,
					"WT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(7, 7, 
					"Drafting & Engrossing the Partnership deed and attending the Registeration matters", 2,
					"OTH"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(8, 8, 
					"Cost of Stamp Paper", 2,
					"OTH"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(9, 9, 
					"Registeration fees", 2,
					"OTH"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(10, 10, 
					"Account writing Charges for the period 01/04/2006 to 31/03/2007", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(11, 11, 
					"Account writing Charges for the period 01/04/2006 to 31/03/2007 & Filing Income Tax Return for Ass.Yr.2007-2008", 1,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(12, 12, 
					"Filing Sales Tax (BST & CST) & Annual Return for the period 01/04/2006 to 31/03/2007", 2,
					"ST"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(13, 13, 
					"Statutory Audit Fees for Audit under Companies Act for the year ended 31/03/2005", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(14, 14, 
					"Compilation & Procurement of Income Tax clearence certificate for the Financial Year 2007-08", 2,
					"IT"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				

				lMst_BylPart = new Mst_Byl_Partic(15, 15, 
					"Drafting & Compilation of Project Report & Complettion of Bank documentation & Followup Work for procurement of Loan", 2,
					"OTH"
				);
				lMst_BylPartList.Add(lMst_BylPart);
				
                #endregion
            }

            sMstInitialData = lMst_BylPartList.ToArray();
        }
        [InitialData]
        public static Mst_Byl_Partic[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }

        /// <summary>
        /// Minimal Constructor
        /// </summary>
        public Mst_Byl_Partic
        (
            long pRow_Id, int pCtr, string pBlDesc, int pBlSTxYN, string pBlCateg
        )
        {
            // Ctr, description, Bl_STx_YN and category are copied from the arguments.
            this.mCtr = pCtr;
            this.mBlDesc = pBlDesc;
            this.mBlSTxYN = pBlSTxYN;
			this.mBlCateg = pBlCateg;
        }

        /// <summary>
        /// Leaves Bl_STx_YN at 1 and Bl_Categ at IT, which differ from the values most seed rows
        /// pass.
        /// </summary>
        public Mst_Byl_Partic()
        { }

        #region Get / Set Methods
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(20, NullValue=-1L)]
        [Column(Key=true, AutoIncrement=true)]
        public long Row_Id
        {
            get { return mRow_Id; }
            set { mRow_Id = value; }

        }
        /// <summary>
        /// Declared NotNull with no NullValue. MstBParticInfo.SetCtr rewrites it from array
        /// position.
        /// </summary>
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(3)]
        [Column(NotNull=true)]
        public int Ctr
        {
            get { return mCtr; }
            set { mCtr = value; }

        }
        [TextBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(240, NullValue = "")]
        [Column(NotNull=true)]
        public string Bl_Desc
        {
            get { return mBlDesc; }
            set { mBlDesc = value; }

        }
        /// <summary>
        /// Its field default is 1 while its declared NullValue is 0, so an unset row and a null
        /// column do not read the same.
        /// </summary>
        [ComboBox(DataUpdate=DataSourceUpdateMode.Never,HelpFile="csHelp0809.chm")]
        [Data(1, NullValue = 0)]
        [Column(NotNull=false)]
        public int Bl_STx_YN
        {
            get { return mBlSTxYN; }
            set { mBlSTxYN = value; }

        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(7, NullValue = "")]
        [Column(NotNull = false)]
        public string Bl_Categ
        {
            get { return mBlCateg; }
            set { mBlCateg = value; }
        }
        #endregion

        /// <summary>
        /// Builds the same array as GetStringArray: one Bl_Desc per element, in input order.
        /// </summary>
        public static string[] GetParticArray(Mst_Byl_Partic[] lItems)
        {
            string[] pPartDesc = new string[lItems.Length];
            for (int i = 0; i < pPartDesc.Length; i++) 
            {
                pPartDesc[i] = lItems[i].Bl_Desc;
            }
            return pPartDesc;
        }
    }

    public class MstBParticColl : List<Mst_Byl_Partic>
    {
        public MstBParticColl()
        { }
        public MstBParticColl(IEnumerable<Mst_Byl_Partic> pMains)
        { this.AddRange(pMains); }

        /// <summary>
        /// Sorts in place through the private comparison below. List.Sort is not stable, so rows
        /// with equal descriptions may swap places.
        /// </summary>
        public void SortByDesc()
        {
            this.Sort(SortByDesc);
        }

        private int SortByDesc
        (
            Mst_Byl_Partic pFirst,
            Mst_Byl_Partic pSecond
        )
        {
            // string.CompareTo uses the current culture. A null Bl_Desc on the first argument
            // throws, while a null on the second sorts it before any non-null text.
            return pFirst.Bl_Desc.CompareTo(pSecond.Bl_Desc);
        }
    }


    [Serializable]
    public class MstBParticInfo : ReqSsnKey
    {
		/// <summary>
		/// Numbers rows 1, 2, 3 and so on in their current array order. Example: three rows get Ctr
		/// 1, 2, 3 whatever values they held before. MstCtgMn is not touched.
		/// </summary>
		public void SetCtr()
        {
            int mCtr = 1;
            foreach (Mst_Byl_Partic pMain in this.MstParticMn)
            {
                pMain.Ctr = mCtr++;
            }
        }

        /// <summary>
        /// Both arrays start empty, so SetCtr on a new instance does nothing instead of failing.
        /// </summary>
        public Mst_Byl_Partic[] MstParticMn = new Mst_Byl_Partic[0];

        public Mst_Byl_Catgory[] MstCtgMn = new Mst_Byl_Catgory[0];
    }
}
