/*
 * Holds client group records mapped to the MST_CLY_GROUP table, plus helpers that copy group code
 * and name onto other records that implement iGrpDetails. Callers first build dictionaries keyed
 * by id, then pass them to AssignGrpDetails or AssignCustDetails, which fill in the matching group
 * fields. IsGrp_CodeValid checks a proposed code and reports error keys rather than throwing. A
 * static constructor seeds one default group, which InitialMstData exposes. The request and
 * response classes carry groups and categories, and Groups is a bindable list that can be searched
 * by code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using tattva2;
using tattva2.sql;
using tattva2.sql.kvs;
using tattva2.forms;
using tattva2.forms.data;
using tattva2.csv;
using System.Security.Policy;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
    /// <summary>Client group details.</summary>
    [Serializable]
    [Migration( typeof( cyraVel.Library0708.Mst_Cly_Group ) )]
    [tattva2.sql.Table(typeof(IT0809), Name="MST_CLY_GROUP" )]
    [tattva2.csv.Csv]
    [CsData(Alias = "Group")]
    public class Mst_Cly_Group : IComparable
    {
        /// <summary>
        /// Column names as the server's queries name them.
        /// </summary>
        public static class _
        {
            /// <summary>
            /// Holds the group key column name as a constant, so queries can name the column
            /// without repeating a literal.
            /// </summary>
            public const string Grp_Id = "Grp_Id";
        }

        /// <summary>Group initial Data values.</summary>
        private static Mst_Cly_Group[] sMstInitialData;


        /// <summary>
        /// Looks up each item's Grp_Id in dic with TryGetValue and, on a hit, copies the group's
        /// code and name onto the item. Misses are skipped and leave the item unchanged. For
        /// example, an item with Grp_Id 1 and a dictionary holding the seed group gets Grp_Code
        /// "GENRL".
        /// </summary>
        public static void AssignGrpDetails<T>( Dictionary<long, Mst_Cly_Group> dic, T[] pGrps )
            where T : iGrpDetails
        {
            // Serves as the out target of TryGetValue and is overwritten on each pass.
            Mst_Cly_Group lGrp = null;
            foreach (iGrpDetails lGrpDets in pGrps)
            {
                if (dic.TryGetValue(lGrpDets.Grp_Id, out lGrp))
                {
                    lGrpDets.Grp_Code = lGrp.Grp_Code;
                    lGrpDets.Grp_Name = lGrp.Grp_Name;
                }
            }
        }

        /// <summary>
        /// Resolves each item in two steps: its Cust_Id finds the client record in dicClients, and
        /// that client's Grp_Id finds the group in dic. The dictionary indexers are used here, so
        /// any id other than -1 that is missing from either dictionary throws KeyNotFoundException.
        /// </summary>
        public static void AssignCustDetails( Dictionary<long, Mst_Cly_Group> dic
            , Dictionary<long, Mst_Cly_Off> dicClients, IEnumerable<iGrpDetails> pCusts )
        {
            Mst_Cly_Off lCust;
            Mst_Cly_Group lGrp;
            foreach (iGrpDetails lCustDets in pCusts)
            {
                // An id of -1 means unset, which matches the -1 default of the id fields. Such
                // items are skipped and left unchanged.
                if (lCustDets.Cust_Id != -1)
                {
                    lCust = dicClients[lCustDets.Cust_Id];
                    if (lCust.Grp_Id != -1)
                    {
                        lGrp = dic[lCust.Grp_Id];
                        // The item's Grp_Id is replaced by the client's group, so any value it
                        // held before is lost.
                        lCustDets.Grp_Id = lCust.Grp_Id;
                        lCustDets.Grp_Name = lGrp.Grp_Name;
                        lCustDets.Grp_Code = lGrp.Grp_Code;
                    }
                }
            }
        }

            /// <summary>
            /// Returns the one shared static array, so any change made to its elements is seen by
            /// every later caller.
            /// </summary>
            [ InitialData ]
        public static Mst_Cly_Group[] InitialMstData
        {
            get { return sMstInitialData; }
        }
        // static constructor
        static Mst_Cly_Group()
        {
            // Starts as an empty array, so the property is never null even before the seed list is
            // built.
            sMstInitialData = new Mst_Cly_Group[0];
            List<Mst_Cly_Group> lGrps = new List<Mst_Cly_Group>();
            Mst_Cly_Group lGrp = null;

            // The single seed row: id 1, code "GENRL".
            lGrp = new Mst_Cly_Group(1, "GENRL", "General Group");
            lGrps.Add(lGrp);
            sMstInitialData = lGrps.ToArray();
        }


        #region Properties

        /// <summary>
        /// -1 stands for an id not yet assigned, matching the NullValue declared on Grp_Id.
        /// </summary>
        private long mGrp_Id = -1;

        private string mGrp_Code = "";

        private string mGrp_Name = "";

        private string mGrp_Addrs = "";

        private string mGrp_StdCd = "";

        private string mGrp_Tel1 = "";

        private string mGrp_Tel2 = "";

        private string mGrp_Fax = "";

        /// <summary>
        /// Starts as an empty array so callers can iterate over it without a null check.
        /// </summary>
        private Mst_Cly_Category[] mCategories = new Mst_Cly_Category[0];
        #endregion

        #region Constructors

        /// <summary>standard Constructor</summary>
        public Mst_Cly_Group( long pGrp_Id, string pGrp_Code, string pGrp_Name )
        {
            mGrp_Id   = pGrp_Id;
            mGrp_Code = pGrp_Code;
            mGrp_Name = pGrp_Name;
        }

        /// <summary>default Constructor</summary>
        public Mst_Cly_Group()
        {
        }
        #endregion

        #region Validation

        /// <summary>
        /// Convenience overload that collects errors into a new list; an empty list means the code
        /// passed every check.
        /// </summary>
        public static List<string> IsGrp_CodeValid(string pNewValue, long pCurrGrpId, Mst_Cly_Group[] pGroups)
        {
            List<string> lErrors = new List<string>();
            IsGrp_CodeValid(pNewValue, pCurrGrpId, pGroups, lErrors);
            
            return lErrors;
        }
        
        /// <summary>
        /// Runs three checks in order, and once one check fails the later ones are skipped, so each
        /// call appends at most one error key to pErrors. The order is content, then alphanumeric
        /// characters, then uniqueness. The uniqueness check ignores the group whose id equals
        /// pCurrGrpId, so a group being edited may keep its own code. The comparison is
        /// case-sensitive, and the check is skipped when pGroups is null. Example: with group 1
        /// coded "GENRL", checking "GENRL" for id 1 passes, but for id -1 it adds
        /// GrpCodeIsNotUnique.
        /// </summary>
        public static void IsGrp_CodeValid(string pNewValue, long pCurrGrpId, Mst_Cly_Group[] pGroups, List<string> pErrors)
        {
            bool valid = true;
            
            if (valid && !FormatHelper.hasContent(pNewValue))
            {
                valid = false;
                pErrors.Add("Err.Group.GrpCodeIsEmpty");
            }
            if (valid && !FormatHelper.isValidString(pNewValue, FormatHelper.alphaNumeric))
            {
                valid = false;
                pErrors.Add("Err.Group.GrpCodeHasInvalidChars");
            }
            if (valid && pGroups != null)
            {
                foreach (Mst_Cly_Group lGrp in pGroups)
                {
                    // Stops at the first clash, since one error key is enough.
                    if (lGrp.Grp_Id != pCurrGrpId && lGrp.Grp_Code.Equals(pNewValue))
                    {
                        valid = false;
                        pErrors.Add("Err.Group.GrpCodeIsNotUnique");
                        break;
                    }
                }
            }
        }

        public static bool IsGroupCodeDuplicate(string pNewCode)
        {
            bool lDuplicate = false;
            
            return lDuplicate;
        }
        
        #endregion Validation

        #region Columns

        /// <summary>
        /// Key column marked auto-increment; -1 is declared as its null value, matching the field
        /// default.
        /// </summary>
        [CsvIgnore, Data(20, NullValue = -1L)]
        [MigrationIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Column(Key = true, AutoIncrement = true , NotNull = true)]
        public  long Grp_Id
        { 
            get { return mGrp_Id; }
            set
            {
                mGrp_Id = value;
            }
        }


        /// <summary>
        /// Declared unique and not null at column level, which mirrors the uniqueness check in
        /// IsGrp_CodeValid.
        /// </summary>
        [Column(NotNull = true, Unique = true)]
        [Data(6, NullValue = "")]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public  string Grp_Code
        { 
            get { return mGrp_Code; }
            set
            {
                mGrp_Code = value;
            }
        }


        [Data(40, NullValue = "")]
        [Column(NotNull=true)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never, HelpFile = "csHelp0809.chm" )]
        public  string Grp_Name
        {
            get { return mGrp_Name; }
            set
            {
                mGrp_Name = value;
            }
        }


        [Data(140, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public  string Grp_Addrs
        { 
            get { return mGrp_Addrs; }
            set
            {
                mGrp_Addrs = value;
            }
        }


        [CsvIgnore]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(7, NullValue = "")]
        [Column(NotNull = false)]
        public  string Grp_StdCd
        { 
            get { return mGrp_StdCd; }
            set
            {
                mGrp_StdCd = value;
            }
        }


        [Data(15, NullValue = "")]
        [Column(NotNull = false)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        public  string Grp_Tel1
        { 
            get { return mGrp_Tel1; }
            set
            {
                mGrp_Tel1 = value;
            }
        }


        [Column(NotNull = false)]
        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Data(15, NullValue = "")]
        public  string Grp_Tel2
        { 
            get { return mGrp_Tel2; }
            set
            {
                mGrp_Tel2 = value;
            }
        }


        [TextBox(DataUpdate = System.Windows.Forms.DataSourceUpdateMode.Never)]
        [Column(NotNull = false)]
        [Data(15, NullValue = "")]
        public  string Grp_Fax
        { 
            get { return mGrp_Fax; }
            set
            {
                mGrp_Fax = value;
            }
        }

        /// <summary>complex property composed of code and name.</summary>
        public  string CodeName
        {
            // Pads the code to 6 characters, the declared width of Grp_Code, so names line up in
            // lists. For example, "GENRL" becomes "GENRL  - General Group". Longer codes are not
            // cut, and a null code would throw.
            get { return Grp_Code.PadRight( 6 ) + " - " + Grp_Name; }
        }

        /// <summary>Categories</summary>
        public  Mst_Cly_Category[] Categories
        {
            get { return mCategories; }
            set { mCategories = value; }
        }

        #endregion Columns

        /// <summary>IComparable Method</summary>
        public int CompareTo(object obj)
        {
            // Returns 1 when obj is not a group, including null, so this instance sorts after it.
            // Groups are ordered by Grp_Code using string.CompareTo.
            int lCompare = 1;
            if (obj is Mst_Cly_Group)
            {
                Mst_Cly_Group lAnother = (Mst_Cly_Group) obj;
                lCompare = this.Grp_Code.CompareTo(lAnother.Grp_Code);
            }
            return lCompare;
        }
    }

    /// <summary>
    /// Request carrying a group id, with -1 meaning none, plus group and category arrays that
    /// default to empty rather than null.
    /// </summary>
    [Serializable]
    public class ReqGroup : ReqSsnKey
    {
        public long Grp_Id = -1;
        public Mst_Cly_Group[] Groups = new Mst_Cly_Group[0];
        public Mst_Cly_Category[] Categs = new Mst_Cly_Category[0];
        public ReqGroup() { }

        public ReqGroup( long pGroupId )
        {
            Grp_Id = pGroupId;
        }

        /// <summary>
        /// Chains to the id constructor first, then replaces the empty category array.
        /// </summary>
        public ReqGroup( long pGroupId, Mst_Cly_Category[] pCategs)
            : this( pGroupId )
        {
            Categs = pCategs;
        }
    }

    /// <summary>
    /// Response carrying group and category arrays, both empty by default.
    /// </summary>
    [Serializable]
    public class ResGroup : ResBase
    {
        public Mst_Cly_Group[] Groups = new Mst_Cly_Group[0];
        public Mst_Cly_Category[] Categs = new Mst_Cly_Category[0];

        public ResGroup() { }
    }

    [Serializable]
    public class ResGrp_Categ : ResBase
    {
        /// <summary>
        /// Response holding one group, null by default, alongside an array.
        /// </summary>
        public Mst_Cly_Group Group = null;
        public Mst_Cly_Group[] Categs = new Mst_Cly_Group[0];
        public ResGrp_Categ() { }
    }

    /// <summary>
    /// Bindable list of groups that adds a lookup by code.
    /// </summary>
    public class Groups : System.ComponentModel.BindingList<Mst_Cly_Group>
    {
        public Groups()
        {
        } // constructor

        /// <summary>
        /// Scans the list in order and returns the first group whose code equals pGrp_Code exactly,
        /// with a case-sensitive match. It returns null when nothing matches or when pGrp_Code is
        /// null.
        /// </summary>
        public Mst_Cly_Group this[string pGrp_Code]
        {
            get
            {
                Mst_Cly_Group lGroup = null;
                if (pGrp_Code != null)
                {
                    foreach (Mst_Cly_Group lGrp in this)
                    {
                        if (pGrp_Code.Equals(lGrp.Grp_Code))
                        {
                            lGroup = lGrp;
                            break;
                        }
                    }
                }
                return lGroup;
            }
        } 
    }
}
