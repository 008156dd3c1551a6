/*
 * Describes one staff user record, with tattva2 attributes attaching column, form and migration
 * metadata to each property, and keeps a built-in pair of starting accounts. The static
 * constructor builds those two records once and stores them in sMstStaff, which InitialUsers
 * returns under the InitialData attribute. Each property wraps a private field. The field defaults
 * line up with the NullValue declared in the Data attributes, such as -1 for Staff_Id and an empty
 * string for the text columns. The two *_Str properties pass the dates through UtilsDate for text
 * entry and display, and StaffCodeAndName builds a padded label.
 */
using System;
using System.Collections.Generic;

using cyraVel.Library0708;

using tattva2;
using tattva2.forms;
using tattva2.sql;

using System.Windows.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    [tattva2.sql.Table(typeof(UserMgmt))]
    [Migration(typeof(cyraVel.Library0708.Mst_Staff))]
    public class Mst_Staff
    {
        /// <summary>
        /// Kept as constants so that eFldStaff and any query text spell these column names the same
        /// way as the properties.
        /// </summary>
        public const string colStaff_Cd = "Staff_Cd";
        public const string colPassword = "Password";

        /// <summary>
        /// Column names as the server's queries name them.
        /// </summary>
        public static class eFldStaff
        {
            /// <summary>
            /// Reuses the outer constants, so renaming either column changes both spellings
            /// together.
            /// </summary>
            public const string Staff_Cd = colStaff_Cd;
            public const string Password = colPassword;
        }

        /// <summary>
        /// Cached typeof result for callers that need the Type object without repeating the
        /// expression.
        /// </summary>
        public static readonly Type Type = typeof(Mst_Staff);

        [tattva2.sql.InitialData]
        public static Mst_Staff[] InitialUsers { get { return sMstStaff; } }
        /// <summary>
        /// The field initializer runs before the static constructor body, which then replaces this
        /// empty array with the two built-in records.
        /// </summary>
        private static Mst_Staff[] sMstStaff = new Mst_Staff[0];


        /// <summary>
        /// Builds the two built-in accounts: Staff_Id 1 with code ADMIN and Staff_Id 2 with code
        /// TU. Both have unset join and birth dates, no contact details, and the access value
        /// ConstantsApp.AdminAxesArea.
        /// </summary>
        static Mst_Staff()
        {
            List<Mst_Staff> lLstMstStaff = new List<Mst_Staff>();
            Mst_Staff lMstStaff = null;
            lMstStaff = new Mst_Staff(1, "ADMIN", "Administrator"
                    , UtilsDate.DateBad, UtilsDate.DateBad
                    , null, null, null, null, null
                    , "admin", ConstantsApp.AdminAxesArea);
            lLstMstStaff.Add(lMstStaff);

            lMstStaff = new Mst_Staff(2, "TU", "Test User"
                    , UtilsDate.DateBad, UtilsDate.DateBad
                    , null, null, null, null, null
                    , "<password>", ConstantsApp.AdminAxesArea);
            lLstMstStaff.Add(lMstStaff);
            // The array is built once, and InitialUsers returns this same instance to every
            // caller, so its Mst_Staff elements are shared and mutable.
            sMstStaff = lLstMstStaff.ToArray();
        }

        /// <summary>
        /// Leaves every field at the defaults declared below: an id of -1, empty strings,
        /// UtilsDate.DateBad for both dates and 0 for the access area.
        /// </summary>
        public Mst_Staff() { }

        /// <summary>
        /// Copies each argument into its field exactly as given, with no checks. A null string
        /// stays null here, while the parameterless path leaves the field as an empty string.
        /// </summary>
        public Mst_Staff(long pStaff_Id
                    , string pStaff_Cd
                    , string pStaff_Nm
                    , DateTime pDt_Joing
                    , DateTime pDt_Birth
                    , string pRes_Addrs
                    , string pRes_Tel1
                    , string pRes_Tel2
                    , string pEmail1
                    , string pQualfctn
                    , string pPassword
                    , long pAxes_Area
                    )
        {
            mStaff_Id = pStaff_Id;
            mStaff_Cd = pStaff_Cd;
            mStaff_Nm = pStaff_Nm;
            mDt_Joing = pDt_Joing;
            mDt_Birth = pDt_Birth;
            mRes_Addrs = pRes_Addrs;
            mRes_Tel1 = pRes_Tel1;
            mRes_Tel2 = pRes_Tel2;
            mEmail1 = pEmail1;
            mQualfctn = pQualfctn;
            mPassword = pPassword;
            mAxes_Area = pAxes_Area;
        } // end public Mst_Staff()

        /// <summary>
        /// -1 marks a record without an id and matches the NullValue of -1L declared on Staff_Id.
        /// </summary>
        private long mStaff_Id = -1;
        private string mStaff_Cd = "";
        private string mStaff_Nm = "";
        /// <summary>
        /// UtilsDate.DateBad marks a date that has not been set yet.
        /// </summary>
        private DateTime mDt_Joing = UtilsDate.DateBad;
        private DateTime mDt_Birth = UtilsDate.DateBad;
        private string mRes_Addrs = "";
        private string mRes_Tel1 = "";
        private string mRes_Tel2 = "";
        private string mEmail1 = "";
        private string mQualfctn = "";
        private string mPassword = "";
        private long mAxes_Area = 0;

        [MigrationIgnore()]
        [tattva2.sql.Column(Key = true, NotNull = true, AutoIncrement = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Staff_Id
        {
            set { mStaff_Id = value; }
            get { return mStaff_Id; }
        } // end public long Staff_Id

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [tattva2.sql.Column(Unique = true, NotNull = true)]
        [Data(7, NullValue = "")]
        public string Staff_Cd
        {
            set { mStaff_Cd = value; }
            get { return mStaff_Cd; }
        } // end public string Staff_Cd

        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [tattva2.sql.Column(NotNull = true)]
        [Data(40, NullValue = "")]
        public string Staff_Nm
        {
            set { mStaff_Nm = value; }
            get { return mStaff_Nm; }
        } // end public string Staff_Nm

        [tattva2.sql.Column(NotNull = false)]
        [Data()]
        public DateTime Dt_Joing
        {
            set { mDt_Joing = value; }
            get { return mDt_Joing; }
        } // end public DateTime Dt_Joing)

        /// <summary>
        /// Has no field of its own: the getter formats Dt_Joing with UtilsDate.DateToString, and
        /// the setter parses with UtilsDate.StringToDate and stores the result in Dt_Joing. It is
        /// marked MigrationIgnore because the underlying date already carries the data.
        /// </summary>
        [MigrationIgnore()]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public String Dt_Joing_Str
        {
            set { this.Dt_Joing = UtilsDate.StringToDate(value); }
            get { return UtilsDate.DateToString(this.Dt_Joing); }
        }

        [tattva2.sql.Column(NotNull = false)]
        [Data()]
        public DateTime Dt_Birth
        {
            set { mDt_Birth = value; }
            get { return mDt_Birth; }
        } // end public DateTime Dt_Birth

        /// <summary>
        /// The same text wrapper as Dt_Joing_Str, applied to Dt_Birth.
        /// </summary>
        [MigrationIgnore()]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public String Dt_Birth_Str
        {
            set { this.Dt_Birth = UtilsDate.StringToDate(value); }
            get { return UtilsDate.DateToString(this.Dt_Birth); }
        }

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(140, NullValue = "")]
        public string Res_Addrs
        {
            set { mRes_Addrs = value; }
            get { return mRes_Addrs; }
        } // end public string Res_Addrs

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = "")]
        public string Res_Tel1
        {
            set { mRes_Tel1 = value; }
            get { return mRes_Tel1; }
        } // end public string Res_Tel1

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(15, NullValue = "")]
        public string Res_Tel2
        {
            set { mRes_Tel2 = value; }
            get { return mRes_Tel2; }
        } // end public string Res_Tel2

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Email1
        {
            set { mEmail1 = value; }
            get { return mEmail1; }
        } // end public string Email1

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public string Qualfctn
        {
            set { mQualfctn = value; }
            get { return mQualfctn; }
        } // end public string Qualfctn


        [tattva2.sql.Column(NotNull = false)]
        [Data(10)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        public string Password
        {
            set { mPassword = value; }
            get { return mPassword; }
        } // end public string Password

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = "")]
        public long Axes_Area
        {
            set { mAxes_Area = value; }
            get { return mAxes_Area; }
        } // end public long Axes_Area

        public string StaffCodeAndName
        {
            // Pads the code to at least six characters so short codes line up: Staff_Cd "TU" with
            // Staff_Nm "Test User" gives "TU     - Test User". Codes of six or more characters are
            // not cut.
            get { return Staff_Cd.PadRight(6) + " - " + this.Staff_Nm; }
        } // end public string StaffCodeAndName
    } // end public class Mst_Staff
} // end namespace BrileNex.Apps0809.Data
