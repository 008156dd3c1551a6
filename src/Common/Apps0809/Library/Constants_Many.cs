/*
 * Holds the constants shared by the applications: assessment and financial year strings,
 * empty-value markers, vendor and database settings, folder paths built beside the running
 * assembly, remoting settings, a state code table with lookups, and month tables. Most
 * year-bearing values derive from ConstantsYears.SYr, so changing it moves the year strings, the
 * database file name, the help file path and the service name together. Static readonly fields are
 * initialized in declaration order, which is why later paths can build on earlier ones.
 */
using System;
using System.Collections;

using BrileNex.Apps0809.Data;


namespace BrileNex.Apps0809.Library
{
    /// <summary>
    /// Constants file containing constant decalared for all the purposes of all Applications
    /// </summary>

    [Serializable]
    internal static class ConstantsYears
    {
        #region  Year Values
        /// <summary>
        /// Starting Year (Short Year)
        /// </summary>
        public const int SYr = 2008;
        /// <summary>
        /// Starting Year (Ending Short Year)
        /// </summary>
        public static readonly int EYr = SYr + 1;
        /// <summary>
        /// Next Year (Ending Short Year)
        /// </summary>
        public static readonly int NYr = EYr + 1;

        /// <summary>
        /// Previous Year (Starting Short Year)
        /// </summary>
        public static readonly int PYr = SYr - 1;

        /// <summary>
        /// Current year - in short form.
        /// e.g. Current year: 2008-09 gives "0809"
        /// </summary>
        public static readonly string YearShort = SYr.ToString().Substring(2, 2) + EYr.ToString().Substring(2, 2);

        #region  Current
        /// <summary>
        /// "2008-09"
        /// </summary>
        public static readonly string YearAss = SYr.ToString() + "-" + EYr.ToString().Substring(2, 2);
        /// <summary>
        /// "200809"
        /// </summary>
        public static readonly string YearAss2 = SYr.ToString() + EYr.ToString().Substring(2, 2);
        /// <summary>
        /// "2007-08"
        /// </summary>
        public static readonly string YearFin = PYr.ToString() + "-" + SYr.ToString().Substring(2, 2);
        /// <summary>
        /// "200708"
        /// </summary>
        public static readonly string YearFin2 = PYr.ToString() + SYr.ToString().Substring(2, 2);

        #endregion
        #region  Next
        /// <summary>
        /// With SYr 2008 this gives "2009-10": EYr in full, then the last two digits of NYr.
        /// Substring(2, 2) assumes four-digit years.
        /// </summary>
        public static readonly string YearAssNext = EYr.ToString() + "-" + NYr.ToString().Substring(2, 2);
        /// <summary>
        /// Same as YearAssNext without the dash, giving "200910".
        /// </summary>
        public static readonly string YearAssNext2 = EYr.ToString() + NYr.ToString().Substring(2, 2);
        /// <summary>
        /// Comes out as "2008-09", the same text as YearAss.
        /// </summary>
        public static readonly string YearFinNext = (SYr).ToString() + "-" + EYr.ToString().Substring(2, 2);
        /// <summary>
        /// Equals YearAss2, "200809".
        /// </summary>
        public static readonly string YearFinNext2 = (SYr).ToString() + EYr.ToString().Substring(2, 2);
        #endregion

        #endregion
    }

    /// <summary>
    /// Constants file containing constant decalared for all the purposes of all Applications
    /// </summary>
    internal static class ConstantsData
    {
        public const string EmptyStr = "";
        public const string EmptyDate = "";
        public const int EmptyInt = 0;
        public const long EmptyLong = 0L;
        /// <summary>
        /// Marks an unset id as -1, set apart from the 0 used by EmptyLong.
        /// </summary>
        public const long EmptyId = -1L;
        public const decimal EmptyDcml = 0.0M;
        public const double EmptyDbl = 0.0d;

        public const char NewLineChar = '\n';

        public const int PFixCdSz = 20;

        // Starting Ctr
        public const int CtrStartValue = 1;

        //Tds
        public const int Tds_SectnCdSz = 5;

        /// <summary>
        /// Just a initial dummy def value to make it to work
        /// </summary>
        public const int DefoltBylgCoCtr = 1;
    }
    #region  Hash Table containing Constants
    
