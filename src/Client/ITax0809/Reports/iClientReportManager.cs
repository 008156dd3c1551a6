/*
 * Declares the report calls a client screen can make. Every member returns void, so results go out
 * through the reports themselves and nothing comes back to the caller. Most members take a bool
 * pDisplayReport, and Hp also takes an eModules value to choose its mode.
 */
using System.Data;
using System.IO;

namespace BrileNex.ITax0809.Reports {
    internal interface iClientReportManager {
        void SaveFinalValues(Apps0809.Reports.ReportOptionsBasic pOptions);
        void Salary(bool pDisplayReport);
        void Hp(bool pDisplayReport, Apps0809.Data.eModules pHpMode);
        void Bp(bool pDisplayReport);
        void BpPi(bool pDisplayReport);
        void BpSpf(bool pDisplayReport);
        void SpecIncm(bool pDisplayReport, int pYearCN);
        void Cg(bool pDisplayReport, int pYearCN);
        void CgDeemIncm(bool pDisplayReport);
        void Ifos(bool pDisplayReport);
        void Tds(bool pDisplayReport);
        void XmptIncm(bool pDisplayReport);
        void Xmpt_11(bool pDisplayReport);
        void Duc6a(bool pDisplayReport);
        void UaLoss(bool pDisplayReport);
        void AgrIncm(bool pDisplayReport);
        void StmntOfIncome();
        void AdvTaxCal(bool pDisplayReport);
        void FileIndex();
        void TeleDirList();
        void BDayList();
        void RetFylgReg();
        void RefundList();
        void CategoryList();
        /// <summary>
        /// Challan and STxChallan each print the single row passed in, unlike the register calls,
        /// which take no arguments.
        /// </summary>
        void Challan(Data.Anx_Tax_Pd_Ast pPrintItem);
        void ChallnReg();
        void FormOthers(string pFileName);
        void FBTax(bool pDisplayReport, int pYear_CN);
        void FBT_RetFylgReg(int pYear_CN);
        void STxChallan(Data.SrvcTax_Chlln pPrintItem);
        void STxRet();
        void RetForms(Apps0809.Data.eModules pModules);
        void RetForms_Anx(Apps0809.Data.eModules pModules);
        void MisRep(DataTable lTable, tattva2.sql.iColumn[] pColumns);
        /// <summary>
        /// The four trailing bools are flags named for group code, customer code, pPAN and birth
        /// date; the selected client and group arrive as long ids.
        /// </summary>
        void TotalIncome(Data.FnlValsDesc[] fnlValsDesc, Data.IncomeItemCondition[] incomeItemCondition, long pSelectedClient, long pSelectedGroup, bool pGroupCode, bool pCustCd, bool pPAN, bool bBirthDt);
        void Mailing(Data.ClientColl pClients, string pSubject, string pBody, FileInfo[] pServerFiles);
        void Labeling(Data.ClientColl pClients);
        void SessionRepo(Apps0809.Data.SessionInfo pSsnInfo, Apps0809.Library.SessionColl pSsnColl, Apps0809.Data.SsnDelOptions pOptions);
    }
}
