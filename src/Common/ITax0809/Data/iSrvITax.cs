/*
 * Declares the service contract for the income-tax data layer, plus two integer constants for TDS
 * and TCS. Almost every data area is a Retrieve/Save pair that takes an info object and returns
 * one of the same type. A caller fills the request fields on that object and reads the results
 * from the one returned. Client master, group and migration calls instead use entities, ids, or
 * the ReqSsnObj/ReqSsnObjs wrappers. A few areas are read-only, and a few return raw tables or
 * arrays instead of an info object.
 */
#region A D D   N A M E S P A C E S
using System;
using System.Data; 
using tattva2.sql;

using BrileNex.Fa0809.Library;
using BrileNex.Apps0809.Data;
#endregion

namespace BrileNex.ITax0809.Data
{
    #region I N T E R F A C E ( S ) 
    public interface iSrvITax
    {
        #region T A B L E   M A I N T E N A N C E    ( C O M M O N   R E T R I E V E )
        /// <summary>
        /// Takes the type to load as a runtime Type rather than a generic parameter and returns an
        /// untyped Array, so callers must cast the elements themselves.
        /// </summary>
        Array RetrieveAllData(Type pType);
        #endregion

        #region M I G R A T I O N
        //*-------------------------------------------------------------------------
        //* migration retrieve
        //*-------------------------------------------------------------------------
        MigrationItCmmnInfo MigrationItCmmnRetrieve(MigrationItCmmnInfo pInfo);
        /// <summary>
        /// Unlike the other migration retrievals, this one works on arrays, taking and returning
        /// MigrationItInfo[] in a single call.
        /// </summary>
        MigrationItInfo[] MigrationItRetrieve(MigrationItInfo[] pInfo);
        MigrationBylClyInfo MigrationAllByldataRetrieve(MigrationBylClyInfo pInfo);
        LastYrInfo LastYrRetrieve(LastYrInfo pInfo);
        
        //*-------------------------------------------------------------------------
        //* migration Save
        //*-------------------------------------------------------------------------
        Int64 MigrateClientSave(ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> obj);
        /// <summary>
        /// Batch overload of the save above: it takes an array of requests and returns an array of
        /// Int64 instead of a single value.
        /// </summary>
        Int64[] MigrateClientSave(ReqSsnObjs<MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo>[] objs);
        #endregion

        #region C L I E N T   M A S T E R
        GiClyInfo GenInfoRetrieve(GiClyInfo pInfo);
        GiClyInfo GenInfoSave(GiClyInfo pInfo);

        /// <summary>
        /// All group calls take a ReqGroup and return a ResGroup, so retrieve, save and delete
        /// share one request shape and one response shape. Category save uses the same pair, while
        /// category retrieval is keyed only by the group id.
        /// </summary>
        ResGroup GroupsRetrieve(ReqGroup pReq);
        ResGroup GroupSave(ReqGroup pInfo);
        ResGroup GroupDelete(ReqGroup pInfo);
        Mst_Cly_Category[] ClyCategoryRetrieveByGroup(Int64 pGrpId);
        ResGroup ClyCategorySave(ReqGroup pReq);

        Mst_Cly_Off[] ClientsRetrieve();
        /// <summary>
        /// There are two overloads: one looks up by the numeric customer id, the other by a code
        /// string wrapped in ReqSsnObj.
        /// </summary>
        Mst_Cly_Off ClientRetrieve(Int64 pCustId);
        Mst_Cly_Off ClientRetrieve(ReqSsnObj<string> pCustCd);
        /// <summary>
        /// Save returns an Int64 while update and delete return nothing; all three take the client
        /// wrapped in ReqSsnObj.
        /// </summary>
        Int64 ClientSave(ReqSsnObj<Mst_Cly_Off> pValue);
        void ClientUpdate(ReqSsnObj<Mst_Cly_Off> pValue);
        void ClientDelete(ReqSsnObj<Mst_Cly_Off> pValue);
        /// <summary>
        /// Takes an Int64 and a string together in ReqSsnObjs and reports the outcome only as a
        /// bool.
        /// </summary>
        bool ChangeFileNo(ReqSsnObjs<Int64, string> pValue);
        void LockFileNo(ReqSsnObj<Mst_Cly_Off> pValue);
        #endregion
        
