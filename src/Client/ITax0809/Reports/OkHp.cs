/*
 * Builds the house-property section of a report. RoHp carries the client, the module and the
 * property data, and RepHp turns them into a three-column table, works out the taxable amount and
 * saves the figures. DefineLogic runs only when there is property data or matching minor-income
 * data, and then calls the header, title, content and notes in that order. constructContent picks
 * SOP_1 for a single self-occupied property and SOP_Many otherwise; SOP_Many calls Hp_Dedns for
 * each property, and Hp_Dedns uses IntOnBc to cap interest. The fields rr, rValues, mAnyIntOnBc,
 * mdTotTds and mdaHpBcInt are shared between these methods, and RoIfos is a second options class
 * bound to the capital-gains module.
 */
using abstraction.reporting;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Reports;
using System;
using System.Collections.Generic;
using System.Collections;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Options object for RepHp: it hands the client, the module and the display flag to
    /// ReportOptionsBasic, and keeps the property data and the minor-income data for read-only
    /// access.
    /// </summary>
    class RoHp : ReportOptionsBasic
    {
        #region fields
        HpInfo mInfo = null;
        MinorInfo mMinorInfo = null;
        #endregion

        #region ctor
        /// <summary>
        /// pHpMode becomes the base ReportModule, which RepHp reads to choose between the
        /// self-occupied layout and the other-property layout.
        /// </summary>
        public RoHp(Mst_Cly_Off pClientInfo, eModules pHpMode, HpInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport)
            : base(pClientInfo, pHpMode, pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;

        }
        #endregion

        #region read only properties
        public HpInfo Info { get { return mInfo; } }
        public MinorInfo MinorInfo { get { return mMinorInfo; } }
        #endregion

    }

    /// <summary>
    /// Lays out one house-property computation and stores its results. Its fields carry running
    /// totals that are not reset between calls, so an instance suits a single pass of
    /// constructContent.
    /// </summary>
    class RepHp : iTaxRLogic
    {
        #region fields
        /// <summary>
        /// Scratch row and cell texts reused by every method. After a method returns, rr is the
        /// last row it added, and constructContent relies on that when it labels or merges the
        /// final line.
        /// </summary>
        iRow rr;
        String[] rValues;

        RoHp mRepOptions = null;
        /// <summary>
        /// Every key written here is passed to SaveAsFinalValue at the end of constructContent.
        /// Nothing clears the dictionary, so entries stay between calls.
        /// </summary>
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();

        eModules mHpModu = eModules.SelfOccupiedProperty;
        /// <summary>
        /// Set by SOP_1 and Hp_Dedns when IntOnBc allows a positive amount. It is never reset, so
        /// once it is true it stays true for the instance.
        /// </summary>
        bool mAnyIntOnBc = false; // any interest on borrowed captal has been deducted 
        /// <summary>
        /// Summed from each property's Tds in SOP_Many only, so on the single self-occupied path it
        /// is saved as 0.
        /// </summary>
        double mdTotTds = 0; //let us know at the end how much TDs has been claimed
        /// <summary>
        /// Resized to one slot per property at the start of SOP_Many and filled by Hp_Dedns. Until
        /// then its length is 0, so Hp_Dedns must not run before SOP_Many allocates it.
        /// </summary>
        double[] mdaHpBcInt = new double[0]; // until net value is computed,one can not give its BC Int
        #endregion

        #region ctor
        internal RepHp(RoHp pOptions) : base(pOptions)
        {
            mRepOptions = pOptions;
            mHpModu = mRepOptions.ReportModule;

            // Loads the "02" slab table; the keys 02SopSlb1, 02SopSlb2, 02SopPc1 and 02SopPc2 are
            // read from it later.
            mDicParamSlabs = ParamSlabMaster.Instance.GetSlabTable("02");

        }

        #endregion

        #region code to Define report

        /// <summary>
        /// code to write the Business logic
        /// </summary>
        public override void DefineLogic()
        {
            // && binds tighter than ||. So the report runs when the main data has content, or when
            // the minor-income key for the current module ("071_OHP" or "071_SOP") has data.
            // Otherwise nothing is added to the report.
            if (mRepOptions.Info.HasData || mRepOptions.ReportModule == eModules.OtherHouseProperty && mRepOptions.MinorInfo.HasData("071_OHP") || mRepOptions.ReportModule == eModules.SelfOccupiedProperty && mRepOptions.MinorInfo.HasData("071_SOP"))
            {
                //decide header, foot and other things
                constructPageHeader();
                // Any module other than OtherHouseProperty gets the self-occupied title.
                string txt = mRepOptions.ReportModule == eModules.OtherHouseProperty ? "OTHER HOUSE PROPERTY" : "SELF OCCUPIED PROPERTY";
                constructPageTitle(txt);

                //main thing 
                constructContent();

                // The notes are added last so that they follow the table.
                AnxNotes();
            }

        }

        //HEADER
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }

        //FOOTER
        internal void AnxNotes()
        {
            AnxNotes(mRepOptions.Info.AnxNotes);
        }

        internal void constructContent()
        {
            // Column 0 carries descriptions, column 1 intermediate amounts and column 2 running
            // balances. The methods below place values by these indices.
            int[] wid = { 0, 12, 14 };
            RHAlignment[] align = { RHAlignment.Left, RHAlignment.Right, RHAlignment.Right };

            #region Thing Initialisation

            iTable tbl = ConstructDefinedTable(report, wid, align);
            double fnl = 0;
            double fnl2 = 0; // final Vlue after Primary

            Anx_Hp_Mn[] oneHp = mRepOptions.Info.HpsMn;

            #endregion


            // Only a lone self-occupied property takes the short SOP_1 layout. Several properties,
            // or any number under OtherHouseProperty, go through SOP_Many, which also handles an
            // empty list.
            if (oneHp.Length == 1 && mHpModu == eModules.SelfOccupiedProperty)
            {
                fnl2 = SOP_1(tbl, oneHp[0]);
            }
            else
            {
                fnl2 = SOP_Many(tbl);

            }
            //Minor Module if possible
            string strMnrNm = mHpModu == eModules.SelfOccupiedProperty ? "071_SOP" : "071_OHP";
            // Minor income is read under the same module key that DefineLogic checked.
            Cal_MinorIncm objm = new Cal_MinorIncm(mRepOptions.MinorInfo, new string[] { strMnrNm });
            Print_MnrIncm(tbl, objm, 0, 4, fnl2, false, true, "Mn");

            #region Final

            // dMnrFnl is folded into fnl2, so the taxable line and the saved FnlOrg value include
            // minor income.
            fnl = objm.dMnrFnl;
            fnl2 += fnl;
            string txt = "TAXABLE House Property Income";

            if (objm.bHasData)
            {
                // With no exemption, a fresh total row is added. With an exemption, the last row
                // printed for minor income is relabelled and merged instead of adding another row.
                if (objm.dMnrXmptn == 0)
                {
                    rValues = new string[] { txt, "", FormatHelper.Num2Pic(fnl2, 2, eZeroStyle.Nil) };
                    rr = AddRowToTable(rValues, tbl);
                    rr.Cells[rr.Cells.Count - 1].TotalCell = RTotals.AddToFinalBalance;
                }
                else
                {
                    // Relies on Print_MnrIncm having left the exemption row last in the table.
                    rr = tbl.Rows[tbl.Rows.Count - 1];
                    rr.MergeMany(0, 3);
                    rr[0].SetText(txt); //this is the exemption line
                    rr.Cells[rr.Cells.Count - 1].TotalCell = RTotals.AddToFinalBalance;
                }

            }
            else if (oneHp.Length > 0)
            {
                // Several properties get their own total row. A single property relabels rr, the
                // last row added by SOP_1 or SOP_Many, so its column 2 value becomes the taxable
                // figure. With an empty property list and no minor-income data, no taxable line is
                // written.
                if (oneHp.Length > 1)
                {
                    rValues = new string[] { txt, "", FormatHelper.Num2Pic(fnl2, 2, eZeroStyle.Nil) };
                    rr = AddRowToTable(rValues, tbl);
                }
                else { rr[0].Text = txt; }
                rr[2].TotalCell = RTotals.AddToFinalBalance;
            }

            #region Show Saving Calculations
            //Save Minor Module on its own
            if (fnl != 0)
            {
                // Minor income is saved under its own key, plus one indexed key per working total,
                // such as "MnrFnl_HpS.0" and "MnrFnl_HpS.1".
                string sKey = mHpModu == eModules.SelfOccupiedProperty ? "MnrFnl_HpS" : "MnrFnl_HpO";
                mDic2Save[sKey] = fnl;
                double[] dValues = objm.Wrkg_Tot2Save(objm);
                for (int ki = 0; ki < dValues.Length; ki++)
                {
                    mDic2Save[sKey + "." + ki] = dValues[ki];
                }
            }
            //Calculate and save here
            // Tincluding merged INCOME. -- secondary.
            mDic2Save[mHpModu == eModules.SelfOccupiedProperty ? "FnlOrg_HpS" : "FnlOrg_HpO"] = fnl2; // hp 4- 0/c/1/a
            // The same HpO_Tds key is used for both modules.
            mDic2Save["HpO_Tds"] = mdTotTds;
            if (mAnyIntOnBc)
            {
                // Stored only after some positive interest was allowed anywhere in this instance.
                mDic2Save["Encl_2hp01_IntBcap"] = fnl2; // hp 5 -0205/a - this is the critical vlaue
            }
            // alistKeys holds the single key saved as non-manual. Every other entry in mDic2Save,
            // including the minor-income and TDS values, is saved with isManual true.
            ArrayList alistKeys = new ArrayList();
            alistKeys.Add(mHpModu == eModules.SelfOccupiedProperty ? "FnlOrg_HpS" : "FnlOrg_HpO");
            foreach (String Key in mDic2Save.Keys)
            {
                bool isManual = !alistKeys.Contains(Key);
                SaveAsFinalValue(Key, FormatHelper.GiveDbl(mDic2Save[Key]), isManual);
            }

            #endregion
        }
        #endregion Final

        /// <summary>
        /// Lays out a single self-occupied property. Its annual value is printed as nil and only
        /// the interest deduction counts. The deduction is returned as a negative number, or 0 when
        /// there is not exactly one interest entry, and the caller adds it to its balance.
        /// </summary>
        internal double SOP_1(iTable iTbl, Anx_Hp_Mn pOneHp)
        {
            double dIntP24 = 0;// int that appeared in RS in OtherDedn
            rValues = new string[] { pOneHp.Hp_Name, "", "" };
            rr = AddRowToTable(rValues, iTbl);

            //a line about the HP
            if (UtilsString.HasContent(pOneHp.Hp_Addrs))
            {
                rValues = new string[] { pOneHp.Hp_Addrs, "", "" };
                rr = AddRowToTable(rValues, iTbl, 1, 2);
            }

            //KEY LINE
            if (pOneHp.Hp_NRV > 0)
            {
                // The letable value and the municipal tax go in column 1 as information only; they
                // are not added to any balance here.
                rValues = new string[] { "Annual Letable Value", FormatHelper.Num2Pic(pOneHp.Hp_NRV,1), "" };
                rr = AddRowToTable(rValues, iTbl);
            }

            if (pOneHp.Hp_MuncplTax > 0)
            {
                rValues = new string[] { "Municipal Taxes levied & paid during the Year", FormatHelper.Num2Pic(pOneHp.Hp_MuncplTax,1), "" };
                rr = AddRowToTable(rValues, iTbl);
            }


            //AFTER NRV & MUN TAX
            rValues = new string[] { "A n n u a l   V a l u e", "", FormatHelper.Num2Pic(0, 2, eZeroStyle.Nil) };
            // For the single self-occupied case, the annual value row always shows nil.
            rr = AddRowToTable(rValues, iTbl);
            //Deduction on account of intererst on borrwed capital is given in this Hp
            HpOthrColl othDedn = new HpOthrColl(pOneHp.OthersDedn);
            // Filters the deductions down to the self-occupied interest code. The block runs only
            // when exactly one such entry exists, so zero entries or several give no interest line
            // and a return of 0.
            HpOthrColl othDednBC = othDedn["02S1_IntBC"];
            if (othDednBC.Count == 1)
            {
                Anx_Hp_Othr ot = othDednBC[0];
                double dAmt1 = ot.O_Amt1;
                double dAmt2 = ot.O_Amt2;
                rValues = new string[] { "Amount of Interest U/s 24 (2)", FormatHelper.Num2Pic(dAmt1,1), "" };
                rr = AddRowToTable(rValues, iTbl);

                // Index 0 is shown in the label text, while index 1 goes into column 2 and becomes
                // the returned deduction.
                double[] dIntOnBc = IntOnBc(dAmt1, dAmt2);
                mAnyIntOnBc = dIntOnBc[0] > 0 || mAnyIntOnBc;
                dIntP24 = dIntOnBc[1];
                rValues = new string[] { "Less:- Rs." + dIntOnBc[0] + "/= or Actual Int. whichever is Less", "", FormatHelper.Num2Pic(dIntP24, 2) };
                rr = AddRowToTable(rValues, iTbl, 0, 2);

                // Negated so the caller can add the return value to its running total as a
                // reduction.
                dIntP24 = -dIntP24;
                rValues = new string[] { "", "", FormatHelper.Num2Pic(dIntP24, 2) };
                rr = AddRowToTable(rValues, iTbl);
                rr[2].TotalCell = RTotals.AddToFinalBalance; // fnl2 is not computed - see the calling module
            }
            return dIntP24;
        }

        /// <summary>
        /// Splits the actual interest dIntRs into two parts: the part outside dIntA4_99, capped at
        /// 02SopSlb1, and the dIntA4_99 part, capped at 02SopSlb2 minus 02SopSlb1 plus whatever of
        /// the first cap went unused. Example with slabs 30000 and 150000, dIntRs 200000 and
        /// dIntA4_99 180000: first part min(20000, 30000) = 20000, leaving 10000 unused; second
        /// part min(180000, 130000) = 130000; total 150000; allowed min(200000, 150000) = 150000.
        /// </summary>
        internal double[] IntOnBc(double dIntRs, double dIntA4_99)
        {
            double dIntAlw, dIntOnBc;

            double t1 = mDicParamSlabs["02SopSlb1"].DblValue;
            double t2 = mDicParamSlabs["02SopSlb2"].DblValue;
            dIntOnBc = Math.Min(dIntRs - dIntA4_99, t1);
            double dqal200 = t1 - (dIntRs - dIntA4_99);
            // Clamped at 0 so that interest above the first cap does not shrink the second cap.
            dqal200 = dqal200 < 0 ? 0 : dqal200;
            // Each part is bounded by its own share of the interest, so the sum never exceeds
            // dIntRs. It also never exceeds 02SopSlb2 when that slab is at least 02SopSlb1.
            dIntOnBc += Math.Min(dIntA4_99, t2 - t1 + dqal200);
            dIntAlw = Math.Min(dIntRs, dIntOnBc);

            // Index 0 is the allowed amount and index 1 the combined capped amount; callers read
            // both.
            double[] rv = new double[] { dIntAlw, dIntOnBc };
            return rv;
        }

        /// <summary>
        /// Prints each property in turn and sums the results into fnl2, keeping each property's
        /// value in dpfls for the later self-occupied adjustment. Returns fnl2 after that
        /// adjustment.
        /// </summary>
        internal double SOP_Many(iTable iTbl)
        {
            Anx_Hp_Mn[] anan = mRepOptions.Info.HpsMn;
            string txt;
            double fnl2 = 0, dMnrNrv, dTax;
            double dMaxprft = 0;
            int miMaxPrftHP = 0;
            // dpfls holds each property's value after deductions but before 25A/25B arrears. It
            // stays 0 for other-property entries that take the short branch.
            double[] dpfls = new double[anan.Length];
            mdaHpBcInt = new double[anan.Length];
            for (int i = 0; i < anan.Length; i++)
            {
                dpfls[i] = 0;
                mdaHpBcInt[i] = 0;
                Anx_Hp_Mn oneHp = anan[i];

                dMnrNrv = oneHp.Hp_NRV;
                dTax = oneHp.Hp_MuncplTax;
                // TDS is summed for every property, whichever branch it takes below.
                mdTotTds+=oneHp.Tds;

                #region Generate HP Display

                rValues = new string[] { oneHp.Hp_Name, "", "" }; //PART A -HPName
                rr = AddRowToTable(rValues, iTbl);
                // Equivalent to OtherHouseProperty && (Hp_Repairs_Chk || dTax > 0); under the
                // self-occupied module the name is never underlined.
                if ((mHpModu.Equals(eModules.OtherHouseProperty) && oneHp.Hp_Repairs_Chk) || mHpModu.Equals(eModules.OtherHouseProperty) && (!oneHp.Hp_Repairs_Chk) && (dTax > 0))
                {
                    ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.SingleCont, '~');
                }
                if (UtilsString.HasContent(oneHp.Hp_Addrs))
                {
                    rValues = new string[] { oneHp.Hp_Addrs, "", "" }; //PART A -HP Addr
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (UtilsString.HasContent(oneHp.Tenant_Nm))
                {
                    rValues = new string[] { "Tenant : " + oneHp.Tenant_Nm, "", "" }; //PART A -Tenant Name -only if has content
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                }
                if (UtilsString.HasContent(oneHp.Tenant_PAN))
                {
                    rValues = new string[] { "Tenant PAN : " + oneHp.Tenant_PAN, "", "" };    //PART A -Tenant Pan -only if has content         
                    rr = AddRowToTable(rValues, iTbl);
                }

                // Other-property entries with Hp_Repairs_Chk false take the short form: no repairs
                // deduction, no interest and no part in the max-profit choice.
                if (mHpModu.Equals(eModules.OtherHouseProperty) && !oneHp.Hp_Repairs_Chk)
                { //some valid cases

                    // Writes the value into column 2 of whichever row was added last: the name,
                    // address, tenant or PAN row.
                    rr[2].SetText(FormatHelper.Num2Pic(dMnrNrv,1));
                    if (dTax > 0)
                    {
                        rValues = new string[] { "Less :- Municipal Taxes levied & paid during the Year", "", FormatHelper.Num2Pic(dTax, 2) }; //PART C- less Mun Taxes line, the value in rr1C 
                        rr = AddRowToTable(rValues, iTbl, 0, 2);
                        rValues = new string[] { "", "", FormatHelper.Num2Pic(dMnrNrv - dTax, 2) }; //PART D 'Annual Value line
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SubFromPrimary;
                    }
                    // Added to fnl2 whether or not the tax rows were printed.
                    fnl2 += dMnrNrv - dTax;
                }
                else
                {
                    //Base Line
                    double dMnrNrv30pc = 0;
                    // Self-occupied entries, and other-property entries with Hp_Repairs_Chk set,
                    // use this full form.
                    String sAnnVlu = mHpModu.Equals(eModules.SelfOccupiedProperty) ? "Annual letable Value" : "Annual Rent Received from House Property";
                    rValues = new string[] { sAnnVlu, "", FormatHelper.Num2Pic(dMnrNrv, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    if (mHpModu.Equals(eModules.SelfOccupiedProperty))
                    {

                        double per30 = mDicParamSlabs["02SopPc1"].DblValue;
                        // Example: with 02SopPc1 of 10 and a value of 120000, the addition is
                        // 12000. Math.Round uses banker's rounding, so an exact half goes to the
                        // even whole number.
                        dMnrNrv30pc = Math.Round(dMnrNrv / per30);
                        sAnnVlu = "Add :-  1/" + per30 + " th";
                        rValues = new string[] { sAnnVlu, "", FormatHelper.Num2Pic(dMnrNrv30pc, 2) }; //PART A&B 1/10th Addition line
                        rr = AddRowToTable(rValues, iTbl);
                        //Value after 10pc Addition
                        rValues = new string[] { "", "", FormatHelper.Num2Pic((dMnrNrv + dMnrNrv30pc), 2) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SubFromPrimary;
                    }
                    rValues = new string[] { "Less :- Municipal Taxes levied & paid during the Year", "", FormatHelper.Num2Pic(dTax, 2) }; //PART C- less Mun Taxes line
                    rr = AddRowToTable(rValues, iTbl, 0, 2);

                    //PART D - Annual Value Line
                    double dNetAnnVal = dMnrNrv + dMnrNrv30pc - dTax;
                    sAnnVlu = "A n n u a l   V a l u e";
                    rValues = new string[] { sAnnVlu, "", FormatHelper.Num2Pic(dNetAnnVal, 2) };
                    rr = AddRowToTable(rValues, iTbl);
                    rr[2].TotalCell = RTotals.SubFromPrimary;

                    if (oneHp.Rent_UnRealised > 0)
                    {
                        rValues = new string[] { "Less :- Rent unrealised during the year", "", FormatHelper.Num2Pic(oneHp.Rent_UnRealised, 2) };
                        rr = AddRowToTable(rValues, iTbl, 0, 2);

                        // Unrealised rent lowers both the displayed value and the value passed to
                        // Hp_Dedns, so the repairs percentage is taken after it.
                        dNetAnnVal -= oneHp.Rent_UnRealised;
                        rValues = new string[] { "", "", FormatHelper.Num2Pic(dNetAnnVal, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SubFromPrimary;
                    }


                    //PART E. all deductions
                    double dDedn = Hp_Dedns(iTbl, oneHp, dNetAnnVal);

                    // Hp_Dedns has already printed the net row for this figure, so no separate
                    // line is added here.
                    double dCurFnl = dNetAnnVal - dDedn;

                    // Stored before any arrears are added, unlike dCurFnl and fnl2 below.
                    dpfls[i] = dCurFnl;
                    fnl2 += dCurFnl;

                    // Realised arrears raise both this property's figure and the overall fnl2.
                    if (oneHp.Hp_Arr_25A > 0)
                    {
                        rValues = new string[] { "Add :- Earlier years Rent realised during the year u/s 25A/25AA", "", FormatHelper.Num2Pic(oneHp.Hp_Arr_25A, 2) };
                        rr = AddRowToTable(rValues, iTbl, 0, 2);
                        rr[0].Para.SetIndent(RIndent.Left, 7);
                        dCurFnl += oneHp.Hp_Arr_25A;
                        fnl2 += oneHp.Hp_Arr_25A;

                        rValues = new string[] { "", "", FormatHelper.Num2Pic(dCurFnl, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SubFromPrimary;
                    }

                    if (oneHp.Hp_Arr_25B > 0)
                    {
                        rValues = new string[] { "Add :- Arrears of rent received during the year u/s 25B", FormatHelper.Num2Pic(oneHp.Hp_Arr_25B,1), "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[0].Para.SetIndent(RIndent.Left, 7);

                        // The 30% amount and the after-30% amount are read from the data, not
                        // worked out here.
                        rValues = new string[] { "Less :- 30% thereof", FormatHelper.Num2Pic(oneHp.Hp_Arr_25B_30pc,1), "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[0].Para.SetIndent(RIndent.Middle, 7);

                        rValues = new string[] { "", "", FormatHelper.Num2Pic(oneHp.Hp_Arr_25B_Aftr30pc, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[1].TotalCell = RTotals.AddIntCol;

                        dCurFnl += oneHp.Hp_Arr_25B_Aftr30pc;
                        fnl2 += oneHp.Hp_Arr_25B_Aftr30pc;

                        rValues = new string[] { "", "", FormatHelper.Num2Pic(dCurFnl, 2) };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[2].TotalCell = RTotals.SubFromPrimary;
                    }
                    // Overrides whatever mark the last row got, so the property's final line adds
                    // to the final balance.
                    rr[2].TotalCell = RTotals.AddToFinalBalance;

                    // PART F- decide max property -- for SOP
                    if ((dMaxprft >= 0 && dCurFnl >= 0))
                    {
                        // The property with the largest non-negative value is picked, and ties
                        // keep the earlier one. Because dMaxprft and miMaxPrftHP both start at 0,
                        // property 0 stays picked when no value is positive. Example: values
                        // -5000, 20000 and 20000 pick index 1.
                        miMaxPrftHP = (dCurFnl > dMaxprft) ? i : miMaxPrftHP;
                        dMaxprft = Math.Max(dMaxprft, dCurFnl);
                    }
                    else if (dMaxprft < 0 && dCurFnl < 0)
                    {
                        miMaxPrftHP = (dCurFnl < dMaxprft) ? i : miMaxPrftHP;
                        dMaxprft = Math.Min(dMaxprft, dCurFnl);
                    }
                    else
                    {
                        miMaxPrftHP = (dCurFnl > dMaxprft) ? i : miMaxPrftHP;
                        dMaxprft = Math.Max(dMaxprft, dCurFnl);
                    }
                    //THIS CODE GIVES THE SOP_MAX_PROFIT Property
                }
                #endregion
            }//finally, if it is SOP
            // In self-occupied mode the total is redone: the picked property's value is taken out
            // of fnl2 and replaced by its capped interest, while the other properties stay as
            // computed.
            if (mHpModu.Equals(eModules.SelfOccupiedProperty))
            {
                //Display for Max Profit First
                //2 Header
                rValues = new string[] { "Total Value of Property", "", "" };
                rr = AddRowToTable(rValues, iTbl,0,3);
                ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.SingleCont,'-');
                //3 Adjustment For Max
                for (int i = 0; i < anan.Length; i++)
                {
                    Anx_Hp_Mn oneHp = anan[i];

                    if (i == miMaxPrftHP)
                    {
                        // Example: dpfls 40000 and 90000 with no arrears, property 1 picked, 50000
                        // interest recorded and a 02SopSlb1 of 30000 give fnl2 = 130000 - 90000 -
                        // 30000 = 10000.
                        fnl2 -= dpfls[i];
                        rValues = new string[] { (i + 1) + ". " + oneHp.Hp_Name, "", "" }; //PART A -HPName
                        rr = AddRowToTable(rValues, iTbl, 0, 3);
                        //Net Annual Value
                        rValues = new string[] { "Annual Value U/s 23 (2)", "", "" };
                        rr = AddRowToTable(rValues, iTbl);
                        rr[0].Para.SetIndent(RIndent.Middle, 3);
                        // Hp_Dedns filled mdaHpBcInt through Hp_Ctr - 1, so this match depends on
                        // Hp_Ctr following the array order.
                        if (mdaHpBcInt[i]!=0)
                        {
                            rr[1].SetText("- NIL -");

                            //Less Interest on borrowed Capital
                            rValues = new string[] { "Less :- Interest U/s 24 (2)", FormatHelper.Num2Pic(mdaHpBcInt[i],2), "" };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[0].Para.Texts[0].SetIndent(RIndent.Middle, 3);

                            double rs = mDicParamSlabs["02SopSlb1"].DblValue;
                            // Capped at 02SopSlb1 alone, not by the IntOnBc result.
                            double dIntP24 = -Math.Min(rs, mdaHpBcInt[i]);


                            txt = "(Rs." + rs + " /- or Int. whichever is Less)";
                            rValues = new string[] { txt, "", FormatHelper.Num2Pic(dIntP24, 2) };
                            rr = AddRowToTable(rValues, iTbl);
                            rr[0].Para.Texts[0].SetIndent(RIndent.Middle, 5);
                            fnl2 += dIntP24; // Primary Balance is Incrset
                        }
                        else
                        {
                            // With no recorded interest, the annual value is shown as nil in
                            // column 2 and nothing more is subtracted.
                            rr[2].SetText("- NIL -");
                        }

                    }
                    else
                    {
                        // Other properties show their dpfls value, which leaves out the arrears
                        // already counted in fnl2.
                        rValues = new string[] { (i + 1) + ". Annual Value as Computed above", "", FormatHelper.Num2Pic(dpfls[i], 2) };
                        rr = AddRowToTable(rValues, iTbl);

                    }
                }
            }

            return fnl2;
        }


        /// <summary>
        /// Prints the section 24(1) deductions for one property and returns their total. It also
        /// prints the net row, dCurFnl minus that total, which the caller recomputes.
        /// </summary>
        internal double Hp_Dedns(iTable iTbl, Anx_Hp_Mn pOneHp, double dCurFnl)
        {
            //line 1 - dedn allowed on repairs
            rValues = new string[] { "Less :- Deductions allowable under Section 24(1)", "", "" };
            rr = AddRowToTable(rValues, iTbl, 0, 2);
            ((iContent)rr[0].Para.Texts[0]).SetUnderlineProperties(RUnderlineStyle.SingleCont, '-');

            double per = mDicParamSlabs["02SopPc2"].DblValue;
            // Example: an annual value of 100000 with 02SopPc2 of 30 gives 30000. A negative
            // annual value gives 0 after the clamp below.
            double dRpCal = Math.Round(dCurFnl * (per / 100)); //may be -ve, so that Int will just go inz
            dRpCal = dRpCal < 0 ? 0:dRpCal;
            double dedn = dRpCal;

            int qn = 0;
            // Each line is lettered from FormatHelper.alphaLower by a running index. Substring
            // throws once the index passes the end of that string, which limits how many
            // deductions can be listed.
            string txt = FormatHelper.alphaLower.Substring(qn++, 1) + ". " + per + "% of ANNUAL Value in respect of Repairs";
            rValues = new string[] { txt, FormatHelper.Num2Pic(dRpCal,1), "" };
            rr = AddRowToTable(rValues, iTbl);

            //ALL Prefix Codes can now be displayed Great - this repairs done out of array variable and not actually
            foreach (Anx_Hp_Othr oth in pOneHp.OthersDedn)
            {
                //get a refg somehow                                          sec24 cth fix cd
                Parameter otP = MasterParams.Instance.GetByPFixCd(oth.P_Fix_Cd);

                // Both interest codes take their label from the master parameter; other entries
                // use their own description.
                txt = FormatHelper.alphaLower.Substring(qn++, 1) + ". " + 
                    ((oth.P_Fix_Cd.Equals("02S1_IntBC")||oth.P_Fix_Cd.Equals("02O1_IntBC"))? otP.P_Items : oth.O_Desc);
                double dAmt1 = oth.O_Amt1;
                double dAmt2 = oth.O_Amt2;
                // Each amount counts in full unless replaced below.
                double r2 = dAmt1;
                rValues = new string[] { txt, FormatHelper.Num2Pic(dAmt1,1), "" };
                rr = AddRowToTable(rValues, iTbl);

                //SPECIAL INT ON BC
                if (oth.P_Fix_Cd.Equals("02S1_IntBC"))
                { //only SOP HP has 4_5_A 
                    // Only the self-occupied interest code is capped by IntOnBc; "02O1_IntBC"
                    // counts its full O_Amt1.
                    double[] dIntOnBc = IntOnBc(dAmt1, dAmt2);
                    r2 = dIntOnBc[0];
                    mAnyIntOnBc = dIntOnBc[0] > 0 || mAnyIntOnBc;
                    rValues = new string[] { "Rs." + r2 + "/= or Actual Int. whichever is Less", "", "" };
                    rr = AddRowToTable(rValues, iTbl, 0, 2);
                    rr[0].Para.Texts[0].SetIndent(RIndent.Middle, 3);
                }

                // After the running total, each 02S1_IntBC row adds its allowed amount to the
                // property's slot in mdaHpBcInt at Hp_Ctr - 1.
                // Hp_Ctr must be the 1-based position in HpsMn, or the slot belongs to another
                // property or falls outside the array.
                dedn += r2;

                //save some thing here
                if (oth.P_Fix_Cd.Equals("02S1_IntBC")) mdaHpBcInt[pOneHp.Hp_Ctr - 1] += r2;//careful not to mess up this indexing

            }
            rValues = new string[] { "", "", FormatHelper.Num2Pic(dedn, 2) };
            rr = AddRowToTable(rValues, iTbl);
            // The total goes in column 2, and the column 1 amounts above are marked to be summed
            // into it.
            rr[1].TotalCell = RTotals.AddIntCol; // this is the last line

            rValues = new string[] { "", "", FormatHelper.Num2Pic(dCurFnl - dedn, 2) };
            rr = AddRowToTable(rValues, iTbl);
            rr[2].TotalCell = RTotals.SubFromPrimary; // fnl2 is not computed - see the calling module

            // Includes the clamped repairs amount plus every other-deduction amount, capped or
            // full as above.
            return dedn;
        }



        #endregion
    }


    /// <summary>
    /// Options object like RoHp but holding IfosInfo; the module passed to the base is always
    /// eModules.CapitalGains.
    /// </summary>
    class RoIfos : ReportOptionsBasic
    {
        #region fields
        IfosInfo mInfo = null;
        MinorInfo mMinorInfo = null;
        #endregion

        #region ctor
        public RoIfos(Mst_Cly_Off pClientInfo, IfosInfo pInfo, MinorInfo pMinorInfo, bool pDisplayReport)
            : base(pClientInfo, eModules.CapitalGains, pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }
        #endregion

        #region read only properties
        public IfosInfo Info { get { return mInfo; } }
        public MinorInfo MinorInfo { get { return mMinorInfo; } }
        #endregion

    }

}
