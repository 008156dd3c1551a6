/*
 * Renders the section 11 exemption annexure for a charitable trust when the options report data.
 * Control goes header, title, content, then notes. The content builds two tables from the options'
 * Info: group "073" entries from XmptMn feed the exempt-income table, and group "074" entries from
 * DmdIncm feed the deemed-income table. Each group's rows are drawn by one of three helpers chosen
 * by fix code, and the sum each helper returns is added into that table's total. Each total is
 * saved as a final value and printed in a closing total row.
 */
using abstraction.reporting;

using UtilsString = BrileNex.Apps0809.Library.UtilsString;

using FormatHelper = BrileNex.Apps0809.Library.FormatHelper;

namespace BrileNex.ITax0809.Reports
{
    internal class RepXmpt11 : iTaxRLogic
    {
        //tiny auxilary variables for later chagnes if it may come
        iRow rr;
        /// <summary>
        /// Scratch row and cell values shared by every method here; each AddRowToTable call
        /// overwrites rr, so it is only read right after its own assignment.
        /// </summary>
        string[] rValues;

        // This is the main data structure that render pages
        RoXmpt11 mRepoOptions = null;

        /// <summary>
        /// The same options object goes to the base and is kept typed here so Info and ClyOffInfo
        /// can be reached.
        /// </summary>
        internal RepXmpt11(RoXmpt11 pOptions): base(pOptions)       
        {
            mRepoOptions = pOptions;
        }

        public override void DefineLogic()
        {
            // With no data the page gets no header, title, content or notes.
            if (mRepoOptions.Info.HasData)
            {
                constructPageHeader();
                constructPageTitle("EXEMPT u/s 11 (CHARITABLE TRUST)");
                constructContent();
                AnxNotes();
            }
        }

        #region page header

        void constructPageHeader()
        {
            ConstructAnxHeader(mRepoOptions.ClyOffInfo);
        }
        #endregion

        internal void AnxNotes()
        {
            AnxNotes(mRepoOptions.Info.AnxNotes);
        }

        #region content
        internal void constructContent()
        {
            string lAnx_Cd;
            bool isAScipt = false; // Amt Sept for CHARITABLE PURPOSE
            bool isAnyXi = false; // Is any Xi: fillup
            double final12Total = 0;

            int lSrl = 1;
            // Four columns: serial, description (width 0), an inner amount column for itemized
            // figures, and an outer column for the amounts that are totalled.
            int[] lWidths = new int[] { 3, 0, 12, 14 };

            iTable lTbl = ConstructDefinedTable(report, lWidths,
                new RHAlignment[] { RHAlignment.Justify, RHAlignment.Justify,
                    RHAlignment.Right, RHAlignment.Right });

            // Holds all entries; the indexer yields the sub-collection for one fix code, which may
            // be empty.
            Data.Xmpt11Collection lAt11 = new Data.Xmpt11Collection(mRepoOptions.Info.XmptMn);

            //Value is fetched from database against fixed code 073_...
            //ctr is to change only for non zero amounts to form contigious serial numbers
            foreach (Data.Parameter lCur in Data.MasterParams.Instance["073"])
            {
                // Groups are visited in master-parameter order; lSrl is post-incremented only
                // inside a branch, so groups without entries use no serial.
                lAnx_Cd = lCur.P_Fix_Cd;
                Data.Xmpt11Collection lCollSub = lAt11[lAnx_Cd];
                if (lCollSub.Count > 0)
                {
                    // Remembered so the deemed-income table knows whether a blank separator row is
                    // needed above its heading.
                    isAnyXi = true;
                    switch (lAnx_Cd)
                    {
                        case "073_Othrs": // Sec 11Others
                            // Others numbers its rows from this serial on its own copy, but lSrl
                            // itself advances by one only.
                            final12Total += Others(lTbl, lCollSub, lAnx_Cd, lSrl++);
                            break;
                        case "073_AS_CT": // Amount spent for CHARITABLE PURPOSE
                        case "073_ADS_EYr": // Amount spent of Earlier Year
                            // Both codes are printed together by AmtSpentForCt, so whichever comes
                            // first triggers it and the second is skipped without using a serial.
                            if (!isAScipt)
                            {
                                final12Total += AmtSpentForCt(lTbl, lSrl++);
                                isAScipt = true;
                            }
                            break;
                        default:
                            final12Total += GenericContent(lTbl,
                                                        lCollSub, lAnx_Cd, lSrl++);
                            break;

                    }   
                }

            } // end of each item

            // Saved and printed even when no group had entries, in which case the total is 0.
            SaveAsFinalValue("FnlOrg_Xmpt11_CT", final12Total, false);
            rValues = new string[]{"","Exempt Income u/s 11","",FormatHelper.Num2Pic(final12Total,
                2)};
            rr = AddRowToTable(rValues,lTbl, 1,2);
            rr[3].TotalCell = RTotals.Both;

            // Appends the deemed-income table after this one.
            Anx_DmdIncm(isAnyXi);
        }