        #region M A S T E R - A N N E X U R E   N O T E S
            MstAnxNoteInfo MstAnxNotesRetrieve(MstAnxNoteInfo pInfo);
            MstAnxNoteInfo MstAnxNotesSave(MstAnxNoteInfo pInfo);
        #endregion

        #region P A R T I C U L A R
            MstParticInfo MstParticRetrieve(MstParticInfo pInfo);
            MstParticInfo MstParticSave(MstParticInfo pInfo);
            /// <summary>
            /// Returns a plain DataTable rather than a typed info object, so callers get no typed
            /// fields.
            /// </summary>
            DataTable MisRep(MisRepInfo pInfo);
        #endregion

        #region S A L A R Y
            SalaryInfo SalaryRetrieve(SalaryInfo pInfo);
            SalaryInfo SalarySave(SalaryInfo pInfo);
        #endregion

        #region H O U S E   P R O P E R T Y
            HpInfo HpSop_Retrieve(HpInfo pInfo);
            HpInfo HpSop_Save(HpInfo pInfo);
            HpInfo HpOhp_Retrieve(HpInfo pInfo);
            HpInfo HpOhp_Save(HpInfo pInfo);
        #endregion

        #region C A P I T A L   G A I N
            CgInfo CgRetrieve(CgInfo pInfo);
            CgInfo CgSave(CgInfo pInfo);
            CgDiInfo CgDiRetrieve(CgDiInfo pInfo);
            CgDiInfo CgDiSave(CgDiInfo pInfo);
        #endregion

        #region B U S I N E S S   , P R O F E S S I O N
            BpInfo BpRetrieve(BpInfo pInfo);
            BpInfo BpSave(BpInfo pInfo);
        #endregion

        #region S P E C U L A T I V E     ( B U S I N E S S   Y 2 , 5 3 )
            SpfInfo SpfRetrieve(SpfInfo pInfo);
            SpfInfo SpfSave(SpfInfo pInfo);
        #endregion

        #region P R E - O P E R A T I V E     ( B U S I N E S S   Y 2 , 5 3 )
            PiInfo PiRetrieve(PiInfo pInfo);
            PiInfo PiSave(PiInfo pInfo);
        #endregion

        #region S P E C U L A T I V E    A C T I V I T Y
            SpecInfo SpecIncmRetrieve(SpecInfo pInfo);
            SpecInfo SpecIncmSave(SpecInfo pInfo);
        #endregion

        #region P A R T N E R ' S    B U S I N E S S
            PtnrBInfo PtnrBRetrieve(PtnrBInfo pInfo);
            PtnrBInfo PtnrBSave(PtnrBInfo pInfo);

            PtnrBInfo PbPartnerData(PtnrBInfo pInfo);
        #endregion

        #region I N C O M E   F R O M   O T H E R   S O U R C E S
            IfosInfo IfosRetrieve(IfosInfo pInfo);
            IfosInfo IfosSave(IfosInfo pInfo);
        #endregion

        #region D E D U C T I O N   ( VI A )
            D6aInfo D6aRetrieve(D6aInfo pInfo);
            D6aInfo D6aSave(D6aInfo pInfo);
        #endregion

        #region A G R I C U L T U R E   ( E X E M P T )
            AgrAopInfo AgrAopRetrieve(AgrAopInfo pInfo);
            AgrAopInfo AgrAopSave(AgrAopInfo pInfo);
        #endregion

        #region A S S E T   -   D E P R E C I A T I O N
            AstPdInfo AstPdRetrieve(AstPdInfo pInfo);
            AstPdInfo AstPdSave(AstPdInfo pInfo);
        #endregion

        #region C H A L L A N 
            ChllnInfo ChllnRetrieve(ChllnInfo pInfo);
            ChllnInfo ChllnSave(ChllnInfo pInfo);
            ChllnAllInfo ChllnAllRetrieve(ChllnAllInfo pInfo);
        #endregion

        #region A D V A N C E    T A X   ( C A L C U L A T I O N )
            AdvTxCalInfo AdvTxCalRetrieve(AdvTxCalInfo pInfo);
            AdvTxCalInfo AdvTxCalSave(AdvTxCalInfo pInfo);
        #endregion

        #region P R O V I S I O N    A G A I N S T    I T    ( I N C O M E    T A X )
            XmptIncmInfo XmptIncmRetrieve(XmptIncmInfo pInfo);
            XmptIncmInfo XmptIncmSave(XmptIncmInfo pInfo);
        #endregion

