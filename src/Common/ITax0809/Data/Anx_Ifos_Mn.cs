/*
 * Holds one persisted row, keyed by customer id, parameter code and counter, carrying amounts, tax
 * figures, deductor details and two dates. Attributes on each property drive its database column,
 * CSV value set, text-box binding and column layout in the grids named dt2, dt3, dt4 and dtNsc.
 * Several properties keep no storage of their own and read and write another property's field.
 * Os_Nsc_Amt uses Os_Qty's field, Os_Nsc_Int and P_Amount use Os_Amt's, P_Ctr uses Os_Ctr's, and
 * P_Items uses Os_Desc's, so a write through one is seen through all of them. The date-string
 * properties convert through UtilsDate, and Tot_TdsTcs is computed on each read.
 */
using System;
using BrileNex.Apps0809.Library;
using tattva2.sql;
using tattva2.forms;
using tattva2.csv;
using System.Data.SqlClient;
using tattva2;
using BrileNex.Apps0809.Data;
using cyraVel.Library0708;
using System.Windows.Forms;

namespace BrileNex.ITax0809.Data
{
   ///<summary>Class <c>Anx_Ifos_Mn</c> on TABLE Annexure_ifos</summary>
   [SerializableAttribute()]
   [TableAttribute(typeof(IT0809), Name = "Anx_Ifos_Mn")]
   [CsvAttribute()]
   [Migration(typeof(cyraVel.Library0708.Anx_Ifos_Mn))]
   public class Anx_Ifos_Mn : iParameterObject, ICloneable, iCustId
   {
      /// <summary>
      /// Name of the CSV value set; every property tagged CsvValueAttribute with Set = CsvIfos
      /// belongs to it, while Cust_Id is excluded by CsvIgnore and Os_Date, Pymnt_Date and
      /// Amt_Pd_Rcvd carry no CSV tag.
      /// </summary>
      public const string CsvIfos = "CSV-IFOS";
      
