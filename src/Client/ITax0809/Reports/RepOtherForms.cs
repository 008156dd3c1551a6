/*
 * Prints a chosen form. It gathers client, personal, return, correspondence address, status, year
 * and firm values into a name-to-text dictionary. When the form is "I3CD_Anx" it adds fringe
 * benefit annexure totals, then adds final values. It writes the template resource named exactly
 * FormName to disk and passes all pairs to the report. The options' ClientAllData and FnlVals must
 * be set before DefineLogic, since FnlValsInfo is built only by the FnlVals setter. Fbt_Info must
 * also be set for the annexure form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;

using BrileNex.ITax0809.Library;
using uitr = BrileNex.ITax0809.Library.uITR;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;

using abstraction.reporting;


namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// to print a form template filled with client and firm details
    /// </summary>
    internal class RepOtherForms : iTaxRLogic
    {
        #region Variables
        private RoOtherForms mRepOptions = null;
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();
        #endregion Variables

        #region Constructors
        internal RepOtherForms(RoOtherForms pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions; 
        }
        #endregion Constructors

        
        //override Definelogic
        public override void DefineLogic()
        {
            constructContent();
        }

        private void constructContent()
        {
            // The three record objects and the address all feed one shared dictionary. Entries
            // assigned with the indexer below replace any key of the same name already present.
            uitr.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            uitr.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyPersonal);
            uitr.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData.ClyReturn);
            uitr.GetCorrAddrs(dicReplacements, mRepOptions.ClientAllData, dicReplacements);
            dicReplacements["Status_CdTxt"] = Status.GetStatusCdTxt(mRepOptions.ClientAllData.Status);

            // Dates use the dd/MM/yyyy pattern; for example, a PYr of 2007 would give
            // "01/04/2007".
            dicReplacements["DEFOLT_PRV_YR_START"] = new DateTime(ConstantsYears.PYr, 4, 1).ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_PRV_YR_END"] = new DateTime(2008, 3, 31).ToString("dd/MM/yyyy");
            dicReplacements["DEFOLT_ASS_YR"] = ConstantsYears.YearAss;
            dicReplacements["DEFOLT_YR_S"] = 2008.ToString();
            dicReplacements["DEFOLT_FIN_YR"] = ConstantsYears.YearFin;
            dicReplacements["DEFOLT_PRV_YR"] = new DateTime(2008, 3, 31).ToString("dd/MM/yyyy");
            // This comes from the local clock at run time, so a rerun on another day prints a
            // different date.
            dicReplacements["TODAYS_DATE"] = DateTime.Now.ToString("dd/MM/yyyy");
            // Place, membership number, signer, partner or proprietor, and profession are read
            // from user parameter codes, while firm name and address come from the license.
            dicReplacements["DEFOLT_PLACE"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Place");
            dicReplacements["DEFOLT_FIRM_NAME"] = mRepOptions.License.FirmName;
            dicReplacements["DEFOLT_FIRM_ADRS"] = mRepOptions.License.Address;
            dicReplacements["DEFOLT_MMBRSHP_NO"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_MmbrshpNo");
            dicReplacements["DEFOLT_SIGNG_BY"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_SigngBy");
            dicReplacements["DEFOLT_PTNR_PROP"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_PtnrProp");
            dicReplacements["DEFOLT_PROFSSN_NM"] = mRepOptions.UserParams.GetValueByPFixCd("UpFi_Profession");

            // The form name must match exactly, case included, for annexure values to be added.
            if (mRepOptions.FormName == "I3CD_Anx")
            {
                if (mRepOptions.Fbt_Info.FbtReturnDtls != null)
                {
                    uitr.CreateReplFromObject(dicReplacements, mRepOptions.Fbt_Info.FbtReturnDtls);
                }
                if (mRepOptions.Fbt_Info.FbtMn != null)
                {
                    // Each annexure row adds eight keys formed from its code plus a suffix, e.g.
                    // code X gives "X.PL" through "X.Net". Net carries F_TaxblAmt and TotA carries
                    // F_Tot_Add.
                    foreach (Fbt_Anex mdl in mRepOptions.Fbt_Info.FbtMn)
                    {
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".PL", mdl.F_Tot_PL);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".BS", mdl.F_Tot_BS);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".RI", mdl.F_Tot_RI);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".OHd", mdl.F_Tot_OHd);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".Ded", mdl.F_Tot_Ded);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".TotA", mdl.F_Tot_Add);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".Gross", mdl.F_TotGross);
                        uitr.ParseReplValueByType(dicReplacements, mdl.P_Fix_Cd + ".Net", mdl.F_TaxblAmt);
                    }
                }
            }
            // Final values are added after any annexure values.
            uitr.CreateReplFromFnlVals(dicReplacements, mRepOptions.FnlValsInfo.FinalValues);

            System.IO.FileStream fs = null;
            // The template is written to the report file's name plus "_1". FileMode.Create
            // overwrites an earlier copy.
            string sReportFl = mRepOptions.ReportFile + "_1";
            iFile f = report.AddFile(new FileInfo(sReportFl));
            try
            {
                fs = new System.IO.FileStream(sReportFl, System.IO.FileMode.Create);
                byte[] ResTxt = (byte[])
                    ReportTemplates.ResourceManager.GetObject(mRepOptions.FormName);
                fs.Write(ResTxt, 0, ResTxt.Length);
            }
            finally
            {
                if (fs != null)
                {
                    try
                    {
                        fs.Close();
                    }
                    catch { }// needed to close, ignoring problems
                }
            }
            Replacement();
            
        }
        private void Replacement()
        {
            // Keys and Values enumerate in matching order for an unchanged dictionary, so the
            // arrays pair index by index.
            List<string> keys = new List<string>(dicReplacements.Keys);
            List<string> vl = new List<string>(dicReplacements.Values);
            report.AddReplacements(keys.ToArray(), vl.ToArray());
        }
    }//class
}//namespace
