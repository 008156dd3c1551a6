/*
 * Declares the TDS report and return-form calls. Most take nothing, or a form number with a
 * quarter, and return void. Only Tds_Txt and Tds_24QTxt hand a Tds_TxtFvuInfo back to the caller.
 */
using BrileNex.eTds0809.Library;
using tattva2.sql;

namespace BrileNex.eTds0809.Reports {
    internal interface iTdsReportManager {
        void TdsCalcu();
        void Tds_IntCalcu();
        /// <summary>
        /// pQrtr is a plain int; eTdsQrtr numbers Q1 to Q4 as 1 to 4.
        /// </summary>
        void Tds_F27A(int pFormNo, int pQrtr);
        void Tds_Ret26Q(int pFormNo, int pQrtr);
        Data.Tds_TxtFvuInfo Tds_Txt(Data.Tds_TxtFvuInfo pInfo);
        void TdsTxtRvsd(int pForm, int pDeModu);
        void TdsSummryReg();
        void Tds_Ledger();
        void TdsChllnReg();
        void TdsChllnDdcteeReg();
        void TdsDdctdNotPd();
        void TdsChallan(Data.Tds_Challan pPrintRow);
        void TdsF16a(Data.Tds_DataNtryInfo pInfo);
        void Tds_16aReg();
        void Tds_40aReg();
        void TcsCalcu();
        void TdsF27d(Data.Tds_DataNtryInfo pInfo);
        void Tds_Ret27EQ(int pFormNo, int pQrtr);
        Data.Tds_TxtFvuInfo Tds_24QTxt(Data.Tds_TxtFvuInfo pInfo);
        void TdsF16(Data.Tds_Data_SalInfo pInfo);
        void Tds_F27A_Sal(int pFormNo, int pQrtr);
        void Tds_Ret24Q(int pFormNo, int pQrtr);
    }
}