        internal void Anx_DmdIncm(bool pAnyXi)
        {
            //Value is fetched from database against fixed code 074_...
            //ctr is to change only for non zero amounts to form contigious serial numbers
            int lSrl = 1;
            double final13Total = 0;
            int[] lWidths = new int[] { 3, 0, 12, 14 };

            iTable lTbl = ConstructDefinedTable(report, lWidths,
                new RHAlignment[] { RHAlignment.Justify, RHAlignment.Justify,
                    RHAlignment.Right, RHAlignment.Right });

            // Deemed income comes from a separate source list, DmdIncm, with its own serial
            // counter starting at 1.
            Data.Xmpt11Collection lAt11 = new Data.Xmpt11Collection(mRepoOptions.Info.DmdIncm);

            // Need to add blank line only if some Xi info exist before
            if (lAt11.Count > 0)
            {
                // Only adds the blank row when the exempt table above had entries.
                if (pAnyXi)
                {
                    AddRowToTable(lTbl, lWidths.Length);
                }
                
                rValues = new string[] { "DEEMED INCOME u/s 11 (CHARITABLE TRUST)", "", "", "" };
                rr = AddRowToTable(rValues, lTbl, 0, 4);
                rr[0].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.OnlyText);
                rr[0].HAlign = RHAlignment.Center;
            }

            foreach (Data.Parameter lCur in Data.MasterParams.Instance["074"])
            {
                string lAnx_Cd;
                lAnx_Cd = lCur.P_Fix_Cd;
                Data.Xmpt11Collection lCollSub = lAt11[lAnx_Cd];
                if (lCollSub.Count > 0)
                {
                    switch (lAnx_Cd)
                    {
                        case "074_Others":
                            final13Total += Others(lTbl, lCollSub, lAnx_Cd, lSrl++);
                            break;
                        default:
                            final13Total += GenericContent(lTbl,
                                                    lCollSub, lAnx_Cd, lSrl++);
                            break;
                    }
                   
                    
                }
            } // end of each item

            // As with the exempt table, this total row is added even when DmdIncm is empty,
            // showing 0.
            SaveAsFinalValue("FnlOrg_Xmpt11_DmdI", final13Total, false);
            rValues = new string[] { "", "Deemed Income u/s 11", "", FormatHelper.Num2Pic(
                final13Total, 2) };
            rr = AddRowToTable(rValues, lTbl, 1, 2);
            rr[3].TotalCell = RTotals.Both;
        }


