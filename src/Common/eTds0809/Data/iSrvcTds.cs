/*
 * Declares the service contract for the TDS module: deductor, deductee, bank, data entry, FVU,
 * interest, challan and raw-entry calls. Most calls take an info object and return one of the same
 * type, but a few return bare entities or arrays, or take a wrapped entity.
 */
#region A D D   N A M E S P A C E S
using System;

using BrileNex.Apps0809.Data;
#endregion

namespace BrileNex.eTds0809.Data
{
    #region I N T E R F A C E ( S ) 
    public interface iSrvcTds
    {
        #region D E D U C T O R
            Tds_MstDdctrInfo TdsMstDdctrRetrieve(Tds_MstDdctrInfo pInfo);
            /// <summary>
            /// This overload looks up by the deductor id and returns the bare Tds_MstDdctr entity
            /// instead of an info object.
            /// </summary>
            Tds_MstDdctr TdsMstDdctrRetrieve(Int64 pDdctr_Id);
            Tds_MstDdctrInfo TdsMstDdctrSave(Tds_MstDdctrInfo pInfo);
            Tds_MstDdctrInfo TdsMstDdctrDelete(Tds_MstDdctrInfo pInfo);
        #endregion

        #region D E D U C T E E
            /// <summary>
            /// The plural form returns an array of entities; the singular call below returns one.
            /// </summary>
            Tds_MstDdctee[] TdsMstDdcteesRetrieve(Tds_MstDdcteesInfo pInfo);
            Tds_MstDdctee TdsMstDdcteeRetrieve(Tds_MstDdcteeInfo pInfo);
            /// <summary>
            /// The single-deductee save takes the entity wrapped in ReqSsnObj and returns the
            /// entity, while the plural save below works on Tds_MstDdcteeInfo.
            /// </summary>
            Tds_MstDdctee TdsMstDdcteeSave(ReqSsnObj<Tds_MstDdctee> pValue);
            Tds_MstDdcteeInfo TdsMstDdcteesSave(Tds_MstDdcteeInfo pInfo);
            Tds_MstDdcteeInfo TdsMstDdcteeUpdate(Tds_MstDdcteeInfo pInfo);
            Tds_MstDdcteeInfo TdsMstDdcteeDelete(Tds_MstDdcteeInfo pInfo);
        #endregion

        #region B A N K
            Tds_MstBankInfo TdsMstBankRetrieve(Tds_MstBankInfo pInfo);
            Tds_MstBankInfo TdsMstBankSave(Tds_MstBankInfo pInfo);
        #endregion

        #region D A T A   E N T R Y
            Tds_DataNtryInfo TdsDataNtryRetrieve(Tds_DataNtryInfo pInfo);
            Tds_DataNtryInfo TdsDataNtrySave(Tds_DataNtryInfo pInfo);
            Tds_DataNtryInfo TdsDataNtryUpdate(Tds_DataNtryInfo pInfo);
        #endregion

        #region F V U
            /// <summary>
            /// Text FVU retrieval has its own info type and no save.
            /// </summary>
            Tds_TxtFvuInfo Tds_TxtFvuRetrieve(Tds_TxtFvuInfo pInfo);
            Tds_FvuInfo Tds_FvuRetrieve(Tds_FvuInfo pInfo);
            Tds_FvuInfo Tds_FvuSave(Tds_FvuInfo pInfo);
        #endregion

        #region I N T E R E S T
            Tds_DataIntInfo TdsIntNtryRetrieve(Tds_DataIntInfo pInfo);
            Tds_DataIntInfo TdsIntNtrySave(Tds_DataIntInfo pInfo);
        #endregion

        #region C H A L L A N
            Tds_ChllnInfo TdsChllnsRetrieve(Tds_ChllnInfo pInfo);
            Tds_ChllnInfo TdsChllnsSave(Tds_ChllnInfo pInfo);
            Tds_ChllnInfo TdsChllnsUpdate(Tds_ChllnInfo pInfo);
            Tds_ChllnDeInfo TdsChllnsDeRetrieve(Tds_ChllnDeInfo pInfo);
            Tds_ChllnDeInfo TdsChllnsDeSave(Tds_ChllnDeInfo pInfo);
            /// <summary>
            /// Sits with the challan calls but takes and returns the data-entry info type.
            /// </summary>
            Tds_DataNtryInfo TdsNtryChllnUpdate(Tds_DataNtryInfo pInfo);
            Tds_ChllnInfo TdsChllnsBpUpdate(Tds_ChllnInfo pInfo);
        #endregion

        #region R A W   E N T R Y
            Tds_DataNtryInfo TdsNtryRawSave(Tds_DataNtryInfo pInfo);
            Tds_Data_SalInfo TdsSalNtryRawRetrieve(Tds_Data_SalInfo pInfo);
            Tds_Data_SalInfo TdsSalNtryRawSave(Tds_Data_SalInfo pInfo);
            Tds_Data_SalInfo TdsSalNtryRawUpdate(Tds_Data_SalInfo pInfo);
        #endregion
    }
    #endregion
}
