/*
 * Holds one deductee record as plain fields behind properties, and the attributes on each property
 * carry column, key, display and CSV metadata for the tattva2 library it imports. Every field
 * starts at a default, and for several fields that default differs from the NullValue on its
 * DataAttribute. The two CSV sets, CsvDdctee and CsvEmplyee, map columns 0 to 11 onto different
 * properties at the start of a row. The same properties share positions 5 to 11 in both sets. Each
 * date is stored as a DateTime and also exposed as a string through UtilsDate. A deductee can be
 * turned into a ListViewItem or found in an array by id or by PAN.
 */
using System;
using System.Windows.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;

namespace BrileNex.eTds0809.Data
{
    // information entity

    [Serializable]
    [Table(typeof(IT0809), Name = "Tds_MstDdctee")]
    public class Tds_MstDdctee
    {
        /// <summary>
        /// Deductee value set for file type 'Deductee csv file' 
        /// </summary>
        public const string CsvDdctee = "CSV-Ddctee";
        /// <summary>
        /// Deductee value set for file type 'Employee csv file' 
        /// </summary>
        public const string CsvEmplyee = "CSV-Emplyee";

        //property variable declarions
        private long mDdee_Id = -1;
        /// <summary>
        /// Starts at -1, the same value the Cust_Id DataAttribute declares as NullValue, so a new
        /// object carries the marked null until a deductor id is assigned.
        /// </summary>
        private long mCust_Id = -1;
        private string mDdee_Cd = "";
        private string mDe_Name = "";
        /// <summary>
        /// Defaults to 1 while the DataAttribute declares NullValue 0, so a new deductee does not
        /// carry the null marker. Tds_MstDdcteeInfo and Tds_MstDdcteesInfo also start their
        /// Dedctee_Of at 1.
        /// </summary>
        private int mDdee_Of = 1;
        private string mDe_Addrs1 = "";
        private string mDe_Addrs2 = "";
        private string mDe_Addrs3 = "";
        private string mDe_Addrs4 = "";
        private string mDe_City = "";
        private int mDe_State = 0;
        private string mDe_Pin = "";
        /// <summary>
        /// Defaults to 2 while its NullValue is 0. De_Type and Ddee_Id are the only columns
        /// declared NotNull = true, so this default gives a new object a non-null type.
        /// </summary>
        private int mDe_Type = 2;
        private string mDe_StdCd = "";
        private string mDe_Tel1 = "";
        private string mDe_Tel2 = "";
        private string mDe_Fax = "";
        private string mDe_Mob = "";
        private string mDe_Email1 = "";
        private string mDe_Email2 = "";
        private string mDe_PAN = "";
        private string mDe_PAN_Ref = "";
        private string mDe_TAN = "";
        /// <summary>
        /// Each reduced-rate percentage is declared with width 8 and 4 decimals, so at most four
        /// fractional digits are described for storage even though a double can hold more.
        /// </summary>
        private double mRedusd_PcTds = 0;
        private double mRedusd_PcSurchg = 0;
        private double mRedusd_PcEcess1 = 0;
        private double mRedusd_PcEcess2 = 0;
        private double mRedusd_PcTotTds = 0;
        /// <summary>
        /// All four dates start at UtilsDate.DateBad rather than a real date, and each has a
        /// matching _Str property that converts through UtilsDate.
        /// </summary>
        private DateTime mRedusd_Dt_From = UtilsDate.DateBad;
        private DateTime mRedusd_Dt_To = UtilsDate.DateBad;
        private int mLowr_Dedn_Reason = 0;
        /// <summary>
        /// Defaults to 5, not to the NullValue 0 declared on De_Status.
        /// </summary>
        private int mDe_Status = 5;
        /// <summary>
        /// Held as a double, but its DataAttribute declares 9 digits with 0 decimals, so the column
        /// is described as a whole number.
        /// </summary>
        private double mEmplyee_RefNo = 0;
        private string mDe_Dsgntn = "";
        /// <summary>
        /// Defaults to 1 while its NullValue is 0, like mDdee_Of.
        /// </summary>
        private int mIgnr_ThrshLimit = 1;
        private double mSurchg_Compul = 0;
        private DateTime mJoin_Dt_From = UtilsDate.DateBad;
        private DateTime mJoin_Dt_To = UtilsDate.DateBad;