        #region P R O V I S I O N    A G A I N S T    W E A L T H    T A X
            Xmpt11Info Xmpt11Retrieve(Xmpt11Info pInfo);
            Xmpt11Info Xmpt11Save(Xmpt11Info pInfo);
        #endregion

        #region D O C U M E N T S
            DocsInfo DocsRetrieve(DocsInfo pInfo);
            DocsInfo DocsSave(DocsInfo pInfo);
        #endregion

        #region U N A B S O R B E D   L O S S   ( C A R R Y    F O R W A R D )
            UalInfo UnaLossRetrieve(UalInfo pInfo);
            UalInfo UnaLossSave(UalInfo pInfo);
        #endregion

        #region M I N O R   U S A S E S
            MinorInfo MinorRetrieve(MinorInfo pInfo);
            MinorInfo MinorSave(MinorInfo pInfo);
        #endregion

        #region F I N A L   A N N E X U R E :   V A L U E S
            /// <summary>
            /// This pair is asymmetric: retrieval is keyed by the customer id and returns
            /// Anx_Fnl_Vals rows, while save takes a FnlValsInfo.
            /// </summary>
            Anx_Fnl_Vals[] FnlValsRetrieve(Int64 pCustId); 
            FnlValsInfo FnlValsSave(FnlValsInfo pInfo);
        #endregion

        #region T O T A L   I N C O M E
            /// <summary>
            /// Retrieve only; this area has no save call.
            /// </summary>
            TotalIncomeInfo TotalIncomeRetrieve(TotalIncomeInfo pInfo);
        #endregion

        #region T D S    O N     S A L A R I E S
            TdsSalInfo TdsSal_Retrieve(TdsSalInfo pInfo);
            TdsSalInfo TdsSal_Save(TdsSalInfo pInfo);
        #endregion

        #region I T - F O R M    A N N E X U R E
            /// <summary>
            /// On both calls the parameter is named ItFaRetrieve, the same as this method; it is
            /// simply the ItFaInfo passed in.
            /// </summary>
            ItFaInfo ItFaRetrieve(ItFaInfo ItFaRetrieve);
            ItFaInfo ItFaSave(ItFaInfo ItFaRetrieve);
        #endregion

        #region CO-OWNER'S DISTRIBUTED INCOME 
            DstrbtProfInfo CoDstrbtdProfRetrieve(DstrbtProfInfo pInfo);
            DstrbtProfInfo CoDstrbtdProfSave(DstrbtProfInfo pInfo);
        #endregion

        #region Utilities
            UserParamInfo UserParamRetrieve(UserParamInfo pInfo);
            UserParamInfo UserParamSave(UserParamInfo pInfo);
        
            AppntmtInfo AppntmtRetrieve(AppntmtInfo pInfo);
            AppntmtInfo AppntmtSave(AppntmtInfo pInfo);

            LibrryInfo LibrryRetrieve(LibrryInfo pInfo);
            LibrryInfo LibrrySave(LibrryInfo pInfo);

            InOutInfo InOutRetrieve(InOutInfo pInfo);
            InOutInfo InOutSave(InOutInfo pInfo);
        #endregion

        #region F B T
            FbtInfo FbtRetrieve(FbtInfo pInfo);
            FbtInfo FbtSave(FbtInfo pInfo);

            /// <summary>
            /// A retrieve-only call that sits beside the FBT pair and uses its own FbtRetDtlsInfo
            /// type.
            /// </summary>
            FbtRetDtlsInfo FbtRetrieveRetFylg(FbtRetDtlsInfo pInfo);
        #endregion

        #region ST Service Tax
            STaxMstInfo STaxMstRetrieve(STaxMstInfo pInfo);
            STaxMstInfo STaxMstSave(STaxMstInfo pInfo);

            STaxChllnInfo STaxChllnRetrieve(STaxChllnInfo pInfo);
            STaxChllnInfo STaxChllnSave(STaxChllnInfo pInfo);

            SrvcTaxRetInfo STaxRetRetrieve(SrvcTaxRetInfo pInfo);
            SrvcTaxRetInfo STaxRetSave(SrvcTaxRetInfo pInfo);
        #endregion

    }
    #endregion

    #region E N U M    T Y P E s
    /// <summary>
    /// These are plain int constants rather than an enum, so they compare directly with int fields
    /// without a cast.
    /// </summary>
    public static class iTdsTcs
    {
        public const int Tds = 1;
        public const int Tcs = 2;
    }
    #endregion
}
