/*
 * Defines one row type for the Anx_Sal_Othr table and a list type that filters those rows by their
 * P_Fix_Cd code. Each property wraps a private field and carries attributes that give its column
 * width, its null value, whether it is part of the key, and how it appears in forms and grids. The
 * P_ properties are a second set of names for the same data: three of them read and write existing
 * columns, and one holds nothing. SalOthrColl collects the rows, and its string indexer picks out
 * the rows that share one P_Fix_Cd value.
 */
using System;
using tattva2;
using tattva2.sql;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Four columns carry Key=true: Cust_Id, Co_Ctr, P_Fix_Cd and Sub_Ctr. A row is therefore
    /// identified by all four together, and Cust_Id and Co_Ctr also reference Anx_Sal_Mn.
    /// </summary>
    [TableAttribute(typeof(IT0809), Name = "Anx_Sal_Othr")]
    [Serializable]
    public class Anx_Sal_Othr : iParameterObject, ICloneable
    {
        // Data Column Mapped with Properties
        //__________________________________
        //
        long mCust_Id = -1;
        /// <summary>
        /// Each field starts at the NullValue declared on its property's DataAttribute: -1 for
        /// mCust_Id, 0 for the counters and integers, "" for the strings and 0.0 for the amounts. A
        /// new instance therefore begins with every column at its null value.
        /// </summary>
        int mCo_Ctr = 0;
        string mP_Fix_Cd = "";
        int mSub_Ctr = 0;
        string mO_Desc = "";
        double mAmt1 = 0.0;
        double mAmt2 = 0.0;
        double mAmt3 = 0.0;
        double mAmt4 = 0.0;
        int mInt1 = 0;
        int mInt2 = 0;
        int mInt3 = 0;

        // Constructor
        //_____________
        //
        public Anx_Sal_Othr() { }

        [DataAttribute(20, NullValue = -1)]
        [ColumnAttribute(Key=true, NotNull = true)]
        [ReferenceAttribute(typeof(Anx_Sal_Mn))]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(Key=true, NotNull = true)]
        [tattva2.forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [ReferenceAttribute(typeof(Anx_Sal_Mn))]
        public int Co_Ctr
        {
            get { return mCo_Ctr; }
            set { mCo_Ctr = value; }
        }

        [DataAttribute(20, NullValue = "")]
        [ColumnAttribute(Key=true, NotNull = true)]
        [ReferenceAttribute(typeof(Parameter))]
        public string P_Fix_Cd
        {
            get { return mP_Fix_Cd; }
            set { mP_Fix_Cd = value; }
        }

        [DataAttribute(2, NullValue = 0)]
        [ColumnAttribute(Key=true, NotNull = true)]
        [tattva2.forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public int Sub_Ctr
        {
            get { return mSub_Ctr; }
            set { mSub_Ctr = value; }
        }

        /// <summary>
        /// O_Desc and Amt1 are the only properties tagged for the "dt2" grid, so a grid built from
        /// these tags shows just a description column and an amount column. Amt1's two grid tags
        /// give different widths, 100 and 110.
        /// </summary>
        [DataAttribute(50, NullValue = "")]
        [ColumnAttribute(NotNull = false)]
        [NpcColAttribute("dt2", Header = "D e s c r i p t i o n", Width = 290, ShowParticList = false)]
        [ParamDataColumnAttribute("dt2", Header = "D e s c r i p t i o n", Width = 290)]
        [tattva2.forms.TextBoxAttribute(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string O_Desc
        {
            get { return mO_Desc; }
            set { mO_Desc = value; }
        }

        [DataAttribute(15, NullValue = 0.00, Decimals=2)]
        [ColumnAttribute(NotNull = false)]
        [NpcColAttribute("dt2", Header = "A m o u n t", Width = 100, Format = "N2", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight)]
        [ParamDataColumnAttribute("dt2", Header = "A m o u n t", Width = 110, Format = "N2", Alignment="MiddleRight")]
        public double Amt1
        {
            get { return mAmt1; }
            set { mAmt1 = value; }
        }

        /// <summary>
        /// Amt2 to Amt4 and Int_1 to Int_3 are stored columns with no form or grid tags, so they
        /// are saved and loaded but have no on-screen column here.
        /// </summary>
        [DataAttribute(15, NullValue = 0.00, Decimals=2)]
        [ColumnAttribute(NotNull = false)]
        public double Amt2
        {
            get { return mAmt2; }
            set { mAmt2 = value; }
        }

        [DataAttribute(15, NullValue = 0.00, Decimals=2)]
        [ColumnAttribute(NotNull = false)]
        public double Amt3
        {
            get { return mAmt3; }
            set { mAmt3 = value; }
        }

        [DataAttribute(15, NullValue = 0.00, Decimals=2)]
        [ColumnAttribute(NotNull = false)]
        public double Amt4
        {
            get { return mAmt4; }
            set { mAmt4 = value; }
        }

        /// <summary>
        /// The property names use an underscore (Int_1) while the fields do not (mInt1), so the
        /// stored column names follow the property names.
        /// </summary>
        [DataAttribute(10, NullValue = 0)]
        [ColumnAttribute]
        public int Int_1
        {
            get { return mInt1; }
            set { mInt1 = value; }
        }

        [DataAttribute(10, NullValue = 0)]
        [ColumnAttribute]
        public int Int_2
        {
            get { return mInt2; }
            set { mInt2 = value; }
        }

        [DataAttribute(10, NullValue = 0)]
        [ColumnAttribute]
        public int Int_3
        {
            get { return mInt3; }
            set { mInt3 = value; }
        }

        /// <summary>
        /// The getter always returns an empty string and the setter discards its value, so nothing
        /// written to P_Sections can be read back.
        /// </summary>
        public string P_Sections 
        {
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// P_Amount, P_Ctr and P_Items write straight through to Amt1, Sub_Ctr and O_Desc. For
        /// example, setting P_Ctr to 3 changes Sub_Ctr, which is a key column, to 3.
        /// </summary>
        public double P_Amount 
        {
            get { return Amt1; }
            set { Amt1 = value; }
        }

        public int P_Ctr
        {
            get { return Sub_Ctr; }
            set { Sub_Ctr = value; }
        }

        public string P_Items
        {
            get { return O_Desc; }
            set { O_Desc = value; }
        }

        /// <summary>
        /// The copy is shallow, but every field is a value type or an immutable string, so changing
        /// the clone does not affect the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }

    }

    /// <summary>
    /// SalOthrColl is a plain List, so it keeps insertion order and accepts duplicate rows.
    /// </summary>
    public class SalOthrColl:List<Anx_Sal_Othr>
    {
        public SalOthrColl() { }

        public SalOthrColl (IEnumerable<Anx_Sal_Othr> pItems) : base(pItems) { }

        /// <summary>
        /// The indexer builds a new SalOthrColl of the rows whose P_Fix_Cd is equal to pFixCd,
        /// comparing exact and case-sensitive. The result holds the same row objects, not copies.
        /// For example, rows coded "A", "B", "A" give two rows for ["A"], in their original order.
        /// A code with no match gives an empty list, not null, and a null pFixCd matches nothing.
        /// </summary>
        public SalOthrColl this [string pFixCd]
        {
            get
            {
                SalOthrColl lList = new SalOthrColl();
                foreach (Anx_Sal_Othr iD in this)
                {
                    if (iD.P_Fix_Cd.Equals(pFixCd))
                        lList.Add(iD);
                }
                return lList;
            }
        }
    }
}
