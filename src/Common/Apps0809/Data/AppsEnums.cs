/*
 * Defines the shared codes of the apps layer: an access-rights bit set, the module numbers,
 * permission results, the session action code, report output formats and year modes, along with
 * the administrator constants and the customer and group interfaces. eAccessMngmnt values are
 * single bits held in a long and combine into one mask. eModules numbers run on by one from ADM,
 * and the aliases after LAST reuse existing numbers instead of adding new ones. Several enums give
 * one value more than one name, so an equality test matches any alias of that value.
 */
namespace BrileNex.Apps0809.Data
{
    /// <summary>
    /// Each member is a distinct power of two, so rights combine with | and are tested with &amp;.
    /// For example, List | Update | Client = 1 + 4 + 256 = 261, and (261 &amp; 4) != 0 shows that
    /// Update is held. The long base is needed because BylRcptRepo is 2^31 and FaRepo is 2^32, both
    /// past int.MaxValue.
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
        /// Only ADM has an explicit value, and each later name is one more than the one before.
        /// With ten names to a line, SAL = 9, HpS = 10, HpO = 11 and ALL = 170. Inserting or
        /// removing any name above ALL changes the number of every name after it.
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
        // The names below follow ALL, so the stored values of the members above stay as they were:
        // the menus, report managers and services name them.
        Tds_Form2627, Tds_Form2627should, Tds_Form24, Pre_Spf, QRY_CUST_GRPPERSON, MST_CUSTOMER, MST_CUSTPERSON, TRN_JOURNAL,
        /// <summary>
        /// These continue the count from ALL: Tds_Form2627 is 171, and DML_ITRFrmVals, which starts
        /// this line, is 179.
        /// </summary>
        DML_ITRFrmVals, ModuleForITAX03, IT1_Exm, SpecIncm,
        Home_Computation, ITTaxes, ITInterestIn, ITDivIn, ITOthSrcIn,
        ITDeduct, ITStcg, ITLtcg, ITRecd, ITBfLoss, ITIncOthIn, ITHPTmp, ITHP1,
        ITHP2, ITHP3, ITHP4, ITDDeduct, ITTxTdsThisYr, ITTaxRelief,
        Client, ANX_NOTES, ADMIN_PARA, ANX_SALARY, ANX_SOP,
        ANX_OHP, ANX_BP, ANX_BP_SPECINCM, ANX_BP_PTNR_BENF, ANX_BP_SPF, ANX_BP_PRSM_INCM, ANX_CG_CURR, ANX_CG_DMD_INCM,
        ANX_CG_NXT_YR, ANX_IFOS, ANX_DUC_6A, ANX_UNABS_LOSS, ANX_AST, ANX_MINORIN, ANX_XMPT_INCM, ANX_XMPT_11,
        ANX_AOP_AGRI, ANX_CHLLN_NTRY, ANX_DOC_XMPT_LIST, ANX_ADV_TX_CAL, ANX_TDS_SAL, ANX_DISTBTD_PROF, ANX_IT_FA, ANX_FBT,
        REP_FBT, ANX_FBT_CHLLNS, REP_FBT_FYLD, REP_SOFI, REP_OTHER_FORM, REP_CLIENT_INFO, REP_FE1, REP_FE2,
        REP_FE3, REP_FE4, REP_FE5, REP_FE6, REP_FE7, REP_F_00, UTL_APPNTMT, UTL_LIBRARY,
        UTL_EXPORT_IMPORT, UTL_OP_MNTNC, UTL_FILE_REVISE, UTL_MAIL_LBL, LastYearMigration, BillIssue, Receipt, BillAdjust,
        MstParticulars, MstCategory, MstBillCo, RepBillRegister, RepPndgBillReg, RepRmndrLttr, RepClyNotBilled, RepBill4Categ,
        RepSrvcTaxChargdReg, RepRcptReg, RepSrvcTaxCollctdReg, FaCly_Group, FaCly_Account, FaCly_Trans, FaCly_Dprctn, FaCly_Misc,
        FA_BnkReco, FaMstGroup, FaMstAccs, FaMstNrrtns, RepFaTrialBal, RepFaProfitLoss, RepFaBalSheet, RepFaGenLedger,
        RepFaACCSmmry, RepFaCCSmmry, RepFaStFrmgAcc, ServiceTax_Challan, ServiceTax_Mst, ServiceTax_Return, TdsMst_Ddctr, TdsMst_Emplyee,
        TdsMst_Bank, TdsTrans_BylPay, TdsTrans_Calcn, TdsChlln_Wrkng, TdsTrans_IntCalc, TdsChlln_Advnc, TdsChlln_BylPayAdj, TdsChlln_TxtFvu,
        TdsRep_Frm27A, TdsRep_Form26A, TdsRawMerge, ProcessTds26Q, DataEntryTds, TdsReturn26Q, DataEntryBpTds, ProcessTdsBp,
        TdsBpChallan, ChllnAdvBpTds, ChllnRawBpTds, TdsReturn27EQ, TdsBpForm27A, TdsQuarterlyStmnt, ChllnBpTds, TdsBpData,
        TdsReturn24Q, TdsForm27A, TdsSalQuarterlyStmnt, TdsImpData, TdsFrmChllnRcrd, TdsFrmChllDdctee, TdsFrmDdctsSummry, TdsFrmDdctdNotPd,
        TdsForm16A, TdsForm40a, Master_Groups, Master_Clients, Master_ClyGenNfo, Master_Partics, BillRegister, PendingBillsReg,
        PaymentReminder, ServiceTaxCharged, ClientsNotBilled, ReceiptRegister, ServiceTax, AdjustmentsReg, Bill4Category, Base,
        ByProceedsRegister, PendingRegister, FeesRminderLetters, ServiceTaxBilled, ByldPlusCatgry, ServiceTaxRcvd, ByldRctAdjmts, ByProceedsLetter,
        ByProceedsLine, ClientNotBilled, EBillsPndg, eBla_Bills, eBla_ClientRegister, CuBilg, Bill_Rcpt, Bill_Rcpt_Reg,
        Bill_OS, Bllg, BillCollections, TrialBal, ProfitLoss, BalSheet, GenLedger, CostCtrSmry,
        AccSmmry, VchrReg, StFrmgAcc, DprnReport, STM_VCHR_REG, FinAccounts, FA_ACC_SMMRY, FACostSummary,
        STM_FORM_ACC, STM_TRIAL_BAL, BalSh_Pnl, AnxHp, AnxHp12B, SavedOnServer, SP, ADVCALCULATION,
        AGRINCMAOP, BUSINESSOTHERPROF, ComputationLT, ComputationST, Computation111, Computation1, Computation112, Reports,
        MISReports, TotalIncomeReport, MiscPreDefinRepo, Unknown, RetFy, RepList, Category, FileIndx,
        TimeSheet, RefundList, TeleDir, BdayList, FbtRetFylgReg, ChallanReg, Doc_MailLbl, Labelg,
        ChequeReg, Doc_InOut, TaxReports, ServiceTaxReturn,
        SALARY, HP_SOP, BP_PI, BP_SPF,
        SPEC_INCM, CGAIN, CGAIN_ST_PY, CGAIN_ST_AY, CGAIN_LT_PY, CGAIN_LT_AY, CGAIN_XI_PY, CGAIN_XI_AY,
        C_G_DI, TDS, XMPT_INCM, XMPT_11, D_6A, AGR_AOP, COMP_MIS, TOTAL_INCM,
        INDX_CLY, TELE_LIST, BDAY_LIST, RET_FILNG_REG, REFUND_REG, I_TAX_CHALLAN, CHALLAN_REG, CATGRY_LIST,
        FBT_PY, FBT_AY, FBT_RET_FILG, STAX_CHALLAN, STAX_RET, RET_FORM5, RET_FORM6, FBT_RET,
        RET_FORM1, RET_FORM2, RET_FORM3, RET_FORM4, RET_FORM7, RET_FORM_ANX, ADV_TX_CAL, EXTMP_80G,
        MAIL_I_TAX, LABEL_I_TAX, LOGIN_REG, SelfOccupiedProperty, OtherHouseProperty, CapitalGains, CG_BuSpf, misClyInfo,
        misFileNdx,
        ITReturnPlDtaa, misMisCa, MailLabels, MHpSelf_S247, MHpOthr_S251, MSpecial_S243_244,
        MBPTran_S245, MCgSt_S234, MCgLt_S237, MCgXi_S278E, ANX_Assessment_TaxPaid, ANX_Assessment_UALBL, USTax_MisBDayList, CG_SedMast,
        CG_Shedule, USTax_MisCatgryList, rpCH, USTax_MisChallanRgstr, rpD6_D6a, Flat317, FringeBenefitsTax, ITAX_FBTRET_FY_REG,
        ReportOthrForm, ClrActvtyCtrl, SvcClyModule, ReportSTxChallan, CubicFidelity, ReturnIncItSummary, Tx, ANX_Assessment_Deductions,
        /// <summary>
        /// Names that differ only in case are separate members with separate numbers: All here is
        /// not ALL (170), and Tds_Txt is not TDS_Txt.
        /// </summary>
        Itr1_C, All, Tax_Sa, ITR4, CoIT, USTax_Fbt_Return, Itx_Comp_P1,
        Itx_Corp_P2, TdsCalN_Report, TcsCalN_Report, TdsCalS_Report, TdsDDP_Report, F27aReport,
        F27bReport, Ret26QReport, Ret27EQReport, Ret24QReport, Chln_Report, ChlnBp_Report, R16a_Report, Ledger_Report,
        DisAllw40a_Report, IntCalu_Report, Undefined, Tds_Txt, Tcs_Txt, Tds_TxtRvsd, Tcs_TxtRvsd, Tds_Txt24Q,
        Tds_Csv, Tcs_Csv, RpF26A, eTaxDed, eTaxDed_Prynt, Tds_CalRep, Tds_CalSmry, Rep_TdsF16,
        Rep_TdsF16_Combine, mdlTds_payments, Reports_DeducteeWise, mdlSal_Dedctr, TdsDedtd, Reports_Adjust_40a3, TDS_RETN_FL, TdsFctClaim,
        Tds_Ledger, epf_MnthlyComprehensive, TDS_26Q, TDS_27EQ, Client_eTds, TDS_Txt, TDS_TxtRvsd, TDS_Txt24Q,
        TDS_TxtRvsd24Q, TDS_Txt24Q_Sal, TDS_Ledger, TDS_Tds_Calculation, TDS_Int_Calculation, TDS_Tds_Calculation_Summary, TDS_Txt_26Q_Sal, TDS_TdsChln,
        TDS_Tds_Challan_Register, TDS_Tds_Challan_Deductee_Register, TDS_Ddctd_But_Not_Pd, TDS_Tds_F16a_Register, TDS_Tds_Disallwd_40a_Register, TCS_Calculation,
        /// <summary>
        /// LAST is the final member numbered by position. Every member after it is set explicitly
        /// to an earlier member, so no new numbers are added and LAST stays the largest value.
        /// </summary>
        LAST,
        // The services' names for the annexure modules that the data classes store rows and notes under.
        Salary = SAL, SOP = HpS, OHP = HpO, B_P = BP, PI = BpPI, SpecIncA = BpSI, Cg_ST = CgST, Cg_LT = CgLT, Cg_EX = CgXI,
        Cg90a = CgDI, Ifos = IFOS, Vi_A = D6A, Xmpt12 = LXmtI, Xmpt11 = XCT, Minor = MNR, Doc = LDocA, SrcInc = SofI, Agri_Aop = AgrI,
        // The services' names for the modules the statements of income (IT and FBT) save their final values under.
        Parameters = ReturnIncItSummary, CGModule = FringeBenefitsTax,
        // A return's names where its options page, master data, schedules and template pages are chosen,
        // and the XML writers' names for the returns' parts.
        ReturnFe1 = RET_FORM1, RetF1 = RET_FORM1, iTax_N = RET_FORM1, Upload_TaxRet_Itr4S = RET_FORM1,
        ReturnFe2 = RET_FORM2, RetF2 = RET_FORM2, iTax_P = RET_FORM2, Upload_TaxRet_Itr2 = RET_FORM2,
        ReturnFe3 = RET_FORM3, RetF3 = RET_FORM3, iTax_HUF = RET_FORM3, Upload_TaxRet_Itr3 = RET_FORM3,
        ReturnFe4 = RET_FORM4, RetF4 = RET_FORM4, iTax_B = RET_FORM4, Upload_TaxRet_Itr4 = RET_FORM4,
        ReturnFe5 = RET_FORM5, RetF5 = RET_FORM5, iTax_F = RET_FORM5, Upload_TaxRet_Itr5 = RET_FORM5,
        /// <summary>
        /// RET_FORM6 has five names, ITR_Corp among them.
        /// </summary>
        ReturnFe6 = RET_FORM6, RetF6 = RET_FORM6, iTax_C = RET_FORM6, Upload_TaxRet_Itr7 = RET_FORM6, ITR_Corp = RET_FORM6,
        ReturnFe7 = RET_FORM7, RetF7 = RET_FORM7, iTax_TC = RET_FORM7, Upload_TaxRet_Itr6 = RET_FORM7,
        ReturnFe8 = FBT_RET, RetFI = FBT_RET, iTax_CO = FBT_RET, Upload_TaxRet_Itr5A = FBT_RET,
        Itx_NonCO_P1 = Itr1_C, Itx_Indv_P1 = ITR4, Itx_Corp_P1 = CoIT
    }

    /// <summary>
    /// Granted = 0, Denied = 1 and Login = 2. Every later name reuses one of these, so identify and
    /// NotLoggedIn both equal Login, and InsufficientPrivilege equals Denied.
    /// </summary>
    public enum ePermission
    {
        Granted,
        Denied,
        Login,
        // Names the client uses for the values above.
        granted = Granted,
        denied = Denied,
        identify = Login,
        NotLoggedIn = Login,
        InsufficientPrivilege = Denied
    }

    /// <summary>
    /// The code that leads a Session row's Action text: "0 Login" is written at login.
    /// </summary>
    public enum eSessionAction
    {
        Login = 0
    }

    /// <summary>
    /// The administrator's staff code and the password ResetAdminPwd restores (the seeded
    /// ADMIN row of Mst_Staff).
    /// </summary>
    public static class ConstMstStaff
    {
        public const string AdminStaffCd = "ADMIN";
        public const string AdminStaffPwd = "admin";
    }

    /// <summary>
    /// Yes / No codes as stored in the tables (iYesNo); 0 means not answered.
    /// </summary>
    public enum YnT
    {
        /// <summary>
        /// The members take their numbers from iYesNo.No and iYesNo.Yes, which must be compile-time
        /// constants to appear in an enum initialiser, so the two types agree on the stored codes.
        /// </summary>
        No = iYesNo.No,
        Yes = iYesNo.Yes
    }

    /// <summary>
    /// The values run from Text = 0 to Pdf = 5, with aliases after them. Similar-looking names can
    /// differ: TextControl equals Text (0), while TEXT_CONTROL equals TX (4), and Ascii equals
    /// Excel_Csv (1).
    /// </summary>
    public enum eReportOutputFormat
    {
        Text,
        Excel_Csv,
        Xml,
        RTF,
        TX,
        Pdf,
        // other names of the formats above
        TextControl = Text,
        Ascii = Excel_Csv,
        XML = Xml,
        Cd_XML = Xml,
        OnLine = Xml,
        RichTextFormat = RTF,
        DocFile = TX,
        Rpt_Txp = TX,
        TEXT_CONTROL = TX,
        PDF = Pdf,
        pdf = Pdf
    }

    /// <summary>
    /// These are plain int constants, Current = 1 and Next = 2, so they compare with ints without a
    /// cast, and 0 matches neither.
    /// </summary>
    public static class iYearMode
    {
        public const int Current = 1;
        public const int Next = 2;
    }

    /// <summary>
    /// This is the root of the customer interfaces. iCustDetails and iGrpDetails both extend it, so
    /// code that needs only the customer id can take either. Cust_Id has no setter here.
    /// </summary>
    public interface iCustId
    {
        long Cust_Id { get; }
    }

    public interface iCustDetails : iCustId
    {
        string Cust_Cd { get; set; }
        string Cust_Nm { get; set; }
        /// <summary>
        /// FullName is read-only, unlike Cust_Cd and Cust_Nm.
        /// </summary>
        string FullName { get; }
    }

    public interface iGrpDetails : iCustId
    {
        /// <summary>
        /// A group object also carries its customer id through iCustId.
        /// </summary>
        long Grp_Id { get; set; }
        string Grp_Code { get; set; }
        string Grp_Name { get; set; }
    }
}
