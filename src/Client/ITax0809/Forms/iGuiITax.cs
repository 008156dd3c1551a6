/*
 * Declares everything a form needs from the income-tax data layer: the client now being worked on,
 * a loader that chooses its data by a Type, and for each schedule a retrieve call paired with a
 * save call. Most pairs take and return the same info type, so a form can pass an info object to
 * retrieve, edit what comes back and hand that object to save. Group and category calls send a
 * request type and get a response type back instead. The last three members return types from the
 * cs_Fa.Library0708 namespace rather than from Data.
 */
using System;
using System.Data;

namespace BrileNex.ITax0809.Forms {
    internal interface iGuiITax {
        /// <summary>
        /// Returns an untyped Array, so the caller casts each element itself; the Type argument is
        /// the only thing that selects what is loaded.
        /// </summary>
        Array RetrieveAllData(Type pType);
        Data.Mst_Cly_Off CurrentClient { get; set; }
        /// <summary>
        /// The event uses the plain EventHandler delegate, whose argument type carries no client,
        /// so a handler that needs the client reads CurrentClient.
        /// </summary>
        event EventHandler NewClient;

        Data.MigrationItCmmnInfo MigrationItCmmnRetrieve(Data.MigrationItCmmnInfo pInfo);
        Data.MigrationItInfo[] MigrationItRetrieve(Data.MigrationItInfo[] pInfo);
        Data.MigrationBylClyInfo MigrationAllByldataRetrieve(Data.MigrationBylClyInfo pInfo);
        Data.LastYrInfo LastYrRetrieve(Data.LastYrInfo pInfo);

        Data.GiClyInfo GenInfoRetrieve(Data.GiClyInfo pInfo);
        Data.GiClyInfo GenInfoSave(Data.GiClyInfo pInfo);

        Data.ResGroup GroupsRetrieve();
        Data.ResGroup GroupSave(Data.ReqGroup pInfo);
        Data.ResGroup GroupDelete(Data.ReqGroup pInfo);
        Data.Mst_Cly_Category[] ClyCategoryRetrieveByGroup(long pGrpId);
        Data.ResGroup ClyCategorySave(Data.ReqGroup pReq);

        Data.Mst_Cly_Off[] ClientsRetrieve();
        Data.Mst_Cly_Off ClientRetrieve(long pCustId);
        /// <summary>
        /// These overloads find one client either by the long id or by the string code, and
        /// ChangeFileNo below takes the same two kinds of key.
        /// </summary>
        Data.Mst_Cly_Off ClientRetrieve(string pCustCd);
        /// <summary>
        /// Of the four client writes, only save returns a value: a long, the same type as the id
        /// that ClientRetrieve(long) takes.
        /// </summary>
        long ClientSave(Data.Mst_Cly_Off pClyOff);
        void ClientUpdate(Data.Mst_Cly_Off pClyOff);
        void ClientDelete(Data.Mst_Cly_Off pClyOff);
        bool ChangeFileNo(long pCustId, string pNewCustCd);
        void LockFileNo(Data.Mst_Cly_Off pClient);

        Data.MstAnxNoteInfo MstAnxNotesRetrieve();
        Data.MstAnxNoteInfo MstAnxNotesSave(Data.MstAnxNoteInfo pInfo);
        Data.MstParticInfo MstParticRetrieve(Data.MstParticInfo pInfo);
        Data.MstParticInfo MstParticSave(Data.MstParticInfo pInfo);
        Data.MstParticList NewParticItemsList { get; }
        bool AddNewParticItem(string pItem, int pCategory, string[] pList);

        /// <summary>
        /// Builds a table from three tattva2.sql arrays: the columns to select, the where
        /// conditions and the ordering columns. The result is a plain DataTable rather than a Data
        /// type.
        /// </summary>
        DataTable MisRep(tattva2.sql.iColumn[] iColumn, tattva2.sql.iCondition[] iWhereCondition, tattva2.sql.iColumn[] pOrders);

        Data.SalaryInfo SalaryRetrieve(Data.SalaryInfo pInfo);
        Data.SalaryInfo SalarySave(Data.SalaryInfo pInfo);

        /// <summary>
        /// The HpSop_ and HpOhp_ pairs share HpInfo, so one info class carries either kind, and the
        /// method chosen decides which kind is loaded or stored.
        /// </summary>
        Data.HpInfo HpSop_Retrieve(Data.HpInfo pInfo);
        Data.HpInfo HpSop_Save(Data.HpInfo pInfo);
        Data.HpInfo HpOhp_Retrieve(Data.HpInfo pInfo);
        Data.HpInfo HpOhp_Save(Data.HpInfo pInfo);

        Data.BpInfo BpRetrieve(Data.BpInfo pInfo);
        Data.BpInfo BpSave(Data.BpInfo pInfo);
        Data.SpfInfo SpfRetrieve(Data.SpfInfo pInfo);
        Data.SpfInfo SpfSave(Data.SpfInfo pInfo);
        Data.PiInfo PiRetrieve(Data.PiInfo pInfo);
        Data.PiInfo PiSave(Data.PiInfo pInfo);
        /// <summary>
        /// SpecIncmRetrieve, like CgRetrieve, ItFaRetrieve and FbtRetrieve, is keyed by an int year
        /// argument instead of an info object, while its save still takes the info object.
        /// </summary>
        Data.SpecInfo SpecIncmRetrieve(int pYearCN);
        Data.SpecInfo SpecIncmSave(Data.SpecInfo pInfo);
        Data.PtnrBInfo PtnrBRetrieve(Data.PtnrBInfo pInfo);
        Data.PtnrBInfo PtnrBSave(Data.PtnrBInfo pInfo);
        Data.PtnrBInfo PbPartnerData(long pPartnerCustId);

