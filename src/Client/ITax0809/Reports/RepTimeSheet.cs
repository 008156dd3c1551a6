/*
 * Prints a time sheet register of minutes spent, grouped either by client file or by staff user.
 * It shows a heading row, a name heading per group, one row per session date and module, and a
 * total line per group. Both content methods take file and user keys from the filters, falling
 * back to all keys. They query SessnColl for each user-file pair within the date range and pass
 * each result to PryntSessions. The running minute total and the heading flag travel by ref, so
 * one group's total spans all its pairs. rr and rValues are scratch fields reused by every method.
 */
using System;
using BrileNex.ITax0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;

using abstraction.reporting;


namespace BrileNex.ITax0809.Reports
{
    internal class RepTimeSheet : iTaxRLogic
    {
        #region Variables
        private iRow rr;
        private string[] rValues;
        /// <summary>
        /// Widths for serial, second name, module, date and hours; only the hours column is
        /// right-aligned.
        /// </summary>
        private int[] iKSz = new int[] {
            4/*SrlNo*/, 0/*Sel*/, 25/*HdgNm*/,10/*Date*/, 7/*Hours*/};
        private RHAlignment[] lrc = new RHAlignment[] {
			RHAlignment.Default,RHAlignment.Default,RHAlignment.Default,RHAlignment.Default,RHAlignment.Right};
        private RoSessionReg mRepOptions = null;
        private BrileNex.Apps0809.Forms.iClientInterface mClient = null;
       
        #endregion Variables

		#region Constructors
		internal RepTimeSheet(RoSessionReg pOptions, BrileNex.Apps0809.Forms.iClientInterface pClient)
            :base(pOptions)
        {
            mRepOptions = pOptions;
            mClient = pClient;
        }
		#endregion //Constructors

        //override Definelogic
        public override void DefineLogic()
        {
            #region Common Header
            string sTitle = "TIME SHEET REGISTER  : From " +
               mRepOptions.SsnFromDate_Str + " To " + mRepOptions.SsnToDate_Str;
            ConstructCommonHeader(
                mClient.AccessMgmt.Info.License.FirmName,
                new string[] { sTitle });
            #endregion Common Header

             // UserWise groups by staff, and any other order value takes the file-wise layout.
             if (mRepOptions.TSR_Order == eFileUsrOrder.UserWise)
                 ConstructContent_Staff();
            else
                ConstructContent_File();
  
        }

        // content; ConstructContent_File
        internal void ConstructContent_File()
        {
            int iTotHrs = 0;
            bool bPryntHd = false;

            #region _SetupTable
            iTable tClntDtl = ConstructDefinedTable(report,
                90, iKSz, lrc);
            #endregion _SetupTable

            #region contents
            Rep_Hdg(tClntDtl);
            long[] iFileKeys = mRepOptions.SsnOptions.mFilterFiles;
            // A missing or empty filter means all files; the user filter below works the same way.
            if (iFileKeys == null || iFileKeys.Length == 0)
                iFileKeys = mRepOptions.SessnColl.AllFiles;
            long[] iStaffKeys = mRepOptions.SsnOptions.mFilterUsers;
            if (iStaffKeys == null || iStaffKeys.Length == 0)
                iStaffKeys = mRepOptions.SessnColl.AllUsers;

            foreach(long iiFileKey in iFileKeys)
            {
                // The total and heading flag are reset per file, so each file gets its own heading
                // and total line.
                iTotHrs = 0; bPryntHd = false;
                foreach (long iiStaffKey in iStaffKeys)
                {
                    SessionColl lSubSsnColl = mRepOptions.
                        SessnColl[iiStaffKey, iiFileKey, 
                        mRepOptions.SsnOptions.mFilterFromDate,
                        mRepOptions.SsnOptions.mFilterToDate];

                    PryntSessions(ref iTotHrs, ref bPryntHd, tClntDtl, lSubSsnColl);
                }//users

                // A group with no positive minutes prints neither a heading nor a total line.
                if(iTotHrs > 0)
                    Print_TotLine(tClntDtl, iTotHrs);
            }//files
            #endregion contents
        }//ConstructContent_File

        // content; Construct wise
        internal void ConstructContent_Staff()
        {
            int iTotHrs = 0;
            bool bPryntHd = false;

            #region _SetupTable
            iTable tClntDtl = ConstructDefinedTable(report,
                90, iKSz, lrc);
            #endregion _SetupTable

            #region contents
            Rep_Hdg(tClntDtl);
            long[] iFileKeys = mRepOptions.SsnOptions.mFilterFiles;
            if (iFileKeys == null || iFileKeys.Length == 0)
                iFileKeys = mRepOptions.SessnColl.AllFiles;
            long[] iStaffKeys = mRepOptions.SsnOptions.mFilterUsers;
            if (iStaffKeys == null || iStaffKeys.Length == 0)
                iStaffKeys = mRepOptions.SessnColl.AllUsers;

            foreach (long iiStaffKey in iStaffKeys)
            {
                // Here users form the outer loop, so each user gets one heading and one total
                // across all files.
                iTotHrs = 0; bPryntHd = false;

                foreach (long iiFileKey in iFileKeys)
                {
                    SessionColl lSubSsnColl = mRepOptions.
                        SessnColl[iiStaffKey, iiFileKey, 
                        mRepOptions.SsnOptions.mFilterFromDate,
                        mRepOptions.SsnOptions.mFilterToDate];

                    PryntSessions(ref iTotHrs, ref bPryntHd, tClntDtl, lSubSsnColl);
                }//files

                if (iTotHrs > 0)
                    Print_TotLine(tClntDtl, iTotHrs);

            }//users

            #endregion contents

        }//ConstructContent_Staff

