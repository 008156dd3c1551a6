namespace BrileNex.Apps0809.Data
{
    /// <summary>
    /// Each value is a single bit, so rights combine with bitwise OR: List | Insert = 3. It uses
    /// long because BylRcptRepo is 2^31 and FaRepo is 2^32, which do not fit in int.
    /// </summary>
    public enum eAccessMngmnt : long
    {
        List = 1,
        Insert = 2,
        Update = 4,
        Delete = 8,
        Group = 128,
        Client = 256,
        GenInfo = 512,
        Partic = 1024,
        BillCoMst = 2048,
        UserPara = 4096,
        BasicAnx = 262144,
        Billing = 524288,
        FaDataNtry = 1048576,
        SrvcTax = 2097152,
        eTds = 4194304,
        AnnexReports = 67108864,
        MISReports = 134217728,
        OtherForms = 268435456,
        Challan = 536870912,
        OPFileMnt = 1073741824,
        BylRcptRepo = 2147483648,
        FaRepo = 4294967296
    }

    public enum eModules
    {
        /// <summary>
        /// ADM is 1 and every later member takes the next number. Inserting or reordering a member
        /// renumbers all the members after it. LAST stays at the end.
        /// </summary>
        ADM = 1, REF, FNO, MGrp, MCly, MGi, MP, MAnx, SAL, HpS,
        HpO, BP, BpSPF, BpURF, BpSI, BpPBD, BpPI, CgCmn, CgLT, CgLTN,
        CgXI, CgXIN, CgST, CgSTN, CgDI, CgDIN, CgCur, CgNxt, IFOS, ICX,
        XCT, D6A, TAX, ADV, ATC, ATCR, CHL, AgrI, AOP, MNR,
        UAL, S71, LDocA, LXmtI, TdsS, CoDP, ItFa, OTH, REP, SofI,
        ReMIS, ReISR, ReFI, ReTDL, ReBL, ReRFR, ReRCL, ReIRL, ReChR, PDR,
        ReTSR, Re1, Re2, Re3, Re4, Re5, Re6, Re7, Re8, ReAx,
        ReOF, LOG, UP, IO, OP, RVSD, MLG, LBG, Appt, LIB,
        StfM, PckC, BlByl, BlBR, BlPR, BlFRL, BlNBL, BlB4C, BlRct, BlRR,
        BlAdj, BlCoM, BlBPM, BlCM, BlSTB, BlSTR, FBT, FBTN, FbtCh, ReFRF,
        STxM, STxC, STxR, FaMG, FaMA, FaMN, FaCG, FaCA, FaVR, FaCM,
        FaBR, FaTB, FaPL, FaBS, FaGL, FaAS, FaCCS, FaSFA, FaDPR, eMDdr,
        eMPty, eMBnk, eBlPy, eDeInt, eTdsC, eT26Q, e26Q_CD, eT26QR, eFvu26Q, eCalT,
        eTCSr, eTDN, eCGen, eChlR, eCBPL, eCPyA, e16aR, e40aR, eLdgr, eACPy,
        eCPrn, eRCPy, eRDE, eF16a, eF27d, eF27a, eR26Q, eR27EQ, eF16, eFvu,
        eCBlPy, eTcsC, eTcCGen, eTcCalR, eTcCPyA, eTcACPy, eRCh27E, eRDe27E, eT27EQ, eT27EQR,
        eFvu27EQ, eT24Q, eR24Q, eFvu24Q, eF27aS, eT27Q, CLK, CCC, MGR, ALL,
        LAST
    }

    public enum ePermission
    {
        Granted,
        Denied,
        Login
    }

    public enum eReportOutputFormat
    {
        Text,
        Excel_Csv,
        Xml,
        RTF,
        TX
    }

    /// <summary>
    /// Year selector values: 1 for the current year and 2 for the next.
    /// </summary>
    public static class iYearMode
    {
        public const int Current = 1;
        public const int Next = 2;
    }

    public interface iCustId
    {
        long Cust_Id { get; }
    }

    /// <summary>
    /// Adds code and name details to the customer id.
    /// </summary>
    public interface iCustDetails : iCustId
    {
        string Cust_Cd { get; set; }
        string Cust_Nm { get; set; }
        string FullName { get; }
    }

    public interface iGrpDetails : iCustId
    {
        long Grp_Id { get; set; }
        string Grp_Code { get; set; }
        string Grp_Name { get; set; }
    }
}
