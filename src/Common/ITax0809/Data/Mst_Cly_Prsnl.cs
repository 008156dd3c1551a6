/*
 * Holds one client's residential contact details, family names, sex and correspondence flag as a
 * plain property bag, with attributes on the class and on each property describing its table
 * mapping, CSV handling, input controls and migration source. A static constructor builds a
 * one-row seed array that an attribute-marked static property exposes. Each property is a direct
 * get and set over a private field whose initial value equals the property's declared NullValue,
 * except Corr_Addrs, which starts at 1 while its NullValue is 0. SexText derives display text from
 * Sex.
 */
using System;
using cyraVel.Library0708;
using BrileNex.Apps0809.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using tattva2;
using tattva2.sql;
using tattva2.csv;
using tattva2.forms;

namespace BrileNex.ITax0809.Data
{
    /// <summary>
    /// Personal details for one client, stored in MST_CLY_PRSNL. The attributes also drive CSV
    /// export and migration from the cyraVel.Library0708 type of the same name.
    /// </summary>
    [Serializable()]
    [CsData(Alias="Prsnl")]
    [Table(typeof(IT0809), Name = "MST_CLY_PRSNL")]
    [Migration(typeof(cyraVel.Library0708.Mst_Cly_Prsnl))]
    [Csv()]
    public class Mst_Cly_Prsnl
    {
        #region Private Data Members
        /// <summary>
        /// Seed rows, filled once by the static constructor before any member of the type is first
        /// used.
        /// </summary>
        private static Mst_Cly_Prsnl[] sMstInitialData;
        static Mst_Cly_Prsnl()
        {
            // Replaced by the built list at the end; to add seed rows, add them to lClients before
            // the final ToArray.
            sMstInitialData = new Mst_Cly_Prsnl[]{};
            List<Mst_Cly_Prsnl> lClients = new List<Mst_Cly_Prsnl>();
            Mst_Cly_Prsnl lClient = null;

            // Seed row with customer id 1 and correspondence flag 1; every other field keeps its
            // initial value.
            lClient = new Mst_Cly_Prsnl(1, "Mr. John Example", 1);
            lClients.Add(lClient);

            sMstInitialData = lClients.ToArray();
        }

        /// <summary>
        /// Returns the same array on every call, so a caller that changes an element changes the
        /// seed for every later reader.
        /// </summary>
        [InitialData()]
        public static Mst_Cly_Prsnl[] InitialMstData
        {
            get
            {
                return sMstInitialData;
            }
        }

        /// <summary>
        /// Starts at -1, the NullValue declared on Cust_Id, so an unset key holds the null value.
        /// </summary>
        private long mCust_Id = -1;
        private string mRes_Addrs = "";
        private string mRes_Area = "";
        private string mRes_City = "";
        private int mRes_State = 0;
        private string mRes_Pin = "";
        private string mRes_StdCd = "";
        private string mRes_Tel1 = "";
        private string mRes_Tel2 = "";
        private string mRes_Fax = "";
        private string mMobile = "";
        private int mSex = 0;
        private string mFather_Nm = "";
        /// <summary>
        /// Starts at 1 while Corr_Addrs declares NullValue 0, so a default-constructed instance
        /// holds 1 here, not the null value.
        /// </summary>
        private int mCorr_Addrs = 1;
        private string mMinor_FM_Nm = "";
        private string mProprtr_Of = "";
        private string meFlg_UserId = "";
        private string meFlg_UserPwrd = "";
        #endregion

        /// <summary>
        /// Sets only the key, father name and correspondence flag; the static constructor uses it
        /// for the seed row.
        /// </summary>
        public Mst_Cly_Prsnl(long pCust_Id, string pFather_Nm, int pCorr_Addrs)
        {
            mCust_Id = pCust_Id;
            mFather_Nm = pFather_Nm;
            mCorr_Addrs = pCorr_Addrs;
        }

        /// <summary>
        /// Leaves every field at its initial value.
        /// </summary>
        public Mst_Cly_Prsnl()
        {
        }

