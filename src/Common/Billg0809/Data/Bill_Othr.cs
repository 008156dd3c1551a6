/*
 * Models one line item of a bill, mapped to table Bill_Othr. Its first four key columns name the
 * parent Bill_Mn row, and Bl_Ctr names the item within that bill. ConstructGridDisplayData merges
 * stored items with master particulars so a grid gets one row per particular. BillMainKey rebuilds
 * the same key string that Bill_Mn builds, so items can be matched to their bill.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using tattva2;
using tattva2.sql;
using tattva2.forms;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Billg0809.Data {
    [Serializable]
    [Migration(typeof(cs_Billg.Library.Bill_Othr))]
    [TableAttribute(typeof(IT0809), Name = "Bill_Othr")]
    public class Bill_Othr {

        /// <summary>
        /// Stays at -1 until a parent's key is copied in, as BillInfo.SetDefaults does.
        /// </summary>
        private Int64 mCo_Ctr = -1;
        private int mBl_Fin_Yr = 0;
        private string mBl_Srl = "";
        private int mBl_No = 0;
        private int mBl_Ctr = 0;
        private string mBl_Desc = "";
        private int mBl_STx_Yn = 0;
        private double mBl_Amt = 0;
        private string mCateg = "";

        public Bill_Othr() { }

        /// <summary>
        /// Builds one row per master particular, in the order of pMstItms. Each row is the stored
        /// item whose Bl_Ctr equals the particular's Ctr, or else a new item filled from the master
        /// with amount 0. Stored items with no matching particular are left out of the result.
        /// </summary>
        public static Bill_Othr[] ConstructGridDisplayData(Bill_Othr[] pItems, Mst_Byl_Partic[] pMstItms) {
            List<Bill_Othr> lBylItem = new List<Bill_Othr>();
            foreach (Mst_Byl_Partic lMst in pMstItms) {
                Bill_Othr lTmpOthr = null;
                // Linear search, so if pItems holds duplicate counters the first match wins.
                foreach (Bill_Othr li in pItems) {
                    if (li.Bl_Ctr.Equals(lMst.Ctr)) {
                        lTmpOthr = li;
                        break;
                    }
                }
                if (lTmpOthr == null) {
                    // A new item keeps Bl_Amt 0 and the default key fields, so
                    // BillOthrColln.Filter drops it until an amount is entered.
                    lTmpOthr = new Bill_Othr();

                    lTmpOthr.Bl_Ctr = lMst.Ctr;
                    lTmpOthr.Bl_Desc = lMst.Bl_Desc;
                    lTmpOthr.Bl_STx_Yn = lMst.Bl_STx_YN;
                    lTmpOthr.Categ = lMst.Bl_Categ;
                }
                lBylItem.Add(lTmpOthr);
            }
            return lBylItem.ToArray();
        }


        [Column(Key=true, NotNull=true)]
        [Reference(typeof(Bill_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20)]
        public Int64 Co_Ctr {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }


        [Reference(typeof(Bill_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        [Column(Key = true, NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(4)]
        public int Bl_Fin_Yr {
            get { return this.mBl_Fin_Yr; }
            set { this.mBl_Fin_Yr = value; }
        }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(Key = true, NotNull = true)]
        [Data(1)]
        [Reference(typeof(Bill_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        public string Bl_Srl {
            get { return this.mBl_Srl; }
            set { this.mBl_Srl = value; }
        }

        [Column(Key = true, NotNull = true)]
        [Reference(typeof(Bill_Mn), Update = RefUpdate.Restrict, Delete = RefDelete.Restrict)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(5)]
        public int Bl_No {
            get { return this.mBl_No; }
            set { this.mBl_No = value; }
        }

        /// <summary>
        /// Key column like the four above but without a Reference to Bill_Mn; it tells items of one
        /// bill apart and is the value matched against Mst_Byl_Partic.Ctr.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(Key = true)]
        [Data(2)]
        public int Bl_Ctr {
            get { return this.mBl_Ctr; }
            set { this.mBl_Ctr = value; }
        }

        [Column(NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(240, NullValue = "")]
        public string Bl_Desc {
            get { return this.mBl_Desc; }
            set { this.mBl_Desc = value; }
        }

        [ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = true)]
        [Data(1, NullValue = 0)]
        public int Bl_STx_Yn {
            get { return this.mBl_STx_Yn; }
            set { this.mBl_STx_Yn = value; }
        }

        /// <summary>
        /// Stored with two decimals; BillOthrColln.Filter treats only values above zero as real
        /// items.
        /// </summary>
        [Column(NotNull = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(15, NullValue = 0d, Decimals = 2)]
        public double Bl_Amt {
            get { return this.mBl_Amt; }
            set { this.mBl_Amt = value; }
        }


        [Data(7, NullValue = "")]
        [Column(NotNull=false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Categ {
            get { return this.mCateg; }
            set { this.mCateg = value; }
        }

        /// <summary>
        /// Same format as Bill_Mn.BillMainKey, e.g. Co_Ctr 12, year 2008, serial A, number 45 gives
        /// 12:2008:A:45; BillInfo.SetBylItems relies on the two strings matching exactly.
        /// </summary>
        public string BillMainKey {
            get {
                return Co_Ctr + ":" +
                    Bl_Fin_Yr + ":" +
                    Bl_Srl + ":" +
                    Bl_No;
            }
        }
    }
}
