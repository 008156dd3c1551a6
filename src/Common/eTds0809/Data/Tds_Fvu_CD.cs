/*
 * Holds one row of the Tds_Fvu_CD table as a plain record. Each value lives in a private field
 * behind a get/set property that does not check, trim or convert what it is given. All behaviour
 * comes from attributes from the imported libraries: Table names IT0809 and the table, Column
 * marks six properties as keys, Reference ties five of those keys to Tds_Fvu_BH with cascading
 * update and delete, and Csv, CsvIgnore and CsvValue shape the CSV form. Child rows of type
 * Tds_Fvu_DD are held in the Fvu_DD array. Amounts and counts are kept as strings, and totals are
 * stored as assigned rather than computed from their parts.
 */
using System;

using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;

using BrileNex.Apps0809.Library;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.eTds0809.Data
{
    /// <summary>
    /// Serializable lets .NET serialization write every instance field, including the Fvu_DD array,
    /// so any field added to this class becomes part of that serialized form.
    /// </summary>
    [Serializable]
    [Table(typeof(IT0809), Name = "Tds_Fvu_CD")]
    [Csv]
    public class Tds_Fvu_CD
    {

        // Sql
        private long     mCust_Id          = -1;
        /// <summary>
        /// The three int key fields start at 0, the NullValue their Data attributes declare, just
        /// as mCust_Id starts at -1 to match its NullValue of -1L, so a new instance holds the
        /// declared null form of these four keys until they are set.
        /// </summary>
        private int      mKyForm_No        =  0;
        private int      mKyQrtr_No        =  0;
        private int      mKyReturn_Ctr     =  0;
        /// <summary>
        /// Every property with a TextBox attribute passes DataSourceUpdateMode.Never. In Windows
        /// Forms binding, that mode means edits in a bound control are not written back through the
        /// setter.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [CsvIgnore]
        [Data(20, NullValue = -1L)]
        [Column(Key = true)]
        [Reference(typeof(Tds_Fvu_BH), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        public long Cust_Id
        {
            get
            {
                return mCust_Id;
            }
            set
            {
                mCust_Id = value;
            }
        }
        /// <summary>
        /// KyForm_No repeats Cust_Id's pattern: a key column, left out of CSV, with a declared
        /// cascading reference to Tds_Fvu_BH, so a change to or a delete of the matching parent key
        /// is declared to carry into this row.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [CsvIgnore]
        [Column(Key = true)]
        [Reference(typeof(Tds_Fvu_BH), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(1, NullValue = 0)]
        public int KyForm_No
        {
            get
            {
                return mKyForm_No;
            }
            set
            {
                mKyForm_No = value;
            }
        }
        /// <summary>
        /// KyQrtr_No is declared exactly like KyForm_No, with the same Data argument of 1 and
        /// NullValue of 0.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [CsvIgnore]
        [Column(Key = true)]
        [Reference(typeof(Tds_Fvu_BH), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(1, NullValue = 0)]
        public int KyQrtr_No
        {
            get
            {
                return mKyQrtr_No;
            }
            set
            {
                mKyQrtr_No = value;
            }
        }
        /// <summary>
        /// KyReturn_Ctr differs from the two integer keys above only in its Data argument, which is
        /// 3 instead of 1.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [CsvIgnore]
        [Column(Key = true)]
        [Reference(typeof(Tds_Fvu_BH), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(3, NullValue = 0)]
        public int KyReturn_Ctr
        {
            get
            {
                return mKyReturn_Ctr;
            }
            set
            {
                mKyReturn_Ctr = value;
            }
        }
        /// <summary>
        /// Line_No is the only non-key property declared NotNull = true. Its setter does not check
        /// the value for null or for length.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = true)]
        [Data(10, NullValue = "")]
        public string Line_No
        {
            get
            {
                return mLine_No;
            }
            set
            {
                mLine_No = value;
            }
        }
        /// <summary>
        /// Some backing fields are declared after their properties. Each field initializer is a
        /// literal or a single static value and none reads another field, so this ordering changes
        /// nothing at run time.
        /// </summary>
        private string   mLine_No          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(2, NullValue = "")]
        public string Reco_Type
        {
            get
            {
                return mReco_Type;
            }
            set
            {
                mReco_Type = value;
            }
        }
        /// <summary>
        /// Reco_Type defaults to "CD" and Batch_No defaults to "1". Both differ from their declared
        /// NullValue of "", so a fresh instance is not in the null form for these two columns.
        /// </summary>
        private string   mReco_Type        = "CD";
        private string   mBatch_No         = "1";
        /// <summary>
        /// Batch_No is a key column that references Tds_Fvu_BH like the integer keys, but unlike
        /// them it has no CsvIgnore, so it stays in the CSV form.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(Key = true)]
        [Reference(typeof(Tds_Fvu_BH), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        [Data(10, NullValue = "")]
        public string Batch_No
        {
            get
            {
                return mBatch_No;
            }
            set
            {
                mBatch_No = value;
            }
        }
        /// <summary>
        /// ChllnDtl_RecoNo is the only key column without a Reference. Among rows that share the
        /// five values pointing at one Tds_Fvu_BH row, this is the key column that can still tell
        /// them apart.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(Key = true)]
        [Data(10, NullValue = "")]
        public string ChllnDtl_RecoNo
        {
            get
            {
                return mChllnDtl_RecoNo;
            }
            set
            {
                mChllnDtl_RecoNo = value;
            }
        }
        private string   mChllnDtl_RecoNo  = "";
        /// <summary>
        /// Ddctee_Count holds a count as text. Nothing here parses it or compares it with the
        /// length of Fvu_DD, so the two can disagree.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(10, NullValue = "")]
        public string Ddctee_Count
        {
            get
            {
                return mDdctee_Count;
            }
            set
            {
                mDdctee_Count = value;
            }
        }
        private string   mDdctee_Count     = "";
        private string   mNilChlln_Indctr  = "";
        /// <summary>
        /// NilChlln_Indctr has Data(1) and defaults to the empty string. Its setter accepts any
        /// string, whatever its length.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string NilChlln_Indctr
        {
            get
            {
                return mNilChlln_Indctr;
            }
            set
            {
                mNilChlln_Indctr = value;
            }
        }
        private string   mChllnUpdtn_Indctr= "";
        /// <summary>
        /// ChllnUpdtn_Indctr is declared the same way as NilChlln_Indctr. The two are stored
        /// independently, and setting one does not touch the other.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string ChllnUpdtn_Indctr
        {
            get
            {
                return mChllnUpdtn_Indctr;
            }
            set
            {
                mChllnUpdtn_Indctr = value;
            }
        }
        /// <summary>
        /// The Filler properties carry no logic and default to the empty string. They have no
        /// CsvIgnore, so they are exported like any other column, and removing one changes the
        /// column set.
        /// </summary>
        private string   mFiller2          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string Filler2
        {
            get
            {
                return mFiller2;
            }
            set
            {
                mFiller2 = value;
            }
        }
        private string   mFiller3          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string Filler3
        {
            get
            {
                return mFiller3;
            }
            set
            {
                mFiller3 = value;
            }
        }
        private string   mFiller4          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string Filler4
        {
            get
            {
                return mFiller4;
            }
            set
            {
                mFiller4 = value;
            }
        }
        /// <summary>
        /// Each Last property (LastBnk_ChllnNo, LastTv_No, LastBsr_Cd, LastBnkChlln_Date,
        /// OltasLast_TotDeposit) pairs with a same-named property without Last and declares the
        /// same Data argument. The class keeps the two sides independent and never copies or
        /// compares them.
        /// </summary>
        private string   mLastBnk_ChllnNo  = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(5, NullValue = "")]
        public string LastBnk_ChllnNo
        {
            get
            {
                return mLastBnk_ChllnNo;
            }
            set
            {
                mLastBnk_ChllnNo = value;
            }
        }
        /// <summary>
        /// Bnk_ChllnNo matches LastBnk_ChllnNo with a Data argument of 5. Assigning one leaves the
        /// other unchanged.
        /// </summary>
        private string   mBnk_ChllnNo      = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(5, NullValue = "")]
        public string Bnk_ChllnNo
        {
            get
            {
                return mBnk_ChllnNo;
            }
            set
            {
                mBnk_ChllnNo = value;
            }
        }
        private string   mLastTv_No        = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(10, NullValue = "")]
        public string LastTv_No
        {
            get
            {
                return mLastTv_No;
            }
            set
            {
                mLastTv_No = value;
            }
        }
        private string   mTv_No            = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(10, NullValue = "")]
        public string Tv_No
        {
            get
            {
                return mTv_No;
            }
            set
            {
                mTv_No = value;
            }
        }
        /// <summary>
        /// LastBsr_Cd and Bsr_Cd both declare Data(7) and are plain strings, with no format check
        /// in their setters.
        /// </summary>
        private string   mLastBsr_Cd       = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(7, NullValue = "")]
        public string LastBsr_Cd
        {
            get
            {
                return mLastBsr_Cd;
            }
            set
            {
                mLastBsr_Cd = value;
            }
        }
        private string   mBsr_Cd           = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(7, NullValue = "")]
        public string Bsr_Cd
        {
            get
            {
                return mBsr_Cd;
            }
            set
            {
                mBsr_Cd = value;
            }
        }
        /// <summary>
        /// Dates start at UtilsDate.DateBad rather than default(DateTime). Unlike the string and
        /// integer columns, their Data attribute declares no NullValue.
        /// </summary>
        private DateTime mLastBnkChlln_Date= UtilsDate.DateBad;
        /// <summary>
        /// CsvValue uses the .NET pattern "ddMMyyyy": a two-digit day, a two-digit month and a
        /// four-digit year with no separators. Because DateTime years never exceed four digits, the
        /// text is always eight characters.
        /// </summary>
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data]
        [CsvValue(Format="ddMMyyyy")]
        public DateTime LastBnkChlln_Date
        {
            get
            {
                return mLastBnkChlln_Date;
            }
            set
            {
                mLastBnkChlln_Date = value;
            }
        }
        /// <summary>
        /// BnkChlln_Date follows the same rules as LastBnkChlln_Date: it starts at
        /// UtilsDate.DateBad and uses the same CSV format.
        /// </summary>
        private DateTime mBnkChlln_Date    = UtilsDate.DateBad;
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data]
        [CsvValue(Format="ddMMyyyy")]
        public DateTime BnkChlln_Date
        {
            get
            {
                return mBnkChlln_Date;
            }
            set
            {
                mBnkChlln_Date = value;
            }
        }
        private string   mFiller5          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string Filler5
        {
            get
            {
                return mFiller5;
            }
            set
            {
                mFiller5 = value;
            }
        }
        private string   mFiller6          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string Filler6
        {
            get
            {
                return mFiller6;
            }
            set
            {
                mFiller6 = value;
            }
        }
        private string   mSectn            = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(5, NullValue = "")]
        public string Sectn
        {
            get
            {
                return mSectn;
            }
            set
            {
                mSectn = value;
            }
        }
        /// <summary>
        /// The Oltas amounts are strings, each with the same Data argument of 18. No property here
        /// parses them, so a value such as " 100.00" is stored and exported exactly as set, leading
        /// space included.
        /// </summary>
        private string   mOltas_Tds        = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_Tds
        {
            get
            {
                return mOltas_Tds;
            }
            set
            {
                mOltas_Tds = value;
            }
        }
        private string   mOltas_Surchrg    = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_Surchrg
        {
            get
            {
                return mOltas_Surchrg;
            }
            set
            {
                mOltas_Surchrg = value;
            }
        }
        private string   mOltas_Ecss       = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_Ecss
        {
            get
            {
                return mOltas_Ecss;
            }
            set
            {
                mOltas_Ecss = value;
            }
        }
        private string   mOltas_Interest   = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_Interest
        {
            get
            {
                return mOltas_Interest;
            }
            set
            {
                mOltas_Interest = value;
            }
        }
        private string   mOltas_Others     = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_Others
        {
            get
            {
                return mOltas_Others;
            }
            set
            {
                mOltas_Others = value;
            }
        }
        /// <summary>
        /// Oltas_TotDeposit is not derived from Oltas_Tds, Oltas_Surchrg, Oltas_Ecss,
        /// Oltas_Interest and Oltas_Others. If a caller sets those parts to 100, 10, 3, 0 and 0,
        /// the total keeps whatever was last assigned until someone sets it to 113.
        /// </summary>
        private string   mOltas_TotDeposit = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Oltas_TotDeposit
        {
            get
            {
                return mOltas_TotDeposit;
            }
            set
            {
                mOltas_TotDeposit = value;
            }
        }
        /// <summary>
        /// OltasLast_TotDeposit is likewise only stored. Setting Oltas_TotDeposit does not move the
        /// previous value into it.
        /// </summary>
        private string   mOltasLast_TotDeposit="";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string OltasLast_TotDeposit
        {
            get
            {
                return mOltasLast_TotDeposit;
            }
            set
            {
                mOltasLast_TotDeposit = value;
            }
        }
        /// <summary>
        /// The Ddctee amounts share the Oltas amounts' shape: strings with Data(18) and an empty
        /// default. The class does not compare the two groups.
        /// </summary>
        private string   mDdctee_TotDeposit= "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_TotDeposit
        {
            get
            {
                return mDdctee_TotDeposit;
            }
            set
            {
                mDdctee_TotDeposit = value;
            }
        }
        private string   mDdctee_Tds       = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_Tds
        {
            get
            {
                return mDdctee_Tds;
            }
            set
            {
                mDdctee_Tds = value;
            }
        }
        private string   mDdctee_Surchrg   = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_Surchrg
        {
            get
            {
                return mDdctee_Surchrg;
            }
            set
            {
                mDdctee_Surchrg = value;
            }
        }
        private string   mDdctee_Ecss      = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_Ecss
        {
            get
            {
                return mDdctee_Ecss;
            }
            set
            {
                mDdctee_Ecss = value;
            }
        }
        /// <summary>
        /// DdcteeTot_TxSurEcss is stored, not summed from Ddctee_Tds, Ddctee_Surchrg and
        /// Ddctee_Ecss. With parts of 50, 5 and 1.5 it stays unchanged until a caller assigns 56.5.
        /// </summary>
        private string   mDdcteeTot_TxSurEcss = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string DdcteeTot_TxSurEcss
        {
            get
            {
                return mDdcteeTot_TxSurEcss;
            }
            set
            {
                mDdcteeTot_TxSurEcss = value;
            }
        }
        private string   mDdctee_Int       = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_Int
        {
            get
            {
                return mDdctee_Int;
            }
            set
            {
                mDdctee_Int = value;
            }
        }
        private string   mDdctee_Othrs     = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(18, NullValue = "")]
        public string Ddctee_Othrs
        {
            get
            {
                return mDdctee_Othrs;
            }
            set
            {
                mDdctee_Othrs = value;
            }
        }
        /// <summary>
        /// ChqDD_No is free text with Data(15). Its setter does not check digits or length.
        /// </summary>
        private string   mChqDD_No         = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(15, NullValue = "")]
        public string ChqDD_No
        {
            get
            {
                return mChqDD_No;
            }
            set
            {
                mChqDD_No = value;
            }
        }
        /// <summary>
        /// BukNtry has Data(1) and an empty default like the indicator columns, and it is stored
        /// without validation.
        /// </summary>
        private string   mBukNtry          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(1, NullValue = "")]
        public string BukNtry
        {
            get
            {
                return mBukNtry;
            }
            set
            {
                mBukNtry = value;
            }
        }
        /// <summary>
        /// Remarks declares Data(10) but accepts a string of any length through its setter.
        /// </summary>
        private string   mRemarks          = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(10, NullValue = "")]
        public string Remarks
        {
            get
            {
                return mRemarks;
            }
            set
            {
                mRemarks = value;
            }
        }
        /// <summary>
        /// Reco_Hash is only stored. Nothing in this class computes it from the other columns, so
        /// changing any column here leaves it stale until a caller assigns a new value.
        /// </summary>
        private string   mReco_Hash        = "";
        [TextBox( DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never )]
        [Column(NotNull = false)]
        [Data(25, NullValue = "")]
        public string Reco_Hash
        {
            get
            {
                return mReco_Hash;
            }
            set
            {
                mReco_Hash = value;
            }
        }
        /// <summary>
        /// mFvu_DD starts as an empty array rather than null, so a fresh row can be enumerated
        /// without a null check. The setter stores whatever reference it is given, null included.
        /// </summary>
        private Tds_Fvu_DD[] mFvu_DD      = new Tds_Fvu_DD[0];
        /// <summary>
        /// Fvu_DD is the only property with Contains and without TextBox, Column or Data
        /// attributes. It is declared as contained content rather than a column, and CsvIgnore
        /// keeps it out of this record's CSV form.
        /// </summary>
        [Contains]
        [CsvIgnore()]
        public Tds_Fvu_DD[] Fvu_DD
        {
            get
            {
                return mFvu_DD;
            }
            // Arrays are references, so the caller and this record share one array: writing
            // Fvu_DD[i] changes this record's children directly. Adding or removing a child needs
            // a new array assigned here.
            set
            {
                mFvu_DD = value;
            }
        }
    }
}
