/*
 * Builds one client's tax-return report. constructContent fills the shared mDicReplacements
 * dictionary from master and print data. For output other than RTF, it also writes the page
 * templates picked by the report module as numbered files and adds them to the report. It then
 * applies every replacement to all pages in one call. DefineLogic runs construction before
 * validation. Validation turns any entries in mDicErrMssg into an error text file and an OK/Cancel
 * prompt. mFileCtr and mFirstPageBreak carry state from one ImportFile call to the next, which
 * keeps template file names distinct and puts page breaks only between pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using abstraction.reporting;
using iT = BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
    partial class RepITRet : iTaxRLogic
    {
        /// <summary>
        /// The same options object handed to the base class, kept typed so this class can read the
        /// module, output format, page flags, client data and stored final values.
        /// </summary>
        protected RoRetForms mRepOptions = null;
        /// <summary>
        /// Validation messages keyed by code. Any entry makes IsDataValid show the error dialog and
        /// write the error file.
        /// </summary>
        internal Dictionary<string, string> mDicErrMssg = new Dictionary<string, string>();
        internal Dictionary<string, string> mDicZeroVals = new Dictionary<string, string>();
        /// <summary>
        /// Suffix for template file names. It starts at 1 and is post-incremented, so the first
        /// imported page is written as ReportFile + "_1", the next as "_2", and so on.
        /// </summary>
        int mFileCtr = 1;
        int mErrCtr = 1;        

        private double dGTI2Print = 0;           

        string sNotAplcbl = "- - -  NOT  APPLICABLE  - - -";
        string sBlank = "";

        string sNot1 = "-- NOT";
        string sAplcbl1 = "APPLICABLE --";

        string sNot2 = "-- N O T ";
        string sAplcbl2 = "A P P L I C";
        string sAplcbl3 = "A B L E --  ";
        string sAsPerAnx = "-- As Per Annexure --";

        /// <summary>
        /// Set from the user parameter with code "0" before SetData runs, so the print steps see
        /// the configured value.
        /// </summary>
        string mFillZero = String.Empty;
        /// <summary>
        /// Stays false until the first page is imported. After that, every imported page is
        /// preceded by a page break, so the report never opens with a blank page.
        /// </summary>
        bool mFirstPageBreak = false;        

        
        //Constructors
        internal RepITRet(RoRetForms pOptions) : base(pOptions)
        {  
            mRepOptions = pOptions;
        }


        

        /// <summary>
        /// Content is built first so validation sees whatever mDicErrMssg holds after construction.
        /// DisplayReport copies the validity result, so choosing Cancel in the error dialog also
        /// stops the report from being displayed.
        /// </summary>
        public override void DefineLogic()
        {
            constructContent();             
            mRepOptions.IsReportDataOK = IsDataValid();
            mRepOptions.DisplayReport = mRepOptions.IsReportDataOK;            
        }

        /// <summary>
        /// Returns true with no file or dialog when mDicErrMssg is empty. Otherwise the result
        /// depends only on the user's choice in the message box.
        /// </summary>
        bool IsDataValid()
        {
            bool blnValid = true;
            if (mDicErrMssg.Count > 0)
            {
                blnValid = false;
                // The header names the client by code and name, so the saved file and the dialog
                // show which return failed.
                string lCustCdNm = mRepOptions.ClientAllData.Cust_Cd + " - " + mRepOptions.ClientAllData.Cust_Nm;

                System.Text.StringBuilder mErrTxt = new System.Text.StringBuilder();
                mErrTxt.Append("Validation Failure(s) : [" + lCustCdNm + "]" + Environment.NewLine + Environment.NewLine);
                // One indented line per message, in the dictionary's enumeration order. The codes
                // themselves are not printed.
                foreach (string sMssgCd in mDicErrMssg.Keys)
                {
                    mErrTxt.Append("  " + mDicErrMssg[sMssgCd] + Environment.NewLine);
                }

                // FileMode.Create replaces any earlier XmlError.txt, so the file holds only this
                // run's errors. It is written before the prompt text is appended, so the OK/Cancel
                // wording never reaches the file.
                System.IO.FileStream lFStrm = new System.IO.FileStream(BrileNex.Apps0809.Library.
                            ConstantsPath.PathXml + @"\XmlError.txt", System.IO.FileMode.Create);
                System.IO.StreamWriter lWrtr = new System.IO.StreamWriter(lFStrm);
                lWrtr.Write(mErrTxt.ToString());
                lWrtr.Close();

                mErrTxt.Append(Environment.NewLine + "Click <OK> to Continue with Errors"
                            + "  /  <Cancel> to Abort  ??");
                mErrTxt.Append(Environment.NewLine + Environment.NewLine + Environment.NewLine
                                + @"[ For corrections, ERRORS listed in  '\csITax\I0809\Xml\XmlError.txt'  "
                                + "File of working Computer]" + Environment.NewLine);

                System.Windows.Forms.DialogResult lDlgRslt
                    = System.Windows.Forms.MessageBox.Show(mErrTxt.ToString(), "XML / FORM"
                    + "  Validation  Errors  . . .", System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Error);

                // OK means continue despite the errors and counts as valid. Cancel, or any other
                // result, returns false.
                blnValid = (lDlgRslt == System.Windows.Forms.DialogResult.OK);
            }

            return blnValid;
        }

        /// <summary>
        /// The order matters. Settings and master data are put in place before SetData, and
        /// Replacement runs last so it sees every key added by the earlier steps.
        /// </summary>
        private void constructContent()
        {            
            //Settings 
            mFillZero = mRepOptions.UserParams.GetValueByPFixCd("0");
            // Puts the user parameter for this code straight into the replacement dictionary under
            // the key "CG_Qtr_Nve".
            mDicReplacements["CG_Qtr_Nve"] = mRepOptions.UserParams.GetValueByPFixCd("UpMc_Cg_Nve");
            
            //Master table contents
            SetMasterData();
            // Only the Itr7 module loads the extra company master data.
            if (mRepOptions.ReportModule == BrileNex.Apps0809.Data.eModules.
                        Upload_TaxRet_Itr7)
                SetMasterDataCo();
           
            //Print contents
            SetData();
            
            // RTF output skips zero handling, template import, the ITR_No key and the education
            // cess value, and goes straight to Replacement.
            if (mRepOptions.OutputFormat != BrileNex.Apps0809.Data.eReportOutputFormat.RichTextFormat)
            {
                Zero2Dic();
                ImportPages_ODT();

                // Reads the stored final value "SI_TotEduCs" and puts it into the replacements
                // under the key "Fv.SI_EduCss".
                double lSIEduCs = iT.TaxUtils.Pick1StoredFnlValue(mRepOptions.FnlValsInfo.DicFnlVals, "SI_TotEduCs");
                uITR.ParseReplDbl_2(mDicReplacements, "Fv.SI_EduCss", lSIEduCs, false, false);
            }

            //Replacement
            Replacement();
        }
        
        //imports all pages fromodt
        void ImportPages_ODT()
        {
            // Stays empty when the module matches no case below. In that case no page is imported
            // and ITR_No is replaced with an empty string.
            string lFormType = "";
            // Each case imports its pages in order, and each page is gated by its own bool option.
            // The form digit does not always follow the module name. Itr4S uses the ITRe1
            // templates and digit "1". Itr7 uses the ITRe6 templates with no acknowledgement page
            // and digit "6". Itr6 gives "7", and Itr5A gives "8".
            switch (mRepOptions.ReportModule)
            {
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr4S:
                    ImportFile(mRepOptions.Re1_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re1_PgNo1, "ITRe1_1");                    
                    ImportFile(mRepOptions.Re1_PgNo2, "ITRe1_2");                    
                    lFormType = "1";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr2:
                    ImportFile(mRepOptions.Re2_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re2_PgNo1, "ITRe2_1");
                    ImportFile(mRepOptions.Re2_PgNo2, "ITRe2_2");
                    ImportFile(mRepOptions.Re2_PgNo3, "ITRe2_3");
                    ImportFile(mRepOptions.Re2_PgNo4, "ITRe2_4");
                    ImportFile(mRepOptions.Re2_PgNo5, "ITRe2_5");
                    ImportFile(mRepOptions.Re2_PgNo6, "ITRe2_6");
                    lFormType = "2";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr3:
                    ImportFile(mRepOptions.Re3_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re3_PgNo1, "ITRe3_1");
                    ImportFile(mRepOptions.Re3_PgNo2, "ITRe3_2");
                    ImportFile(mRepOptions.Re3_PgNo3, "ITRe3_3");
                    ImportFile(mRepOptions.Re3_PgNo4, "ITRe3_4");
                    ImportFile(mRepOptions.Re3_PgNo5, "ITRe3_5");
                    ImportFile(mRepOptions.Re3_PgNo6, "ITRe3_6");
                    ImportFile(mRepOptions.Re3_PgNo7, "ITRe3_7");
                    lFormType = "3";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr4:
                    ImportFile(mRepOptions.Re4_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re4_PgNo1, "ITRe4_1");
                    ImportFile(mRepOptions.Re4_PgNo2, "ITRe4_2");
                    ImportFile(mRepOptions.Re4_PgNo3, "ITRe4_3");
                    ImportFile(mRepOptions.Re4_PgNo4, "ITRe4_4");
                    ImportFile(mRepOptions.Re4_PgNo5, "ITRe4_5");
                    ImportFile(mRepOptions.Re4_PgNo6, "ITRe4_6");
                    ImportFile(mRepOptions.Re4_PgNo7, "ITRe4_7");
                    ImportFile(mRepOptions.Re4_PgNo8, "ITRe4_8");
                    ImportFile(mRepOptions.Re4_PgNo9, "ITRe4_9");
                    ImportFile(mRepOptions.Re4_PgNo10, "ITRe4_10");
                    ImportFile(mRepOptions.Re4_PgNo11, "ITRe4_11");
                    ImportFile(mRepOptions.Re4_PgNo12, "ITRe4_12");
                    ImportFile(mRepOptions.Re4_PgNo13, "ITRe4_13");
                    ImportFile(mRepOptions.Re4_PgNo14, "ITRe4_14");
                    ImportFile(mRepOptions.Re4_PgNo15, "ITRe4_15");
                    ImportFile(mRepOptions.Re4_PgNo16, "ITRe4_16");
                    ImportFile(mRepOptions.Re4_PgNo17, "ITRe4_17");
                    ImportFile(mRepOptions.Re4_PgNo18, "ITRe4_18");
                    ImportFile(mRepOptions.Re4_PgNo19, "ITRe4_19");
                    lFormType = "4";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr5:
                    ImportFile(mRepOptions.Re5_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re5_PgNo1, "ITRe5_1");
                    ImportFile(mRepOptions.Re5_PgNo2, "ITRe5_2");
                    ImportFile(mRepOptions.Re5_PgNo3, "ITRe5_3");
                    ImportFile(mRepOptions.Re5_PgNo4, "ITRe5_4");
                    ImportFile(mRepOptions.Re5_PgNo5, "ITRe5_5");
                    ImportFile(mRepOptions.Re5_PgNo6, "ITRe5_6");
                    ImportFile(mRepOptions.Re5_PgNo7, "ITRe5_7");
                    ImportFile(mRepOptions.Re5_PgNo8, "ITRe5_8");
                    ImportFile(mRepOptions.Re5_PgNo9, "ITRe5_9");
                    ImportFile(mRepOptions.Re5_PgNo10, "ITRe5_10");
                    ImportFile(mRepOptions.Re5_PgNo11, "ITRe5_11");
                    ImportFile(mRepOptions.Re5_PgNo12, "ITRe5_12");
                    ImportFile(mRepOptions.Re5_PgNo13, "ITRe5_13");
                    ImportFile(mRepOptions.Re5_PgNo14, "ITRe5_14");
                    ImportFile(mRepOptions.Re5_PgNo15, "ITRe5_15");
                    ImportFile(mRepOptions.Re5_PgNo16, "ITRe5_16");
                    ImportFile(mRepOptions.Re5_PgNo17, "ITRe5_17");
                    ImportFile(mRepOptions.Re5_PgNo18, "ITRe5_18");
                    ImportFile(mRepOptions.Re5_PgNo19, "ITRe5_19");
                    ImportFile(mRepOptions.Re5_PgNo20, "ITRe5_20");
                    lFormType = "5";
                    break;
                // Unlike every other case, this one imports no ITRe_Ack page, so its first
                // imported page is ITRe6_1.
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr7:
                    ImportFile(mRepOptions.Re6_PgNo1, "ITRe6_1");
                    ImportFile(mRepOptions.Re6_PgNo2, "ITRe6_2");
                    ImportFile(mRepOptions.Re6_PgNo3, "ITRe6_3");
                    ImportFile(mRepOptions.Re6_PgNo4, "ITRe6_4");
                    ImportFile(mRepOptions.Re6_PgNo5, "ITRe6_5");
                    ImportFile(mRepOptions.Re6_PgNo6, "ITRe6_6");
                    ImportFile(mRepOptions.Re6_PgNo7, "ITRe6_7");
                    ImportFile(mRepOptions.Re6_PgNo8, "ITRe6_8");
                    ImportFile(mRepOptions.Re6_PgNo9, "ITRe6_9");
                    ImportFile(mRepOptions.Re6_PgNo10, "ITRe6_10");
                    ImportFile(mRepOptions.Re6_PgNo11, "ITRe6_11");
                    ImportFile(mRepOptions.Re6_PgNo12, "ITRe6_12");
                    ImportFile(mRepOptions.Re6_PgNo13, "ITRe6_13");
                    ImportFile(mRepOptions.Re6_PgNo14, "ITRe6_14");
                    ImportFile(mRepOptions.Re6_PgNo15, "ITRe6_15");
                    ImportFile(mRepOptions.Re6_PgNo16, "ITRe6_16");
                    ImportFile(mRepOptions.Re6_PgNo17, "ITRe6_17");
                    ImportFile(mRepOptions.Re6_PgNo18, "ITRe6_18");
                    ImportFile(mRepOptions.Re6_PgNo19, "ITRe6_19");
                    ImportFile(mRepOptions.Re6_PgNo20, "ITRe6_20");
                    ImportFile(mRepOptions.Re6_PgNo21, "ITRe6_21");
                    ImportFile(mRepOptions.Re6_PgNo22, "ITRe6_22");
                    ImportFile(mRepOptions.Re6_PgNo23, "ITRe6_23");
                    lFormType = "6";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr6:
                    ImportFile(mRepOptions.Re7_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re7_PgNo1, "ITRe7_1");
                    ImportFile(mRepOptions.Re7_PgNo2, "ITRe7_2");
                    ImportFile(mRepOptions.Re7_PgNo3, "ITRe7_3");
                    ImportFile(mRepOptions.Re7_PgNo4, "ITRe7_4");
                    ImportFile(mRepOptions.Re7_PgNo5, "ITRe7_5");
                    ImportFile(mRepOptions.Re7_PgNo6, "ITRe7_6");
                    ImportFile(mRepOptions.Re7_PgNo7, "ITRe7_7");
                    ImportFile(mRepOptions.Re7_PgNo8, "ITRe7_8");
                    ImportFile(mRepOptions.Re7_PgNo9, "ITRe7_9");
                    ImportFile(mRepOptions.Re7_PgNo10, "ITRe7_10");
                    ImportFile(mRepOptions.Re7_PgNo11, "ITRe7_11");
                    ImportFile(mRepOptions.Re7_PgNo12, "ITRe7_12");
                    lFormType = "7";
                    break;
                case BrileNex.Apps0809.Data.eModules.Upload_TaxRet_Itr5A:
                    ImportFile(mRepOptions.Re8_PgNoAck, "ITRe_Ack");
                    ImportFile(mRepOptions.Re8_PgNo1, "ITRe8_1");
                    ImportFile(mRepOptions.Re8_PgNo2, "ITRe8_2");
                    ImportFile(mRepOptions.Re8_PgNo3, "ITRe8_3");
                    ImportFile(mRepOptions.Re8_PgNo4, "ITRe8_4");
                    lFormType = "8";
                    break;
            }
            // The form digit goes into the replacements, so placeholder ITR_No in the templates
            // shows which form was printed.
            mDicReplacements["ITR_No"] = lFormType;
        }
        
        /// <summary>
        /// Writes the byte array to lName, replacing any existing file. filebytes must be non-null,
        /// because its Length is read. An exception while closing is swallowed, but one from
        /// opening or writing still propagates.
        /// </summary>
        void WriteFileTo(byte[] filebytes, string lName)
        {
            System.IO.FileStream lStm = null;
            try
            {
                lStm = new System.IO.FileStream(lName, System.IO.FileMode.Create);
                lStm.Write(filebytes, 0, filebytes.Length);
            }
            finally
            {
                if (lStm != null)
                {
                    try
                    {
                        lStm.Close();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Adds one template page to the report when pImportPg is true and does nothing otherwise.
        /// A false flag also leaves mFileCtr unchanged, so file numbers count only the pages
        /// actually imported.
        /// </summary>
        void ImportFile(bool pImportPg, string pFileName)
        {
            iFile l_file;
            if (pImportPg)
            {
                if (mFirstPageBreak)
                {
                    base.Report.AddPageBreak();
                }
                else
                {
                    mFirstPageBreak = true;
                }

                // The counter makes each template file unique within the run, so a later page
                // cannot overwrite an earlier one at the same base path.
                string sFileNm = mRepOptions.ReportFile + "_" + mFileCtr++;
                // The file is registered with the report by path before its bytes are written, so
                // the report must not read its content until after WriteFileTo.
                l_file = report.AddFile(new System.IO.FileInfo(sFileNm));
                l_file.ImportPageSetup = true;
                // The template is fetched from the resources by its name and cast to a byte array.
                // A name with no matching resource yields null, and WriteFileTo then fails on it.
                this.WriteFileTo((byte[])ReportTemplates.ResourceManager.GetObject(pFileName), sFileNm);
            }
        }

        /// <summary>
        /// Sends every key and value from mDicReplacements to the report in one call, so every
        /// imported page gets the same substitutions.
        /// </summary>
        void Replacement()
        {
            // Keys and Values of one unchanged Dictionary enumerate in matching order, so index k
            // in the two lists still pairs each key with its value.
            List<String> lList_ReplacementsKey = new List<string>(mDicReplacements.Keys);
            List<String> lList_ReplacementsValue = new List<string>(mDicReplacements.Values);
            // add a simple replacement
            //replace, in all pages at the same time

            //In Blanks the / is being converted to replacement from dd/mm/yy. 
            //So, individual fields are giveen replacements - dd mm yyyy
            for (int k = 0; k < lList_ReplacementsValue.Count; k++)
            {
                // Only an exact "dd/mm/yyyy" value is blanked. For example, "dd/mm/yyyy" becomes
                // "", while "01/04/2008" or "dd/mm/yy" pass through unchanged.
                if ("dd/mm/yyyy".Equals(lList_ReplacementsValue[k]))
                    lList_ReplacementsValue[k] = String.Empty;
            }
            // Both arrays have the same length and order, which the report relies on to match each
            // placeholder to its text.
            report.AddReplacements(lList_ReplacementsKey.ToArray(), lList_ReplacementsValue.ToArray());
        }

    }//End of Class
}//End of NameSpace
