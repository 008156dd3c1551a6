/*
 * Fills the report's replacement dictionary, mDicReplacements, with client master data for an
 * income-tax return and logs validation messages in mDicErrMssg, keyed by the running counter
 * mErrCtr. SetMasterData first copies the client objects into the dictionary through uITR. It then
 * adds per-module tick marks, status codes and general-info row counts, and calls BankDetails and
 * PE_NR_yn, which read keys that earlier steps wrote, so that order matters. SetMasterDataCo adds
 * company-only general-info counts. AnyDeprctn writes a Y/N flag per depreciation block and item
 * from summed final values.
 */
using System;
using System.Windows.Forms;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using TXTextControl;

namespace BrileNex.ITax0809.Reports
{
    partial class RepITRet : iTaxRLogic
    {
        /// <summary>
        /// Builds the master-data part of the replacements in one pass. The x1..x4 strings and n,
        /// i, j are reused scratch values across sections, so each section assigns them before
        /// reading them. Every validation failure adds a message under the key mErrCtr.ToString()
        /// and advances the counter, so messages keep the order in which checks run.
        /// </summary>
        internal void SetMasterData()
        {
            string x1 = "";
            string x2 = "";
            string x3 = "";
            string x4 = "";
            int n = 0;
            int i = 0;
            int j = 0;

            // These copies must come first, because later steps read keys such as
            // "Mst_Cly_Ret.Aud_44ABa", "Mst_Cly_Off.Pan_No" and "Mst_Cly_Misc.Ret_Sectn" back out
            // of the dictionary.
            uITR.CreateReplFromObject(mDicReplacements, mRepOptions.ClientAllData);
            uITR.CreateReplFromObject(mDicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uITR.CreateReplFromObject(mDicReplacements, mRepOptions.ClientAllData.ClyReturn);
            uITR.CreateReplFromObject(mDicReplacements, mRepOptions.ClientAllData.ClyMisc);

            // The separate area, AO type, range and AO number keys are set only for non-XML
            // output.
            if (mRepOptions.OutputFormat != eReportOutputFormat.Xml)
            {
                mDicReplacements["DAO_ACd"] = mRepOptions.ClientAllData.Area_Cd;
                mDicReplacements["DAO_AoTyp"] = mRepOptions.ClientAllData.AO_Type;
                mDicReplacements["DAO_RngCd"] = mRepOptions.ClientAllData.Range_Cd;
                mDicReplacements["DAO_AoNo"] = mRepOptions.ClientAllData.Ao_No;
            }

            // The key is built from the residential status value, so Res_Status 2 sets
            // "TckResStat.2" to the mark character that all the "Tck" keys use.
            mDicReplacements["TckResStat." + mRepOptions.ClientAllData.Res_Status] = "\uF0FC";

            // The BK rows written here are read later by BankDetails through the
            // "Mst_Cly_Gi.Str*.BK.0" keys.
            uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "BK");
            // n is the row count returned for the group; when it is zero, the not-applicable text
            // goes into NaMsg_TRP, otherwise that key is blanked.
            n = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "TRP");
            mDicReplacements["NaMsg_TRP"] = n > 0
                ? sBlank
                : sNotAplcbl;
            // A zero count fills the two AIR message halves with sNot1 and sAplcbl1, and AIR_Sz
            // always records the count, for example "0" or "3".
            n = uITR.CreateReplForClyGenInfoSpcl(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "AIR");
            mDicReplacements["NaMsg_AIR1"] = n > 0
                ? sBlank
                : sNot1;
            mDicReplacements["NaMsg_AIR2"] = n > 0
                ? sBlank
                : sAplcbl1;
            mDicReplacements["AIR_Sz"] = n.ToString();
            // The RRA lookup is skipped for RetF1, so RetByRepAssee is left unset there; otherwise
            // any row gives "Y".
            if (mRepOptions.ReportModule != eModules.RetF1)
            {
                n = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "RRA");
                mDicReplacements["RetByRepAssee"] = n > 0 ? "Y" : "N";
            }
            // Status maps to the tick index: "I" gives 1, "H" or "N" gives 2, anything else 3. An
            // empty Status also gives 2, since IndexOf of an empty string returns 0.
            if (mRepOptions.ReportModule == eModules.RetF2)
            {
                x3 = "3";
                if (mRepOptions.ClientAllData.Status == "I")
                {
                    x3 = "1";
                }
                else if ("HN".IndexOf(mRepOptions.ClientAllData.Status) != -1)
                {
                    x3 = "2";
                    // For status H or N the birth/incorporation date text is cleared so the form
                    // shows no date.
                    mDicReplacements["Mst_Cly_Off.Dt_Brth_Inco_Str"] = "";
                }
                mDicReplacements["TckStatF2." + x3] = "\uF0FC";
                mDicReplacements["ASSE_STATUS"] = mRepOptions.ClientAllData.Status;
            }
            // ASSE_STATUS set inside the "I" branch is overwritten below by x4, so its final value
            // is "I", "H", or empty for any other status.
            if (mRepOptions.ReportModule == eModules.RetF3)
            {
                x3 = "3";
                if (mRepOptions.ClientAllData.Status == "I")
                {
                    x3 = "1";
                    mDicReplacements["ASSE_STATUS"] = mRepOptions.ClientAllData.Status;
                    x4 = "I";
                }
                else if ("HN".IndexOf(mRepOptions.ClientAllData.Status) != -1)
                {
                    x3 = "2";
                    x4 = "H";
                    mDicReplacements["Mst_Cly_Off.Dt_Brth_Inco_Str"] = "";
                }
                mDicReplacements["TckStatF3." + x3] = "\uF0FC";
                mDicReplacements["ASSE_STATUS"] = x4;
            }
            if (mRepOptions.ReportModule == eModules.RetF4)
            {
                // j counts 44AB audit rows. When there are none but Aud_44ABa is "2", the audit
                // details are reported as missing.
                j = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "44AB", mDicErrMssg);
                x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Ret.Aud_44ABa");
                if (j == 0 && x1 == "2")
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Master GenInfo (Audit Details) : Not Entered";
                }
                // i counts MBP rows. Zero sets the NaMsg_Mn3 not-applicable text, and Nature_Sz
                // holds the count.
                i = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "MBP", mDicErrMssg);
                x3 = "3";
                if (mRepOptions.ClientAllData.Status == "I")
                {
                    x3 = "1";
                    x4 = "I";
                }
                else if ("HN".IndexOf(mRepOptions.ClientAllData.Status) != -1)
                {
                    x3 = "2";
                    x4 = "H";
                    mDicReplacements["Mst_Cly_Off.Dt_Brth_Inco_Str"] = "";
                }
                mDicReplacements["TckStatF4." + x3] = "\uF0FC";
                mDicReplacements["ASSE_STATUS"] = x4;
                if (i == 0)
                {
                    mDicReplacements["NaMsg_Mn3"] = sNotAplcbl;
                }
                mDicReplacements["Nature_Sz"] = i.ToString();
            }
            if (mRepOptions.ReportModule == eModules.RetF5)
            {
                j = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "44AB", mDicErrMssg);
                x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Ret.Aud_44ABa");
                if (j == 0 && x1 == "2")
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Master GenInfo (Audit Details) : Not Entered";
                }
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "PE", mDicErrMssg);
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "ON");
                i = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "MBP", mDicErrMssg);
                if (i == 0)
                {
                    mDicReplacements["NaMsg_Mn3"] = sNotAplcbl;
                }
                mDicReplacements["Nature_Sz"] = i.ToString();
                // PE_NR_yn relies on the PE rows and the client return keys already being in the
                // dictionary.
                PE_NR_yn();
                x2 = "";
                // If the key is absent, TryGetValue sets x2 to null, which falls through to "1";
                // only an explicit "2" selects the change tick and sets PrvYrMmbrPrtnrChange to
                // "Y".
                mDicReplacements.TryGetValue("Mst_Cly_Gi.Num1YesNo.44AB.0", out x2);
                x2 = x2 == "2" ? "2" : "1";
                mDicReplacements["Tck_ChngP." + x2] = "\uF0FC";
                mDicReplacements["PrvYrMmbrPrtnrChange"] = x2 == "2" ? "Y" : "N";
                mDicReplacements["StatusF5"] = Status.GetStatusCd_F5(mRepOptions.ClientAllData.Status);
            }
            if (mRepOptions.ReportModule == eModules.RetF6)
            {
                j = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "44AB", mDicErrMssg);
                x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Ret.Aud_44ABa");
                if (j == 0 && x1 == "2")
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Master GenInfo (Audit Details) : Not Entered";
                }
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "PE", mDicErrMssg);
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "ON");
                i = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "MBP", mDicErrMssg);
                if (i == 0)
                {
                    mDicReplacements["NaMsg_Mn3"] = sNotAplcbl;
                }
                mDicReplacements["Nature_Sz"] = i.ToString();
                mDicReplacements["StatusF6"] = Status.GetStatusCd_F6(mRepOptions.ClientAllData.Status);
                // Co_IsDomestic is "No" only when the status test against "O" succeeds.
                mDicReplacements["Co_IsDomestic"] = Status.IsStatusTrue(mRepOptions.ClientAllData.Status, "O")
                    ? "No"
                    : "Yes";
                // Co_Pvt_Pub is written only when the status passes the "LT" test ("1" for L,
                // otherwise "2"); any other status logs an error and leaves the key unset.
                if (Status.IsStatusTrue(mRepOptions.ClientAllData.Status, "LT"))
                {
                    mDicReplacements["Co_Pvt_Pub"] = Status.IsStatusTrue(mRepOptions.ClientAllData.Status, "L")
                        ? "1"
                        : "2";
                }
                else
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : STATUS Not PUBLIC/PRIVATE Company";
                }
                // IsDomesticCo compares the raw status exactly, so only "L" or "T" give "Y".
                mDicReplacements["IsDomesticCo"] = (mRepOptions.ClientAllData.Status == "L" || mRepOptions.ClientAllData.Status == "T")
                    ? "Y"
                    : "N";
            }
            if (mRepOptions.ReportModule == eModules.RetF7)
            {
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "TX10", mDicErrMssg);
                n = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "NA");
                // The address-change tick is set only when NA rows exist; the stored value "1"
                // keeps index 1, and any other value, or a missing key, gives 2.
                if (n > 0)
                {
                    x3 = "";
                    mDicReplacements.TryGetValue("Mst_Cly_Gi.Str3.NA.0", out x3);
                    x3 = x3 == "1" ? x3 : "2";
                    mDicReplacements["TckADDRS_Chnge." + x3] = "\uF0FC";
                }
                // For First_Assmt and Mrgnl_Rate the value 2 selects tick 2, and every other
                // value, including 0, selects tick 1.
                x3 = mRepOptions.ClientAllData.ClyReturn.First_Assmt == 2 ? "2" : "1";
                mDicReplacements["TckASSMNT_1st." + x3] = "\uF0FC";
                x3 = mRepOptions.ClientAllData.ClyReturn.Mrgnl_Rate == 2 ? "2" : "1";
                mDicReplacements["TckMRGNL_RTE." + x3] = "\uF0FC";
                mDicReplacements["ASSD_WLTH_TAX"] = mRepOptions.ClientAllData.ClyReturn.Ass2Wlth_Tax == 2 ? "Yes" : "No";
                mDicReplacements["Status_F7"] = Status.GetStatusCd(mRepOptions.ClientAllData.Status);
            }
            if (mRepOptions.ReportModule == eModules.RetFI)
            {
                j = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "44AB", mDicErrMssg);
                x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Ret.Aud_44ABa");
                if (j == 0 && x1 == "2")
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Master GenInfo (Audit Details) : Not Entered";
                }
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "NA");
                uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "PE", mDicErrMssg);
                // x1 is reused here as the FBT status class: L, T or O give "1" plus a company
                // code in x4; B or P give "2"; anything else "3" with an empty Fbt_Stat2.
                x1 = "3";
                x4 = "";
                if ("LTO".IndexOf(mRepOptions.ClientAllData.Status) != -1)
                {
                    x1 = "1";
                    x4 = Status.GetStatusFbtCoCd(mRepOptions.ClientAllData.Status);
                }
                else if ("BP".IndexOf(mRepOptions.ClientAllData.Status) != -1)
                {
                    x1 = "2";
                }
                mDicReplacements["Fbt_Stat1"] = x1;
                mDicReplacements["Fbt_Stat2"] = x4;
                PE_NR_yn();
            }
            // A missing date is an error only for XML output. F5, F6 and FI report it as an
            // incorporation date, and other modules as a birth date.
            if (!UtilsDate.HasDate(mRepOptions.ClientAllData.Dt_Brth_Inco) &&
                mRepOptions.OutputFormat == eReportOutputFormat.Xml)
            {
                x3 = "Client Master : Blank Date of BIRTH";
                if (mRepOptions.ReportModule == eModules.RetF5 ||
                    mRepOptions.ReportModule == eModules.RetF6 ||
                    mRepOptions.ReportModule == eModules.RetFI)
                {
                    x3 = "Client Master : Blank Date of INCORPORATION";
                }
                mDicErrMssg[(mErrCtr++).ToString()] = x3;
            }
            if (!UtilsString.HasContent(mRepOptions.ClientAllData.Email1))
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Blank eMail Id";
            }
            // Individuals (status "I") are exempt from the I (Name) check.
            if (mRepOptions.ClientAllData.Status != "I" && !UtilsString.HasContent(mRepOptions.ClientAllData.ClyReturn.I_Name))
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master (Return) : Blank I (Name)";
            }
            mDicReplacements["Acc_44AA"] = Give_YesNo_ItCd(mRepOptions.ClientAllData.ClyReturn.Accs_44AA);
            // The indexes are inverted relative to the stored value: Accs_44AA 2 gives tick "1"
            // and Flag_44AA "Y", while 1 or 0 gives tick "2" and "N". The same holds for Aud_44AB
            // below.
            x3 = mRepOptions.ClientAllData.ClyReturn.Accs_44AA == 2 ? "1" : "2";
            mDicReplacements["Tck44AA." + x3] = "\uF0FC";
            mDicReplacements["Flag_44AA"] = x3 == "1" ? "Y" : "N";
            x3 = mRepOptions.ClientAllData.ClyReturn.Aud_44AB == 2 ? "1" : "2";
            mDicReplacements["Tck44AB." + x3] = "\uF0FC";
            mDicReplacements["Flag_44AB"] = x3 == "1" ? "Y" : "N";
            // Any content in the receipt number marks the return as revised (code "2", XML "R");
            // an empty one marks it original ("1", "O").
            x1 = mRepOptions.ClientAllData.ClyMisc.Ret_Rcpt_No;
            x3 = (UtilsString.HasContent(x1)) ? "2" : "1";
            mDicReplacements["RET_ORGNL_RVSD_Cd"] = x3;
            mDicReplacements["RET_ORGNL_RVSD_Xml"] = (UtilsString.HasContent(x1)) ? "R" : "O";
            mDicReplacements["RetFilingSecnCd_IT"] = mRepOptions.ClientAllData.ClyMisc.Ret_Sectn;
            mDicReplacements["TckIR_OR." + x3] = "\uF0FC";

            // Must run after the BK general-info rows are loaded above, since it reads their Str3,
            // Str5 and Str6 keys.
            BankDetails();

            // Sex 1 gives code "1" and any other positive value "2"; 0 or below leaves Sex_Cd,
            // Sex_Txt and the tick unset.
            if (mRepOptions.ClientAllData.ClyPersonal.Sex > 0)
            {
                x1 = mRepOptions.ClientAllData.ClyPersonal.Sex == 1 ? "1" : "2";
                mDicReplacements["Sex_Cd"] = x1;
                mDicReplacements["Sex_Txt"] = mRepOptions.ClientAllData.ClyPersonal.SexText;
                mDicReplacements["TckSex." + x1] = "\uF0FC";
            }
            // aI is used as a three-element array of name, father name and capacity, which the
            // father-name checks below validate for empty and for more than 25 characters.
            var aI = Give_I_Details();
            mDicReplacements["RET_I_NAME"] = aI[0];
            mDicReplacements["RET_FATHR_NAME"] = aI[1];
            mDicReplacements["RET_CAPACITY"] = aI[2];

            x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Sectn");
            if (aI[1].Length == 0)
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master (Prsnl) : Blank FATHER NAME";
            }
            if (aI[1].Length > 25)
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master (Prsnl) : FATHER NAME exceeds 25 characters";
            }

            uITR.GetCorrAddrs(mDicReplacements, mRepOptions.ClientAllData, mDicErrMssg);

            // XML output takes the date in the form produced by UtilsDate.DateToXml; other formats
            // use day/month/year, for example "05/03/2009".
            mDicReplacements["TODAYS_DATE"] = mRepOptions.OutputFormat == eReportOutputFormat.Xml
                ? UtilsDate.DateToXml(DateTime.Now)
                : DateTime.Now.ToString("dd/MM/yyyy");

            mDicReplacements["DEFOLT_PLACE"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");

            mDicReplacements["DEFOLT_ASS_YR"] = ConstantsYears.YearAss;

            // For printed F5, F6, F7 and FI returns the customer name key is replaced with the
            // full name; XML output keeps the copied value.
            if (mRepOptions.OutputFormat != eReportOutputFormat.Xml && (mRepOptions.ReportModule == eModules.RetF5 || mRepOptions.ReportModule == eModules.RetF6  || mRepOptions.ReportModule == eModules.RetF7  || mRepOptions.ReportModule == eModules.RetFI))
            {
                mDicReplacements["Mst_Cly_Off.Cust_Nm"] = mRepOptions.ClientAllData.FullName;
            }
            mDicReplacements["FullName"] = mRepOptions.ClientAllData.FullName;

            // When the user parameter is "N", both telephone print keys are blanked so no number
            // appears on the return.
            if (mRepOptions.UserParams.GetValueByPFixCd("UpFc_TelNoOnRet") == "N")
            {
                mDicReplacements["TELE1_TO_PRINT"] = "";
                mDicReplacements["STD_CD_TO_PRINT"] = "";
            }

            x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Pan_No");
            // PAN is accepted only at exactly 10 characters; any other length, including empty,
            // logs an error.
            if (x1.Length != 10)
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid PAN #";
            }
            x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Sectn");
            // FI returns are exempt from the filing-section check.
            if (x1.Length == 0 && mRepOptions.ReportModule != eModules.RetFI)
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master (Misc) : Invalid IT Filing Section";
            }
            x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Desgntn_AO");
            if (x1.Length == 0)
            {
                mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Blank Designation of AO";
            }
            // The jurisdiction codes are checked only when Area_Cd or AO_Type has content, so an
            // all-blank set passes. Once one is filled, all four must match their fixed widths of
            // 3, 2, 3 and 2 characters.
            if (UtilsString.HasContent(mRepOptions.ClientAllData.Area_Cd) ||
                UtilsString.HasContent(mRepOptions.ClientAllData.AO_Type))
            {
                if (mRepOptions.ClientAllData.Area_Cd.Length != 3)
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid AREA CODE  (3 characters)";
                }
                if (mRepOptions.ClientAllData.AO_Type.Length != 2)
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid AO TYPE    (2 characters) Eg: ' W', if one character";
                }
                if (mRepOptions.ClientAllData.Range_Cd.Length != 3)
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid RANGE CODE (3 characters)";
                }
                if (mRepOptions.ClientAllData.Ao_No.Length != 2)
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Client Master : Invalid AO No.     (2 characters) Eg: '09', if one digit";
                }
            }
        }

        /// <summary>
        /// Sets tick index 1 and NRI_PeYN "Y" only when PE_NonRes is "2" and Res_Status is 2; every
        /// other combination gives index 2 and "N". Callers must have loaded the return keys and PE
        /// rows first.
        /// </summary>
        internal void PE_NR_yn()
        {
            var x1 = uITR.GetSafeDicValue(mDicReplacements, "Mst_Cly_Ret.PE_NonRes");
            var x3 = "2";
            if (x1 == "2" && mRepOptions.ClientAllData.Res_Status == 2)
            {
                x3 = "1";
            }
            mDicReplacements["TckPEIndia." + x3] = "\uF0FC";
            mDicReplacements["NRI_PeYN"] = x3 == "1" ? "Y" : "N";
        }

        /// <summary>
        /// Str5 of the first BK row selects the refund-mode tick, with a missing or empty value
        /// counting as "1". Only the value "2" enables the account-type tick and the MICR check. F7
        /// writes ACC_Type as text instead: "CURRENT" for "2", otherwise "SAVINGS". For example,
        /// Str5 "2" with an empty Str3 sets "TckSvngCur.1" and requires a MICR code.
        /// </summary>
        internal void BankDetails()
        {
            var x1 = "";
            mDicReplacements.TryGetValue("Mst_Cly_Gi.Str5.BK.0", out x1);
            x1 = string.IsNullOrEmpty(x1) ? "1" : x1;
            mDicReplacements["Tck_RfndChq." + x1] = "\uF0FC";
            var x2 = "";
            mDicReplacements.TryGetValue("Mst_Cly_Gi.Str3.BK.0", out x2);
            x2 = string.IsNullOrEmpty(x2) ? "1" : x2;
            if (mRepOptions.ReportModule == eModules.RetF7)
            {
                mDicReplacements["ACC_Type"] = x2 == "2" ? "CURRENT" : "SAVINGS";
            }
            else
            {
                if (x1 == "2")
                {
                    mDicReplacements["TckSvngCur." + x2] = "\uF0FC";
                }
            }
            if (x1 == "2")
            {
                x2 = "";
                mDicReplacements.TryGetValue("Mst_Cly_Gi.Str6.BK.0", out x2);
                mDicReplacements["BnkAccMicr"] = x2;
                if (!UtilsString.HasContent(x2))
                {
                    mDicErrMssg[(mErrCtr++).ToString()] = "Master GenInfo (Bank A/c) : MICR Code is Blank";
                }
            }
        }

        /// <summary>
        /// Stores row counts for the company general-info groups under the "_Sz" keys. The HS rows
        /// are loaded without storing a count, and only HS, PMD, PBO and NCO pass the error
        /// dictionary.
        /// </summary>
        internal void SetMasterDataCo()
        {
            uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "HS", mDicErrMssg);
            var c = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "BRO");
            mDicReplacements["Co_BOrg_Sz"] = c.ToString();
            var md = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "PMD", mDicErrMssg);
            mDicReplacements["Md_DSP_Sz"] = md.ToString();
            var p = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "PBO", mDicErrMssg);
            mDicReplacements["ShrHolder_Sz"] = p.ToString();
            var cn = uITR.CreateReplForClyGenInfo(mDicReplacements, mRepOptions.GiClyInfo.GiMn, "NCO", mDicErrMssg);
            mDicReplacements["CoNature_Sz"] = cn.ToString();

        }

        /// <summary>
        /// Checks a fixed set of 13 items: Bldg 0–2, Mchn 0–7, Furn 0 and Iast 0. Each one writes
        /// its own "Block.Item" flag.
        /// </summary>
        internal void AnyDeprctn()
        {
            AnyDprctnAmt("Bldg", "0");
            AnyDprctnAmt("Bldg", "1");
            AnyDprctnAmt("Bldg", "2");
            AnyDprctnAmt("Mchn", "0");
            AnyDprctnAmt("Mchn", "1");
            AnyDprctnAmt("Mchn", "2");
            AnyDprctnAmt("Mchn", "3");
            AnyDprctnAmt("Mchn", "4");
            AnyDprctnAmt("Mchn", "5");
            AnyDprctnAmt("Mchn", "6");
            AnyDprctnAmt("Mchn", "7");
            AnyDprctnAmt("Furn", "0");
            AnyDprctnAmt("Iast", "0");
        }

        /// <summary>
        /// Sums the five stored final values for one item, for example "Mchn.Opng.3" through
        /// "Mchn.Ded2.3", and writes "Mchn.3" as "Y" if the sum is nonzero. Amounts that cancel
        /// out, such as 500 and -500, therefore give "N".
        /// </summary>
        private void AnyDprctnAmt(string pBlk, string pItm)
        {
            var l = mRepOptions.FnlValsInfo.DicFnlVals;
            string[] s = { ".Opng.", ".AddB.", ".Ded.", ".AddA.", ".Ded2." };

            var x1 = 0.00;
            for (var i1 = 0; i1 < s.Length; i1++)
            {
                x1 += TaxUtils.Pick1StoredFnlValue(l, pBlk + s[i1] + pItm);
            }
            mDicReplacements[pBlk + "." + pItm] = x1 != 0 ? "Y" : "N";
        }
    }
}
