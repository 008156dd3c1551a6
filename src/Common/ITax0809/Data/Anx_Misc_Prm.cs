using System;
using System.Windows.Forms;

using tattva2;
using tattva2.sql;
using tattva2.forms;

using BrileNex.Apps0809.Data;


namespace BrileNex.ITax0809.Data
{
   ///<summary>Class <c>Anx_Misc_Prm</c> on TABLE MISC_Prm</summary>
   [SerializableAttribute()]
   [TableAttribute(typeof(IT0809))]
   public class Anx_Misc_Prm : iParameterObject, ICloneable
   {
      /// <summary>
      /// Holds the name of the Module column. Renaming that property needs this value changed with
      /// it.
      /// </summary>
      public const string col_Misc_Module = "Module";
      /// <summary>
      /// Cust_Id, Module, P_Fix_Cd, M_Ctr and M_SCtr together form the row key, so rows with the
      /// same customer, module, code and counter differ only by M_SCtr. -1 marks a customer id not
      /// yet set.
      /// </summary>
      private long mCust_Id = -1;
      ///<summary>Property <c>Cust_Id</c> on Column <c>cust_id</c> is returning Value of type Long</summary>
      [DataAttribute(20)]
      [ColumnAttribute(Key = true)]
      [ReferenceAttribute(typeof(Mst_Cly_Off), Update = RefUpdate.Nothing, Delete = RefDelete.Nothing)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public long Cust_Id
      {
         get { return mCust_Id; }
         set { mCust_Id = value; }
      }
      private string mModule = "";
      ///<summary>Property <c>Module</c> on Column <c>Module</c> is returning Value of type Char</summary>
      [DataAttribute(5)]
      [ColumnAttribute(Key = true)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public string Module
      {
         get { return mModule; }
         set { mModule = value; }
      }
      private string mP_Fix_Cd = "";
      ///<summary>Property <c>P_Fix_Cd</c> on Column <c>P_FIX_CD</c> is returning Value of type Char</summary>
      [DataAttribute(20)]
      [ColumnAttribute(Key = true)]
      [ReferenceAttribute(typeof(Parameter), Update = RefUpdate.Nothing, Delete = RefDelete.Nothing)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public string P_Fix_Cd
      {
         get { return mP_Fix_Cd; }
         set { mP_Fix_Cd = value; }
      }
      private int mM_Ctr = 0;
      ///<summary>Property <c>M_Ctr</c> on Column <c>M_Ctr</c> is returning Value of type Int32</summary>
      [DataAttribute(4)]
      [ColumnAttribute(Key = true)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public int M_Ctr
      {
         get { return mM_Ctr; }
         set { mM_Ctr = value; }
      }
      private int mM_SCtr = 0;
      ///<summary>Property <c>M_SCtr</c> on Column <c>M_SCtr</c> is returning Value of type int</summary>
      [DataAttribute(4)]
      [ColumnAttribute(Key = true)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public int M_SCtr
      {
         get { return mM_SCtr; }
         set { mM_SCtr = value; }
      }
      /// <summary>
      /// Separate from Cust_Id and not part of the key. -1 is its declared null value.
      /// </summary>
      private long mMCust_Id = -1;
      ///<summary>Property <c>MCust_Id</c> on Column <c>MCust_Id</c> is returning Value of type Long</summary>
      [DataAttribute(20, NullValue = -1L)]
      [ColumnAttribute()]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public long MCust_Id
      {
         get { return mMCust_Id; }
         set { mMCust_Id = value; }
      }
      private string mM_Desc = "";
      ///<summary>Property <c>M_Desc</c> on Column <c>M_Desc</c> is returning Value of type Char</summary>
      [DataAttribute(50, NullValue = "")]
      [ColumnAttribute()]
      [ParamDataColumnAttribute(new string[] { "dt2" }, Header = "D e s c r i p t i o n", Width = 330, ShowParticList = true)]
      [NpcColAttribute("dt2", Header = "D e s c r i p t i o n", Width = 330, ShowParticList = true)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public string M_Desc
      {
         get { return mM_Desc; }
         set { mM_Desc = value; }
      }
      private double mM_Amt1 = 0;
      ///<summary>Property <c>M_Amt1</c> on Column <c>M_Amt1</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [ColumnAttribute(NotNull = false)]
      [ParamDataColumnAttribute(new string[] { "dt2" }, Header = "A m o u n t", Width = 100, Format = "N2", Alignment = "MiddleRight")]
      [NpcColAttribute("dt2", Header = "A m o u n t", Width = 100, Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public double M_Amt1
      {
         get { return mM_Amt1; }
         set { mM_Amt1 = value; }
      }
      private double mM_Amt2 = 0;
      ///<summary>Property <c>M_Amt2</c> on Column <c>M_Amt2</c> is returning Value of type Decimal</summary>
      [DataAttribute(15, Decimals = 2, NullValue = 0.00)]
      [ColumnAttribute(NotNull = false)]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public double M_Amt2
      {
         get { return mM_Amt2; }
         set { mM_Amt2 = value; }
      }
      private string mP_Sections = "";
      ///<summary>Property <c>P_Sections</c> on Column <c>P_Sections</c> is returning Value of type Char</summary>
      [DataAttribute(10, NullValue = "")]
      [TextBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      [ColumnAttribute(NotNull = false)]
      public string P_Sections
      {
         get { return mP_Sections; }
         set { mP_Sections = value; }
      }
      private int mM_Type = 0;
      ///<summary>Property <c>M_Type</c> on Column <c>M_Type</c> is returning Value of type Int32</summary>
      [DataAttribute(1, NullValue = 0)]
      [ColumnAttribute(NotNull = false)]
      [ComboBoxAttribute(DataUpdate = DataSourceUpdateMode.Never)]
      public int M_Type
      {
         get { return mM_Type; }
         set { mM_Type = value; }
      }

      public Anx_Misc_Prm()
      {
      }

      /// <summary>
      /// Only the code and item text are copied from the Parameter. The customer id stays -1,
      /// Module stays empty, and counters and amounts stay 0 until the caller sets them. lParam
      /// must not be null.
      /// </summary>
      public static Anx_Misc_Prm CreateBlankItem(Parameter lParam)
      {
         Anx_Misc_Prm lRet = new Anx_Misc_Prm();
         lRet.P_Fix_Cd = lParam.P_Fix_Cd;
         lRet.P_Items = lParam.P_Items;
         return lRet;
      }

      #region iParameterObject Members

      /// <summary>
      /// Has no Column or Data attribute, unlike the fields above, so it lives only on the object.
      /// CreateBlankItem fills it from the Parameter.
      /// </summary>
      private string mP_Items = string.Empty;
      public string P_Items
      {
         get { return mP_Items; }
         set { mP_Items = value; }
      }

      /// <summary>
      /// The interface amount is M_Amt1 only. M_Amt2 is reachable just through its own property.
      /// </summary>
      public double P_Amount
      {
         get { return M_Amt1; }
         set { M_Amt1 = value; }
      }

      public int P_Ctr
      {
         get { return M_Ctr; }
         set { M_Ctr = value; }
      }

      #endregion

      #region ICloneable Members

      /// <summary>
      /// Shallow copy. All fields are value types or strings, so the clone is independent of the
      /// original.
      /// </summary>
      public object Clone()
      {
         return this.MemberwiseClone();
      }

      #endregion
   }
}
