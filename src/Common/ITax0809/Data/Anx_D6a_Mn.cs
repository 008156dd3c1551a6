/*
 * Holds one row of the Anx_D6a_Mn table, keyed by Cust_Id, P_Fix_Cd and D_Ctr, for the entries
 * that D6aInfo sorts by code prefix. The NpcCol attributes give a property a separate column setup
 * for each named grid layout, so one class feeds several grids with different headers, widths and
 * formats. Several properties are views over stored fields: Lic_Prem, P_Amount, P_Ctr and P_Items
 * forward to other properties, D_Date1_Str converts D_Date1 to and from text, and FullAddrs joins
 * the address parts.
 */
using System;
using System.Windows.Forms;
using tattva2;
using tattva2.forms;
using tattva2.sql;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    [Serializable]
    [TableAttribute(typeof(IT0809), Name = "Anx_D6a_Mn")]
    public class Anx_D6a_Mn : iParameterObject
    {
        public Anx_D6a_Mn() { }
        
        /// <summary>
        /// Cust_Id refers to Mst_Cly_Off and cascades both updates and deletes from it.
        /// </summary>
        long mCust_Id = -1L;
        [Data(20, NullValue = -1L)]
        [Column(Key = true, NotNull = true)]
        [Reference(typeof(Mst_Cly_Off),  Update = RefUpdate.Cascade, Delete = RefDelete.Cascade)]
        public long Cust_Id
        {
            get { return mCust_Id; }
            set { mCust_Id = value; }
        }

        string mP_Fix_Cd = "";
        [Column(Key = true, NotNull = true)]
        [Data(20, NullValue = "")]
        public string P_Fix_Cd { get { return mP_Fix_Cd; }
        set { mP_Fix_Cd = value; } }
        
        /// <summary>
        /// Part of the key although marked nullable. D6aInfo.SetCustId_Ctr numbers relief rows from
        /// 1 here, and D6aCollection sorts by it.
        /// </summary>
        int mD_Ctr = 0;
        [Column(Key = true, NotNull = false)]
        [Data(4, NullValue = 0)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public int D_Ctr
        {
            get { return mD_Ctr; }
            set { mD_Ctr = value; }
        }

        string mP_Sections = "";
        [Data(5, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string P_Sections { get { return mP_Sections; } set { mP_Sections = value; } }

        string mD_Desc1 = "";
        /// <summary>
        /// One NpcCol per grid layout name. The header is the same in all six layouts, while the
        /// width and the particulars list vary by layout.
        /// </summary>
        [NpcCol("dt80g", Header = "D e s c r i p t i o n", Width = 370, ShowParticList = true)]
        [NpcCol("dtIA_B", Header = "D e s c r i p t i o n", Width = 295)]
        [NpcCol("dt80g2", Header = "D e s c r i p t i o n", Width = 370, ShowParticList = true)]
        [NpcCol("dt2", Header = "D e s c r i p t i o n", Width = 370, ShowParticList = true)]
        [NpcCol("dtIC", Header = "D e s c r i p t i o n", Width = 350)]
        [NpcCol("dtLIP", Header = "D e s c r i p t i o n", Width = 295)]
        [Data(50, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Desc1
        {
            get { return mD_Desc1; }
            set { mD_Desc1 = value; }
        }

        string mD_Str1 = "";
        [Data(20, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Str1
        {
            get { return mD_Str1; }
            set { mD_Str1 = value; }
        }

        string mD_Str2 = "";
        [Data(20, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Str2
        {
            get { return mD_Str2; }
            set { mD_Str2 = value; }
        }

        /// <summary>
        /// The amount shown in most layouts and the value that D6aCollection.TotalAmount sums. The
        /// dtLIP layout has no entry here and shows this value through Lic_Prem instead.
        /// </summary>
        double mD_Amt1 = 0;
        [NpcCol("dtIA_B", Header = "A m o u n t", Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2", Width = 105)]
        [NpcCol("dt80g", Header = "A m o u n t", Width = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [NpcCol("dt80g2", Header = "A m o u n t", Width = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [NpcCol("dt2", Header = "A m o u n t", Width = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [NpcCol("dtIC", Header = "A m o u n\u00A0t", Width = 110, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [Data(15, Decimals = 2, NullValue = 0d)]
        [Column(NotNull = false, Alias = "Assd.Income")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public double D_Amt1 { get { return mD_Amt1; } set { mD_Amt1 = value; } }
        /// <summary>
        /// Has no field of its own: it reads and writes D_Amt1, so editing the premium in the dtLIP
        /// grid changes the same stored amount.
        /// </summary>
        [NpcCol("dtLIP", Header = "Premium", Width = 80, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        public double Lic_Prem { get { return D_Amt1; } set { D_Amt1 = value; } }

        double mD_Amt2 = 0;
        /// <summary>
        /// The same second amount is labelled as a rate in the dtIA_B layout and as the sum assured
        /// in dtLIP.
        /// </summary>
        [Data(15, Decimals = 2, NullValue = 0d)]
        [Column(NotNull = false, Alias = "Assd.Income")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [NpcCol("dtIA_B", Header = "Rate %", Width = 60, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        [NpcCol("dtLIP", Header = "Sum\u00A0Assured", Width = 100, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        public double D_Amt2 { get { return mD_Amt2; } set { mD_Amt2 = value; } }

        System.DateTime mD_Date1 = Apps0809.Library.UtilsDate.DateBad;
        [Data]
        [Column(NotNull = false)]
        public System.DateTime D_Date1 { get { return mD_Date1; } set { mD_Date1 = value; } }

        /// <summary>
        /// Text form of D_Date1 for the combo box. Unlike D_Date1 it has no Column attribute, so
        /// every read or write goes through the UtilsDate conversion to and from the stored date.
        /// </summary>
        [ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Data(10, NullValue = "")]
        public string D_Date1_Str
        {
            get
            {
                return UtilsDate.DateToString(D_Date1);
            }
            set
            {
                D_Date1 = UtilsDate.StringToDate(value);
            }
        }

        string mD_Addrs = "";
        [Data(140, NullValue = "")]
        [Column(NotNull = false)]
        [NpcCol("dt80g", Header = "A d d r e s s", Width = 155)]
        [NpcCol("dt80g2", Header = "A d d r e s s", Width = 155)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Addrs { get { return mD_Addrs; } set { mD_Addrs = value; } }

        string mD_City = "";
        [Data(25, NullValue = "")]
        [Column(NotNull = false)]
        [NpcCol("dt80g", Header = "City", Width = 100)]
        [NpcCol("dt80g2", Header = "City", Width = 100)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_City { get { return mD_City; } set { mD_City = value; } }

        /// <summary>
        /// Stored as a number; the grid shows it in a combo box column, and FullAddrs turns it into
        /// a name through States.GetName.
        /// </summary>
        int mD_State = 0;
        [Data(3, NullValue = 0)]
        [Column(NotNull = false)]
        [NpcCol("dt80g",
            Header = "State", Width = 100, ColumnType = typeof(DataGridViewComboBoxColumn))]
        [NpcCol("dt80g2",
            Header = "State", Width = 100, ColumnType = typeof(DataGridViewComboBoxColumn))]
        public int D_State { get { return mD_State; } set { mD_State = value; } }

        string mD_Pin = "";
        [Data(6, NullValue = "")]
        [Column(NotNull = false)]
        [NpcCol("dt80g", Header = "Pin", Width = 100)]
        [NpcCol("dt80g2", Header = "Pin", Width = 100)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Pin { get { return mD_Pin; } set { mD_Pin = value; } }

        string mD_Pan = "";
        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [NpcCol("dt80g", Header = "PAN #", Width = 100)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string D_Pan { get { return mD_Pan; } set { mD_Pan = value; } }

        /// <summary>
        /// These three forward to D_Amt1, D_Ctr and D_Desc1 under P_ names and hold no state of
        /// their own.
        /// </summary>
        public double P_Amount { get { return D_Amt1; } set { D_Amt1 = value; } }
        public int P_Ctr { get { return D_Ctr; } set { D_Ctr = value; } }
        public string P_Items { get { return D_Desc1; } set { D_Desc1 = value; } }

        /// <summary>
        /// Read-only join of address, city, state name and pin with single spaces. Empty parts are
        /// not skipped, so a blank city leaves two spaces between the address and the state.
        /// </summary>
        [Data(150, NullValue = "")]
        public string FullAddrs
        {
            get
            {
                return mD_Addrs + " " + mD_City + " " + States.GetName(mD_State, false) + " " + mD_Pin;
            }
        }
    }
}
