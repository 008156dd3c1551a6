using System.Collections.Generic;
using System.Linq;

// abstraction contracts
using abstraction.reporting;

using UtilsString = BrileNex.Apps0809.Library.UtilsString;
using TaxUtils = BrileNex.ITax0809.Data.TaxUtils;
using FormatHelper = BrileNex.Apps0809.Library.FormatHelper;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Prints the income-claimed-exempt annexure: one numbered section per "072" code that has
    /// entries, then the 10(2A) and 10(38) amounts taken from stored final values, then a grand
    /// total. mSrl numbers the sections across the whole page.
    /// </summary>
    internal class RepXmptIncm : iTaxRLogic
    {
        iRow rr;
        string[] rValues;

        RoXmptIncm mRepoOptions = null;
        int mSrl = 1;

        double mdRs10_2A = 0;
        double mdRs10_38 = 0;

        internal RepXmptIncm(RoXmptIncm pOptions) : base(pOptions)
        {
            mRepoOptions = pOptions;

            mDicParamSlabs = Data.ParamSlabMaster.Instance.GetSlabTable("072");

            // Final values are keyed by Kiy for lookup below. If two share a Kiy, the later one
            // wins.
            foreach (Data.Anx_Fnl_Vals lFv in pOptions.FnlVals)
            {
                mRetrievedFinalValues[lFv.Kiy] = lFv;
            }
            
        }

        public override void DefineLogic()
        {
            // When Info has no data, nothing is printed, not even the header.
            if (mRepoOptions.Info.HasData)
            {
                constructPageHeader();
                constructPageTitle("INCOME CLAIMED EXEMPT");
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

            double lXiPpf = 0;
            double lXiDiv = 0;
            double lXiOthers = 0;
            double lDiff;

            double lXiTotal = 0;

            Data.XmptIncmCollection lAtXi = new Data.XmptIncmCollection(mRepoOptions.Info.XmptIMn);
            int[] lWidths = new int[] { 3, 0, 12, 14 };

            iTable lTbl = ConstructDefinedTable(report, lWidths, new RHAlignment[] { RHAlignment.Justify, RHAlignment.Justify, RHAlignment.Right, RHAlignment.Right });

            // Get the amount of exemption u/s 10(2A) and 10(38) retrieved from
            // the final tables
            mdRs10_2A = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "Bp_Spf_10_2A");
            // Negative stored amounts become zero, so they are neither printed nor subtracted from
            // the stored totals further down.
            mdRs10_2A = mdRs10_2A > 0 ? mdRs10_2A : 0;
            Data.Anx_Misc_Prm lCur_10_2A = null;
            //if the value for exemption u/s 10(2A) is zero, do not process it at all
            if (mdRs10_2A > 0)
            {
                // Prepare a data object to express exemption u/s 10(2A)
                lCur_10_2A = new Data.Anx_Misc_Prm();
                lCur_10_2A.M_Desc = "Exempt u/s 10(2A)";
                // This code must match the one looked up for lMajorColl below, or the print loop
                // never reaches this item.
                lCur_10_2A.P_Fix_Cd = "03Spf_10_2A";
                lCur_10_2A.M_Amt1 = mdRs10_2A;

                //Add the exemption u/s 10(2A) at the end of the group
                ((List<Data.Anx_Misc_Prm>)lAtXi).Add(lCur_10_2A);
            }


            // Get the amount of exemption u/s 10(38) retrieved from
            // the final tables
            mdRs10_38 = TaxUtils.Pick1StoredFnlValue(mRetrievedFinalValues, "FnlOrg_XLT");
            mdRs10_38 = mdRs10_38 > 0 ? mdRs10_38 : 0;
            //if the value for exemption u/s 10(38) is zero, do not process it at all
            if (mdRs10_38 > 0)
            {
                // Prepare a data object to express exemption u/s 10(38)
                lCur_10_2A = new Data.Anx_Misc_Prm();
                lCur_10_2A.M_Desc = "Exempt u/s 10(36) / 10(38)";
                // As for 10(2A), this code ties the item to the "04LTCG_Xmpt" entry added to
                // lMajorColl.
                lCur_10_2A.P_Fix_Cd = "04LTCG_Xmpt";
                lCur_10_2A.M_Amt1 = mdRs10_38;

                //Add the exemption u/s 10(38) at the end of the group
                ((List<Data.Anx_Misc_Prm>)lAtXi).Add(lCur_10_2A);
            }


            // "072" is a fixed code indicating the group of items
            // meant for income claimed exempt.

            Data.ParamColl lMajorColl = new Data.ParamColl();

            // The "072" items come first, so 10(2A) and then 10(38) are always numbered after the
            // regular items.
            lMajorColl.AddRange(Data.MasterParams.Instance["072"]);

            //add the exempt incm u/s 10(2A)
            lMajorColl.Add(Data.MasterParams.Instance.GetByPFixCd("03Spf_10_2A"));

            //add the exempt incm u/s 10(38)
            lMajorColl.Add(Data.MasterParams.Instance.GetByPFixCd("04LTCG_Xmpt"));

            foreach (Data.Parameter lCur in lMajorColl)
            {
                lAnx_Cd = lCur.P_Fix_Cd;
                // A code with no entries is skipped entirely and takes no serial number.
                Data.XmptIncmCollection lCollSub = lAtXi[lAnx_Cd];

                lCollSub.SortBySubCtr();

                if (lCollSub.Count > 0)
                {
                    // The case decides which subtotal an amount feeds. Interest codes go to
                    // XI_TotInt, dividend, UTI and MF codes go to XI_TotDiv, and everything else
                    // goes to XI_TotOthrs. 10(2A) and 10(38) feed only the grand total.
                    switch (lAnx_Cd)
                    {
                        case "Xi19Others": // Sec 10 Others
                            lDiff = Others(lTbl, lCollSub, lAnx_Cd);
                            lXiTotal += lDiff;
                            lXiOthers += lDiff;
                            break;
                        case "03Spf_10_2A":
                        case "04LTCG_Xmpt":
                            //do not add lDiff to Total lXiOthers
                            lXiTotal += Others(lTbl, lCollSub, lAnx_Cd);
                            break;

                        case "Xi01PPFInt": // interest PPF
                        case "XiOthrInt":
                            lDiff = GenericContent(lTbl, lCollSub, lCur);
                            lXiTotal += lDiff;
                            lXiPpf += lDiff;
                            break;

                        case "Xi02DivIncm":
                        case "Xi03UtiIncm":
                        case "Xi04MFIncm":
                            
                            lDiff = GenericContent(lTbl, lCollSub, lCur);
                            lXiTotal += lDiff;
                            lXiDiv += lDiff;
                            break;

                        default:
                            lDiff = GenericContent(lTbl, lCollSub, lCur);
                            lXiTotal += lDiff;
                            lXiOthers += lDiff;
                            break;


                    }

                }
            } // end of each item

            // Store as the value of Box 7(Sec 1) in the Final Result Table
            // Exclude the exemptions u/s 10(36) or 10(38), 10(2A)
            // when storing amount in the table in the database
            SaveAsFinalValue("FnlOrg_XmptIncm", lXiTotal - mdRs10_2A - mdRs10_38, false);

            // Store as the value of Encl_7oth in the Final Result Table
            // Exclude the exemptions u/s 10(36) or 10(38), 10(2A)
            // with other exemptions when reporting in final report sheets
            SaveAsFinalValue("Encl_7oth01_XIncm", (lXiTotal - mdRs10_2A - mdRs10_38));

            SaveAsFinalValue("XI_TotInt", lXiPpf);
            SaveAsFinalValue("XI_TotDiv", lXiDiv);
            SaveAsFinalValue("XI_TotOthrs", lXiOthers);

            // The printed grand total still includes 10(2A) and 10(38), unlike the two stored
            // values above. With 30,000 of regular items, 10,000 u/s 10(2A) and 5,000 u/s 10(38),
            // this row shows 45,000 while FnlOrg_XmptIncm holds 30,000.
            rValues = new string[] { "", "TOTAL Income Claimed Exempt", "", FormatHelper.Num2Pic(lXiTotal, 2) };
            rr = AddRowToTable(rValues, lTbl, 1, 2);
            rr[3].TotalCell = RTotals.Both;
        }
        #endregion


        #region generic section
        /// <summary>
        /// This method processes the items
        /// that are for specifying exempt income details.
        /// </summary>
        /// <param name="iTbl"></param>
        /// <param name="pSubColl"></param>
        /// <param name="pParam"></param>
        internal double GenericContent(iTable iTbl, Data.XmptIncmCollection pSubColl, Data.Parameter pParam)
        {
            // Prints one section and returns its total. At least one entry is required, because
            // the first is read without a check. A single entry without a description, or entries
            // that all lack one, print as one line under the item name. Otherwise a heading,
            // numbered entries and a spaced-out total are printed.
            string lAnx_Cd = pParam.P_Fix_Cd;
            Data.Parameter lP = Data.MasterParams.Instance.GetByPFixCd(lAnx_Cd);

            pSubColl.SortBySubCtr();

            double lTotal = 0;
            double lAmt = 0;

            Data.Anx_Misc_Prm lP1 = pSubColl[0]; ;

            if (pSubColl.Count == 1 && !UtilsString.HasContent(lP1.M_Desc))
            {
                // when there is no Description, then don't add text
                lTotal = lP1.M_Amt1;
                rValues = new string[] { mSrl++ + ".", UtilsString.HasContent(lP1.M_Desc) ? lP1.M_Desc : lP.P_Items, "", FormatHelper.Num2Pic(lTotal, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2); // End Para after 2 indent levels

                return lTotal;
            }
                        

            // If any is Blank then add the total sum
            bool lTooBlank = false;
            foreach (Data.Anx_Misc_Prm lCur in pSubColl)
            {
                // Despite its name, lTooBlank turns true as soon as any entry has a description.
                lTooBlank = lTooBlank || UtilsString.HasContent(lCur.M_Desc);
            }

            if (!lTooBlank)
            {
                // when there is no Descriptions, then add the total amounts

                lTotal = pSubColl.TotalAmount;
                rValues = new string[] { mSrl++ + ".", lP.P_Items, "", FormatHelper.Num2Pic(lTotal, 2) };
                rr = AddRowToTable(rValues, iTbl, 1, 2); // End Para after 2 indent levels

                return lTotal;
            }

            // The section takes one serial, and its entries are numbered separately from 1.
            rValues = new string[] { mSrl++ + ".", lP.P_Items, "", "" };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].Para.Texts[0].SetUnderlineProperties(RUnderlineStyle.OnlyText);

                // if there is one entry but has content, then fall to next line

            int lCtr = 0;

            foreach (Data.Anx_Misc_Prm lCur in pSubColl)
            {
                lAmt = lCur.M_Amt1;
                lTotal += lAmt;
                // Entry amounts sit in the third column and only the section total in the last, so
                // each section adds one figure to the grand-total column.
                rValues = new string[] { "", (++lCtr).ToString().PadLeft(3) + ". " + lCur.M_Desc, FormatHelper.Num2Pic(lAmt, 1), "" };
                rr = AddRowToTable(rValues, iTbl);
                rr[1].Para.Texts[0].SetIndent(RIndent.Lvl2, 5);
            }

            // one layer indent to 'T o t a l' to make underlining
            rValues = new string[] { "", "T o t a l", "", FormatHelper.Num2Pic(lTotal, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[1].Para.SetIndent(RIndent.Lvl1, 3);
            // set the underlining only for the last two cells (one total)
            rr[2].TotalCell = RTotals.RowOnly;
            return lTotal;
        }

        #endregion

        #region others - to take out Spf_10_2A 10(2A)
        /// <summary>
        /// Each entry becomes its own numbered line labelled by its description, so one code can
        /// take several serials. Returns the sum of the entries.
        /// </summary>
        internal double Others(iTable iTbl, Data.XmptIncmCollection pSubColl, string FilterPfixCd)
        {
            pSubColl.SortBySubCtr();

            double lTotal = 0;
            double lAmt = 0;

            if (pSubColl.Count > 0)
            {
                            
                foreach (Data.Anx_Misc_Prm lCur in pSubColl)
                {
                    lAmt = lCur.M_Amt1;
                    lTotal += lAmt;
                    rValues = new string[] { (mSrl++) + ".", lCur.M_Desc, "", FormatHelper.Num2Pic(lAmt, 2) };
                    rr = AddRowToTable(rValues, iTbl, 1, 2);
                    rr[1].Para.SetIndent(RIndent.Lvl2, 2, 0);
                }            
            }
            return lTotal;
            
        }

        #endregion
    }
}
