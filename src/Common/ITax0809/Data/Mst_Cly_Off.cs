/*
 * Holds one record of name, office and billing address, phone, e-mail and tax identifiers, mapped
 * by attributes to the MST_CLY_OFF table, along with child records that share its key. The Cust_Id
 * setter pushes every new key into those children, so they stay joined to this record. The static
 * AssignCustDetails overloads copy FullName and Cust_Cd from a lookup keyed by Cust_Id into other
 * records. The Lvi methods turn a record into list-view rows, looking up the group by Grp_Id. The
 * age tests read Status, Res_Status, the birth date and the Age_65YN flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using tattva2;
using tattva2.csv;
using tattva2.forms;
using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Library;
using BrileNex.eTds0809.Data;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Serializable lets the runtime serializer handle instances, which also needs every field's
    /// type, including the contained child records, to be serializable. Table names the MST_CLY_OFF
    /// table and the IT0809 type. The other attributes are read by the tattva2 and application
    /// libraries.
    /// </summary>
    [Serializable()]
    [tattva2.csv.Csv]
    [CsData(Alias = "Office")]
    [Table( typeof( IT0809 ), Name = "MST_CLY_OFF" )]
    [Migration(typeof(cyraVel.Library0708.Mst_Cly_Off))]
    public class Mst_Cly_Off : iCustDetails,iCustId
    {
        /// <summary>
        /// Column names as the server's queries name them.
        /// </summary>
        public static class _
        {
            /// <summary>
            /// Each value is spelled the same as the property of that name below, so renaming a
            /// property without renaming its constant leaves the two out of step.
            /// </summary>
            public const string Cust_Id = "Cust_Id";
            public const string Grp_Id = "Grp_Id";
        }

        #region Assign Cust Details

        /// <summary>
        /// Looks up each element's Cust_Id in dic and writes that record's FullName into Cust_Nm
        /// and its Cust_Cd into Cust_Cd. An id that is missing from dic throws KeyNotFoundException
        /// partway through, and elements already handled stay changed.
        /// </summary>
        public static void AssignCustDetails<T>( Dictionary<long, Mst_Cly_Off> dic, T[] pCusts ) where T : iCustDetails
        {
            iCustDetails lCust;
            Mst_Cly_Off clyCust;
            foreach( T t in pCusts )
            {
                lCust = t;
                clyCust = dic[lCust.Cust_Id];
                lCust.Cust_Nm = clyCust.FullName;
                lCust.Cust_Cd = clyCust.Cust_Cd;
            }
        }

        /// <summary>
        /// Same copy as the generic overload, for any sequence of iCustDetails. An empty sequence
        /// changes nothing, and every Cust_Id in it must be a key of dic.
        /// </summary>
        public static void AssignCustDetails( Dictionary<long, Mst_Cly_Off> dic, IEnumerable<iCustDetails> pCusts )
        {
            Mst_Cly_Off clyCust;
            foreach ( iCustDetails cust in pCusts )
            {
                clyCust = dic[cust.Cust_Id];
                cust.Cust_Nm = clyCust.FullName;
                cust.Cust_Cd = clyCust.Cust_Cd;
            }
        }

        #endregion

        /// <summary>
        /// Starts as an empty array so the field is never null; the static constructor below
        /// replaces it with the seed records.
        /// </summary>
        private static Mst_Cly_Off[] sMstInitialData = new Mst_Cly_Off[] { };
        /// <summary>
        /// Runs once, before the type is first used, and builds the seed list that InitialMstData
        /// hands out.
        /// </summary>
        static Mst_Cly_Off()
        {
            List<Mst_Cly_Off> mstClyOffs = new List<Mst_Cly_Off>( );
            Mst_Cly_Off mstClyOff = null;
            // client data entry
            mstClyOff = new Mst_Cly_Off( 1,"TST","Mr.","SAMPLE CLIENT (TEST-INDIVIDUAL)",1,"I","1, Sample House, Sample Road","Mumbai",19,"400001","20000000",null,null,null,null,null,
                1,UtilsDate.DateBad,0,"AAAAA1234A","Wd-10(1)",null,null,"client.one@mail.example","client.two@mail.example",null,"BBBB12345X",0,null);
            // The seed record uses key 1 and group 1, Status "I", and UtilsDate.DateBad as its
            // birth date, so the age tests fall back to its Age_65YN value of 0.
            mstClyOffs.Add( mstClyOff );

            // Only this array is kept; the list is dropped after the copy.
            sMstInitialData = mstClyOffs.ToArray( );
        }

        /// <summary>
        /// Returns the same array instance on every call, so a change to one of its elements is
        /// seen by every later reader.
        /// </summary>
        [InitialData]
        public static Mst_Cly_Off[] InitialMstData { get { return sMstInitialData; } }

        #region Data Members

        /// <summary>
        /// -1 equals the NullValue given in the Data attribute and marks a record that has no key
        /// yet; the Column attribute flags this as an auto-increment key.
        /// </summary>
        long mCust_Id = -1;
        [Data( 20, NullValue = -1 )]
        [tattva2.csv.CsvIgnore( )]
        [MigrationIgnore]
        [Column( Key = true, NotNull = true, AutoIncrement = true )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public long Cust_Id
        {
            get { return mCust_Id; }
            // The field is stored first, and then the same value is written into each child record
            // that holds its own Cust_Id. Null children are skipped, but ClyCatgry is not checked,
            // so this setter throws if ClyCatgry has been set to null.
            set
            {
                mCust_Id = value;
                if (ClyReturn != null)
                    ClyReturn.Cust_Id = value;
                if ( ClyPersonal != null )
                    ClyPersonal.Cust_Id = value;
                if ( ClyMisc != null )
                    ClyMisc.Cust_Id = value;
                if (ClyAo != null)
                    ClyAo.Cust_Id = value;
                if (ClyAoN != null)
                    ClyAoN.Cust_Id = value;
                if (AnxNotes != null)
                    AnxNotes.Cust_Id = value;
                // Each category row gets the key; an empty array leaves nothing to update.
                foreach (Mst_Cly_Category cdc in ClyCatgry)
                    cdc.Cust_Id = value;
            }
        }

        /// <summary>
        /// Not null and unique by its Column attribute. CodeName pads it to 7 characters, which is
        /// the width the Data attribute gives.
        /// </summary>
        string mCust_Cd = "";
        [CsvValue]
        [CsData( Alias = "File #" )]
        [Data( 7, NullValue = "" )]
        [Column( NotNull = true, Unique = true )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HandleChangedEvent = false, HelpFile = "csHelp0809.chm" )]
        public string Cust_Cd
        {
            get { return mCust_Cd; }
            set { mCust_Cd = value; }
        }

        string mRespact = "";
        [CsvValue]
        [CsData(IncludeInQueryBuilding = false)]
        [Data( 6, NullValue = "" )]
        [Column( NotNull = false )]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm", HelpKeyword = "nohelp" )]
        public string Respact
        {
            get { return mRespact; }
            set { mRespact = value; }
        }

        /// <summary>
        /// Last part of the name that FullName joins. AssignCustDetails writes another record's
        /// FullName into this property on the target records.
        /// </summary>
        string mCust_Nm = "";
        [CsvValue]
        [CsData(Alias = "Client Name",DisplayWidth=40)]
        [Data( 50, NullValue = "" )]
        [Column( NotNull = true )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Cust_Nm
        {
            get { return mCust_Nm; }
            set { mCust_Nm = value; }
        }

        /// <summary>
        /// First part of the name that FullName joins; the full constructor does not set it, so it
        /// stays empty there.
        /// </summary>
        string mCust_Nm1st = "";
        [Data(50, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Cust_Nm1st
        {
            get { return mCust_Nm1st; }
            set { mCust_Nm1st = value; }
        }

        /// <summary>
        /// Middle part of the name that FullName joins.
        /// </summary>
        string mCust_NmMddl = "";
        [Data(50, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Cust_NmMddl
        {
            get { return mCust_NmMddl; }
            set { mCust_NmMddl = value; }
        }

        /// <summary>
        /// -1 means no group, and both Lvi methods skip the group lookup for it. The Reference
        /// attribute names Mst_Cly_Group with cascade on update and delete.
        /// </summary>
        long mGrp_Id = -1;
        [tattva2.csv.CsvIgnore]
        [Data( 20, NullValue = -1 )]
        [Column]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        [Reference( typeof( Mst_Cly_Group ), Update = RefUpdate.Cascade, Delete = RefDelete.Cascade )]
        public long Grp_Id
        {
            get { return mGrp_Id; }
            set { mGrp_Id = value; }
        }

        /// <summary>
        /// Has only a CsvValue attribute, with no Column or Data, and nothing in this class fills
        /// it from Grp_Id.
        /// </summary>
        string mGrpCd = string.Empty;
        [CsvValue]
        public string GrpCd
        {
            get { return mGrpCd; }
            set { mGrpCd = value; }
        }

        /// <summary>
        /// Defaults to "I". Both age tests count a record only when Status equals "I" exactly, by
        /// case-sensitive comparison.
        /// </summary>
        string mStatus = "I";
        [CsvValue]
        [Data( 2, NullValue = "" )]
        [Column( NotNull = true )]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        string mOff_Addrs = "";
        [CsvValue]
        [CsData( Alias = "Address" )]
        [Data( 140, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Off_Addrs
        {
            get { return mOff_Addrs; }
            set { mOff_Addrs = value; }
        }

        string mOff_Area = "";
        [CsData(Alias = "Area")]
        [tattva2.csv.CsvIgnore]
        [Data( 35, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Off_Area
        {
            get { return mOff_Area; }
            set { mOff_Area = value; }
        }

        string mOff_City = "";
        [tattva2.csv.CsvIgnore]
        [CsData( Alias = "City" )]
        [Data( 25, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Off_City
        {
            get { return mOff_City; }
            set { mOff_City = value; }
        }

        /// <summary>
        /// 0 is both the default and the NullValue, so an unset state and a stored null read the
        /// same.
        /// </summary>
        int mOff_State = 0;
        [tattva2.csv.CsvIgnore]
        [CsData( Alias = "State" )]
        [Data( 3, NullValue = 0 )]
        [Column( NotNull = false )]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public int Off_State
        {
            get {
                return mOff_State;
            }
            set {
                mOff_State = value;
            }
        }

        string mOff_Pin = "";
        [CsData( Alias = "Pin" )]
        [CsvValue]
        [Data( 7, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_Pin
        {
            get { return mOff_Pin; }
            set { mOff_Pin = value; }
        }

        string mOff_StdCd = "";
        [CsData( Alias = "STD.Cd" )]
        [tattva2.csv.CsvIgnore]
        [Data( 9, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_StdCd
        {
            get { return mOff_StdCd; }
            set { mOff_StdCd = value; }
        }

        string mOff_Tel1 = "";
        [CsvValue]
        [CsData( Alias = "Tele.1" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_Tel1
        {
            get { return mOff_Tel1; }
            set { mOff_Tel1 = value; }
        }

        string mOff_Tel2 = "";
        [CsvValue]
        [CsData( Alias = "Tele.2" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_Tel2
        {
            get { return mOff_Tel2; }
            set { mOff_Tel2 = value; }
        }

        string mOff_Tel3 = "";
        [CsvValue]
        [CsData( Alias = "Tele.3" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_Tel3
        {
            get { return mOff_Tel3; }
            set { mOff_Tel3 = value; }
        }

        string mOff_Fax = "";
        [CsvValue]
        [CsData( Alias = "Fax" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Off_Fax
        {
            get { return mOff_Fax; }
            set { mOff_Fax = value; }
        }

        string mBill_Addrs = "";
        [CsvValue]
        [CsData( Alias = "Billg.Address" )]      
        [Data( 140, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Bill_Addrs
        {
            get { return mBill_Addrs; }
            set { mBill_Addrs = value; }
        }

        string mBill_Pin = "";
        [CsvValue]
        [CsData( Alias = "Billg.Pin" )]      
        [Data( 7, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Bill_Pin
        {
            get { return mBill_Pin; }
            set { mBill_Pin = value; }
        }

        /// <summary>
        /// Defaults to 1. IsSeniorCtzn returns false whenever this is 2.
        /// </summary>
        int mRes_Status = 1;
        [CsvValue]
        [CsData( Alias = "R.Stat" )]
        [Data( 2, NullValue = 0 )]
        [Column( NotNull = true )]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public int Res_Status
        {
            get { return mRes_Status; }
            set { mRes_Status = value; }
        }

        /// <summary>
        /// UtilsDate.DateBad stands for an unknown date. Both age tests check for it before
        /// comparing dates.
        /// </summary>
        DateTime mDt_Brth_Inco = UtilsDate.DateBad;
        [tattva2.csv.CsvIgnore]
        [Data]
        [CsData( Alias = "Dt.Brth/Inco" )]      
        [Column( NotNull = false )]
        public DateTime Dt_Brth_Inco
        {
            get { return mDt_Brth_Inco; }
            set { mDt_Brth_Inco = value; }
        }

        /// <summary>
        /// Has no field of its own; reading formats Dt_Brth_Inco, and writing parses the text and
        /// overwrites Dt_Brth_Inco through UtilsDate.
        /// </summary>
        [CsvValue]
        [Data(10, NullValue = "")]
        [MigrationIgnore]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Dt_Brth_Inco_Str
        {
            get { return UtilsDate.DateToString(Dt_Brth_Inco); }
            set { Dt_Brth_Inco = UtilsDate.StringToDate(value); }
        }

        /// <summary>
        /// IsSeniorCtzn reads this flag only when Dt_Brth_Inco is UtilsDate.DateBad; a known birth
        /// date takes precedence over it.
        /// </summary>
        int mAge_65YN = 0;
        [CsvValue]
        [CsData( Alias = "Age>65" )]
        [Data( 1, NullValue = 0 )]
        [Column( NotNull = false )]
        [ComboBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public int Age_65YN
        {
            get { return mAge_65YN; }
            set { mAge_65YN = value; }
        }

        string mPan_No = "";
        [CsvValue]
        [CsData( Alias = "PAN #" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Pan_No
        {
            get { return mPan_No; }
            set { mPan_No = value; }
        }

        string mWard_No = "";
        [CsvValue]
        [CsData( Alias = "Ward #" )]
        [Data( 20, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Ward_No
        {
            get { return mWard_No; }
            set { mWard_No = value; }
        }

        string mWard_No_Old = "";
        [CsvValue]
        [CsData( Alias = "Ward # Old" )]
        [Data( 20, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Ward_No_Old
        {
            get { return mWard_No_Old; }
            set { mWard_No_Old = value; }
        }

        string mGir_No = "";
        [CsvValue]
        [CsData( Alias = "GIR #" )]
        [Data( 20, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Gir_No
        {
            get { return mGir_No; }
            set { mGir_No = value; }
        }

        string mEmail1 = "";
        [CsvValue]
        [CsData( Alias = "eMail-1" )]
        [Data( 50, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Email1
        {
            get { return mEmail1; }
            set { mEmail1 = value; }
        }

        string mEmail2 = "";
        [CsvValue]
        [CsData( Alias = "eMail-2" )]
        [Data( 50, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Email2
        {
            get { return mEmail2; }
            set { mEmail2 = value; }
        }

        string mAo_Code = "";
        [CsvValue]
        [CsData( Alias = "AO-Code" )]
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Ao_Code
        {
            get { return mAo_Code; }
            set { mAo_Code = value; }
        }

        string mTds_No = "";
        [CsvValue]
        [CsData(Alias = "TDS #")]
        [Data( 20, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Tds_No
        {
            get { return mTds_No; }
            set { mTds_No = value; }
        }

        /// <summary>
        /// Stored as an int, starting from YnT.No, so that the column holds a number.
        /// </summary>
        int mRet_Fynlsd_YN = (int)BrileNex.Apps0809.Data.YnT.No;
        [CsvValue]
        [MigrationIgnore]
        [CsData( Alias = "Rtrn.Fnlsd" )]
        [Data( 1, NullValue = 0 )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public int Ret_Fynlsd_YN
        {
            get { return mRet_Fynlsd_YN; }
            set { mRet_Fynlsd_YN = value; }
        }
        /// <summary>
        /// True only when the stored int equals YnT.Yes; any other value, including one not defined
        /// in YnT, reads as false.
        /// </summary>
        public bool ReturnIsFinalised
        {
            get { return (YnT)Ret_Fynlsd_YN == YnT.Yes; }
        }

        string mRVak = "";
        [CsData(IncludeInQueryBuilding=false)]
        [Data( 20, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string RVak
        {
            get { return mRVak; }
            set { mRVak = value; }
        }

        private string mArea_Cd = "";
        [Column(NotNull = false)]
        [Data(3, NullValue = "")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string Area_Cd
        {
            get { return mArea_Cd; }
            set { mArea_Cd = value; }
        }

        private string mAO_Type = "";
        [Column(NotNull = false)]
        [Data(2, NullValue = "")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string AO_Type
        {
            get { return mAO_Type; }
            set { mAO_Type = value; }
        }

        private string mRange_Cd = "";
        [Column(NotNull = false)]
        [Data(3, NullValue = "")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string Range_Cd
        {
            get { return mRange_Cd; }
            set { mRange_Cd = value; }
        }

        string mAo_No = "";
        [Column( NotNull = false )]
        [Data( 2, NullValue = "" )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never )]
        public string Ao_No
        {
            get { return mAo_No; }
            set { mAo_No = value; }
        }

        string mDesgntn_AO = "";
        [Data( 15, NullValue = "" )]
        [Column( NotNull = false )]
        [TextBox( DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public string Desgntn_AO
        {
            get { return mDesgntn_AO; }
            set { mDesgntn_AO = value; }
        }

        /// <summary>
        /// Created at construction so that the Cust_Id setter has a target and the getter returns
        /// an object unless null is assigned.
        /// </summary>
        Mst_Cly_Ret mClyReturn = new Mst_Cly_Ret( );
        [Contains]
        public Mst_Cly_Ret ClyReturn
        {
            get { return mClyReturn; }
            set { mClyReturn = value; }
        }

        Mst_Cly_Prsnl mClyPersonal = new Mst_Cly_Prsnl( );
        [Contains]
        public Mst_Cly_Prsnl ClyPersonal
        {
            get { return mClyPersonal; }
            set { mClyPersonal = value; }
        }

        Mst_Cly_Misc mClyMisc = new Mst_Cly_Misc( );
        [Contains]
        public Mst_Cly_Misc ClyMisc
        {
            get { return mClyMisc; }
            set { mClyMisc = value; }
        }

        Mst_Cly_AO mClyAo = new Mst_Cly_AO( );
        [Contains]
        public Mst_Cly_AO ClyAo
        {
            get
            { return mClyAo; }
            set
            { mClyAo = value; }
        }

        Mst_Cly_AoN mClyAoN = new Mst_Cly_AoN( );
        [Contains]
        public Mst_Cly_AoN ClyAoN
        {
            get { return mClyAoN; }
            set { mClyAoN = value; }
        }

        /// <summary>
        /// An empty array rather than null, so the loop in the Cust_Id setter runs without a check.
        /// </summary>
        Mst_Cly_Category[] mClyCatgry = new Mst_Cly_Category[] { };
        [Contains]
        public Mst_Cly_Category[] ClyCatgry
        {
            get { return mClyCatgry; }
            set { mClyCatgry = value; }
        }

        /// <summary>
        /// Has no Contains attribute, unlike the other children, yet the Cust_Id setter still
        /// writes the key into it.
        /// </summary>
        Anx_Notes mAnxNotes = new Anx_Notes();
        public Anx_Notes AnxNotes
        {
            get { return mAnxNotes; }
            set { mAnxNotes = value; }
        }

        /// <summary>
        /// A plain flag with no data attributes; nothing in this class reads it.
        /// </summary>
        bool mFromTds = false;
        public bool FromTds
        {
            get { return mFromTds; }
            set { mFromTds = value; }
        }

        /// <summary>
        /// Marked Contains, but the Cust_Id setter does not write the key into it.
        /// </summary>
        Tds_MstDdctr mTdsDdctr = new Tds_MstDdctr();
        [Contains]
        public Tds_MstDdctr TdsDdctr
        {
            get { return mTdsDdctr; }
            set { mTdsDdctr = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Writes the fields directly and not through the properties, so mCust_Id is set without
        /// the setter running, and the child records made by the field initializers keep their own
        /// Cust_Id. Fields with no parameter, such as Cust_Nm1st, Off_Area and Area_Cd, keep their
        /// initializer defaults.
        /// </summary>
        public Mst_Cly_Off(   long pCust_Id,            string pCust_Cd,        string pRespact,
                              string pCust_Nm,          long pGroupId,          string pStatus,
                              string pOff_Addrs,        string pOff_City,       int pOff_State,         string pOff_Pin,        string pOff_Tel1, 
                              string pOff_Tel2,         string pOff_Tel3,       string pOff_Fax,        string pBill_Addrs,     string pBill_Pin, 
                              int pRes_Status,          DateTime pDt_Brth_Inco, int pAge_65YN,
                              string pPan_No,           string pWard_No,        string pWard_No_Old,    
                              string pGir_No,           string pEmail1,         string pEmail2,         string pAo_Code,        string pTds_No,
                                int pRet_Fynlsd_YN, string pRVak )
        {
            mCust_Id             = pCust_Id;
            mCust_Cd             = pCust_Cd;
            mRespact             = pRespact;
            mCust_Nm             = pCust_Nm;
            mGrp_Id              = pGroupId;
            mStatus              = pStatus;
            mOff_Addrs           = pOff_Addrs;
            mOff_City            = pOff_City;
            mOff_State           = pOff_State;
            mOff_Pin             = pOff_Pin;
            mOff_Tel1            = pOff_Tel1;
            mOff_Tel2            = pOff_Tel2;
            mOff_Tel3            = pOff_Tel3;
            mOff_Fax             = pOff_Fax;
            mBill_Addrs          = pBill_Addrs;
            mBill_Pin            = pBill_Pin;
            mRes_Status          = pRes_Status;
            mDt_Brth_Inco        = pDt_Brth_Inco;
            mAge_65YN            = pAge_65YN;
            mPan_No              = pPan_No;
            mWard_No             = pWard_No;
            mWard_No_Old         = pWard_No_Old;
            mGir_No              = pGir_No;
            mEmail1              = pEmail1;
            mEmail2              = pEmail2;
            mAo_Code             = pAo_Code;
            mTds_No              = pTds_No;
            mRet_Fynlsd_YN = pRet_Fynlsd_YN;
            mRVak = pRVak;
        }

        /// <summary>
        /// Leaves every field at its initializer default, with key -1, Status "I", Res_Status 1 and
        /// empty child records.
        /// </summary>
        public Mst_Cly_Off( ) { }

        #endregion

        #region Derived Properties

        /// <summary>
        /// PadRight widens but never cuts, so "TST" becomes "TST" plus four spaces and then " - "
        /// and the name, while a code longer than 7 characters is kept whole.
        /// </summary>
        public string CodeName { get { return Cust_Cd.PadRight( 7 ) + " - " + Cust_Nm; } }
        [CsData( Alias = "Full Name" )]
        [Data( 60 )]
        public string FullName { get { return ( Cust_Nm1st + " " + Cust_NmMddl + " " + Cust_Nm).Trim( ); } }
        /// <summary>
        /// Text comes from the GetStatusCdTxt extension on the Status string.
        /// </summary>
        [Data( 50 )]
        public string StatusCdText { get { return Status.GetStatusCdTxt( ); } }
        /// <summary>
        /// Text comes from the GetStatusTxt extension on the Status string.
        /// </summary>
        [Data( 50 )]
        public string StatusText { get { return Status.GetStatusTxt( ); } }

        #endregion

        #region Lvi

        /// <summary>
        /// Builds a row of code, full name, status code text, group code and group name, and stores
        /// this record in Tag so a selected row leads back to it.
        /// </summary>
        public ListViewItem Lvi( Dictionary<long, Mst_Cly_Group> pGroups )
        {
            string lGrpCode = string.Empty,grpName=string.Empty;
            // A record with no group gets empty group columns. Any other Grp_Id must be a key in
            // pGroups, or the indexer throws KeyNotFoundException.
            if ( Grp_Id != -1 )
            {
                Mst_Cly_Group lGrp = pGroups[Grp_Id];
                lGrpCode = lGrp.Grp_Code;
                grpName = lGrp.Grp_Name;
            }

            ListViewItem lvi = new ListViewItem( new string[]{ 
            Cust_Cd, FullName, StatusCdText, lGrpCode,grpName } );
            lvi.Tag = this;
            return lvi;
        }

        #endregion

        #region Lvi MasterLabel

        /// <summary>
        /// Builds a wider row that adds e-mails, office and billing address and pin, and
        /// residential and correspondence details from the personal record.
        /// </summary>
        public ListViewItem Lvi_MlLbl( Dictionary<long, Mst_Cly_Group> pGroups
            ,Dictionary<long,Mst_Cly_Prsnl> pdicPersonals)
        {
            string lGrpCode = string.Empty, grpName = string.Empty;
            if ( Grp_Id != -1 )
            {
                Mst_Cly_Group lGrp = pGroups[Grp_Id];
                lGrpCode = lGrp.Grp_Code;
                grpName = lGrp.Grp_Name;
            }
            // Replaces this record's ClyPersonal with the dictionary's object, so after the call
            // both point at one instance. Cust_Id must be a key in pdicPersonals, or the indexer
            // throws.
            ClyPersonal = pdicPersonals[Cust_Id];
            ListViewItem lvi = new ListViewItem( new string[]{
            Cust_Cd, FullName, StatusCdText, lGrpCode,grpName
            ,Email1,Email2,Off_Addrs,Off_Pin
            ,Bill_Addrs,Bill_Pin,ClyPersonal.Res_Addrs,ClyPersonal.Res_Pin
            ,ClyPersonal.Corr_Addrs.ToString()} );

            lvi.Tag = this;
            return lvi;
        }

        #endregion

        #region Senior Citizen

        /// <summary>
        /// The cutoff is 1 April of WrkgYr minus 65; for WrkgYr 2008 it is 1 April 1943, so a birth
        /// date of 31 March 1943 qualifies and 1 April 1943 does not. WrkgYr must lie between 66
        /// and 10064, or the DateTime constructor throws ArgumentOutOfRangeException.
        /// </summary>
        public bool IsSeniorCtzn( int WrkgYr )
        {
            int lSeniorCtznAge = 65;
            DateTime lDate65 = new DateTime( WrkgYr - lSeniorCtznAge, 04, 01 );

            // A known birth date decides the result by itself, because the flag check below needs
            // the date to be unknown.
            bool lIsSeniorByDate = ( Dt_Brth_Inco != Apps0809.Library.UtilsDate.DateBad &&
                Dt_Brth_Inco < lDate65 );

            // When no birth date is known, the stored Age_65YN flag decides instead.
            bool lIsSeniorByAge = ( Dt_Brth_Inco == Apps0809.Library.UtilsDate.DateBad &&
                ( (YnT)mAge_65YN == YnT.Yes ) );

            // Both the date result and the flag result are further gated by Status "I" and a
            // Res_Status other than 2.
            return ( mStatus == "I" && 
                ( mRes_Status != 2 ) ) && ( lIsSeniorByDate || lIsSeniorByAge );
        }

        #endregion

        #region Minor Assessee

        /// <summary>
        /// Uses the fixed year 2008 and not a parameter, so the cutoff is always 1 April 1990. A
        /// birth date strictly after it counts as minor, one on that day does not, and an unknown
        /// date always gives false.
        /// </summary>
        public bool IsMinorAssee { 
            get 
            {
                int lMinorAge = 18;
                DateTime lDate18 = new DateTime( 2008 - lMinorAge, 04, 01 );// how old should the person beby april 1 2008

                bool lIsMinorByDate = ( Dt_Brth_Inco != Apps0809.Library.UtilsDate.DateBad &&
                    lDate18 < Dt_Brth_Inco );

                return mStatus == "I" && ( lIsMinorByDate );
            }
        }

        #endregion
    }
}