      /// <summary>
      /// Starts at -1, the same value declared as NullValue, so a new object reads as having no
      /// customer until one is assigned, for example by IfosInfo.SetCustId_Ctr; first of the three
      /// key columns with P_Fix_Cd and Os_Ctr.
      /// </summary>
      private long mCust_Id = -1;
      ///<summary>Property <c>Cust_Id</c> on Column <c>cust_id</c> is returning Value of type Long</summary>
      [CsvIgnore()]
      [DataAttribute(20, NullValue = -1L)]
      [ColumnAttribute(Key = true)]
      [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.Nothing, Delete = RefDelete.Nothing)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public long Cust_Id
      {
         get { return mCust_Id; }
         set { mCust_Id = value; }
      }
      /// <summary>
      /// Second key column; IfosInfo.SplitIfosModules reads its first three characters and the
      /// collection indexers match it exactly, so a code shorter than three characters makes the
      /// split throw.
      /// </summary>
      private string mP_Fix_Cd = "";
      ///<summary>Property <c>P_Fix_Cd</c> on Column <c>P_FIX_CD</c> is returning Value of type Char</summary>
      [DataAttribute(20, NullValue = "")]
      [ColumnAttribute(Key = true, NotNull = true)]
      [ReferenceAttribute(typeof(Parameter), Update = RefUpdate.Nothing, Delete = RefDelete.Nothing)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public string P_Fix_Cd
      {
         get { return mP_Fix_Cd; }
         set { mP_Fix_Cd = value; }
      }
      /// <summary>
      /// Third key column, also exposed as P_Ctr; SortByCounter in both collections orders rows by
      /// this value.
      /// </summary>
      private int mOs_Ctr = 0;
      ///<summary>Property <c>Os_Ctr</c> on Column <c>Os_Ctr</c> is returning Value of type Int16</summary>
      [DataAttribute(4, NullValue = 0)]
      [ColumnAttribute(Key = true, NotNull = true)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public int Os_Ctr
      {
         get { return mOs_Ctr; }
         set { mOs_Ctr = value; }
      }
      private string mP_Sections = "";
      ///<summary>Property <c>P_Sections</c> on Column <c>P_Sections</c> is returning Value of type Char</summary>
      [DataAttribute(10, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [ColumnAttribute(NotNull = false)]
      public string P_Sections
      {
         get { return mP_Sections; }
         set { mP_Sections = value; }
      }
      /// <summary>
      /// Shown as the description in dt2, dt3 and dt4 but under a certificate header in dtNsc, and
      /// also exposed as P_Items; keep it non-null because SortByDescription calls CompareTo on it.
      /// </summary>
      private string mOs_Desc = "";
      ///<summary>Property <c>Os_Desc</c> on Column <c>Os_Desc</c> is returning Value of type Char</summary>
      [DataAttribute(50, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [ColumnAttribute(NotNull = false)]
      [NpcColAttribute("dt2", Header = "D e s c r i p t i o n", Width = 370, ShowParticList = true)]
      [NpcColAttribute("dt3", Header = "D e s c r i p t i o n", Width = 260, ShowParticList = true)]
      [NpcColAttribute("dt4", Header = "D e s c r i p t i o n", Width = 290, ShowParticList = true)]
      [NpcColAttribute("dtNsc", Header = "Certificate #", Width = 155)]
      public string Os_Desc
      {
         get { return mOs_Desc; }
         set { mOs_Desc = value; }
      }
      /// <summary>
      /// Backing value for Os_Nsc_Int and P_Amount as well, so the dtNsc Interest column and the
      /// parameter amount edit this same number; IfosCollection.TotalAmount sums it and
      /// TotNscIntAccrd sums it for dated rows.
      /// </summary>
      private double mOs_Amt = 0;
      ///<summary>Property <c>Os_Amt</c> on Column <c>Os_Amt</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [ColumnAttribute(NotNull = false)]
      [NpcColAttribute("dt2", Header = "A m o u n t", Width = 110, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt3", Header = "A m o u n t", Width = 105, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt4", Header = "A m o u n t", Width = 110, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      public double Os_Amt
      {
         get { return mOs_Amt; }
         set { mOs_Amt = value; }
      }
      /// <summary>
      /// Storage behind Os_Nsc_Amt; only the dt4 grid shows it under its own Quantity header.
      /// </summary>
      private double mOs_Qty = 0;
      ///<summary>Property <c>Os_Qty</c> on Column <c>Os_Qty</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt4", Header = "Quantity", Width = 70, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)] 
      [ColumnAttribute(NotNull = false)]
      public double Os_Qty
      {
         get { return mOs_Qty; }
         set { mOs_Qty = value; }
      }
      /// <summary>
      /// Amount column of the dtNsc grid, formatted N0 with no decimals, writing into Os_Qty; it
      /// has no column attribute of its own.
      /// </summary>
      [NpcColAttribute("dtNsc", Header = "A m o u n t", Width = 100, Format = "N0", Alignment = DataGridViewContentAlignment.MiddleRight)]
      public double Os_Nsc_Amt
      {
         get { return Os_Qty; }
         set { Os_Qty = value; }
      }
      /// <summary>
      /// Interest column of the dtNsc grid; it writes into Os_Amt, so in that layout the interest
      /// is what TotalAmount and TotNscIntAccrd add up.
      /// </summary>
      [NpcColAttribute("dtNsc", Header = "Interest", Width = 80, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      public double Os_Nsc_Int
      {
         get { return Os_Amt; }
         set { Os_Amt = value; }
      }

      /// <summary>
      /// First of the three parts summed by Tot_TdsTcs.
      /// </summary>
      private double mOs_Tds = 0;
      ///<summary>Property <c>Os_Tds</c> on Column <c>Os_Tds</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "T.D.S.", Width = 80, Format = "N0", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt4", Header = "T.D.S.", Width = 80, Format = "N0", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ColumnAttribute(NotNull = false)]
      public double Os_Tds
      {
         get { return mOs_Tds; }
         set { mOs_Tds = value; }
      }
      /// <summary>
      /// Defaults to UtilsDate.DateBad rather than DateTime.MinValue, so an unset date is that
      /// sentinel; TotNscIntAccrd compares against this value.
      /// </summary>
      private DateTime mOs_Date = UtilsDate.DateBad;
      ///<summary>Property <c>Os_Date</c> on Column <c>Os_Date</c> is returning Value of type DateTime</summary>
      [DataAttribute]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [ColumnAttribute(NotNull = false)]
      public DateTime Os_Date
      {
         get { return mOs_Date; }
         set { mOs_Date = value; }
      }
      /// <summary>
      /// Text form of Os_Date for the dtNsc Purchase-Date column; it has no storage, reads through
      /// DateToString and parses through StringToDate, and MigrationIgnore leaves it out of
      /// migration.
      /// </summary>
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [NpcColAttribute("dtNsc", Header = "Purchase-Date", Width = 110, Format = "dd/MM/yyyy")]
      [MigrationIgnore()]
      public string Os_Date_Str
      {
         get { return UtilsDate.DateToString(Os_Date); }
         set { Os_Date = UtilsDate.StringToDate(value); }
      }
      private string mDedctr_Name = "";
      ///<summary>Property <c>Dedctr_Name</c> on Column <c>Dedctr_Name</c> is returning Value of type Char</summary>
      [DataAttribute(50, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "Deductor's Name", Width = 155)]
      [NpcColAttribute("dt4", Header = "Deductor's Name", Width = 155)]
      [ColumnAttribute(NotNull = false)]
      public string Dedctr_Name
      {
         get { return mDedctr_Name; }
         set { mDedctr_Name = value; }
      }
      private string mDedctr_Addrs = "";
      ///<summary>Property <c>Dedctr_Addrs</c> on Column <c>Dedctr_Addrs</c> is returning Value of type Char</summary>
      [DataAttribute(140, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "Deductor's Address", Width = 155)]
      [NpcColAttribute("dt4", Header = "Deductor's Address", Width = 155)]
      [ColumnAttribute(NotNull = false)]
      public string Dedctr_Addrs
      {
         get { return mDedctr_Addrs; }
         set { mDedctr_Addrs = value; }
      }
      private string mDedctr_City = "";
      ///<summary>Property <c>Dedctr_City</c> on Column <c>Dedctr_City</c> is returning Value of type Char</summary>
      [DataAttribute(25, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "City", Width = 100)]
      [NpcColAttribute("dt4", Header = "City", Width = 100)]
      [ColumnAttribute(NotNull = false)]
      public string Dedctr_City
      {
         get { return mDedctr_City; }
         set { mDedctr_City = value; }
      }
      /// <summary>
      /// Stored as a number rather than text and shown in dt4 as a combo-box column; unlike its
      /// neighbours it has no TextBoxAttribute.
      /// </summary>
      private int mDedctr_State = 0;
      ///<summary>Property <c>Dedctr_State</c> on Column <c>Dedctr_State</c> is returning Value of type Char</summary>
      [DataAttribute(3, NullValue = 0)]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt4", Header = "State", Width = 100, ColumnType = typeof(DataGridViewComboBoxColumn))]
      [ColumnAttribute(NotNull = false)]
      public int Dedctr_State
      {
         get { return mDedctr_State; }
         set { mDedctr_State = value; }
      }
      private string mDedctr_Pin = "";
      ///<summary>Property <c>Dedctr_Pin</c> on Column <c>Dedctr_Pin</c> is returning Value of type Char</summary>
      [DataAttribute(6, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "Pin", Width = 100)]
      [NpcColAttribute("dt4", Header = "Pin", Width = 100)]
      [ColumnAttribute(NotNull = false)]
      public string Dedctr_Pin
      {
         get { return mDedctr_Pin; }
         set { mDedctr_Pin = value; }
      }
      private string mTds_Acc_No = "";
      ///<summary>Property <c>Tds_Acc_No</c> on Column <c>Tds_Acc_No</c> is returning Value of type Char</summary>
      [DataAttribute(10, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [NpcColAttribute("dt3", Header = "Tds A/c #", Width = 110)]
      [NpcColAttribute("dt4", Header = "Tds A/c #", Width = 110)]
      [CsvValueAttribute(Set = CsvIfos)]
      [ColumnAttribute(NotNull = false)]
      public string Tds_Acc_No
      {
         get { return mTds_Acc_No; }
         set { mTds_Acc_No = value; }
      }
      /// <summary>
      /// Same DateBad default as Os_Date; it reaches CSV and the grids only through Pymnt_Date_Str.
      /// </summary>
      private DateTime mPymnt_Date = UtilsDate.DateBad;
      ///<summary>Property <c>Pymnt_Date</c> on Column <c>Pymnt_Date</c> is returning Value of type DateTime</summary>
      [DataAttribute()]
      [ColumnAttribute(NotNull = false)]
      public DateTime Pymnt_Date
      {
         get { return mPymnt_Date; }
         set { mPymnt_Date = value; }
      }
      /// <summary>
      /// String view over Pymnt_Date used for CSV and the dt3/dt4 columns; assigning text parses it
      /// back into Pymnt_Date through UtilsDate.StringToDate.
      /// </summary>
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [NpcColAttribute("dt3", Header = "Date of Pymnt/Cr", Width = 100)]
      [NpcColAttribute("dt4", Header = "Date of Pymnt/Cr", Width = 100)]
      [CsvValueAttribute(Set = CsvIfos)]
      [MigrationIgnore()]
      public string Pymnt_Date_Str
      {
         get { return UtilsDate.DateToString(Pymnt_Date); }
         set { Pymnt_Date = UtilsDate.StringToDate(value); }
      }

      /// <summary>
      /// Bound only to a text box; it is in neither the CSV set nor any grid layout.
      /// </summary>
      private double mAmt_Pd_Rcvd = 0;
      ///<summary>Property <c>Amt_Pd_Rcvd</c> on Column <c>Amt_Pd_Rcvd</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [ColumnAttribute(NotNull = false)]
      public double Amt_Pd_Rcvd
      {
         get { return mAmt_Pd_Rcvd; }
         set { mAmt_Pd_Rcvd = value; }
      }
      private double mSurc_Amt = 0;
      ///<summary>Property <c>Surc_Amt</c> on Column <c>Surc_Amt</c> is returning Value of type Int32</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "Surcharge", Width = 90, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt4", Header = "Surcharge", Width = 90, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ColumnAttribute(NotNull = false)]
      public double Surc_Amt
      {
         get { return mSurc_Amt; }
         set { mSurc_Amt = value; }
      }
      private double mECss_Amt = 0;
      ///<summary>Property <c>ECss_Amt</c> on Column <c>ECss_Amt</c> is returning Value of type Int32</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "E.Cess", Width = 90, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt4", Header = "E.Cess", Width = 90, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ColumnAttribute(NotNull = false)]
      public double ECss_Amt
      {
         get { return mECss_Amt; }
         set { mECss_Amt = value; }
      }

      /// <summary>
      /// When this is above zero, IfosCollection.TotalTds counts it in place of Tot_TdsTcs for the
      /// row.
      /// </summary>
      private double mAmt_Allwd_Cr = 0;
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
      [CsvValueAttribute(Set = CsvIfos)]
      [NpcColAttribute("dt3", Header = "Cr.Allowed", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [NpcColAttribute("dt4", Header = "Cr.Allowed", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [ColumnAttribute(NotNull = false)]
      public double Amt_Allwd_Cr
      {
         get { return mAmt_Allwd_Cr; }
         set { mAmt_Allwd_Cr = value; }
      }
      /// <summary>
      /// Read-only sum with no attributes, recomputed on every read; for example Os_Tds 1000,
      /// Surc_Amt 100 and ECss_Amt 30 give 1130.
      /// </summary>
      public double Tot_TdsTcs
      {
         get { return Os_Tds + Surc_Amt + ECss_Amt; }
      }

      /// <summary>
      /// Leaves every field at its initializer: customer -1, codes and names empty, amounts zero,
      /// dates DateBad.
      /// </summary>
      public Anx_Ifos_Mn()
      {
      }

      #region iParameterObject
      /// <summary>
      /// The iParameterObject members below store nothing themselves; each forwards to an Os_
      /// property, so generic parameter code edits this row directly.
      /// </summary>
      public double P_Amount
      {
         get { return Os_Amt; }
         set { Os_Amt = value; }
      }

      public int P_Ctr
      {
         get { return Os_Ctr; }
         set { Os_Ctr = value; }
      }

      public string P_Items
      {
         get { return Os_Desc; }
         set { Os_Desc = value; }
      }

      #endregion

      #region ICloneable Members

      /// <summary>
      /// MemberwiseClone copies every field, and the fields are all numbers, DateTime values or
      /// immutable strings, so editing the clone does not change the source.
      /// </summary>
      public object Clone()
      {
         return this.MemberwiseClone();
      }

      #endregion
   }
}
