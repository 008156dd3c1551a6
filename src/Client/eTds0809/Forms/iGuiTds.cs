/*
 * Declares the calls the TDS forms use to read and write deductors, deductees, banks, entries,
 * challans and FVU data. Most members take and return the same info type, so a form fills one
 * object, retrieves it, edits the result and passes it back to save or update.
 */
namespace BrileNex.eTds0809.Forms {
    internal interface iGuiTds {
        Data.Tds_MstDdctrInfo TdsMstDdctrRetrieve(Data.Tds_MstDdctrInfo pInfo);
        /// <summary>
        /// This overload skips the info wrapper and returns a single deductor by its long id.
        /// </summary>
        Data.Tds_MstDdctr TdsMstDdctrRetrieve(long pDdctr_Id);
        Data.Tds_MstDdctrInfo TdsMstDdctrSave(Data.Tds_MstDdctrInfo pInfo);
        Data.Tds_MstDdctrInfo TdsMstDdctrDelete(Data.Tds_MstDdctrInfo pInfo);

        /// <summary>
        /// Deductee calls mix shapes: the plural retrieve returns a bare array, the single save
        /// takes and returns a bare Tds_MstDdctee, and the rest go through info objects.
        /// </summary>
        Data.Tds_MstDdctee[] TdsMstDdcteesRetrieve(Data.Tds_MstDdcteesInfo pInfo);
        Data.Tds_MstDdctee TdsMstDdcteeRetrieve(Data.Tds_MstDdcteeInfo pInfo);
        Data.Tds_MstDdctee TdsMstDdcteeSave(Data.Tds_MstDdctee pDdctee);
        Data.Tds_MstDdcteeInfo TdsMstDdcteesSave(Data.Tds_MstDdcteeInfo pInfo);
        Data.Tds_MstDdcteeInfo TdsMstDdcteeUpdate(Data.Tds_MstDdcteeInfo pInfo);
        Data.Tds_MstDdcteeInfo TdsMstDdcteeDelete(Data.Tds_MstDdcteeInfo pInfo);

        Data.Tds_MstBankInfo TdsMstBankRetrieve(Data.Tds_MstBankInfo pInfo);
        Data.Tds_MstBankInfo TdsMstBankSave(Data.Tds_MstBankInfo pInfo);

        Data.Tds_DataNtryInfo TdsDataNtryRetrieve(Data.Tds_DataNtryInfo pInfo);
        Data.Tds_DataNtryInfo TdsDataNtrySave(Data.Tds_DataNtryInfo pInfo);
        Data.Tds_DataNtryInfo TdsDataNtryUpdate(Data.Tds_DataNtryInfo pInfo);

        Data.Tds_TxtFvuInfo Tds_TxtFvuRetrieve(Data.Tds_TxtFvuInfo pInfo);
        Data.Tds_FvuInfo Tds_FvuRetrieve(Data.Tds_FvuInfo pInfo);
        Data.Tds_FvuInfo Tds_FvuSave(Data.Tds_FvuInfo pInfo);

        Data.Tds_DataIntInfo TdsIntNtryRetrieve(Data.Tds_DataIntInfo pInfo);
        Data.Tds_DataIntInfo TdsIntNtrySave(Data.Tds_DataIntInfo pInfo);

        Data.Tds_ChllnInfo TdsChllnsRetrieve(Data.Tds_ChllnInfo pInfo);
        Data.Tds_ChllnInfo TdsChllnsSave(Data.Tds_ChllnInfo pInfo);
        Data.Tds_ChllnInfo TdsChllnsUpdate(Data.Tds_ChllnInfo pInfo);

        Data.Tds_ChllnDeInfo TdsChllnsDeRetrieve(Data.Tds_ChllnDeInfo pInfo);
        Data.Tds_ChllnDeInfo TdsChllnsDeSave(Data.Tds_ChllnDeInfo pInfo);

        /// <summary>
        /// TdsNtryChllnUpdate updates through entry info and TdsChllnsBpUpdate through challan
        /// info, separately from the plain update calls above.
        /// </summary>
        Data.Tds_DataNtryInfo TdsNtryChllnUpdate(Data.Tds_DataNtryInfo pInfo);
        Data.Tds_ChllnInfo TdsChllnsBpUpdate(Data.Tds_ChllnInfo pInfo);

        Data.Tds_DataNtryInfo TdsNtryRawSave(Data.Tds_DataNtryInfo pInfo);

        Data.Tds_Data_SalInfo TdsSalNtryRawRetrieve(Data.Tds_Data_SalInfo pInfo);
        Data.Tds_Data_SalInfo TdsSalNtryRawSave(Data.Tds_Data_SalInfo pInfo);
        Data.Tds_Data_SalInfo TdsSalNtryRawUpdate(Data.Tds_Data_SalInfo pInfo);
    }
}