    /// <summary>
    /// Hash Table Containing Constants
    /// </summary>
    internal static class ConstXml
    {
        #region  Year
        /// <summary>
        /// Ending Assessment Year
        /// </summary>
        public static readonly string AssYr = ConstantsYears.SYr.ToString();
        #endregion
    }

    #endregion

    /// <summary>
    /// Constants file containing constant decalared for all the purposes of the company
    /// </summary>
    internal static class ConstCs
    {
        #region  Cs
        public const string CsVersion = "8.0.1.2";
        //Images
        public const string CsBakGImgSrvr = "csBgImgS";
        public const string CsBakGImgCly = "csBgImgC";
        public const string CsLogo = "csLogo";
        /// <summary>
        /// Name of the company
        /// </summary>
        public const string CsName = "SAMPLE SOFTWARE VENDOR";


        public const string CsMailAcc = "mail@vendor.example";
        public const string CsErrAcc = "error@vendor.example";
        public const string CsLcnsAcc = "license@vendor.example";

        public const string CsWebSite = "www.vendor.example";
        public const string CsTele1 = "(000) 00000000";
        public const string CsAddrs = "1, Sample Building,\n"
                             + "Sample Road,\n"
                             + "Sample City - 000 000.";




        #endregion
        //Demo Count
        public const int DemoCount = 15;


        /// <summary>
        /// Fixed text; ConstantsPath.FileHelpChm builds the same name from YearShort, and the two
        /// agree only while YearShort is "0809".
        /// </summary>
        public const string CsHelpFile = "csHelp0809.chm";

        // Database
        public static readonly string SqlCeDbFileName = "cs" + ConstantsYears.YearShort + ".sdf";
        /// <summary>
        /// Written as a literal rather than from YearShort, unlike SqlCeDbFileName above, whose
        /// stem it matches only while YearShort is "0809".
        /// </summary>
        public const string CsDbName = "cs0809";
        public static readonly string SqlCeDbPassword = "<SQLCE_DB_PASSWORD>";
    }