        //property definitions
        [DataAttribute(20, NullValue = (long)-1)]
        [ColumnAttribute(AutoIncrement = true, NotNull = true, Key = true)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public long Ddee_Id
        {
            // Ddee_Id is marked AutoIncrement, NotNull and Key, and Cust_Id is also marked Key, so
            // a row is identified by the pair of both.
            get { return mDdee_Id; }
            set { mDdee_Id = value; }
        }
        [DataAttribute(20, NullValue = (long)-1)]
        [ColumnAttribute(Key = true)]
        [ReferenceAttribute(typeof(Tds_MstDdctr))]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
        public long Cust_Id
        {
            // References Tds_MstDdctr, tying each deductee to one deductor. DataUpdate Never on
            // the text box means bound edits are not pushed back into this property automatically.
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HandleChangedEvent = false, HelpFile = "csHelp0809.chm")]
        public string Ddee_Cd
        {
            // Ddee_Cd has no CsvValueAttribute, so neither CSV set fills it. It is also the only
            // property that sets HandleChangedEvent = false.
            get { return mDdee_Cd; }
            set { mDdee_Cd = value; }
        }
        [DataAttribute(75, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(4, Set = CsvDdctee)]
        [CsvValueAttribute(3, Set = CsvEmplyee)]
        public string De_Name
        {
            // Sits in column 4 of a deductee CSV row but column 3 of an employee row, because the
            // two sets order their leading columns differently.
            get { return mDe_Name; }
            set { mDe_Name = value; }
        }
        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Ddee_Of
        {
            get { return mDdee_Of; }
            set { mDdee_Of = value; }
        }
        [DataAttribute(40, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(5, Set = CsvDdctee)]
        [CsvValueAttribute(5, Set = CsvEmplyee)]
        public string De_Addrs1
        {
            // The four address lines, then city, state and pin, take positions 5 to 11 in both CSV
            // sets. A layout change here moves the same columns for both file types.
            get { return mDe_Addrs1; }
            set { mDe_Addrs1 = value; }
        }
        [DataAttribute(40, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(6, Set = CsvDdctee)]
        [CsvValueAttribute(6, Set = CsvEmplyee)]
        public string De_Addrs2
        {
            get { return mDe_Addrs2; }
            set { mDe_Addrs2 = value; }
        }
        [DataAttribute(40, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(7, Set = CsvDdctee)]
        [CsvValueAttribute(7, Set = CsvEmplyee)]
        public string De_Addrs3
        {
            get { return mDe_Addrs3; }
            set { mDe_Addrs3 = value; }
        }
        [DataAttribute(40, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(8, Set = CsvDdctee)]
        [CsvValueAttribute(8, Set = CsvEmplyee)]
        public string De_Addrs4
        {
            get { return mDe_Addrs4; }
            set { mDe_Addrs4 = value; }
        }
        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(9, Set = CsvDdctee)]
        [CsvValueAttribute(9, Set = CsvEmplyee)]
        public string De_City
        {
            get { return mDe_City; }
            set { mDe_City = value; }
        }
        [DataAttribute(3, NullValue = 0)]
        [ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(10, Set = CsvDdctee)]
        [CsvValueAttribute(10, Set = CsvEmplyee)]
        public int De_State
        {
            // State is stored as an integer and shown through a combo box rather than as free
            // text.
            get { return mDe_State; }
            set { mDe_State = value; }
        }
        [DataAttribute(6, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(11, Set = CsvDdctee)]
        [CsvValueAttribute(11, Set = CsvEmplyee)]
        public string De_Pin
        {
            get { return mDe_Pin; }
            set { mDe_Pin = value; }
        }
        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(NotNull = true)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(0, Set = CsvDdctee)]
        [CsvValueAttribute(2, Set = CsvEmplyee)]
        public int De_Type
        {
            // Column 0 in a deductee row but column 2 in an employee row. Traced for a deductee
            // file, columns 0 to 4 are type, status, PAN_Ref, PAN and name. For an employee file
            // they are PAN, PAN_Ref, type, name and Emplyee_RefNo.
            get { return mDe_Type; }
            set { mDe_Type = value; }
        }
        [DataAttribute(9, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_StdCd
        {
            // StdCd, the phones, fax, mobile and both e-mails carry no CsvValueAttribute, so an
            // import through either CSV set leaves them at their defaults.
            get { return mDe_StdCd; }
            set { mDe_StdCd = value; }
        }
        [DataAttribute(15, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Tel1
        {
            get { return mDe_Tel1; }
            set { mDe_Tel1 = value; }
        }
        [DataAttribute(15, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Tel2
        {
            get { return mDe_Tel2; }
            set { mDe_Tel2 = value; }
        }
        [DataAttribute(15, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Fax
        {
            get { return mDe_Fax; }
            set { mDe_Fax = value; }
        }
        [DataAttribute(15, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Mob
        {
            get { return mDe_Mob; }
            set { mDe_Mob = value; }
        }
        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Email1
        {
            get { return mDe_Email1; }
            set { mDe_Email1 = value; }
        }
        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Email2
        {
            get { return mDe_Email2; }
            set { mDe_Email2 = value; }
        }
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(3, Set = CsvDdctee)]
        [CsvValueAttribute(0, Set = CsvEmplyee)]
        public string De_PAN
        {
            // This is the value the string overload of GetDedctee compares. It is read from CSV
            // column 3 for deductees and column 0 for employees.
            get { return mDe_PAN; }
            set { mDe_PAN = value; }
        }
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(2, Set = CsvDdctee)]
        [CsvValueAttribute(1, Set = CsvEmplyee)]
        public string De_PAN_Ref
        {
            // Occupies CSV column 2 in the deductee set and column 1 in the employee set, next to
            // De_PAN in both.
            get { return mDe_PAN_Ref; }
            set { mDe_PAN_Ref = value; }
        }
        [DataAttribute(10, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_TAN
        {
            // The TAN is not in either CSV set.
            get { return mDe_TAN; }
            set { mDe_TAN = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Redusd_PcTds
        {
            get { return mRedusd_PcTds; }
            set { mRedusd_PcTds = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Redusd_PcSurchg
        {
            get { return mRedusd_PcSurchg; }
            set { mRedusd_PcSurchg = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Redusd_PcEcess1
        {
            get { return mRedusd_PcEcess1; }
            set { mRedusd_PcEcess1 = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Redusd_PcEcess2
        {
            get { return mRedusd_PcEcess2; }
            set { mRedusd_PcEcess2 = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Redusd_PcTotTds
        {
            // Stored as its own field. Nothing in this class derives it from the tds, surcharge
            // and two cess rates above.
            get { return mRedusd_PcTotTds; }
            set { mRedusd_PcTotTds = value; }
        }
        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public DateTime Redusd_Dt_From
        {
            // The DataAttribute gives no width for dates, unlike the numeric and string columns.
            get { return mRedusd_Dt_From; }
            set { mRedusd_Dt_From = value; }
        }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Redusd_Dt_From_Str
        {
            // Redusd_Dt_From_Str has only a TextBoxAttribute and no Data or Column attribute, so
            // it is a text view of Redusd_Dt_From. Setting it replaces that DateTime with the
            // parsed value.
            get { return UtilsDate.DateToString(Redusd_Dt_From); }
            set { Redusd_Dt_From = UtilsDate.StringToDate(value); }
        }
        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public DateTime Redusd_Dt_To
        {
            get { return mRedusd_Dt_To; }
            set { mRedusd_Dt_To = value; }
        }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Redusd_Dt_To_Str
        {
            // Same text wrapper pattern as Redusd_Dt_From_Str, reading and writing Redusd_Dt_To.
            get { return UtilsDate.DateToString(Redusd_Dt_To); }
            set { Redusd_Dt_To = UtilsDate.StringToDate(value); }
        }
        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Lowr_Dedn_Reason
        {
            // Declared with width 1 and shown in a combo box, so it holds a single-digit code.
            get { return mLowr_Dedn_Reason; }
            set { mLowr_Dedn_Reason = value; }
        }
        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(1, Set = CsvDdctee)]
        public int De_Status
        {
            // Appears only in the deductee CSV set, at column 1. An employee import leaves it at
            // the default 5.
            get { return mDe_Status; }
            set { mDe_Status = value; }
        }
        [DataAttribute(9, Decimals = 0, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvValueAttribute(4, Set = CsvEmplyee)]
        public double Emplyee_RefNo
        {
            // Appears only in the employee CSV set, at column 4, where the deductee set has
            // De_Name instead.
            get { return mEmplyee_RefNo; }
            set { mEmplyee_RefNo = value; }
        }
        [DataAttribute(25, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string De_Dsgntn
        {
            // Designation has no CSV position in either set.
            get { return mDe_Dsgntn; }
            set { mDe_Dsgntn = value; }
        }
        [DataAttribute(1, NullValue = 0)]
        [ColumnAttribute(NotNull = false)]
        [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Ignr_ThrshLimit
        {
            // A single-digit code picked from a combo box, defaulting to 1.
            get { return mIgnr_ThrshLimit; }
            set { mIgnr_ThrshLimit = value; }
        }
        [DataAttribute(8, Decimals = 4, NullValue = 0d)]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double Surchg_Compul
        {
            // Uses the same 8-wide, 4-decimal layout as the reduced-rate percentages.
            get { return mSurchg_Compul; }
            set { mSurchg_Compul = value; }
        }
        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public DateTime Join_Dt_From
        {
            get { return mJoin_Dt_From; }
            set { mJoin_Dt_From = value; }
        }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Join_Dt_From_Str
        {
            // Like the other _Str properties, this exposes Join_Dt_From as text, and assigning it
            // overwrites the stored DateTime.
            get { return UtilsDate.DateToString(Join_Dt_From); }
            set { Join_Dt_From = UtilsDate.StringToDate(value); }
        }
        [DataAttribute]
        [ColumnAttribute(NotNull = false)]
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public DateTime Join_Dt_To
        {
            get { return mJoin_Dt_To; }
            set { mJoin_Dt_To = value; }
        }
        [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Join_Dt_To_Str
        {
            // Reads and writes Join_Dt_To through UtilsDate, following the same pattern as the
            // other three date strings.
            get { return UtilsDate.DateToString(Join_Dt_To); }
            set { Join_Dt_To = UtilsDate.StringToDate(value); }
        }

        // other accessors

        /// <summary>
        /// returns a list view item for this deductee
        /// </summary>
        /// <returns></returns>
        public ListViewItem Lvi()
        {
            // Builds one row with the subitems code, name, PAN and first address line, in that
            // order. A ListView showing it needs its columns in the same order.
            ListViewItem vLvi;
            vLvi = new ListViewItem(new string[] {
                this.Ddee_Cd,
                this.De_Name,
                this.De_PAN, 
                this.De_Addrs1
            });
            // Tag holds a reference to this deductee itself, so code handling a selected item can
            // get back the live object it came from.
            vLvi.Tag = this;
            return vLvi;
        }

        // static methods
        /// <summary>
        /// returns the reference of the object with the given id
        /// </summary>
        /// <param name="pMst"></param>
        /// <param name="pDdcteeId"></param>
        /// <returns></returns>
        public static Tds_MstDdctee GetDedctee(Tds_MstDdctee[] pMst, long pDdcteeId)
        {
            // Scans the array from the start and returns the first element whose Ddee_Id matches,
            // or null when none does, including for an empty array. For ids {3, 7, 7}, searching 7
            // returns the element at index 1. A null array, or a null element reached before a
            // match, throws NullReferenceException.
            Tds_MstDdctee vDedctee = null;
            foreach (Tds_MstDdctee vMst in pMst)
            {
                if (vMst.Ddee_Id == pDdcteeId)
                {
                    vDedctee = vMst;
                    break;
                }
            }
            return vDedctee;
        }
        /// <summary>
        /// retrurns the reference of the object with the given pan
        /// </summary>
        /// <param name="pMst"></param>
        /// <param name="pDdcteePan"></param>
        /// <returns></returns>
        public static Tds_MstDdctee GetDedctee(Tds_MstDdctee[] pMst, string pDdcteePan)
        {
            // Same linear scan as the id overload, but matching on De_PAN. It returns the first
            // match or null.
            Tds_MstDdctee vDedctee = null;
            foreach (Tds_MstDdctee vMst in pMst)
            {
                // The string == operator compares ordinally and case-sensitively without trimming,
                // so "abcde1234f" does not match "ABCDE1234F" or a value with trailing spaces.
                if (vMst.De_PAN == pDdcteePan)
                {
                    vDedctee = vMst;
                    break;
                }
            }
            return vDedctee;
        }
    }
}