        /// <summary>
        /// Cust_Id is the key column and is declared as a reference to Mst_Cly_Off; it is left out
        /// of CSV export.
        /// </summary>
        [Data(20, NullValue = (long)-1)]
        [Reference(typeof(Mst_Cly_Off), Update = RefUpdate.Default, Delete = RefDelete.Default)]
        [CsvIgnore()]
        [Column(Key = true)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never)]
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
        /// DataSourceUpdateMode.Never is the WinForms mode in which a binding does not push control
        /// edits back to the data source on its own; every editable property here passes it.
        /// </summary>
        [Data(140, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Addrs
        {
            get
            {
                return mRes_Addrs;
            }
            set
            {
                mRes_Addrs = value;
            }
        }
        
        [Data(35, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Area
        {
            get
            {
                return mRes_Area;
            }
            set
            {
                mRes_Area = value;
            }
        }
        
        [Data(25, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_City
        {
            get
            {
                return mRes_City;
            }
            set
            {
                mRes_City = value;
            }
        }
        
        /// <summary>
        /// State is held as an int code with 0 as its null value and is edited through a combo box
        /// rather than a text box.
        /// </summary>
        [Data(3, NullValue = 0)]
        [CsData(DisplayWidth = 8)]
        [ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = false)]
        public int Res_State
        {
            get
            {
                return mRes_State;
            }
            set
            {
                mRes_State = value;
            }
        }
        
        [Data(7, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Pin
        {
            get
            {
                return mRes_Pin;
            }
            set
            {
                mRes_Pin = value;
            }
        }
        
        [Data(9, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_StdCd
        {
            get
            {
                return mRes_StdCd;
            }
            set
            {
                mRes_StdCd = value;
            }
        }
        
        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Tel1
        {
            get
            {
                return mRes_Tel1;
            }
            set
            {
                mRes_Tel1 = value;
            }
        }
        
        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Tel2
        {
            get
            {
                return mRes_Tel2;
            }
            set
            {
                mRes_Tel2 = value;
            }
        }
        
        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Res_Fax
        {
            get
            {
                return mRes_Fax;
            }
            set
            {
                mRes_Fax = value;
            }
        }
       
        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Mobile
        {
            get
            {
                return mMobile;
            }
            set
            {
                mMobile = value;
            }
        }
        
        /// <summary>
        /// Sex is an int code decoded through the Sex type, with 0 as its null value.
        /// </summary>
        [Data(1, NullValue = 0)]
        [CsData(DisplayWidth = 3)]
        [ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [Column(NotNull = false)]
        [Decode(typeof(Sex))]
        public int Sex
        {
            get
            {
                return mSex;
            }
            set
            {
                mSex = value;
            }
        }

        /// <summary>
        /// Derives text from the code: 0 gives an empty string, 1 gives Male and any other value
        /// gives Female, so both 2 and 5 read Female.
        /// </summary>
        public string SexText
        {
            get
            {
                string lText = string.Empty;
                if(mSex != 0)
                {
                    lText = (mSex == 1) ? "Male" : "Female";
                }
                return lText;
            }
        }

        /// <summary>
        /// CsData Alias gives a display name with a space; Minor_FM_Nm and Proprtr_Of do the same,
        /// while the other properties go by their own names.
        /// </summary>
        [Data(50, NullValue = "")]
        [Column(NotNull = false)]
        [CsData(Alias = "Father Name")]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Father_Nm
        {
            get
            {
                return mFather_Nm;
            }
            set
            {
                mFather_Nm = value;
            }
        }
        
        /// <summary>
        /// Corr_Addrs is the only property excluded from query building and, with Cust_Id, the only
        /// one excluded from CSV.
        /// </summary>
        [Data(1, NullValue = 0)]
        [CsData(IncludeInQueryBuilding = false)]
        [Column(NotNull = false)]
        [ComboBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        [CsvIgnore()]
        public int Corr_Addrs
        {
            get
            {
                return mCorr_Addrs;
            }
            set
            {
                mCorr_Addrs = value;
            }
        }
        
        [Data(50, NullValue = "")]
        [CsData(Alias = "Minor's Father/Mother Name")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Minor_FM_Nm
        {
            get
            {
                return mMinor_FM_Nm;
            }
            set
            {
                mMinor_FM_Nm = value;
            }
        }
        
        [Data(50, NullValue = "")]
        [CsData(Alias = "Proprietor Of")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string Proprtr_Of
        {
            get
            {
                return mProprtr_Of;
            }
            set
            {
                mProprtr_Of = value;
            }
        }
        
        [Data(20, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string eFlg_UserId
        {
            get
            {
                return meFlg_UserId;
            }
            set
            {
                meFlg_UserId = value;
            }
        }
        
        [Data(20, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm")]
        public string eFlg_UserPwrd
        {
            get
            {
                return meFlg_UserPwrd;
            }
            set
            {
                meFlg_UserPwrd = value;
            }
        }
    }
}
