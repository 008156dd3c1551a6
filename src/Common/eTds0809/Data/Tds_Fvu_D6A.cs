/*
 * Describes one stored Tds_Fvu_D6A row, a set of text values tied to a Tds_Fvu_SD row. Its key has
 * seven columns: four numeric ones tagged CsvIgnore, plus Batch_No, SalDtl_RecoNo and
 * D6ADtl_RecoNo. Six of these reference Tds_Fvu_SD with cascading update and restricted delete.
 * Every non-key value, the amount included, is held as a string.
 */
using System;
using System.Windows.Forms;

using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;
using csv = tattva2.csv;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
    [Serializable]
    [TableAttribute(typeof(IT0809), Name = "Tds_Fvu_D6A")]
    [csv.CsvAttribute]
    public class Tds_Fvu_D6A
    {
        /// <summary>
        /// Starts at -1, matching the NullValue declared on Cust_Id.
        /// </summary>
        private long mCust_Id = (long)-1;
        private int mKyForm_No = 0;
        private int mKyQrtr_No = 0;
        private int mKyReturn_Ctr = 0;
        private string mLine_No = "";
        /// <summary>
        /// A new row starts with Reco_Type "C6A" and Batch_No "1" until a caller sets other values.
        /// </summary>
        private string mReco_Type = "C6A";
        private string mBatch_No = "1";
        private string mSalDtl_RecoNo = "";
        private string mD6ADtl_RecoNo = "";
        private string mD6ASec_Id = "";
        private string mDednD6A_Amt = "";
        private string mReco_Hash = "";

        public Tds_Fvu_D6A() { }

        /// <summary>
        /// These attributes sit above a blank line but still apply to Cust_Id; it and the three key
        /// columns that follow are the only ones tagged CsvIgnore.
        /// </summary>
        [csv.CsvIgnore, TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(20, NullValue = (long)-1)]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]

        public long Cust_Id { get { return mCust_Id; } set { mCust_Id = value; } }

        //----------------------------------------------------
        [csv.CsvIgnore, TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public int KyForm_No { get { return mKyForm_No; } set { mKyForm_No = value; } }

        [csv.CsvIgnore, TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public int KyQrtr_No { get { return mKyQrtr_No; } set { mKyQrtr_No = value; } }

        [csv.CsvIgnore, TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(3, NullValue = 0)]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public int KyReturn_Ctr { get { return mKyReturn_Ctr; } set { mKyReturn_Ctr = value; } }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = true)]
        public string Line_No { get { return mLine_No; } set { mLine_No = value; } }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(3, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        public string Reco_Type { get { return mReco_Type; } set { mReco_Type = value; } }

        //----------------------------------------------------
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public string Batch_No { get { return mBatch_No; } set { mBatch_No = value; } }

        /// <summary>
        /// SalDtl_RecoNo is both a key column and a reference, so together with Batch_No and the
        /// four numeric keys it names the Tds_Fvu_SD row this one is tied to.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(Key = true)]
        [Reference(typeof(Tds_Fvu_SD), Update = RefUpdate.Cascade, Delete = RefDelete.Restrict)]
        public string SalDtl_RecoNo { get { return mSalDtl_RecoNo; } set { mSalDtl_RecoNo = value; } }

        /// <summary>
        /// The only key column without a Reference, so it alone tells apart rows that point at the
        /// same Tds_Fvu_SD row.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(Key = true)]
        public string D6ADtl_RecoNo { get { return mD6ADtl_RecoNo; } set { mD6ADtl_RecoNo = value; } }

        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(18, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        public string D6ASec_Id { get { return mD6ASec_Id; } set { mD6ASec_Id = value; } }

        /// <summary>
        /// The amount is a string property declared with size 18, so no arithmetic is done on it in
        /// this class.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(18, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        public string DednD6A_Amt { get { return mDednD6A_Amt; } set { mDednD6A_Amt = value; } }
        
        /// <summary>
        /// Declared with size 25, the largest size in this class.
        /// </summary>
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        public string Reco_Hash { get { return mReco_Hash; } set { mReco_Hash = value; } }
    }
}
