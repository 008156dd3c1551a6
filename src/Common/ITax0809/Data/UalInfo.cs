/*
 * Defines Anx_UAL_Mn, a table-mapped row of loss and credit amounts for one customer, module and
 * assessment year, and UalInfo, a request holding two arrays of these rows. Cust_Id references
 * Mst_Cly_Off, with update and delete both restricted. UalInfo.SplitModules sorts incoming rows by
 * Module into the two arrays. SetCustId_AssYr later stamps the customer and re-applies each
 * array's module. ConstructGridDisplayData pads a row set to one row per year over a fixed run of
 * years for display.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Data;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using System.Windows.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    [Serializable, Table(typeof(IT0809), Name = "Anx_UAL_Mn")]
    public class Anx_UAL_Mn : iCustId
    {
        /// <summary>
        /// Number of consecutive assessment years, starting at 2000, that ConstructGridDisplayData
        /// emits.
        /// </summary>
        private const int sLossYearsCount = 8;
        /// <summary>
        /// Always returns eight rows, for Ass_Yr 2000 to 2007 in ascending order. For each year it
        /// takes the first input row with that year. A missing year gets a new blank row with that
        /// year, Module pModu and the default Cust_Id of -1. Input rows with other years, and later
        /// duplicates of a year, are left out.
        /// </summary>
        public static Anx_UAL_Mn[] ConstructGridDisplayData(Anx_UAL_Mn[] pItems, int pModu)
        {
            List<Anx_UAL_Mn> lUal = new List<Anx_UAL_Mn>();
            int lYearCounter = 2000;
            while (lYearCounter < (2000 + sLossYearsCount))
            {
                Anx_UAL_Mn lUalItem = null;
                foreach (Anx_UAL_Mn lUalTemp in pItems)
                {
                    if (lUalTemp.Ass_Yr == lYearCounter)
                    {
                        lUalItem = lUalTemp;
                        break;
                    }
                }

                if (lUalItem == null)
                {
                    lUalItem = new Anx_UAL_Mn();
                    lUalItem.Ass_Yr = lYearCounter;
                    lUalItem.Module = pModu;
                }
                lUal.Add(lUalItem);
                lYearCounter++;
            }
            return lUal.ToArray();
        }

        /// <summary>
        /// Defaults are Cust_Id -1, Module O1_AssesseePaid, year 0, all amounts 0, and both dates
        /// set to UtilsDate.DateBad.
        /// </summary>
        private long mCust_Id = -1;
        private int mModule = (int)CoreModules.O1_AssesseePaid;
        private int mAss_Yr = 0;
        private double mHp_L = 0;
        private double mSpec_L = 0;
        private double mBusns_L = 0;
        private double mDprctn_L = 0;
        private double mS_Term_L = 0;
        private double mL_Term_L = 0;
        private double mIfos_L = 0;
        private double mMat_Cr = 0;
        private double mAlwc_35_4_L = 0;
        private double mR_Horse_L = 0;
        private DateTime mRtrn_Filed_Dt = UtilsDate.DateBad;
        private DateTime mRtrn_Due_Dt = UtilsDate.DateBad;
        public Anx_UAL_Mn() { }

        /// <summary>
        /// Cust_Id, Module and Ass_Yr all carry Key = true, so together they identify a row.
        /// </summary>
        [Column(Key = true, NotNull = true), Reference(typeof(Mst_Cly_Off), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict), Data(20, NullValue = -1L)]
        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }
        [TextBox(DataUpdate = DataSourceUpdateMode.Never), Column(Key = true, NotNull = true), Data(1, NullValue = 0)]
        public int Module { get { return mModule; } set { mModule = value; } }
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Column(Key = true), Data(4)]
        public int Ass_Yr { get { return mAss_Yr; } set { mAss_Yr = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Hp_L { get { return mHp_L; } set { mHp_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Spec_L { get { return mSpec_L; } set { mSpec_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Busns_L { get { return mBusns_L; } set { mBusns_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Dprctn_L { get { return mDprctn_L; } set { mDprctn_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double S_Term_L { get { return mS_Term_L; } set { mS_Term_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double L_Term_L { get { return mL_Term_L; } set { mL_Term_L = value; } }
        /// <summary>
        /// Not backed by a field. For example, S_Term_L 100 and L_Term_L 50 give 150.
        /// </summary>
        public double Cg_L { get { return S_Term_L + L_Term_L; } }

        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Ifos_L { get { return mIfos_L; } set { mIfos_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Mat_Cr { get { return mMat_Cr; } set { mMat_Cr = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double Alwc_35_4_L { get { return mAlwc_35_4_L; } set { mAlwc_35_4_L = value; } }
        [Column(NotNull = false), TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm"), Data(15, Decimals = 2, NullValue = 0d)]
        public double R_Horse_L { get { return mR_Horse_L; } set { mR_Horse_L = value; } }

        [Column(NotNull = false), Data()]
        public DateTime Rtrn_Filed_Dt { get { return mRtrn_Filed_Dt; } set { mRtrn_Filed_Dt = value; } }
        /// <summary>
        /// Text form of Rtrn_Filed_Dt, converted through UtilsDate in both directions; setting it
        /// replaces the DateTime value.
        /// </summary>
        [MigrationIgnore]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Rtrn_Filed_Dt_Str { get { return UtilsDate.DateToString(Rtrn_Filed_Dt); } set { Rtrn_Filed_Dt = UtilsDate.StringToDate(value); } }
        [Column(NotNull = false), Data()]
        public DateTime Rtrn_Due_Dt { get { return mRtrn_Due_Dt; } set { mRtrn_Due_Dt = value; } }
        /// <summary>
        /// Text form of Rtrn_Due_Dt, handled the same way as Rtrn_Filed_Dt_Str.
        /// </summary>
        [MigrationIgnore]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Rtrn_Due_Dt_Str { get { return UtilsDate.DateToString(Rtrn_Due_Dt); } set { Rtrn_Due_Dt = UtilsDate.StringToDate(value); } }
        /// <summary>
        /// For example, 2005 gives "2005-2006".
        /// </summary>
        public string Ass_Yr2 { get { return mAss_Yr + "-" + (mAss_Yr + 1); } }
        /// <summary>
        /// For example, 2005 gives "2005-06" by taking characters 2 and 3 of the next year. The
        /// next year needs at least four digits, or Substring throws.
        /// </summary>
        [Data(7)]
        public string Ass_Yr3 { get { return Ass_Yr + "-" + (mAss_Yr + 1).ToString().Substring(2, 2); } }
        /// <summary>
        /// Sums all ten stored amounts, including Mat_Cr. Cg_L is not added separately, because its
        /// two parts already are.
        /// </summary>
        public double Tot_Amt { get { return (Hp_L + Spec_L + Busns_L + Dprctn_L + S_Term_L + L_Term_L + Ifos_L + Mat_Cr + Alwc_35_4_L + R_Horse_L); } }
        /// <summary>
        /// Any positive amount counts, except Mat_Cr, which counts only when Ass_Yr is after 2005.
        /// For example, a 2005 row with only Mat_Cr 100 gives false, while the same row for 2006
        /// gives true.
        /// </summary>
        public bool YearHasLosses { get { return (Hp_L > 0 || Spec_L > 0 || Busns_L > 0 || Dprctn_L > 0 || S_Term_L > 0 || L_Term_L > 0 || Ifos_L > 0 || (Mat_Cr > 0 && Ass_Yr > 2005) || Alwc_35_4_L > 0 || R_Horse_L > 0); } }
    }

    [Serializable]
    public class UalInfo : ReqSsnKey
    {
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(UalInfo));

        public Anx_UAL_Mn[] UalMn = new Anx_UAL_Mn[0];
        public Anx_UAL_Mn[] UalDisallwd = new Anx_UAL_Mn[0];

        /// <summary>
        /// Module 1 rows go to UalMn and Module 2 rows go to UalDisallwd; any other Module is
        /// dropped. Both arrays are replaced on each call.
        /// </summary>
        public void SplitModules(Anx_UAL_Mn[] pModul)
        {
            List<Anx_UAL_Mn> lUalMn = new List<Anx_UAL_Mn>();
            List<Anx_UAL_Mn> lUalDisallwd = new List<Anx_UAL_Mn>();
            foreach (Anx_UAL_Mn lItem in pModul)
            {
                switch (lItem.Module)
                {
                    case 1: lUalMn.Add(lItem); break;
                    case 2: lUalDisallwd.Add(lItem); break;
                }
            }
            UalMn = lUalMn.ToArray();
            UalDisallwd = lUalDisallwd.ToArray();
        }

        /// <summary>
        /// Sets Cust_Id on every row and forces Module to 1 or 2 by array. Rows placed in an array
        /// directly therefore end up with that array's module. Ass_Yr is not touched.
        /// </summary>
        public void SetCustId_AssYr(long pCustId)
        {
            foreach (Anx_UAL_Mn lUal in UalMn) { lUal.Cust_Id = pCustId; lUal.Module = 1; }
            foreach (Anx_UAL_Mn lUal in UalDisallwd) { lUal.Cust_Id = pCustId; lUal.Module = 2; }
        }
        /// <summary>
        /// Checks only UalMn, so rows in UalDisallwd alone do not count.
        /// </summary>
        public bool HasData { get { return UalMn.Length > 0; } }
    }
}
