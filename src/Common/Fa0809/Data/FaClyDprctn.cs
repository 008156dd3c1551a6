/*
 * Describes depreciation rows (Fa_Cly_DprMn) keyed by customer, year and a running counter, each
 * optionally linked to an account. DprctnInfo carries the groups, accounts, miscellaneous records
 * and depreciation rows together. Opening value, the two addition amounts and deductions are
 * stored as inputs, while the fields under the computable heading hold values set from outside.
 * SetDefaults stamps customer and year onto every row and numbers them, so the three-part key is
 * unique within one customer and year. A row with Acc_Code 7 and only Dpr_Dedtns 500 counts as
 * valid, while a row with Acc_Code -1L never does.
 */
using BrileNex.Apps0809.Data;
using System;
using tattva2.forms;
using tattva2.sql;
using cs_Fa.Library0708;
using tattva2.csv;

namespace BrileNex.Fa0809.Data
{
    [Serializable]
    [tattva2.sql.Table(typeof(BrileNex.ITax0809.Data.IT0809), Name = "Fa_Cly_DprMn")]
    public class Fa_Cly_DprMn
    {
        /// <summary>
        /// Cust_Id, Year_CN and Ctr_Dpr together form the primary key; Ctr_Dpr stays 0 until
        /// SetDefaults numbers the row.
        /// </summary>
        long mCust_Id = -1L;
        int mYear_CN = 1;
        int mCtr_Dpr = 0, mDpr_Method = 1;
        long mAcc_Code = -1L;
        string mNrrtns = string.Empty;
        double mDpr_Rate = 0, mDpr_Opng = 0, mDpr_Add_B4S = 0, mDpr_Add_AfS = 0, mDpr_Dedtns = 0, 
            mDpr_UpTo31_3=0, mDpr_WrtnBakInYr=0, mNet_PrvsYr=0;
        

        public Fa_Cly_DprMn() { }

        [tattva2.Data(20, NullValue = -1L)]
        [tattva2.sql.Column(Key = true, NotNull = true)]
        [tattva2.sql.Reference(typeof(Fa_Cly_Misc), Update = RefUpdate.None, Delete = RefDelete.None)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        [tattva2.Data(1)]
        [tattva2.sql.Column(Key = true, NotNull = true)]
        [tattva2.sql.Reference(typeof(Fa_Cly_Misc), Update = RefUpdate.None, Delete = RefDelete.None)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Year_CN { get { return mYear_CN; } set { mYear_CN = value; } }

        [tattva2.sql.Column(Key = true, NotNull = true)]
        [tattva2.Data(3)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Ctr_Dpr { get { return mCtr_Dpr ; } set { mCtr_Dpr = value; } }

        [tattva2.sql.Column(NotNull = true)]
        [tattva2.Data(1, NullValue = 0)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public int Dpr_Method { get { return mDpr_Method; } set { mDpr_Method = value; } }

        /// <summary>
        /// Optional account link: the column is not NotNull, -1L is its null value, and it declares
        /// Set for both update and delete, where the key references declare None.
        /// </summary>
        [tattva2.sql.Column,
         tattva2.Data(20, NullValue = -1L)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Reference(typeof(Fa_Cly_Acc), Update = RefUpdate.Set, Delete = RefDelete.Set)]
        public long Acc_Code { get { return mAcc_Code; } set { mAcc_Code = value; } }
        
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(250, NullValue = "")]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public string Nrrtns { get { return mNrrtns; } set { mNrrtns = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(5, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_Rate { get { return mDpr_Rate; } set { mDpr_Rate = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_Opng { get { return mDpr_Opng; } set { mDpr_Opng = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_Add_B4S { get { return mDpr_Add_B4S; } set { mDpr_Add_B4S = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_Add_AfS { get { return mDpr_Add_AfS; } set { mDpr_Add_AfS = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_Dedtns { get { return mDpr_Dedtns; } set { mDpr_Dedtns = value; } }

        ////////////////
        //Computable Fields
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_UpTo31_3 { get { return mDpr_UpTo31_3; } set { mDpr_UpTo31_3 = value; } }        
        
        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Dpr_WrtnBakInYr { get { return mDpr_WrtnBakInYr; } set { mDpr_WrtnBakInYr = value; } }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.Data(15, NullValue = 0.0, Decimals = 2)]
        [TextBox(HelpFile = "csHelp0809.chm", DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public double Net_PrvsYr { get { return mNet_PrvsYr; } set { mNet_PrvsYr = value; } }

        //Indicates if a valid row - needs an account and an opening bal, additions or deductions
        public bool IsValidRow { get { return (Acc_Code != -1L) && (((Dpr_Opng > 0) || (Dpr_Add_AfS > 0) || (Dpr_Add_B4S > 0)) || (Dpr_Dedtns>0)); } }
        /// <summary>
        /// Comma-joined primary-key text, e.g. customer 12, year 1, counter 3 gives "12,1,3".
        /// </summary>
        public string DprKey { get { return Cust_Id + "," + Year_CN + "," + Ctr_Dpr; } }
    }

    [Serializable]
    public class DprctnInfo : ReqSsnKey
    {
        int mYear_CN = 1;
        public Fa_Cly_Group[] MstClyGrp = new Fa_Cly_Group[0];
        public Fa_Cly_Acc[] MstClyAcc = new Fa_Cly_Acc[0];
        public Fa_Cly_Misc[] FaClyMisc = new Fa_Cly_Misc[0];
        /// <summary>
        /// All four arrays start empty rather than null.
        /// </summary>
        public Fa_Cly_DprMn[] DprMns = new Fa_Cly_DprMn[0];
        
        public DprctnInfo(int pYear_CN) { mYear_CN = pYear_CN; }
        public int Year_CN { get { return mYear_CN; } }

        /// <summary>
        /// Numbers rows 1, 2, 3 and so on in array order, overwriting any existing Ctr_Dpr, and
        /// gives every row the same depreciation method; a second call renumbers from 1.
        /// </summary>
        public void SetDefaults(long pCustId, int pYear, int pDprMethod)
        {
            int xRefNo = 1;
            foreach (Fa_Cly_DprMn xDprMn in DprMns)
            {
                xDprMn.Cust_Id = pCustId; xDprMn.Year_CN = pYear; xDprMn.Ctr_Dpr = xRefNo++; xDprMn.Dpr_Method = pDprMethod;
            } 
        }
        /// <summary>
        /// Numbers rows the same way as the other overload but leaves each row's Dpr_Method
        /// unchanged.
        /// </summary>
        public void SetDefaults(long pCustId, int pYear)
        {
            int xRefNo = 1;
            foreach (Fa_Cly_DprMn xDprMn in DprMns)
            {
                xDprMn.Cust_Id = pCustId; xDprMn.Year_CN = pYear; xDprMn.Ctr_Dpr = xRefNo++; 
            }
        }
    }
}