    /// <summary>
    /// Constants file containing constant decalared for the locations Folder Paths and Files
    /// </summary>
    [System.Security.Permissions.FileIOPermission(System.Security.Permissions.SecurityAction.Assert, Unrestricted = true)]
    internal static class ConstantsPath
    {
        /// <summary>
        /// Returns Path of file name in temp folder with a unique name based on ticks
        /// </summary>
        /// <returns></returns>
        public static string GenerateTempFilePath()
        {
            // Joins PathTemp, a separator, and "R" followed by the current DateTime ticks, with no
            // extension. It only builds the string and creates neither the folder nor the file.
            // Two calls that read the same DateTime.Now value return the same path.
            return PathTemp + System.IO.Path.DirectorySeparatorChar + "R" + DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Names of the special folders
        /// </summary>
        public const string FolderTemp = "Temp";
        public const string FolderReports = "Reports";
        public const string FolderXml = "Xml";
        public const string FolderBackup = "Backup";
        public const string FolderData = "SdfData";
        public const string FolderTemplates = "Templates";

 
        public const string CsTdsFvuBat = "CsTdsFvu.bat";

        //TDS
        public const string FolderTds = "Tds";
        public const string FolderTdsFvu = "Fvu";
        public const string FolderTds24Q = "24Q";
        public const string FolderTds26Q = "26Q";
        public const string FolderTds27EQ = "27EQ";


        #region  Paths
        /// <summary>
        /// Must be declared before PathHelp, which reads it during static initialization; with
        /// YearShort "0809" it is "csHelp0809.chm".
        /// </summary>
        public static readonly string FileHelpChm = "csHelp" + ConstantsYears.YearShort + ".chm";
        /// <summary>
        /// Path of the current EXE (the folder of this DLL, which lies beside it: under mono-service
        /// Application.StartupPath names the host's folder instead)
        /// </summary>
        public static readonly string PathAppHome = System.IO.Path.GetDirectoryName(typeof(ConstantsPath).Assembly.Location);

        /// <summary>
        /// Path of the base folder common to EXE and this DLL
        /// </summary>
        public static readonly string PathBase = System.IO.Directory.GetParent(PathAppHome).FullName;


        //Special Paths
        public static readonly string PathBackup = PathAppHome + System.IO.Path.DirectorySeparatorChar + FolderBackup;
        /// <summary>
        /// Each special folder is PathAppHome, a separator and a folder name, for example
        /// &lt;home&gt;\Temp on Windows. These read PathAppHome, so it must stay declared above
        /// them. Only the string is built; the folder is not created.
        /// </summary>
        public static readonly string PathTemp = PathAppHome + System.IO.Path.DirectorySeparatorChar + FolderTemp;
        public static readonly string PathReports = PathAppHome + System.IO.Path.DirectorySeparatorChar + FolderReports;
        public static readonly string PathTemplates = PathAppHome + System.IO.Path.DirectorySeparatorChar + FolderTemplates;
        public static readonly string PathXml = PathAppHome + System.IO.Path.DirectorySeparatorChar + FolderXml;

        /// <summary>
        /// Names a file beside the assembly, not a folder.
        /// </summary>
        public static readonly string PathHelp = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FileHelpChm;
        public static readonly string PathDb = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderData;

        //TDS
        public static readonly string PathTds = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds;
        /// <summary>
        /// The TDS paths nest under the Tds folder, for example &lt;home&gt;\Tds\Fvu, and each one
        /// repeats the full concatenation instead of reusing PathTds.
        /// </summary>
        public static readonly string PathTdsFvu = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTdsFvu;
        /// <summary>
        /// Full path of the batch file, &lt;home&gt;\Tds\Fvu\CsTdsFvu.bat.
        /// </summary>
        public static readonly string PathTdsFvuBat = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTdsFvu + System.IO.Path.DirectorySeparatorChar + CsTdsFvuBat;
        public static readonly string PathTds24Q = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds24Q;
        public static readonly string PathTds26Q = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds26Q;
        public static readonly string PathTds27EQ = PathAppHome + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds + System.IO.Path.DirectorySeparatorChar + ConstantsPath.FolderTds27EQ;
        #endregion
    }
    /// <summary>
    /// Remoting settings: the registered object name, ports counted from a base of 30030, and the
    /// loopback address.
    /// </summary>
    internal static class ConstantsApp
    {
        /// <summary>
        /// Name of the EntreprseServce Remoting service
        /// As registered in the Service
        /// </summary>
        public const string EnterpriseService_RemotingName = "COMPUTAX_ENTERPRISE_SERVICE";

        public const int PORTNO_BASE = 30030;

        /// <summary>
        /// 30030 + 8 = 30038; this is readonly rather than const, so the sum is computed when the
        /// class initializes.
        /// </summary>
        public static readonly int PORTNO_REMOTING = PORTNO_BASE + 8;

        public const string LocalHostAddr = "127.0.0.1";


        /// <summary>
        /// Exact FileSize ... 
        /// </summary>
        public static readonly long AdminAxesArea = 8526765967 + (long)eAccessMngmnt.eTds;
    }

    /// <summary>
    /// Looks up state names and two-digit codes in a table kept in name order, not code order (code
    /// 33 sits right after 06). The lookups therefore scan the rows one by one and stop at the
    /// first match.
    /// </summary>
    internal static class States
    {
        /// <summary>
        /// Column indexes into state: column 0 holds the code text and column 1 the name.
        /// </summary>
        public const int iCode = 0;
        public const int iText = 1;