        Data.CgInfo CgRetrieve(int pYearCN);
        Data.CgInfo CgSave(Data.CgInfo pInfo);
        Data.CgDiInfo CgDiRetrieve();
        Data.CgDiInfo CgDiSave(Data.CgDiInfo pInfo);

        Data.IfosInfo IfosRetrieve();
        Data.IfosInfo IfosSave(Data.IfosInfo pInfo);

        Data.D6aInfo D6aRetrieve(Data.D6aInfo pInfo);
        Data.D6aInfo D6aSave(Data.D6aInfo pInfo);

        Data.AgrAopInfo AgrAopRetrieve(Data.AgrAopInfo pInfo);
        Data.AgrAopInfo AgrAopSave(Data.AgrAopInfo pInfo);

        Data.AstPdInfo AstPdRetrieve();
        Data.AstPdInfo AstPdSave(Data.AstPdInfo pInfo);

        Data.ChllnInfo ChllnRetrieve(Data.ChllnInfo pInfo);
        Data.ChllnInfo ChllnSave(Data.ChllnInfo pInfo);
        Data.ChllnAllInfo ChllnAllRetrieve();

        Data.AdvTxCalInfo AdvTxCalRetrieve(Data.AdvTxCalInfo pInfo);
        Data.AdvTxCalInfo AdvTxCalSave(Data.AdvTxCalInfo pInfo);

        Data.XmptIncmInfo XmptIncmRetrieve(Data.XmptIncmInfo pInfo);
        Data.XmptIncmInfo XmptIncmSave(Data.XmptIncmInfo pInfo);
        Data.Xmpt11Info Xmpt11Retrieve(Data.Xmpt11Info pInfo);
        Data.Xmpt11Info Xmpt11Save(Data.Xmpt11Info pInfo);

        Data.DocsInfo DocsRetrieve(Data.DocsInfo pInfo);
        Data.DocsInfo DocsSave(Data.DocsInfo pInfo);

        Data.UalInfo UnaLossRetrieve(Data.UalInfo pInfo);
        Data.UalInfo UnaLossSave(Data.UalInfo pInfo);

        Data.MinorInfo MinorRetrieve();
        Data.MinorInfo MinorSave(Data.MinorInfo pInfo);

        /// <summary>
        /// Unlike the other pairs, retrieve returns an array of Anx_Fnl_Vals rows for one customer
        /// id while save takes a FnlValsInfo wrapper. TotalIncomeRetrieve has no save counterpart.
        /// </summary>
        Data.Anx_Fnl_Vals[] FnlValsRetrieve(long pCustId);
        Data.FnlValsInfo FnlValsSave(Data.FnlValsInfo pInfo);
        Data.TotalIncomeInfo TotalIncomeRetrieve(Data.TotalIncomeInfo pInfo);

        Data.TdsSalInfo TdsSal_Retrieve(Data.TdsSalInfo pInfo);
        Data.TdsSalInfo TdsSal_Save(Data.TdsSalInfo pInfo);

        Data.ItFaInfo ItFaRetrieve(int pYearCN);
        Data.ItFaInfo ItFaSave(Data.ItFaInfo ItFaRetrieve);

        Data.DstrbtProfInfo CoDstrbtdProfRetrieve(Data.DstrbtProfInfo pInfo);
        Data.DstrbtProfInfo CoDstrbtdProfSave(Data.DstrbtProfInfo pInfo);

        Data.UserParamInfo UserParamRetrieve(Data.UserParamInfo pInfo);
        Data.UserParamInfo UserParamSave(Data.UserParamInfo pInfo);

        Data.AppntmtInfo AppntmtRetrieve(long pStaffId);
        Data.AppntmtInfo AppntmtSave(Data.AppntmtInfo pInfo);

        Data.LibrryInfo LibrryRetrieve();
        Data.LibrryInfo LibrrySave(Data.LibrryInfo pInfo);

        Data.InOutInfo InOutRetrieve(Data.InOutInfo pInfo);
        Data.InOutInfo InOutSave(Data.InOutInfo pInfo);

        Data.FbtInfo FbtRetrieve(int pYearCN);
        Data.FbtInfo FbtSave(Data.FbtInfo pInfo);
        Data.FbtRetDtlsInfo FbtRetrieveRetFylg(int pYearCN);

        Data.STaxMstInfo STaxMstRetrieve(Data.STaxMstInfo pInfo);
        Data.STaxMstInfo STaxMstSave(Data.STaxMstInfo pInfo);
        Data.STaxChllnInfo STaxChllnRetrieve(Data.STaxChllnInfo pInfo);
        Data.STaxChllnInfo STaxChllnSave(Data.STaxChllnInfo pInfo);
        Data.SrvcTaxRetInfo STaxRetRetrieve(Data.SrvcTaxRetInfo pInfo);
        Data.SrvcTaxRetInfo STaxRetSave(Data.SrvcTaxRetInfo pInfo);

        bool CheckReturnFinalised();
        bool CheckReturnFinalised(bool pThrow);

        /// <summary>
        /// LastYearClientData picks one client by a string pCustCd, the same parameter name that
        /// ClientRetrieve(string) uses.
        /// </summary>
        cs_Fa.Library0708.LastYrInfo GetLastYearDetails();
        cs_Fa.Library0708.MigrationItCmmnInfo LastYearClients();
        cs_Fa.Library0708.MigrationItInfo LastYearClientData(string pCustCd);
    }
}
