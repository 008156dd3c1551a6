/*
 * Builds a service tax challan in three steps. It copies a stored template onto disk beside the
 * report file. It fills a dictionary of placeholder names to text from the client record, the
 * first service tax master entry and the challan's amounts. It then hands every pair to the
 * report. The options' ClientAllData, MstSrvcTaxInfo and Challan are all dereferenced, so each
 * must be set before DefineLogic runs. Control runs constructContent, then the template write,
 * then SrvcTaxContent, then Replacement, and dicReplacements is shared across those steps.
 */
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
    internal class RepoSTxChln : iTaxRLogic
    {
        private RoSTxChallan mRepOptions = null;
        /// <summary>
        /// Maps placeholder name to replacement text. It is filled in SrvcTaxContent and pushed to
        /// the report by Replacement.
        /// </summary>
        private Dictionary<string, string> dicReplacements = new Dictionary<string, string>();

		#region Constructors
		internal RepoSTxChln(RoSTxChallan pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }
		#endregion //Constructors

        //override Definelogic
        public override void DefineLogic()
        {
            constructContent();
        }

        private void constructContent()
        {
            #region read template file
            System.IO.FileStream fs = null;
            // The template goes to the report file's name with "_1" appended, and FileMode.Create
            // below replaces any file already there. The file is registered with the report before
            // its bytes are written.
            string sReportFl = mRepOptions.ReportFile + "_1";
            iFile f = report.AddFile(new FileInfo(sReportFl));
            try
            {
                fs = new System.IO.FileStream(sReportFl, System.IO.FileMode.Create);
                byte[] ResTxt = (byte[])
                    ReportTemplates.ResourceManager.GetObject("Chln_GAR7");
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
            #endregion read template file

            SrvcTaxContent();

            Replacement();
            
        }//constructContent

        private void SrvcTaxContent()
        {
            //fill  dicReplacements object
            uitr.CreateReplFromObject(dicReplacements, mRepOptions.ClientAllData);
            
            // Only the first master entry is used. With none, its placeholders are left out.
            if (mRepOptions.MstSrvcTaxInfo.STxMstMn.Length > 0)
            {
                SrvcTax_Mst mst = mRepOptions.MstSrvcTaxInfo.STxMstMn[0];
                uitr.CreateReplFromObject(dicReplacements, mst);
            }
            double rsTotal, rsTax, rsInt, rsPnlty, rsEduCss, rsEduCss2;
            string rupees;
            string sPaidBy = "Cash.";

            SrvcTax_Chlln challan = mRepOptions.Challan;
            rsTax = challan.Rs_Tax;
            rsInt = challan.Rs_Int;
            rsPnlty = challan.Rs_Pnlty;
            rsEduCss = challan.Rs_EduCss;
            rsEduCss2 = challan.Rs_EduCss2;

            // The total is the sum of five parts, e.g. tax 1000 + interest 0 + penalty 0 + cess 20
            // + second cess 10 = 1030.
            rsTotal = rsTax + rsInt + rsPnlty + rsEduCss + rsEduCss2;
            rupees = NumberInWordsChlln.Figures2WordsIndian(rsTotal).ToString();
            
            // The challan's Acc_Srl selects the master parameter whose items and sections become
            // the account head and tax account code.
            Parameter p = MasterParams.Instance.GetByPFixCd(challan.Acc_Srl);
            dicReplacements["ACC_Head"] = p.P_Items;
            dicReplacements["ACC_Cd_Tax"] = p.P_Sections;

            dicReplacements["CHLN_FromDt"] = challan.From_Dt_Str;
            dicReplacements["CHLN_ToDt"] = challan.To_Dt_Str;
            dicReplacements["CHLN_Tax"] = FormatHelper.Num2Pic(rsTax, 2);
            dicReplacements["CHLN_Total"] = FormatHelper.Num2Pic(rsTotal, 2);
            // Each optional line and its fixed account code are added only when the amount is
            // above zero, so a zero cess leaves both placeholders unset.
            if (rsEduCss > 0)
            {
                dicReplacements["ACC_Cd_ECss"] = "00440298";
                dicReplacements["CHLN_EduCss"] = FormatHelper.Num2Pic(rsEduCss, 2);
            }
            if (rsEduCss2 > 0)
            {
                dicReplacements["ACC_Cd_ECss2"] = "00440426";
                dicReplacements["CHLN_EduCss2"] = FormatHelper.Num2Pic(rsEduCss2, 2);
            }
            // Interest and penalty print as one combined amount, e.g. 50 + 25 gives 75.
            if (rsInt + rsPnlty > 0)
            {
                dicReplacements["ACC_Cd_IntPnly"] = "00440299";
                dicReplacements["CHLN_IntPnlty"] = FormatHelper.Num2Pic(rsInt + rsPnlty, 2);
            }
            
            // The amount in words is blanked when the total is zero or negative.
            dicReplacements["CHLN_Words"] = rsTotal > 0 ? rupees : "";

            // Pay_Mode 1 keeps "Cash.". Any other mode indexes PayMode.sDesc one lower, e.g. mode
            // 2 reads sDesc[1], followed by cheque number, date and drawee.
            if (challan.Pay_Mode != 1)
            {
                sPaidBy = PayMode.sDesc[challan.Pay_Mode - 1] + 
                    " No." + challan.Chq_No + "  Dated  " + challan.Chq_Dt_Str +
                    "  Drawn on  " + challan.Drawn_On + ".";
            }

            dicReplacements["PAID_BY"] = sPaidBy;
            dicReplacements["CHLN_FileNo"] = "File # " + mRepOptions.ClientAllData.Cust_Cd;

            Replacement();
        }//SrvcTaxContent
        private void Replacement()
        {
            // While the dictionary is unmodified, its Keys and Values enumerate in matching order,
            // so the two arrays pair index by index.
            List<string> keys = new List<string>(dicReplacements.Keys);
            List<string> vl = new List<string>(dicReplacements.Values);
            report.AddReplacements(keys.ToArray(), vl.ToArray());
        }
    }//class
}//namespace
