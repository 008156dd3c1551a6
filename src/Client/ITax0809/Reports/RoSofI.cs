/*
 * Holds the choices and data for one report of module ReturnIncItSummary: the constructor hands
 * the client record, that module value and the display flag to ReportOptionsBasic, and everything
 * else is stored in fields that callers read and write through properties. There is no logic
 * beyond storing values. A style enum picks the report layout, a run of [CheckBox] booleans turns
 * individual parts on, and a group of data objects carries what the report prints. Callers are
 * expected to fill the data properties before the options are used, since nothing here loads them.
 */
using tattva2.forms;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Adds only state to ReportOptionsBasic; no method of the base is overridden here.
    /// </summary>
    class RoSofI : ReportOptionsBasic
    {
        /// <summary>
        /// Comes from the cs_Fa.Library0708 namespace rather than Data, and stays null until
        /// LastYearDetails is assigned.
        /// </summary>
        cs_Fa.Library0708.LastYrInfo mLastYearDetails = null;
        /// <summary>
        /// Starts at IncB_Summ, so a caller that never sets SofI_Style gets that layout.
        /// </summary>
        Data.eSofIMode mSofI_Style = Data.eSofIMode.IncB_Summ;
        /// <summary>
        /// Every flag from here down starts false, so no part is included until its property is set
        /// to true.
        /// </summary>
        bool mSofI_AnexSal = false;
        bool mSofI_AnexHp = false;
        bool mSofI_AnexBp = false;
        bool mSofI_AnexStGain = false;
        bool mSofI_AnexLtGain = false;
        bool mSofI_AnexIfos = false;
        bool mSofI_AnexSch71 = false;
        bool mSofI_AnexDuc = false;
        bool mSofI_AnexTds = false;
        bool mSofI_AnexAdvTx = false;
        bool mSofI_ChoysUaLossAnx = false;
        bool mSofI_ChoysNscAnx = false;
        bool mSofI_ChoysDocsAttchdList = false;
        bool mSofI_ChoysEncl2Attch = false;
        bool mSofI_ChoysLt112 = false;
        bool mSofI_Choys234Ccalcu = false;
        bool mSofI_Choys234Csimple = false;
        bool mSofI_Choys234Cdetail = false;
        bool mSofI_ChoysTotOfSch71 = false;
        bool mSofI_ChoysIncmBnfcry = false;
        bool mSofI_ChoysBnfcryTxblIncm = false;

        /// <summary>
        /// These references start null and no code in this class assigns them except their own
        /// setters.
        /// </summary>
        Data.Mst_Cly_Off mClientAllData = null;
        /// <summary>
        /// Null and an empty array are different states here; no code in this class checks for
        /// either.
        /// </summary>
        Data.Anx_Fnl_Vals[] mFnlVals = null;
        Data.AstPdInfo mAstPdInfo = null;
        Data.DocsInfo mDocsInfo = null;
        Data.PtnrBInfo mPtnrBnfInfo = null;
        Data.GiClyInfo mGenInfos = null;


        /// <summary>
        /// pClyOff goes only to the base constructor; mClientAllData is not set from it, so
        /// ClientAllData stays null unless it is assigned separately.
        /// </summary>
        public RoSofI(Data.Mst_Cly_Off pClyOff, bool pDisplay)
            : base(pClyOff, eModules.ReturnIncItSummary, pDisplay)
        { }

        /// <summary>
        /// Unlike the boolean options below, this property has no [CheckBox] attribute.
        /// </summary>
        public Data.eSofIMode SofI_Style
        {
            get { return mSofI_Style; }
            set { mSofI_Style = value; }
        }

        /// <summary>
        /// Each boolean option property carries [CheckBox] and simply reads or writes its backing
        /// field.
        /// </summary>
        [CheckBox]
        public bool SofI_AnexSal
        {
            get { return mSofI_AnexSal; }
            set { mSofI_AnexSal = value; }
        }
        [CheckBox]
        public bool SofI_AnexHp
        {
            get { return mSofI_AnexHp; }
            set { mSofI_AnexHp = value; }
        }
        [CheckBox]
        public bool SofI_AnexBp
        {
            get { return mSofI_AnexBp; }
            set { mSofI_AnexBp = value; }
        }
        [CheckBox]
        public bool SofI_AnexStGain
        {
            get { return mSofI_AnexStGain; }
            set { mSofI_AnexStGain = value; }
        }
        [CheckBox]
        public bool SofI_AnexLtGain
        {
            get { return mSofI_AnexLtGain; }
            set { mSofI_AnexLtGain = value; }
        }
        [CheckBox]
        public bool SofI_AnexIfos
        {
            get { return mSofI_AnexIfos; }
            set { mSofI_AnexIfos = value; }
        }
        [CheckBox]
        public bool SofI_AnexSch71
        {
            get { return mSofI_AnexSch71; }
            set { mSofI_AnexSch71 = value; }
        }
        [CheckBox]
        public bool SofI_AnexDuc
        {
            get { return mSofI_AnexDuc; }
            set { mSofI_AnexDuc = value; }
        }
        [CheckBox]
        public bool SofI_AnexTds
        {
            get { return mSofI_AnexTds; }
            set { mSofI_AnexTds = value; }
        }
        [CheckBox]
        public bool SofI_AnexAdvTx
        {
            get { return mSofI_AnexAdvTx; }
            set { mSofI_AnexAdvTx = value; }
        }
        /// <summary>
        /// The Choys flags are stored the same way as the Anex flags above; the two groups differ
        /// only in name.
        /// </summary>
        [CheckBox]
        public bool SofI_ChoysUaLossAnx
        {
            get { return mSofI_ChoysUaLossAnx; }
            set { mSofI_ChoysUaLossAnx = value; }
        }
        [CheckBox]
        public bool SofI_ChoysNscAnx
        {
            get { return mSofI_ChoysNscAnx; }
            set { mSofI_ChoysNscAnx = value; }
        }
        [CheckBox]
        public bool SofI_ChoysDocsAttchdList
        {
            get { return mSofI_ChoysDocsAttchdList; }
            set { mSofI_ChoysDocsAttchdList = value; }
        }
        [CheckBox]
        public bool SofI_ChoysEncl2Attch
        {
            get { return mSofI_ChoysEncl2Attch; }
            set { mSofI_ChoysEncl2Attch = value; }
        }
        [CheckBox]
        public bool SofI_ChoysLt112
        {
            get { return mSofI_ChoysLt112; }
            set { mSofI_ChoysLt112 = value; }
        }
        /// <summary>
        /// This flag and the two that follow are independent booleans, so nothing here stops more
        /// than one of them from being true at once.
        /// </summary>
        [CheckBox]
        public bool SofI_Choys234Ccalcu
        {
            get { return mSofI_Choys234Ccalcu; }
            set { mSofI_Choys234Ccalcu = value; }
        }
        [CheckBox]
        public bool SofI_Choys234Csimple
        {
            get { return mSofI_Choys234Csimple; }
            set { mSofI_Choys234Csimple = value; }
        }
        [CheckBox]
        public bool SofI_Choys234Cdetail
        {
            get { return mSofI_Choys234Cdetail; }
            set { mSofI_Choys234Cdetail = value; }
        }
        [CheckBox]
        public bool SofI_ChoysTotOfSch71
        {
            get { return mSofI_ChoysTotOfSch71; }
            set { mSofI_ChoysTotOfSch71 = value; }
        }
        [CheckBox]
        public bool SofI_ChoysIncmBnfcry
        {
            get { return mSofI_ChoysIncmBnfcry; }
            set { mSofI_ChoysIncmBnfcry = value; }
        }
        [CheckBox]
        public bool SofI_ChoysBnfcryTxblIncm
        {
            get { return mSofI_ChoysBnfcryTxblIncm; }
            set { mSofI_ChoysBnfcryTxblIncm = value; }
        }


        /// <summary>
        /// The data properties store whatever reference they are given, without checks or copies,
        /// and return that same reference.
        /// </summary>
        public Data.Mst_Cly_Off ClientAllData
        {
            get { return mClientAllData; }
            set { mClientAllData = value; }
        }
        /// <summary>
        /// Because the array reference itself is returned, element changes made by a caller are
        /// seen by every other reader of FnlVals.
        /// </summary>
        public Data.Anx_Fnl_Vals[] FnlVals
        {
            get { return mFnlVals; }
            set { mFnlVals = value; }
        }
        public Data.AstPdInfo AstPdInfo
        {
            get { return mAstPdInfo; }
            set { mAstPdInfo = value; }
        }
        public Data.DocsInfo DocsInfo
        {
            get { return mDocsInfo; }
            set { mDocsInfo = value; }
        }
        public Data.PtnrBInfo PtnrBnfInfo
        {
            get { return mPtnrBnfInfo; }
            set { mPtnrBnfInfo = value; }
        }
        public Data.GiClyInfo GenInfos
        {
            get { return mGenInfos; }
            set { mGenInfos = value; }
        }
        /// <summary>
        /// Typed from cs_Fa.Library0708 like its field, unlike the other data properties, which use
        /// Data types.
        /// </summary>
        public cs_Fa.Library0708.LastYrInfo LastYearDetails
        {
            get { return mLastYearDetails; }
            set { mLastYearDetails = value; }
        }
    }
}
