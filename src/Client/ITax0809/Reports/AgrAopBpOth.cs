/*
 * Holds report helpers and report definitions for an income tax program, working from client
 * records and annexure data objects. Cal_MinorIncm picks minor children's income lines by fixed
 * code, totals income and exemption, and can spread the exemption over the picked amounts. Each Ro
 * class carries the client and its data, and the matching Rep class reads it in DefineLogic to
 * build table rows or save final values. RepAdvTxCal lays out advance tax by quarter, with four
 * quarter columns for LTO status and three otherwise, and sets the TotalCell marks as rows are
 * added. Bp_Dcs sorts business deduction rows into eight fixed slots and works out the claimable
 * part of each.
 */
namespace BrileNex.ITax0809.Reports
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using BrileNex.ITax0809.Data;
	using BrileNex.ITax0809.Library;
	using BrileNex.Apps0809.Library;
	using BrileNex.Apps0809.Reports;
	using abstraction.reporting;
	#region --- Cal_MinorIncm ---
	/// <summary>
	/// Built once per set of fixed codes; all work happens in the constructor, so the public totals
	/// and lists are ready as soon as it returns.
	/// </summary>
	internal class Cal_MinorIncm
	{
		#region --- Variables & Properties ---
		private MinorInfo mInfo = null;
		public bool bHasData;
		public int iMnrCount;
		public double dMnrIncm, dMnrXmptn, dMnrFnl;
        private string[] asPFixCd = new string[0];
        /// <summary>
        /// Each entry holds the child's name, relation and PAN, one per child, whether or not any
        /// income matched.
        /// </summary>
        public List<string[]> alMnr_Details = new List<string[]>();
        /// <summary>
        /// The three lists below grow together, one entry per matched income line, so the same
        /// index refers to one item in each.
        /// </summary>
        public List<string> alMnr_Itms = new List<string>();
        public List<double> alMnr_Amt = new List<double>();
        public List<string> alMnr_pFxCds = new List<string>();
		#endregion

		#region --- Constructor ---
		/// <summary>
		/// Matching uses only the codes passed here; with no codes nothing matches and every total
		/// stays zero.
		/// </summary>
		public Cal_MinorIncm(MinorInfo pInfo, params string[] asFixCd)
		{
			mInfo = pInfo;
            asPFixCd = asFixCd;
			bHasData = false;
			iMnrCount = 0;
			dMnrIncm = 0;
			dMnrXmptn = 0;
			dMnrFnl = 0;
			Wrkg_MnrIncm();
		}
		#endregion

		#region --- WORKING METHODS ---
		/// <summary>
		/// Locals dMnrIncm and dMnrXmptn hide the fields of the same name, so the fields are
		/// updated through "this."; dMnrFnl has no local and is the field itself.
		/// </summary>
		private void Wrkg_MnrIncm()
		{
			String sOutput = String.Empty;
			Double dMnrIncm, dMnrXmptn;
			if (mInfo.Children.Length > 0)
			{
                String sName;
                MiscPrmCollection mscPrmTemp;
				foreach (MinorChild child in mInfo.Children)
				{
                    sName = child.Name;
                    alMnr_Details.Add(new string[] { sName, child.mRelation, child.mPAN });
                    mscPrmTemp = new MiscPrmCollection(child.Incomes);
                    // Sorting by counter fixes the order of items, which Wrkg_Tot2SaveSt relies on
                    // to line its array up with alMnr_Amt.
                    mscPrmTemp.SortByCounter();

					foreach (Anx_Misc_Prm mnrIncm in mscPrmTemp)
					{
                        foreach (string sFixCd in asPFixCd)
                        {
                            if (mnrIncm.P_Fix_Cd.Equals(sFixCd))
                            {
                                sOutput = sName + ": " + mnrIncm.M_Desc;
                                dMnrIncm = mnrIncm.M_Amt1;
                                dMnrXmptn = mnrIncm.M_Amt2;

                                this.dMnrIncm += dMnrIncm;
                                this.dMnrXmptn += dMnrXmptn;
                                // Net per line is income minus exemption, e.g. 12000 income with
                                // 1500 exemption adds 10500 to dMnrFnl.
                                dMnrFnl += dMnrIncm - dMnrXmptn;

                                alMnr_Itms.Add(sOutput);
                                alMnr_Amt.Add(dMnrIncm);
                                alMnr_pFxCds.Add(sFixCd);
                            }
                        }
					}
				}
                // Set only when a child exists and some matched amount is non-zero; with no
                // children it keeps the false set in the constructor.
                bHasData = (this.dMnrIncm != 0 || this.dMnrXmptn != 0) ? true : false;
			}

		}

        #endregion
        #region --- Others ---

        /// <summary>
        /// Copies each matched income amount, then uses up the total exemption against the entries
        /// in list order. Example: amounts 1000 and 500 with exemption 1200 give 0 and 300. With no
        /// exemption the amounts come back unchanged.
        /// </summary>
        public double[] Wrkg_Tot2Save(Cal_MinorIncm pMnr)
        {
            double[] dExemptns = new double[pMnr.alMnr_Amt.Count];
            double dToRduc;
            int i = 0;
            for (; i < pMnr.alMnr_Amt.Count; i++)
            {
                dExemptns[i] += pMnr.alMnr_Amt[i];
            }
            if (pMnr.dMnrXmptn > 0)
            {
                double dMnrAuExmtn = pMnr.dMnrXmptn;
                for (i = 0; i < dExemptns.Length; i++)
                {
                    // Once the exemption is used up the later entries are left whole.
                    if (dMnrAuExmtn > 0)
                    {
                        dToRduc = Math.Min(dExemptns[i], dMnrAuExmtn);
                        dExemptns[i] -= dToRduc;
                        dMnrAuExmtn -= dToRduc;
                    }
                }
            }
            return dExemptns;
        }

        /// <summary>
        /// Builds one slot per matched item, in the same order as the constructor, but only 071_STG
        /// and 071_STG10 items carry their income; other matched items stay zero. The exemption is
        /// then used up against these slots in order, as in Wrkg_Tot2Save.
        /// </summary>
        public double[] Wrkg_Tot2SaveSt(Cal_MinorIncm pMnr)
        {
            double[] dAddBk = new double[pMnr.alMnr_Amt.Count];
            int i = 0;
            MiscPrmCollection mscPrmTemp;
            double dAddBk_St;
            // Walks this instance's children while the size and exemption come from pMnr, so the
            // two should be the same object for the indexes to line up.
            foreach (MinorChild child in mInfo.Children)
            {
                mscPrmTemp = new MiscPrmCollection(child.Incomes);
                mscPrmTemp.SortByCounter();

                foreach (Anx_Misc_Prm mnrIncm in mscPrmTemp)
                {
                    // Reset for each income line; i moves on only when a code matches, which keeps
                    // the count equal to alMnr_Amt.
                    dAddBk_St = 0;
                    foreach (string sFixCd in asPFixCd)
                    {
                        if (mnrIncm.P_Fix_Cd.Equals(sFixCd))
                        {
                            if (sFixCd == "071_STG" || sFixCd == "071_STG10")
                            {
                                dAddBk_St += mnrIncm.M_Amt1;
                            }
                            dAddBk[i++] += dAddBk_St;
                        }
                    }
                }
            }

            double dMnrAuExmtn = pMnr.dMnrXmptn;
            double dAddBk_Mnr;
            for (i = 0; i < dAddBk.Length; i++)
            {
                if (dMnrAuExmtn > 0)
                {
                    dAddBk_Mnr = Math.Min(dAddBk[i], dMnrAuExmtn);
                    dAddBk[i] -= dAddBk_Mnr;
                    dMnrAuExmtn -= dAddBk_Mnr;
                }
            }
            return dAddBk;
        }
        #endregion

    }	//	End of Cal_MinorIncm
    #endregion
    #region --- RoAdvTxCal ---
    /// <summary>
    /// Carries the advance tax data and challan data for RepAdvTxCal.
    /// </summary>
    internal class RoAdvTxCal : ReportOptionsBasic
    {
        private AdvTxCalInfo mInfo_Atc = null;
        private ChllnInfo mInfo_Chlln = null;
        private Mst_Cly_Off mClientAllData = null;
        public RoAdvTxCal(Mst_Cly_Off pClientInfo, AdvTxCalInfo pInfo, ChllnInfo pInfo_Chlln, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.ADVCALCULATION, pDisplayReport)
        {
            mInfo_Atc = pInfo;
            mInfo_Chlln = pInfo_Chlln;
        }
        /// <summary>
        /// Not set by the constructor; the caller assigns it before the report runs, because
        /// ConstructContent passes it to TaxAdvCal.
        /// </summary>
        public Mst_Cly_Off ClientAllData
        {
            get
            {
                return mClientAllData;
            }
            set
            {
                mClientAllData = value;
            }
        }
        public AdvTxCalInfo Info_Atc
        {
            get
            {
                return mInfo_Atc;
            }
        }
        public ChllnInfo Info_Chlln
        {
            get
            {
                return mInfo_Chlln;
            }
        }
    }
    #endregion

    #region --- RepAdvTxCal ---
    /// <summary>
    /// Builds the advance tax table. The rr and rValues fields hold the last row added, which later
    /// steps use to set total marks.
    /// </summary>
    internal class RepAdvTxCal : iTaxRLogic
    {
        private RoAdvTxCal mRepOptions = null;
        private iRow rr;
        private string[] rValues;
        
        private iTable iTbl;
        
        public Dictionary<string, double> mDic2Save = new Dictionary<string, double>();
        private Dictionary<string, ParamSlab> mDicPSlabs = new Dictionary<string, ParamSlab>();
        private Anx_AdvTx_Cal mTds = null;
        internal RepAdvTxCal(RoAdvTxCal pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
            // Slab values with the "SI_" prefix are loaded once and passed to TaxAdvCal.
            mDicPSlabs = ParamSlabMaster.Instance.GetSlabTable("SI_");
        }
        public override void DefineLogic()
        {
            // Without data no header, title or table is produced.
            if (mRepOptions.Info_Atc.HasData)
            {
                constructPageHeader();
                String sTitle = "ADVANCE TAX CALCULATION  [Ass.Year " + ConstantsYears.EYr + "-" + ConstantsYears.NYr + "]";
                constructPageTitle(sTitle);
                ConstructContent();
            }
        }
        private void constructPageHeader()
        {
            ConstructAnxHeader(mRepOptions.ClyOffInfo);
        }
        internal void ConstructContent()
        {
            String sStsCd = mRepOptions.ClyOffInfo.Status;
            Int32[] iArrWidth; RHAlignment[] iArrHAlign;
            // LTO status gets a column for each of four quarters; other statuses have no
            // first-quarter column, matching ArrngKol and AtcHdg.
            if (Status.IsStatusTrue(sStsCd, "LTO"))
            {
                iArrWidth = new int[] { 000, 012, 012, 012, 012 };
                iArrHAlign = new RHAlignment[] { RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.RIGHT };
            }
            else
            {
                iArrWidth = new int[] { 000, 012, 012, 012 };
                iArrHAlign = new RHAlignment[] { RHAlignment.LEFT, RHAlignment.RIGHT, RHAlignment.RIGHT, RHAlignment.RIGHT };
            }
            iTbl = ConstructDefinedTable(report, iArrWidth, iArrHAlign);
            AtcHdg();
            TaxAdvCal mTxAdvCal = new TaxAdvCal(mDicPSlabs, mRepOptions.ClientAllData, mRepOptions.Info_Atc);
            // Must run before the rows below: it fills mTds, which is printed after the tax rows
            // rather than among the entries.
            Prynt_Entries(mRepOptions.Info_Atc.AtcMn, mTxAdvCal);
            ArrngKol("Tax Calculated",
                mTxAdvCal.mdQTaxes[0], mTxAdvCal.mdQTaxes[1], mTxAdvCal.mdQTaxes[2], mTxAdvCal.mdQTaxes[3]);
            ArrngKol("Tax + Surcharge + E.Cess",
                mTxAdvCal.mdQTxScEc[0], mTxAdvCal.mdQTxScEc[1], mTxAdvCal.mdQTxScEc[2], mTxAdvCal.mdQTxScEc[3]);
            if (mTds != null)
            {
                ArrngKol(mTds.C_Desc, mTds.C_Q1Amt, mTds.C_Q2Amt, mTds.C_Q3Amt, mTds.C_Q4Amt);
            }
            AddRowToTable(iTbl, iArrWidth.Length);

            ArrngKol("Advance Tax to be Paid",
                mTxAdvCal.mdQAdvTx2Pay[0], mTxAdvCal.mdQAdvTx2Pay[1], mTxAdvCal.mdQAdvTx2Pay[2], mTxAdvCal.mdQAdvTx2Pay[3]);

            // Paid amounts are turned into running totals, e.g. 1000, 2000, 0, 500 become 1000,
            // 3000, 3000, 3500.
            double[] dArdQTot = Get_QtrTotals();
            double[] dArdQTil = {dArdQTot[0],
                              dArdQTot[0] + dArdQTot[1],
                              dArdQTot[0] + dArdQTot[1] + dArdQTot[2],
                              dArdQTot[0] + dArdQTot[1] + dArdQTot[2] + dArdQTot[3]};

            ArrngKol("Advance Tax paid during Quarter", dArdQTot[0], dArdQTot[1], dArdQTot[2], dArdQTot[3]);
            ArrngKol("Advance Tax paid upto Quarter", dArdQTil[0], dArdQTil[1], dArdQTil[2], dArdQTil[3]);

            AddRowToTable(iTbl, iArrWidth.Length);

            // Each quarter's due amount is compared with the running total paid and never goes
            // below zero, e.g. due 4500 against 3000 paid shows 1500.
            ArrngKol("Balance Tax to be Paid",
                (mTxAdvCal.mdQAdvTx2Pay[0] - dArdQTil[0]) <= 0 ? 0 : (mTxAdvCal.mdQAdvTx2Pay[0] - dArdQTil[0]),
                (mTxAdvCal.mdQAdvTx2Pay[1] - dArdQTil[1]) <= 0 ? 0 : (mTxAdvCal.mdQAdvTx2Pay[1] - dArdQTil[1]),
                (mTxAdvCal.mdQAdvTx2Pay[2] - dArdQTil[2]) <= 0 ? 0 : (mTxAdvCal.mdQAdvTx2Pay[2] - dArdQTil[2]),
                (mTxAdvCal.mdQAdvTx2Pay[3] - dArdQTil[3]) <= 0 ? 0 : (mTxAdvCal.mdQAdvTx2Pay[3] - dArdQTil[3]));
            // The balance row is the last row added; its amount cells get total mark C.
            rr = iTbl.Rows[iTbl.Rows.Count - 1];
            if (Status.IsStatusTrue(sStsCd, "LTO"))
            {
                rr[1].TotalCell = RTotals.C;
                rr[2].TotalCell = RTotals.C;
                rr[3].TotalCell = RTotals.C;
                rr[4].TotalCell = RTotals.C;
            }
            else
            {
                rr[1].TotalCell = RTotals.C;
                rr[2].TotalCell = RTotals.C;
                rr[3].TotalCell = RTotals.C;
            }
        }
        /// <summary>
        /// Groups advance tax payments into five buckets by challan date against fixed cut-off
        /// dates; the last covers payments after the final instalment date up to the end of the
        /// year.
        /// </summary>
        internal double[] Get_QtrTotals()
        {
            double d1, d2, d3, d4, d5;
            d1 = d2 = d3 = d4 = d5 = 0;
            double dAmt;
            DateTime dtChln;
            Anx_Tax_Pd_Ast[] asDrsPds = AdvTxPd();

            String sStsCd = mRepOptions.ClyOffInfo.Status;

            foreach (Anx_Tax_Pd_Ast drPds in asDrsPds)
            {
                dAmt = drPds.Tot_Amt;
                // A challan without a date is treated as paid on the last day of the year, so it
                // falls in the fifth bucket.
                dtChln = (drPds.Chln_Dt.HasDate()) ? drPds.Chln_Dt : new DateTime(ConstantsYears.EYr, 3, 31);
                if (dtChln <= new DateTime(2008, 6, 15)) d1 += dAmt;
                else if (dtChln <= new DateTime(2008, 9, 15)) d2 += dAmt;
                else if (dtChln <= new DateTime(2008, 12, 15)) d3 += dAmt;
                else if (dtChln <= new DateTime(ConstantsYears.EYr, 3, 15)) d4 += dAmt;
                else if (dtChln <= new DateTime(ConstantsYears.EYr, 3, 31)) d5 += dAmt;
                else MessageBox.Show("Quarter Totals Not Added. \nWrong Advance Tax Date : " + dtChln);
            }

            // For non-LTO status the first bucket moves into the second, since that layout has no
            // first-quarter column.
            if (!Status.IsStatusTrue(sStsCd, "LTO"))
            {
                d2 += d1;
                d1 = 0;
            }

            return new double[] { d1, d2, d3, d4, d5 };
        }
        /// <summary>
        /// Keeps only challans with the advance tax fixed code.
        /// </summary>
        private Anx_Tax_Pd_Ast[] AdvTxPd()
        {
            List<Anx_Tax_Pd_Ast> lcTxchln = new List<Anx_Tax_Pd_Ast>();
            foreach (Anx_Tax_Pd_Ast chln in mRepOptions.Info_Chlln.TxChln)
            {
                if (chln.P_Fix_Cd == "009Chln_AdvNxt")
                {
                    lcTxchln.Add(chln);
                }
            }
            return lcTxchln.ToArray();
        }
        /// <summary>
        /// Rows follow the order of the ATC master parameters, not the order of pAtcs, and only the
        /// first entry for each code is used.
        /// </summary>
        internal void Prynt_Entries(Anx_AdvTx_Cal[] pAtcs, TaxAdvCal pAtc)
        {
            String sFixCd, sDesc;
            double dQ1, dQ2, dQ3, dQ4;

            AtcCollection atcsByFixCode = new AtcCollection(pAtcs);

            Parameter[] parrAtcPrms = MasterParams.Instance["ATC"];
            foreach (Parameter param in parrAtcPrms)
            {
                sFixCd = param.P_Fix_Cd;

                // Parameters without a fixed code cannot be looked up and are skipped.
                if (sFixCd == null) continue;

                AtcCollection mAtcs = atcsByFixCode[sFixCd];
                if (mAtcs.Count > 0)
                {
                    Anx_AdvTx_Cal mAtc = mAtcs[0];

                    sDesc = mAtc.C_Desc;
                    dQ1 = mAtc.C_Q1Amt;
                    dQ2 = mAtc.C_Q2Amt;
                    dQ3 = mAtc.C_Q3Amt;
                    dQ4 = mAtc.C_Q4Amt;

                    // The TDS entry is held back so ConstructContent can print it after the tax
                    // rows.
                    if (sFixCd == "ATC_TDS")
                    {
                        mTds = mAtc;
                    }
                    else
                    {
                        ArrngKol(sDesc, dQ1, dQ2, dQ3, dQ4);
                    }
                }
            }

            ArrngKol("Estimated Income", pAtc.mdQEstIncm[0], pAtc.mdQEstIncm[1], pAtc.mdQEstIncm[2], pAtc.mdQEstIncm[3]);
            // rr now points at the Estimated Income row; its amount cells get total mark B.
            if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
            {
                rr[1].TotalCell = RTotals.B;
                rr[2].TotalCell = RTotals.B;
                rr[3].TotalCell = RTotals.B;
                rr[4].TotalCell = RTotals.B;
            }
            else
            {
                rr[1].TotalCell = RTotals.B;
                rr[2].TotalCell = RTotals.B;
                rr[3].TotalCell = RTotals.B;
            }
        }
        /// <summary>
        /// Adds one row and leaves it in rr. Non-LTO rows drop dQ1, so a first-quarter value passed
        /// for them is not shown.
        /// </summary>
        private void ArrngKol(String sDesc, Double dQ1, Double dQ2, Double dQ3, Double dQ4)
        {
            if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
            {
                rValues = new string[] { sDesc, dQ1.Num2Pic(1), dQ2.Num2Pic(1), dQ3.Num2Pic(1), dQ4.Num2Pic(1) };
                rr = AddRowToTable(rValues, iTbl);
            }
            else
            {
                rValues = new string[] { sDesc, dQ2.Num2Pic(1), dQ3.Num2Pic(1), dQ4.Num2Pic(1) };
                rr = AddRowToTable(rValues, iTbl);
            }
        }
        /// <summary>
        /// Header row with borders on all sides; its column count must match the widths chosen in
        /// ConstructContent.
        /// </summary>
        private void AtcHdg()
        {
            if (Status.IsStatusTrue(mRepOptions.ClyOffInfo.Status, "LTO"))
            {
                rValues = new string[] { "P a r t i c u l a r s", "Pay By 15/06", "Pay By 15/09", "Pay By 15/12", "Pay By 15/03" };
            }
            else
            {
                rValues = new string[] { "P a r t i c u l a r s", "Pay By 15/09", "Pay By 15/12", "Pay By 15/03" };
            }
            rr = AddRowToTable(rValues, iTbl);
            rr.Borders = RBorders.All;
        }
    }	//	End of RepAdvTxCal
    #endregion

    #region --- RoAgrIncm, RepAgrIncm ---
    /// <summary>
    /// Carries the agricultural and AOP data for RepAgrAop.
    /// </summary>
    internal class RoAgrIncm : ReportOptionsBasic
    {
        private AgrAopInfo mInfo = null;

        public RoAgrIncm(Mst_Cly_Off pClientInfo, AgrAopInfo pInfo, bool pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.AGRINCMAOP, pDisplayReport)
        {
            mInfo = pInfo;
        }
        public AgrAopInfo Info
        {
            get
            {
                return mInfo;
            }
        }
    }
    #endregion
    #region --- RepAgrIncm ---
    internal class RepAgrAop : iTaxRLogic
    {
        private RoAgrIncm mRepOptions = null;

        internal RepAgrAop(RoAgrIncm pOptions)
            : base(pOptions)
        {
            mRepOptions = pOptions;
        }
        /// <summary>
        /// Builds no rows; it only stores final values.
        /// </summary>
        public override void DefineLogic()
        {
            constructContent();
        }
        internal void constructContent()
        {
            // Stores the first amount of the agricultural, AOP and Chapter VII records under three
            // fixed keys.
            SaveAsFinalValue("FnlOrg_AgrI", mRepOptions.Info.AgrIncm.M_Amt1);
            SaveAsFinalValue("FnlOrg_AOP", mRepOptions.Info.AopIncm.M_Amt1);
            SaveAsFinalValue("FnlOrg_ChptrVII", mRepOptions.Info.Chp7Incm.M_Amt1);
        }
    }	//	End of RepAgrIncm
    #endregion

    #region --- RoBp ---
    /// <summary>
    /// Carries business data and minor data; FnlVals is not set by the constructor and is assigned
    /// by the caller.
    /// </summary>
    internal class RoBp : ReportOptionsBasic
    {
        private BpInfo mInfo = null;
        private MinorInfo mMinorInfo = null;
        private Anx_Fnl_Vals[] mFnlVals = null;

        public RoBp(Mst_Cly_Off pClientInfo, BpInfo pInfo, MinorInfo pMinorInfo, Boolean pDisplayReport)
            : base(pClientInfo, BrileNex.Apps0809.Data.eModules.BUSINESSOTHERPROF, pDisplayReport)
        {
            mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }
        public BpInfo Info
        {
            get
            {
                return mInfo;
            }
        }
        public MinorInfo MinorInfo
        {
            get
            {
                return mMinorInfo;
            }
        }
        public Anx_Fnl_Vals[] FnlVals
        {
            get
            {
                return mFnlVals;
            }
            set
            {
                mFnlVals = value;
            }
        }
    }
    #endregion
    #region --- Bp_Dcs ---
    /// <summary>
    /// Places deduction rows into eight fixed slots: 0 for 0303_35A, 1 for 0303_35AB, 2 for
    /// 0303_35D, 3 for 0303_35DDA, 6 for 0303_40b and 7 for 0303_Int2P; slots 4 and 5 are not
    /// written here. The totals are public for the report to read.
    /// </summary>
    class Bp_Dcs
    {
        private Anx_BP_Mn drM = null;
        private Anx_BP_Othr[] dvO = null;

        private Dictionary<string, ParamSlab> htPSlabs = new Dictionary<string, ParamSlab>();

        public Double dDcsAddTot, dDcsDedTot, dDcs40b, dDcs40bPd;
        public string[] asFixCd, asHd_Actl, asHd_Cal1, asHd_Cal2, asHd_Cal3;
        public Double[] adAmt_Actl, adAmt_Cal, adAmt_CapEmplyd;
        public Double dCal2_AmoPrlExp, dAmt2Amrts, dAmtAmrts_Lwr;

        /// <summary>
        /// All arrays start with eight empty or zero slots, so unused slots show as blanks and
        /// zeros.
        /// </summary>
        public Bp_Dcs(Anx_BP_Mn pBpMn, Dictionary<string, ParamSlab> pSlabs)
        {
            drM = pBpMn;
            dvO = pBpMn.Dcs;
            htPSlabs = pSlabs;
            asFixCd = new string[] { "", "", "", "", "", "", "", "" };
            asHd_Actl = new string[] { "", "", "", "", "", "", "", "" };
            asHd_Cal1 = new string[] { "", "", "", "", "", "", "", "" };
            asHd_Cal2 = new string[] { "", "", "", "", "", "", "", "" };
            asHd_Cal3 = new string[] { "", "", "", "", "", "", "", "" };
            adAmt_Actl = new Double[8];
            adAmt_Cal = new Double[8];
            adAmt_CapEmplyd = new Double[8];
            dDcsAddTot = 0;
            dDcsDedTot = 0;
            dDcs40b = 0;
            dDcs40bPd = 0;
            dCal2_AmoPrlExp = 0;
            dAmt2Amrts = 0;
            Wrkg_Dcs();
        }
        /// <summary>
        /// A second row with the same code overwrites its slot, while the totals keep adding both
        /// rows.
        /// </summary>
        private void Wrkg_Dcs()
        {
            string sFixCd;
            foreach (Anx_BP_Othr drO in dvO)
            {
                sFixCd = drO.P_Fix_Cd;
                switch (sFixCd)
                {
                    case "0303_35A":
                    case "0303_35AB":
                    case "0303_35DDA":
                        Wrkg_CrKhVrs(drO);
                        break;
                    case "0303_35D":
                        Wrkg_AmoPrlExp(drO);
                        break;
                    case "0303_Int2P":
                        Wrkg_Int2Prtnr(drO);
                        break;
                    case "0303_40b":
                        asHd_Actl[6] = drO.O_Desc;
                        adAmt_Actl[6] = drO.O_Amt1;
                        adAmt_CapEmplyd[6] = drO.O_Amt2;
                        asFixCd[6] = drO.P_Fix_Cd;
                        dDcs40b += drO.O_Amt1;
                        dDcs40bPd += drO.O_Amt2;
                        break;
                    // Codes not listed add their first amount to the addition total only, with no
                    // slot.
                    default:
                        dDcsAddTot += drO.O_Amt1;
                        break;
                }
            }
        }
        /// <summary>
        /// The base is O_Amt1 for 35DDA and O_Amt2 for the other codes, and it is divided by the
        /// slab value, e.g. 50000 with slab 5 gives 10000.
        /// </summary>
        private void Wrkg_CrKhVrs(Anx_BP_Othr drO)
        {
            Int32 k = 0;
            double d1 = 0, d3;
            String str = "";

            d1 = (drO.P_Fix_Cd == "0303_35DDA") ? drO.O_Amt1 : drO.O_Amt2;

            if (drO.P_Fix_Cd == "0303_35A")
            {
                k = 0;
                str = "BpDcs_35A";
            }
            else if (drO.P_Fix_Cd == "0303_35AB")
            {
                k = 1;
                // The slab key for 35AB depends on O_Amt3 being 3.
                str = (drO.O_Amt3 == 3) ? "BpDcs_35AB1" : "BpDcs_35AB2";
            }
            else if (drO.P_Fix_Cd == "0303_35DDA")
            {
                k = 3;
                str = "BpDcs_35DDA";
            }

            asFixCd[k] = drO.P_Fix_Cd;
            // The dictionary indexer throws if the slab key is missing from the table passed in.
            d3 = htPSlabs[str].DblValue;
            adAmt_Actl[k] = drO.O_Amt1;
            asHd_Actl[k] = drO.O_Desc;
            asHd_Cal1[k] = "1/" + d3 + " of the Amount";
            adAmt_Cal[k] = FormatHelper.Rounding(d1 / d3, 0);
            adAmt_CapEmplyd[k] = d1;
            dDcsAddTot += adAmt_Actl[k];
            dDcsDedTot += adAmt_Cal[k];
        }
        /// <summary>
        /// O_Amt2 equal to 2 selects slabs 35D1 and 35D3; any other value selects 35D2 and 35D4.
        /// </summary>
        private void Wrkg_AmoPrlExp(Anx_BP_Othr drO)
        {
            Int32 j = 2;
            Double d1, d2;
            Double dcs1 = htPSlabs["BpDcs_35D1"].DblValue;
            Double dcs2 = htPSlabs["BpDcs_35D2"].DblValue;
            Double dcs3 = htPSlabs["BpDcs_35D3"].DblValue;
            Double dcs4 = htPSlabs["BpDcs_35D4"].DblValue;
            d2 = (drO.O_Amt2 == 2) ? dcs1 : dcs2;
            adAmt_Actl[j] = drO.O_Amt1;
            adAmt_CapEmplyd[j] = drO.O_Amt3;
            asHd_Actl[j] = drO.O_Desc;
            // Percentage of capital employed (O_Amt3), e.g. 5% of 200000 gives 10000.
            adAmt_Cal[j] = FormatHelper.Rounding((d2 * (adAmt_CapEmplyd[j])) / 100, 0);
            asHd_Cal1[j] = d2 + "% of Capital Employed";
            asHd_Cal2[j] = "Lower of " + d2 + "% & Actual Amount";
            // The smaller of the actual amount and the percentage figure is the amount taken
            // forward.
            dAmtAmrts_Lwr = Math.Min(adAmt_Actl[j], adAmt_Cal[j]);
            d2 = (drO.O_Amt2 == 2) ? dcs3 : dcs4;
            // That smaller amount is divided by the second slab value, e.g. 10000 with slab 10
            // gives 1000, which is added to the deduction total.
            d1 = FormatHelper.Rounding(dAmtAmrts_Lwr / d2, 0);
            asHd_Cal3[j] = d2.ToString() + "% of above Amount";
            dAmt2Amrts = drO.O_Amt1;
            dCal2_AmoPrlExp = d1;
            asFixCd[j] = drO.P_Fix_Cd;
            dDcsAddTot += adAmt_Actl[j];
            dDcsDedTot += d1;
        }
        /// <summary>
        /// Scales the actual amount by the I2P slab over O_Amt2 and caps the result at the actual
        /// amount.
        /// </summary>
        private void Wrkg_Int2Prtnr(Anx_BP_Othr drO)
        {
            Int32 l = 7;
            Double d, d2;
            Double dcsI2P = htPSlabs["BpDcs_I2P"].DblValue;
            adAmt_Actl[l] = drO.O_Amt1;
            d2 = drO.O_Amt2;
            adAmt_CapEmplyd[l] = 0;
            asHd_Actl[l] = drO.O_Desc;

            // This is a double division, so a zero O_Amt2 does not throw; a positive amount gives
            // infinity and the cap then keeps the actual amount.
            d = FormatHelper.Rounding(((adAmt_Actl[l]) * dcsI2P) / d2, 0);
            adAmt_Cal[l] = Math.Min(d, adAmt_Actl[l]);
            asFixCd[l] = drO.P_Fix_Cd;
            dDcsAddTot += adAmt_Actl[l];
            dDcsDedTot += adAmt_Cal[l];
        }
    }	//	End of Bp_Dcs
    #endregion
}