        /// <summary>
        /// State codes and name
        /// </summary>
        public static string[,] state = 
            {
                { "0",    "--"}, //placeholder entry, skipped by the lookups
                {"01", "Andaman & Nicobar Islands"},
                {"02", "Andhra Pradesh"},
                {"03", "Arunachal Pradesh"},
                {"04", "Assam"},
                {"05", "Bihar"},
                {"06", "Chandigarh"},
                {"33", "Chhatishgarh"},
                {"07", "Dadra & Nagar Haveli"},
                {"08", "Daman & Diu"},
                {"09", "Delhi"},
                {"10", "Goa"},
                {"11", "Gujarat"},
                {"12", "Haryana"},
                {"13", "Himachal Pradesh"},
                {"14", "Jammu & Kashmir"},
                {"35", "Jharkhand"},
                {"15", "Karnataka"},
                {"16", "Kerala"},
                {"17", "Lakhswadeep"},
                {"18", "Madhya Pradesh"},
                {"19", "Maharashtra"},
                {"20", "Manipur"},
                {"21", "Meghalaya"},
                {"22", "Mizoram"},
                {"23", "Nagaland"},
                {"24", "Orissa"},
                {"25", "Pondicherry"},
                {"26",  "Punjab"},
                {"27","Rajasthan"},
                {"28", "Sikkim"},
                {"29", "Tamilnadu"},
                {"30", "Tripura"},
                {"34", "Uttaranchal"},
                {"31", "Uttar Pradesh"},
                {"32", "West Bengal"},
                {"99", "Other"},
            };
        /// <summary>
        /// Get all the state strings
        /// </summary>
        /// <returns>ArrayList of State Names</returns>
        public static ArrayList Names()
        {
            ArrayList names = new ArrayList();

            // Unlike the lookups, this loop starts at row 0, so the "--" placeholder is listed
            // too, with value 0.
            for (int i = 0; i < state.GetLength(0); i++)
            {
                string itemName = state[i, iText];
                // int.Parse turns "01" into 1, so the list items carry numeric codes without
                // leading zeros.
                names.Add(new ListControlItem(itemName, int.Parse(state[i, iCode])));
            }

            return names;
        }

        /// <summary>
        /// Get string repersentation of 'State code'. Returns
        /// Empty if invalid state code is passed
        /// </summary>
        /// <param name="pCd">State Code</param>
        /// <returns>State Name as per 'pCd'. Empty invalid code.</returns>
        public static string GetName(int pCd, bool pBlankSpace)
        {
            string name = ConstantsData.EmptyStr;
            // Row 0 is skipped. Convert.ToInt16 makes "01" equal to 1, so GetName(1, false) gives
            // "Andaman & Nicobar Islands"; an unknown code such as 40 leaves name empty.
            for (int i = 1; i < state.GetLength(0); i++)
            {
                int stCd = Convert.ToInt16(state[i, iCode]);
                if (pCd == stCd)
                {
                    // pBlankSpace appends one trailing space; for example, GetName(19, true) gives
                    // "Maharashtra ".
                    name = state[i, iText] + (pBlankSpace ? " " : ConstantsData.EmptyStr);
                    break;
                }
            }
            return name;
        }

        /// <summary>
        /// Get string repersentation of 'State code' for TDS xml
        /// </summary>
        /// <param name="pStringCd">Valid State Code</param>
        /// <returns>Empty if invalid state, else the 2 digit state code</returns>
        public static string GetXml_Cd(string pStringCd)
        {
            string xmlCd = ConstantsData.EmptyStr;
            // Only input that UtilsString.HasContent accepts is parsed; otherwise the empty result
            // stands. Convert.ToInt16 throws on non-numeric text or on values outside the short
            // range.
            if (UtilsString.HasContent(pStringCd))
            {
                int cd = Convert.ToInt16(pStringCd);
                xmlCd = GetXmlCd(cd);
            }

            return xmlCd;
        }

        /// <summary>
        /// Maps a numeric code back to its table text, which restores the leading zero: 1 gives
        /// "01", 33 gives "33", and an unknown code gives the empty string.
        /// </summary>
        public static string GetXmlCd(int pCd)
        {
            string xmlCd = ConstantsData.EmptyStr;
            for (int i = 1; i < state.GetLength(0); i++)
            {
                int stCd = Convert.ToInt16(state[i, iCode]);
                if (pCd == stCd)
                {
                    xmlCd = state[i, iCode];
                    break;
                }
            }
            return xmlCd;
        }

    }

    #region  Month
    /// <summary>
    /// Months of the years
    /// </summary>
    internal static class Months
    {
        public const int Jan = 1;
        public const int Feb = 2;
        public const int Mar = 3;
        public const int Apr = 4;
        public const int May = 5;
        public const int Jun = 6;
        public const int Jul = 7;
        public const int Aug = 8;
        public const int Sep = 9;
        public const int Oct = 10;
        public const int Nov = 11;
        public const int Dec = 12;

        /// <summary>
        /// Zero-based, so month number m has its name at sDesc[m - 1]; for example,
        /// sDesc[Months.Mar - 1] is "March". iValue is the parallel array of month numbers.
        /// </summary>
        public static string[] sDesc = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        public static int[] iValue = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };

    }
    #endregion
}
