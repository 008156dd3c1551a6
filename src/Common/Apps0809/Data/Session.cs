/*
 * Represents one row of the session log: a session key, a tick timestamp, staff and customer ids,
 * and module and action text, each mapped to a column through tattva2 attributes. The staff and
 * customer names are not columns. SetNames fills them in afterwards from lookup dictionaries keyed
 * by the ids. TymeStr and ModuleStr turn the stored tick count and module text into display
 * strings. ModuleStr does this by parsing the text as an eModules value and looking that value up
 * in ModuleDesc.
 */
using System;
using System.Collections.Generic;

using BrileNex.Apps0809.Library;

using cyraVel.Library0708;

using tattva2;
using tattva2.forms;
using tattva2.sql;

using System.Windows.Forms;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    [tattva2.sql.Table(typeof(UserMgmt))]
    public class Session
    {
        /// <summary>
        /// Numeric fields start at -1. For Tyme, Staff_Id and Cust_Id this matches the NullValue of
        /// -1L on their Data attributes.
        /// </summary>
        private long mSsn_Key = -1;
        private long mTyme = -1;
        private long mStaff_Id = -1;
        private long mCust_Id = -1;
        private string mModule = "";
        private string mAction = "";

        /// <summary>
        /// Display-only names with no column attributes; they stay empty until SetNames finds
        /// matching ids.
        /// </summary>
        private string mStaff_Nm = String.Empty;
        private string mCust_Nm = String.Empty;

        public Session() {}

        /// <summary>
        /// Column names as the server's queries name them.
        /// </summary>
        public static class eFldSession
        {
            /// <summary>
            /// Column names used in queries; Ssn_Key and Module have no entry here.
            /// </summary>
            public const string Tyme = "Tyme";
            public const string Staff_Id = "Staff_Id";
            public const string Cust_Id = "Cust_Id";
            public const string Action = "Action";
        }

        [tattva2.sql.Column(NotNull = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20)]
        public long Ssn_Key
        {
            set { mSsn_Key = value; }
            get { return mSsn_Key; }
        } // end public long Ssn_Key

        [tattva2.sql.Column(NotNull = true)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Tyme
        {
            set { mTyme = value; }
            get { return mTyme; }
        } // end public long Tyme

        public string TymeStr
        {
            // Reads mTyme as DateTime ticks and formats it day first on a 24-hour clock, the same
            // pattern LoginInfo.TymeStr uses.
            get { return new DateTime(mTyme).ToString("dd/MM/yyyy HH:mm"); }
        } // end public string TymeStr

        [tattva2.sql.Column()]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Staff_Id
        {
            set { mStaff_Id = value; }
            get { return mStaff_Id; }
        } // end public long Staff_Id

        [tattva2.sql.Column()]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(20, NullValue = -1L)]
        public long Cust_Id
        {
            set { mCust_Id = value; }
            get { return mCust_Id; }
        } // end public long Cust_Id

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Module
        {
            set { mModule = value; }
            get { return mModule; }
        } // end public string Module

        public string ModuleStr
        {
            get
            {
                String lModuStr = String.Empty;
                try
                {
                    // Enum.Parse accepts a member name or a numeric string. Null, empty or unknown
                    // text throws, and so does a numeric value past the end of ModuDesc; the catch
                    // turns all of these into an empty string.
                    eModules lModules = (eModules) Enum.Parse(typeof(eModules), mModule);
                    lModuStr = ModuleDesc.ModuDesc[(int) lModules];
                } // end try
                catch
                {
                    lModuStr = String.Empty;
                } // end catch
                return lModuStr;
            }
        } // end public string ModuleStr

        [tattva2.sql.Column(NotNull = false)]
        [tattva2.forms.TextBox(DataUpdate = DataSourceUpdateMode.Never)]
        [Data(50, NullValue = "")]
        public string Action
        {
            set { mAction = value; }
            get { return mAction; }
        } // end public string Action

        public string Staff_Nm
        {
            set { mStaff_Nm = value; }
            get { return mStaff_Nm; }
        } // end public string Staff_Nm

        public string Cust_Nm
        {
            set { mCust_Nm = value; }
            get { return mCust_Nm; }
        } // end public string Cust_Nm

        /// <summary>
        /// set the appropriate names as denoted by the id's
        /// </summary>
        public void SetNames<X>(Dictionary<long, Mst_Staff> ldicStaff, Dictionary<long, X> ldicCusts)
            where X : iCustDetails
        {
            Mst_Staff lMstStaff = null;
            iCustDetails lCust = null;

            // Ids missing from either dictionary leave the matching name unchanged, so an id of -1
            // keeps its empty name unless the dictionary has an entry for -1.
            if (ldicStaff.TryGetValue(mStaff_Id, out lMstStaff))
            {
                mStaff_Nm = lMstStaff.Staff_Nm;
            } // end if (ldicStaff.TryGetValue(mStaff_Id, out lMstStaff))

            // The value is read through the iCustDetails interface, so any dictionary value type
            // that implements it works; only FullName is used.
            if (ldicCusts.ContainsKey(mCust_Id))
            {
                lCust = ldicCusts[mCust_Id];
                mCust_Nm = lCust.FullName;
            } // end if (ldicCusts.ContainsKey(mCust_Id))
        } // end public void SetNames<X>(pMstStaff, pCust) where X : iCustDetails
    } // end public class Session
} // end namespace BrileNex.Apps0809.Data