        private void PryntSessions(ref int iTotHrs, ref bool bPryntHd, iTable iTbl, SessionColl lSubSsnColl)
        {
            string sCustNm;
            string sStaffNm;
            // Both names are taken from the first session of the pair. An empty collection gives
            // empty names.
            if (lSubSsnColl.Count > 0)
            {
                BrileNex.Apps0809.Data.Session s = lSubSsnColl[0];
                sStaffNm = s.Staff_Nm;
                sCustNm = s.Cust_Nm;
            }
            else
                sStaffNm = sCustNm = string.Empty;

            // The serial restarts at 1 on each call, that is, for each user-file pair within a
            // group.
            int iSrlNo = 1;

            long[] lKeys = lSubSsnColl.SessionKeys;
            foreach (long iiSsnKey in lKeys)
            {
                // Sessions are split first by key and then by module, giving one printed row per
                // key and module.
                SessionColl lSsnColl = lSubSsnColl.FilterBySessionKey(iiSsnKey);
                string[] aModules = lSsnColl.AllModules;
                foreach (string iiModul in aModules)
                {
                    SessionColl lSsnCollModul = lSsnColl.FilterByModule(iiModul);
                    string sModNm = lSsnCollModul[0].ModuleStr;
                    TimeSpan iiTimeSpnt = lSsnCollModul.TimeSpent;

                    // The session key is read as a DateTime tick count and shown as a date.
                    string sDate = new DateTime(iiSsnKey).ToString("dd/MM/yyyy");
                    // Fractional minutes are truncated, so a combination under one minute prints
                    // nothing.
                    int iMinutes = (int)iiTimeSpnt.TotalMinutes;
                    if (iMinutes > 0)
                    {
                        string sName;
                        if (!bPryntHd)
                        {
                            // The heading shows the group's name, the client in file order and the
                            // staff member otherwise. It is printed once per group, before the
                            // group's first row.
                            sName = mRepOptions.TSR_Order == eFileUsrOrder.FileWise ?
                                sCustNm : sStaffNm;
                            rValues = new string[] { sName, "", "", "", ""};
                            rr = AddRowToTable(rValues, iTbl, 0, 4);
                            if (UtilsString.HasContent(sName))
					            ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.Line, '-');
                            bPryntHd = true;
                        }
                        // For example, 135 minutes gives 2 hours and 15 minutes, formatted as "
                        // 2:15", with hours padded to three places and minutes zero-padded to two.
                        int iHrs = iMinutes / 60;
                        int iMin = (int)(iMinutes - ((iMinutes / 60) * 60));
                        // The total accumulates minutes rather than hours, and Print_TotLine
                        // splits it the same way.
                        iTotHrs += iMinutes;

                        string sHrs = iHrs.ToString().PadLeft(3) + ":" + iMin.ToString().PadLeft(2, '0');

                        rValues = new string[] { (iSrlNo++).ToString()
                            , mRepOptions.TSR_Order == eFileUsrOrder.FileWise ? 
                                sStaffNm : sCustNm, sModNm, sDate, sHrs};
                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Para.SetIndent(RIndent.ItemLeft, 3);
                        rr[2].Para.SetIndent(RIndent.ItemLeft, 3);
			        }
                }//for each modules
            }//for each SessionKeys
        }//PryntSessions

        private void Print_TotLine(iTable iTbl, int pHours)
        {
            int iHrs = pHours / 60;
            // pHours holds minutes; for example, 605 gives 10 and 5, printed as " 10:05".
            int iMin = (int)(pHours - ((pHours / 60) * 60));
            string sTotHrs = iHrs.ToString().PadLeft(3) + ":" + iMin.ToString().PadLeft(2, '0');

            rValues = new string[] { "",
                "T o t a l   T i m e -->", "", "", sTotHrs };
            rr = AddRowToTable(rValues, iTbl);
            // The total cell is marked as a sum for the reporting library.
            rr[4].TotalCell = RTotals.Sum;
        }//Print_TotLine

        private void Rep_Hdg(iTable iTbl)
        {
            iTbl.TextSize = RTextSize.Size9;
            rValues = new string[] { "Srl",
			"User's Name", "Module", "Date", "Hours"};

            // In user order the second column lists clients, matching what PryntSessions places
            // there.
            if (mRepOptions.TSR_Order == eFileUsrOrder.UserWise)
                rValues[1] = "Client's Name";
            rr = AddRowToTable(rValues, iTbl);
            // Second texts are set on the serial and hours cells after the heading row is added.
            rr[0].Text = "No.";
            rr[4].Text = "Devoted";
            rr.Borders = RBorders.All;
        }//Rep_Hdg
       
    }//class
}//namespace
