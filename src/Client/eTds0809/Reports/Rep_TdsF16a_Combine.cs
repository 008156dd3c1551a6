/*
 * Builds one report by importing each file path from the options' FileNames list in list order.
 * DefineLogic hands off to ConstructContent, which loops over the list and calls ImportFile for
 * each path. ImportFile uses the mFirstPageBreak flag to put a page break before every file but
 * the first.
 */
using BrileNex.ITax0809.Reports;
using abstraction.reporting;
using System.IO;

namespace BrileNex.eTds0809.Reports
{
    internal class Rep_TdsF16a_Combine : iTaxRLogic
    {
        RoTdsF16a_Combine mRepOptions = null;
        /// <summary>
        /// Stays false until the first file is imported, so three files give two page breaks: one
        /// before the second file and one before the third.
        /// </summary>
        bool mFirstPageBreak = false;

        internal Rep_TdsF16a_Combine(RoTdsF16a_Combine pOptions) : base(pOptions) { this.mRepOptions = pOptions; }

        public override void DefineLogic()
        {
            ConstructContent();
        }

        internal void ConstructContent()
        {
            for (int pI = 0; pI < this.mRepOptions.FileNames.Count; pI++)
            {
                ImportFile(this.mRepOptions.FileNames[pI]);
            }
        }

        private void ImportFile(string pFileName)
        {
            if (mFirstPageBreak)
            {
                base.Report.AddPageBreak();
            }
            else
            {
                this.mFirstPageBreak = true;
            }

            iFile pIFile = report.AddFile(new FileInfo(pFileName));
            // Each imported file keeps its own page setup rather than the report's.
            pIFile.ImportPageSetup = true;
        }
    }
}