        /// <summary>
        /// This procedure handles the amount spent for charitable purpose,
        /// less the amount spent of earlier years.
        /// </summary>
        /// <param name="iTbl"></param>
        /// <param name="iBCtr"></param>
        internal double AmtSpentForCt(iTable iTbl, int iBCtr)
        {
            double lTotal = 0;

            // Rebuilt from XmptMn so both codes can be read no matter which one triggered the
            // call; only the first entry of each code is used.
            Data.Xmpt11Collection lC11 = new Data.Xmpt11Collection(mRepoOptions.Info.XmptMn);
            Data.Xmpt11Collection lCtXi = lC11["073_AS_CT"];
            Data.Xmpt11Collection lFyXi = lC11["073_ADS_EYr"];

            bool lIsCT = lCtXi.Count > 0;
            bool lIsFY = lFyXi.Count > 0;

            Data.Parameter lParam = Data.MasterParams.Instance.GetByPFixCd("073_AS_CT");
            Data.Parameter lParamEY = Data.MasterParams.Instance.GetByPFixCd("073_ADS_EYr");
            // When a code has no entry a new Anx_Misc_Prm is used in its place, so the rows below
            // can still be built.
            Data.Anx_Misc_Prm lP = lCtXi.Count > 0 ? lCtXi[0] : new Data.Anx_Misc_Prm();
            Data.Anx_Misc_Prm lPey = lFyXi.Count > 0 ? lFyXi[0] : new Data.Anx_Misc_Prm();

            // Spending with no earlier-year entry prints as one row with the amount in the outer
            // column.
            if (lIsCT && !lIsFY)
            {
                lTotal = lP.M_Amt1;
                rValues = new string[] { (iBCtr++).ToString(), lParam.P_Items, "", FormatHelper.Num2Pic(lTotal, 2) };
                rr = AddRowToTable(rValues, iTbl);
            }
            else
            {
                // Otherwise the spent amount goes to the inner column, the earlier-year amount is
                // subtracted, and the net goes to the outer column; e.g. 50000 spent less 12000
                // gives a returned 38000.
                lTotal = lP.M_Amt1;
                rValues = new string[] { (iBCtr++).ToString(), lParam.P_Items, FormatHelper.Num2Pic(lTotal, 2), "" };
                rr = AddRowToTable(rValues, iTbl);

                rValues = new string[] { "", "Less :- " + lParamEY.P_Items, FormatHelper.Num2Pic(lPey.M_Amt1, 2), "" };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].SetIndent(RIndent.Lvl2, 8);

                lTotal -= lPey.M_Amt1;
                rValues = new string[] { "", "", "", FormatHelper.Num2Pic(lTotal, 2), };
                rr = AddRowToTable(rValues, iTbl);

                rr[2].TotalCell = RTotals.RowOnly;
            }
            return lTotal;
        }


        /// <summary>
        /// This method processes the items
        /// that are for specifying sec 11 details in Annexure XI.
        /// </summary>
        /// <param name="iTbl"></param>
        /// <param name="pCollSub"></param>
        /// <param name="FilterPfixCd"></param>
        /// <param name="iBCtr"></param>
        internal double GenericContent(iTable iTbl, Data.Xmpt11Collection pCollSub,
                        string FilterPfixCd, int iBCtr)
        {
            Data.Parameter lP = Data.MasterParams.Instance.GetByPFixCd(FilterPfixCd);

            // Sorting fixes the order of itemized rows and decides which entry is index 0.
            pCollSub.SortBySubCtr();

            double lTotal = 0;
            double lAmt = 0;

            
            if (pCollSub.Count  == 1)
            {
                // A single entry prints under the parameter caption with its own amount; its
                // description is not shown.
                Data.Anx_Misc_Prm lP1 = pCollSub[0];
                lTotal = lP1.M_Amt1;
                rValues = new string[] { iBCtr.ToString(), lP.P_Items, "", FormatHelper.Num2Pic(lTotal, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2); // End Para after 2 indent levels
            }
            else if (pCollSub.Count > 1)
            {
                // If any is Blank then add the total sum
                bool lTooBlank = false;
                foreach (Data.Anx_Misc_Prm lCur in pCollSub)
                {
                    // Despite its name, lTooBlank becomes true once any entry has a description;
                    // the amounts are summed in the same pass.
                    lTooBlank = lTooBlank || UtilsString.HasContent(lCur.M_Desc);
                    lTotal += lCur.M_Amt1;
                }

                // With no descriptions at all, only one row with the sum is printed; e.g. two
                // blank entries of 100 and 200 give one row of 300.
                if (!lTooBlank)
                {
                    rValues = new string[] { iBCtr.ToString(), lP.P_Items, "", FormatHelper.Num2Pic(lTotal, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 2); // End Para after 2 indent levels
                }
                else
                {
                    rValues = new string[] { iBCtr.ToString(), lP.P_Items, "", "" };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.OnlyText);

                    // Itemized rows are numbered 1, 2, 3 within the group, padded to three
                    // characters, with amounts in the inner column; lTotal was already summed
                    // above, so it is not added again here.
                    int lCtr = 0;
                    foreach (Data.Anx_Misc_Prm lCur in pCollSub)
                    {
                        lAmt = lCur.M_Amt1;             
                        rValues = new string[] { "", ((++lCtr).ToString().PadLeft(3) + ". " + lCur.M_Desc), FormatHelper.Num2Pic(lAmt, 1), "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].Para.Texts[0].SetIndent(RIndent.Lvl2, 5);
                    }

                    // one layer indent to 'T o t a l' to make underlining
                    rValues = new string[] { "", "   T o t a l", "", FormatHelper.Num2Pic(lTotal, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    // set the underlining only for the last two cells (one total)
                    rr[2].TotalCell = RTotals.RowOnly;

                    
                }
            }

            // Returns 0 and adds no row for an empty collection.
            return lTotal;
        }

        internal double Others(iTable iTbl, Data.Xmpt11Collection pCollSub, string FilterPfixCd, int iBCtr)
        {
            // Every entry becomes its own serial-numbered row showing its own description rather
            // than the parameter caption.
            pCollSub.SortBySubCtr();
            double lTotal = 0, lCurAmt = 0;

            if (pCollSub.Count > 0)
            {                
                foreach (Data.Anx_Misc_Prm lCur in pCollSub)
                {
                    lCurAmt = lCur.M_Amt1;
                    lTotal += lCurAmt;
                    // iBCtr is a parameter copy, so these increments are not seen by the caller.
                    rValues = new string[] { iBCtr++.ToString(), lCur.M_Desc, "", FormatHelper.Num2Pic(lCurAmt, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[1].Para.Texts[0].SetIndent(RIndent.Lvl2, 2);
                }
            }

            return lTotal;
        }
        #endregion
    }
}
