/*
 * Moves one client's records from the older data classes (cyraVel/cs_Fa Library0708) into the
 * newer ITax0809 and Fa0809 classes. It converts each record type through MigrationBuilder and
 * saves it through the service, row manager or executor given to the constructor. Execute fixes
 * the order: Migrt_ClyOff saves the main client record first and stores the new customer id, and
 * every later step stamps that id onto its rows. The fixed-asset steps run last as a chain. Group
 * migration returns an old-to-new group id map, account migration consumes it and returns an
 * old-to-new account code map, and transaction migration consumes that.
 */
using System;
using System.Collections.Generic;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Data;
using tattva2.sql;
using cs_Fa.Library0708;
using cyraVel.Library0708;
using compuTax.Reports0708.old;
using log4net;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Services;
using BrileNex.Fa0809.Services;
using BrileNex.Fa0809.Data;

namespace BrileNex.ITax0809.Services
{
    /// <summary>
    /// Each instance handles one client pair taken from a ReqSsnObjs. Execute is meant to run once,
    /// since each step deletes or saves rows keyed by the customer id it produces.
    /// </summary>
    class MigrtnClyExe
    {
        /// <summary>
        /// Target-side common data; its ClyM_Grp list is the set of new groups that old group codes
        /// are matched against.
        /// </summary>
        private BrileNex.ITax0809.Data.MigrationItCmmnInfo mNewCmnInfo = null;
        /// <summary>
        /// Source records for the client being migrated; every Migrt_ step reads from here.
        /// </summary>
        private cs_Fa.Library0708.MigrationItInfo mOldClyData = null;
        private iExecutor exe = null;
        private SrvITaxDb mITax = null;
        private SrvcFaDb mFa = null;
        /// <summary>
        /// Stays -1 until Migrt_ClyOff stores the id returned by ClientSave; every step after it
        /// depends on this value.
        /// </summary>
        private long mNewCustId = -1;

        /// <summary>
        /// Member1 of the pair is the new common info and Member2 is the old client data; both are
        /// kept by reference.
        /// </summary>
        public MigrtnClyExe(SrvITaxDb pITax, SrvcFaDb pFa, iExecutor pExe,
            ReqSsnObjs<BrileNex.ITax0809.Data.MigrationItCmmnInfo, cs_Fa.Library0708.MigrationItInfo> obj)
        {
            this.mITax = pITax;
            this.mFa = pFa;
            this.exe = pExe;
            this.mNewCmnInfo = obj.Member1;
            this.mOldClyData = obj.Member2;
        }

        /// <summary>
        /// Read by every step after Migrt_ClyOff to stamp the new customer id onto migrated rows.
        /// </summary>
        public long NewClientId
        {
            get
            {
                return this.mNewCustId;
            }
        }

        /// <summary>
        /// Migrt_ClyOff must run first because it creates the customer id. The last three calls are
        /// chained through id maps, so groups must be inserted before accounts, and accounts before
        /// transactions.
        /// </summary>
        public void Execute()
        {
            this.Migrt_ClyOff();
            this.Migrt_ClyGi();
            this.Migrt_HpSop();
            this.Migrt_BpDprctn();
            this.Migrt_PtnrBenf_Dtls();
            this.Migrt_CgNxtYr();
            this.Migrt_IfosNSc();
            this.Migrt_AnxNotes();
            this.Migrt_ChllnNxtYr();
            this.Migrt_UnabsLoss();
            this.Migrt_SrvcTxMst();
            this.Migrt_FbtNxtYr();
            this.Migrt_ClyMisc();
            Dictionary<long, long> lotGrp = this.Migrt_ClyGrps();
            Dictionary<long, long> lotAcc = this.Migrt_ClyAccs(lotGrp);
            this.Migrt_ClyTrans(lotAcc);
        }

        #region MainTableMigration

        /// <summary>
        /// Builds the new main client record from the old one plus its return, misc, personal and
        /// note sub-records, and resolves group and category ids by group code. It then saves the
        /// record through ClientSave, whose return value becomes the customer id.
        /// </summary>
        private void Migrt_ClyOff()
        {
            // 01. Client Group+Category
            Dictionary<string, BrileNex.ITax0809.Data.Mst_Cly_Group> dicGrp = new Dictionary<string, BrileNex.ITax0809.Data.Mst_Cly_Group>();
            // Indexes the new groups by Grp_Code; if a code appears twice, the later group wins.
            foreach(BrileNex.ITax0809.Data.Mst_Cly_Group group in mNewCmnInfo.ClyM_Grp)
                dicGrp[group.Grp_Code] = group;
            
            IMigrateType<cyraVel.Library0708.Mst_Cly_Off, BrileNex.ITax0809.Data.Mst_Cly_Off> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Off, BrileNex.ITax0809.Data.Mst_Cly_Off>();
            // The null second argument to Migrate is passed the same way by every conversion in
            // this class.
            BrileNex.ITax0809.Data.Mst_Cly_Off clyOff = mgrt1.Migrate(this.mOldClyData.ClyM_Data, null);

            // 03. Cly Return
            clyOff.ClyReturn = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Ret, BrileNex.ITax0809.Data.Mst_Cly_Ret>().
                Migrate(this.mOldClyData.ClyM_Data.ClyReturn, null);
            // The old return due month is carried into a fixed year. Month 10 becomes 9 with 30
            // days, and any other month gets 31 days, so month 7 gives day 31.
            int month = (this.mOldClyData.ClyM_Data.ClyReturn.R_DueDt.Month == 10 ? 9 : this.mOldClyData.ClyM_Data.ClyReturn.R_DueDt.Month);
            month = (month == 0 ? 7 : month);
            int days = (month == 9 ? 30 : 31);

            // A month with fewer than 31 days, such as 4 or 11, makes the DateTime constructor
            // throw. The catch then falls back to month 7, day 31 of the same year.
            try
            {
                clyOff.ClyReturn.R_DueDt = new DateTime(2008, month, days);
            }
            catch { clyOff.ClyReturn.R_DueDt = new DateTime(2008, 7, 31); }
            // The assessed and both Fbt due dates are all copied from the one computed return due
            // date.
            clyOff.ClyReturn.A_DueDt = clyOff.ClyReturn.R_DueDt;
            clyOff.ClyReturn.Fbt_R_DueDt = clyOff.ClyReturn.R_DueDt;
            clyOff.ClyReturn.Fbt_A_DueDt = clyOff.ClyReturn.Fbt_R_DueDt;
            clyOff.ClyReturn.First_Assmt = 1;

            // 04. Cly Misc.
            clyOff.ClyMisc = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Misc, BrileNex.ITax0809.Data.Mst_Cly_Misc>().
                Migrate(this.mOldClyData.ClyM_Data.ClyMisc, null);
            // Clears the receipt, refund, filing and revision details brought over from the old
            // misc record, using UtilsDate.DateBad for dates and empty strings for text.
            clyOff.ClyMisc.Dtls_Given_Dt = UtilsDate.DateBad;
            clyOff.ClyMisc.Rfnd_Rcvd_Amt = 0;
            clyOff.ClyMisc.Rfnd_Rcvd_Dt = UtilsDate.DateBad;
            clyOff.ClyMisc.Ret_Rcpt_No = "";
            clyOff.ClyMisc.Ret_Rcpt_Dt = UtilsDate.DateBad;
            clyOff.ClyMisc.Ret_Sectn = "";
            clyOff.ClyMisc.Ret_Filed_Ward = "";
            clyOff.ClyMisc.Rvsd_Rcpt_No = "";
            clyOff.ClyMisc.Rvsd_Rcpt_Dt = UtilsDate.DateBad;

            // 04. Cly Personal.
            clyOff.ClyPersonal = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Prsnl, BrileNex.ITax0809.Data.Mst_Cly_Prsnl>().
                Migrate(this.mOldClyData.ClyM_Data.ClyPersonal, null);

            // 05. Cly AO
            clyOff.ClyAo = new BrileNex.ITax0809.Data.Mst_Cly_AO();
            // The AO records start empty, while the notes here come from ClyM_AnxNotes;
            // Migrt_AnxNotes later handles the separate AnxNotes list.
            clyOff.ClyAoN = new BrileNex.ITax0809.Data.Mst_Cly_AoN();
            clyOff.AnxNotes = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Notes, BrileNex.ITax0809.Data.Anx_Notes>().
                Migrate(this.mOldClyData.ClyM_AnxNotes, null);

            // 06. Cly Grp+Cat
            BrileNex.ITax0809.Data.Mst_Cly_Group clyGrp = null;
            // Grp_Id is -1 when the old client has no group or its code is not among the new
            // groups.
            if (this.mOldClyData.ClyM_Grp != null && dicGrp.TryGetValue(this.mOldClyData.ClyM_Grp.Grp_Code, out clyGrp))
            {
                clyOff.Grp_Id = clyGrp.Grp_Id;
            }
            else
            {
                clyOff.Grp_Id = -1;
            }

            List<BrileNex.ITax0809.Data.Mst_Cly_Category> lot = new List<BrileNex.ITax0809.Data.Mst_Cly_Category>();
            // Only category codes that match a new group produce a category row; unmatched codes
            // are dropped silently.
            foreach (cyraVel.Library0708.Mst_Cly_Group group in this.mOldClyData.ClyM_Categ)
            {
                clyGrp = null;
                if (dicGrp.TryGetValue(group.Grp_Code, out clyGrp))
                {
                    lot.Add(new BrileNex.ITax0809.Data.Mst_Cly_Category(-1, clyGrp.Grp_Id));
                }
            }
            clyOff.ClyCatgry = lot.ToArray();

            #region Save-To-Database

            // The -1 passed with the record is the request id used alongside it; the value
            // returned here is the new customer id.
            this.mNewCustId = mITax.ClientSave(this.exe, new ReqSsnObj<BrileNex.ITax0809.Data.Mst_Cly_Off>(-1, clyOff));

            #endregion Save-To-Database
        }

        /// <summary>
        /// Converts the general-info rows and saves them as one GiClyInfo. Rows with Gi_Code "BK"
        /// have two text fields rewritten into the codes "1" and "2".
        /// </summary>
        private void Migrt_ClyGi()
        {
            List<BrileNex.ITax0809.Data.Mst_Cly_Gi> lotGi = new List<BrileNex.ITax0809.Data.Mst_Cly_Gi>();
            IMigrateType<cyraVel.Library0708.Mst_Cly_Gi, BrileNex.ITax0809.Data.Mst_Cly_Gi> mgrt =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Gi, BrileNex.ITax0809.Data.Mst_Cly_Gi>();

            foreach (cyraVel.Library0708.Mst_Cly_Gi gi in this.mOldClyData.ClyM_Gi)
            {
                BrileNex.ITax0809.Data.Mst_Cly_Gi giNew = mgrt.Migrate(gi, null);
                giNew.Cust_Id = NewClientId;
                if (giNew.Gi_Code.Equals("BK"))
                {
                    // Str5 becomes "2" when it starts with y or Y, for example "Yes", and "1"
                    // otherwise, including when it is empty. Str3 follows the same rule on a
                    // leading c or C.
                    giNew.Str5 = giNew.Str5.HasContent() && giNew.Str5.ToLower().Substring(0, 1).Equals("y") ? "2" : "1";
                    giNew.Str3 = giNew.Str3.HasContent() && giNew.Str3.ToLower().Substring(0, 1).Equals("c") ? "2" : "1";
                }
                lotGi.Add(giNew);
            }

            sLogger.Debug("  ...Saving MstGi :: [Id." + NewClientId + "], " + lotGi.Count);
            if (lotGi.Count > 0)
            {
                GiClyInfo gi_info = new GiClyInfo();
                gi_info.CustId = this.NewClientId;
                gi_info.GiMn = lotGi.ToArray();

                // Any exception from GenInfoSave is caught and ignored, so the remaining steps
                // still run.
                try
                {
                    this.mITax.GenInfoSave(this.exe, gi_info);
                }
                catch { }
            }

        }

        /// <summary>
        /// Converts each old Hp_SopMn row, stamps the customer id and saves them together; nothing
        /// is saved when there are no rows.
        /// </summary>
        private void Migrt_HpSop()
        {
            List<BrileNex.ITax0809.Data.Anx_Hp_Mn> lotHps = new List<BrileNex.ITax0809.Data.Anx_Hp_Mn>();
            IMigrateType<cyraVel.Library0708.Anx_Hp_Mn, BrileNex.ITax0809.Data.Anx_Hp_Mn> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Hp_Mn, BrileNex.ITax0809.Data.Anx_Hp_Mn>();
            foreach (cyraVel.Library0708.Anx_Hp_Mn hps in mOldClyData.Hp_SopMn)
            {
                BrileNex.ITax0809.Data.Anx_Hp_Mn hps_new = mgrt1.Migrate(hps, null);
                hps_new.Cust_Id = NewClientId;
                lotHps.Add(hps_new);
            }

            sLogger.Debug("  *** Hp.Sz:" + lotHps.Count);
            if (lotHps.Count > 0)
            {
                BrileNex.ITax0809.Data.HpInfo hps_info = new BrileNex.ITax0809.Data.HpInfo(1);
                hps_info.CustId = this.NewClientId;
                hps_info.HpsMn = lotHps.ToArray();
                mITax.HpSop_Save(this.exe, hps_info);
            }
        }

        /// <summary>
        /// Wraps the old business rows and their depreciation rows in an old-format BpInfo, then
        /// lets DprBlkCalcultn choose which business and depreciation rows to carry forward.
        /// </summary>
        private void Migrt_BpDprctn()
        {
            cyraVel.Library0708.BpInfo lotBp = new cyraVel.Library0708.BpInfo();
            lotBp.BpsMn = mOldClyData.BpMn;
            lotBp.AddDpr(mOldClyData.BpDprMn, mOldClyData.BpDprOthr);
            DprBlkCalcultn dprBlk = new DprBlkCalcultn(lotBp);

            List<BrileNex.ITax0809.Data.Anx_BP_Mn> lotBp_new = new List<BrileNex.ITax0809.Data.Anx_BP_Mn>();
            // New business rows are built by hand and keep only the counter, name and
            // other-heading fields.
            foreach (cyraVel.Library0708.Anx_BP_Mn bp in dprBlk.BpMn2Save)
            {
                BrileNex.ITax0809.Data.Anx_BP_Mn bp_new = new BrileNex.ITax0809.Data.Anx_BP_Mn();
                bp_new.Cust_Id = this.NewClientId;
                bp_new.Co_Ctr = bp.Co_Ctr;
                bp_new.Co_Name = bp.Co_Name;
                bp_new.Othr_Hdg = bp.Othr_Hdg;
                lotBp_new.Add(bp_new);
            }

            List<BrileNex.ITax0809.Data.Anx_Bp_Dpr_Mn> lotBpDpr_new = new List<BrileNex.ITax0809.Data.Anx_Bp_Dpr_Mn>();
            // Depreciation rows keep their block, counter, name, opening value and rate, and stay
            // linked to their business row through Co_Ctr.
            foreach (cyraVel.Library0708.Anx_Bp_Dpr_Mn bp in dprBlk.DprMn2Save)
            {
                BrileNex.ITax0809.Data.Anx_Bp_Dpr_Mn bp_new = new BrileNex.ITax0809.Data.Anx_Bp_Dpr_Mn();
                bp_new.Cust_Id = this.NewClientId;
                bp_new.Co_Ctr = bp.Co_Ctr;
                bp_new.Block_No = bp.Block_No;
                bp_new.Dpr_Ctr = bp.Dpr_Ctr;
                bp_new.Dpr_Name = bp.Dpr_Name;
                bp_new.Dpr_Opng = bp.Dpr_Opng;
                bp_new.Dpr_Rate = bp.Dpr_Rate;
                lotBpDpr_new.Add(bp_new);
            }

            sLogger.Debug("  *** Bp.Sz:"+lotBp_new.Count+", DprSz:"+lotBpDpr_new.Count + ", old.bp." + dprBlk.BpMn2Save.Count+", dpr.old:"+dprBlk.DprMn2Save.Count +", toProcess:"+mOldClyData.BpMn.Length);
            // The depreciation rows are saved only when at least one business row exists, and the
            // other-depreciation list is always sent empty.
            if (lotBp_new.Count > 0)
            {
                BrileNex.ITax0809.Data.BpInfo bp_info = new BrileNex.ITax0809.Data.BpInfo();
                bp_info.CustId = this.NewClientId;
                bp_info.BpsMn = lotBp_new.ToArray();
                bp_info.AddDpr(lotBpDpr_new.ToArray(), new BrileNex.ITax0809.Data.Anx_Bp_Dpr_Othr[0]);
                mITax.BpSave(this.exe, bp_info);
            }
        }

        /// <summary>
        /// Converts partner/beneficiary rows with their profit, interest and salary amounts reset
        /// to zero before saving.
        /// </summary>
        private void Migrt_PtnrBenf_Dtls()
        {
            List<BrileNex.ITax0809.Data.Anx_Ptnr_Benf_Mn> lotPb = new List<BrileNex.ITax0809.Data.Anx_Ptnr_Benf_Mn>();
            IMigrateType<cyraVel.Library0708.Anx_Ptnr_Benf_Mn, BrileNex.ITax0809.Data.Anx_Ptnr_Benf_Mn> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Ptnr_Benf_Mn, BrileNex.ITax0809.Data.Anx_Ptnr_Benf_Mn>();
            foreach (cyraVel.Library0708.Anx_Ptnr_Benf_Mn pb in mOldClyData.BpPbMn)
            {
                BrileNex.ITax0809.Data.Anx_Ptnr_Benf_Mn hps_new = null;
                hps_new = mgrt1.Migrate(pb, null);
                hps_new.Cust_Id = NewClientId;
                hps_new.Prof_Amt = 0;
                hps_new.Int_Amt = 0;
                hps_new.Sal_Rem_Amt = 0;
                lotPb.Add(hps_new);
            }

            sLogger.Debug("  *** Prtnr/Benf.Sz:" + lotPb.Count);
            if (lotPb.Count > 0)
            {
                BrileNex.ITax0809.Data.PtnrBInfo pb_info = new BrileNex.ITax0809.Data.PtnrBInfo();
                pb_info.CustId = this.NewClientId;
                pb_info.PbdMn = lotPb.ToArray();
                mITax.PtnrBSave(this.exe, pb_info);
            }
        }

        /// <summary>
        /// Converts both the main and the other capital-gain rows with Year_CN set to 1. The other
        /// rows are attached to the main set, so they are saved only when at least one main row
        /// exists.
        /// </summary>
        private void Migrt_CgNxtYr()
        {
            List<BrileNex.ITax0809.Data.Anx_Cg_Mn> lotCg = new List<BrileNex.ITax0809.Data.Anx_Cg_Mn>();
            IMigrateType<cyraVel.Library0708.Anx_Cg_Mn, BrileNex.ITax0809.Data.Anx_Cg_Mn> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Cg_Mn, BrileNex.ITax0809.Data.Anx_Cg_Mn>();
            foreach (cyraVel.Library0708.Anx_Cg_Mn cg in mOldClyData.CgMn)
            {
                BrileNex.ITax0809.Data.Anx_Cg_Mn cg_new = mgrt1.Migrate(cg, null);
                cg_new.Cust_Id = this.NewClientId;
                cg_new.Year_CN = 1;
                lotCg.Add(cg_new);
            }

            List<BrileNex.ITax0809.Data.Anx_Cg_Othr> lotCgOthr = new List<BrileNex.ITax0809.Data.Anx_Cg_Othr>();
            IMigrateType<cyraVel.Library0708.Anx_Cg_Othr, BrileNex.ITax0809.Data.Anx_Cg_Othr> mgrt2 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Cg_Othr, BrileNex.ITax0809.Data.Anx_Cg_Othr>();
            foreach (cyraVel.Library0708.Anx_Cg_Othr cgoth in mOldClyData.CgOthr)
            {
                BrileNex.ITax0809.Data.Anx_Cg_Othr cgothr_new = mgrt2.Migrate(cgoth, null);
                cgothr_new.Cust_Id = this.NewClientId;
                cgothr_new.Year_CN = 1;
                lotCgOthr.Add(cgothr_new);
            }

            sLogger.Debug("  *** Cg.Nxt.Yr:" + lotCg.Count);
            if (lotCg.Count > 0)
            {
                BrileNex.ITax0809.Data.CgInfo cg_info = new BrileNex.ITax0809.Data.CgInfo(1);
                cg_info.CustId = NewClientId;
                cg_info.MainItems = lotCg.ToArray();
                cg_info.SetOtherItems(lotCgOthr.ToArray());
                mITax.CgSave(this.exe, cg_info);
            }
        }

        /// <summary>
        /// Every converted Ifos row gets the fixed prefix code "051NscAcc" and a zero Os_Amt.
        /// </summary>
        private void Migrt_IfosNSc()
        {
            List<BrileNex.ITax0809.Data.Anx_Ifos_Mn> lotNsc = new List<BrileNex.ITax0809.Data.Anx_Ifos_Mn>();
            IMigrateType<cyraVel.Library0708.Anx_Ifos_Mn, BrileNex.ITax0809.Data.Anx_Ifos_Mn> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Ifos_Mn, BrileNex.ITax0809.Data.Anx_Ifos_Mn>();
            foreach (cyraVel.Library0708.Anx_Ifos_Mn nsc in mOldClyData.Ifos)
            {
                BrileNex.ITax0809.Data.Anx_Ifos_Mn nsc_new = mgrt1.Migrate(nsc, null);
                nsc_new.Cust_Id = NewClientId;
                nsc_new.P_Fix_Cd = "051NscAcc";
                nsc_new.Os_Amt = 0;
                lotNsc.Add(nsc_new);
            }

            sLogger.Debug("  *** Ifos.Nsc.Sz:" + lotNsc.Count);
            if (lotNsc.Count > 0)
            {
                BrileNex.ITax0809.Data.IfosInfo ifos_info = new BrileNex.ITax0809.Data.IfosInfo();
                ifos_info.CustId = NewClientId;
                ifos_info.IfosMn = lotNsc.ToArray();
                mITax.IfosSave(this.exe, ifos_info);
            }
        }

        /// <summary>
        /// Uses the row manager directly instead of a service save method.
        /// </summary>
        private void Migrt_AnxNotes()
        {
            List<BrileNex.ITax0809.Data.Anx_Notes> lotNsc = new List<BrileNex.ITax0809.Data.Anx_Notes>();
            IMigrateType<cyraVel.Library0708.Anx_Notes, BrileNex.ITax0809.Data.Anx_Notes> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Notes, BrileNex.ITax0809.Data.Anx_Notes>();
            foreach (cyraVel.Library0708.Anx_Notes nsc in mOldClyData.AnxNotes)
            {
                BrileNex.ITax0809.Data.Anx_Notes nsc_new = mgrt1.Migrate(nsc, null);
                nsc_new.Cust_Id = NewClientId;
                lotNsc.Add(nsc_new);
            }

            sLogger.Debug("  *** Anx.Notes.Sz:" + lotNsc.Count);
            if (lotNsc.Count > 0)
            {
                // The same array goes to Delete and then Insert, so rows that Delete matches are
                // replaced rather than added a second time.
                exe.RowMgr.Delete<BrileNex.ITax0809.Data.Anx_Notes>(lotNsc.ToArray());
                exe.RowMgr.Insert<BrileNex.ITax0809.Data.Anx_Notes>(lotNsc.ToArray());
            }
        }

        /// <summary>
        /// Converts the challan rows and remaps two prefix codes. Any other code keeps its
        /// converted value and module.
        /// </summary>
        private void Migrt_ChllnNxtYr()
        {
            List<BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast> lotTaxPd = new List<BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast>();
            IMigrateType<cyraVel.Library0708.Anx_Tax_Pd_Ast, BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Anx_Tax_Pd_Ast, BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast>();
            foreach (cyraVel.Library0708.Anx_Tax_Pd_Ast chln in mOldClyData.Chllns)
            {
                BrileNex.ITax0809.Data.Anx_Tax_Pd_Ast chln_new = mgrt1.Migrate(chln, null);
                chln_new.Cust_Id = NewClientId;
                // The check reads the old row's code. "009Chln_AdvNxt" becomes module 1 with
                // "082_AdvTax", and "FbtChln_FbtNxt" becomes module 3 with "FbtChln_FbtCur".
                if (chln.P_Fix_Cd.Equals("009Chln_AdvNxt"))
                {
                    chln_new.Module = 1;
                    chln_new.P_Fix_Cd = "082_AdvTax";
                }
                else if (chln.P_Fix_Cd.Equals("FbtChln_FbtNxt"))
                {
                    chln_new.Module = 3;
                    chln_new.P_Fix_Cd = "FbtChln_FbtCur";
                }

                lotTaxPd.Add(chln_new);
            }

            sLogger.Debug("  *** Challan.Sz:" + lotTaxPd.Count+", old.chln."+mOldClyData.Chllns.Length);
            if (lotTaxPd.Count > 0)
            {
                BrileNex.ITax0809.Data.ChllnInfo chln_info = new BrileNex.ITax0809.Data.ChllnInfo();
                chln_info.CustId = NewClientId;
                chln_info.Chlln_Module = 0;
                chln_info.TxChln = lotTaxPd.ToArray();
                // As with general info, a failing challan save is caught and ignored so migration
                // continues.
                try
                {
                    mITax.ChllnSave(this.exe, chln_info);
                }
                catch { }
            }
        }

        /// <summary>
        /// Rebuilds the unabsorbed-loss table over nine year rows and nine loss columns. Claimed
        /// set-off totals are consumed against the oldest rows first, and only rows with a
        /// remaining positive sum are saved.
        /// </summary>
        private void Migrt_UnabsLoss()
        {
            // Holds the claimed total per column; index 8 is never assigned, so it stays 0.
            double[] ttl = new double[9]; 
            double[,] ual = new double[9,9];
            // Holds the return due date and filed date for each year row.
            DateTime[,] rHdg = new DateTime[9,2] {{new DateTime(), new DateTime()}, {new DateTime(),new DateTime()},
                {new DateTime(),new DateTime()}, {new DateTime(),new DateTime()}, {new DateTime(),new DateTime()}, {new DateTime(),new DateTime()},
                {new DateTime(),new DateTime()}, {new DateTime(),new DateTime()}, {new DateTime(),new DateTime()}};

            // Maps each final-value key to its amount; a repeated key keeps the last amount.
            Dictionary<string, double> dicFv = new Dictionary<string, double>();
            foreach (cyraVel.Library0708.Anx_Fnl_Vals fv in mOldClyData.FnlVals)
            {
                dicFv[fv.Kiy] = fv.Amt;
            }

            ttl[0] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Hp");
            ttl[1] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_SpecI");
            ttl[2] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Bp");
            ttl[3] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Dpr");
            ttl[4] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_St");
            ttl[5] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Lt");
            ttl[6] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Os");
            ttl[7] = TaxUtils.Pick1StoredFnlValue(dicFv, "Clmd_UL_Mat");

            // Row 8 holds the current year's losses, taken from the final values rather than from
            // the old loss rows.
            ual[8, 0] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Hp");
            ual[8, 1] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Spc");
            ual[8, 2] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Bp");
            ual[8, 3] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_Cur_DprCfd");
            ual[8, 4] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_St");
            ual[8, 5] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Lt");
            ual[8, 6] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Os");
            ual[8, 7] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurYrMatCr");
            ual[8, 8] = TaxUtils.Pick1StoredFnlValue(dicFv, "SI_CurLoss_Hr");

            foreach(cyraVel.Library0708.Anx_UAL_Mn ual_mn in mOldClyData.UnAbsL)
            {
                // Maps an assessment year onto a row so that ConstantsYears.PYr lands on row 8,
                // PYr - 1 on row 7, and so on. A year outside that nine-row window indexes outside
                // the array.
                int rx = ual_mn.Ass_Yr - ConstantsYears.PYr + 8;
                ual[rx, 0] = ual_mn.Hp_L;
                ual[rx, 1] = ual_mn.Spec_L;
                ual[rx, 2] = ual_mn.Busns_L;
                ual[rx, 3] = ual_mn.Dprctn_L;
                ual[rx, 4] = ual_mn.S_Term_L;
                ual[rx, 5] = ual_mn.L_Term_L;
                ual[rx, 6] = ual_mn.Ifos_L;
                ual[rx, 7] = ual_mn.Mat_Cr;
                rHdg[rx,0] = ual_mn.Rtrn_Due_Dt;
                rHdg[rx,1] = ual_mn.Rtrn_Filed_Dt;
            }

            // Only rows 0 to 7 are reduced, so the current-year row 8 is never consumed. Example:
            // with a claim of 500 in a column, row 0 holding 300 and row 1 holding 400, row 0
            // drops to 0, the claim drops to 200, and row 1 ends at 200.
            for (int rx = 0; rx < 8; rx++)
            {
                for (int cs = 0; cs < 9; cs++)
                {
                    if (ttl[cs] > 0)
                    {
                        double v_tmp = Math.Min(ttl[cs], ual[rx, cs]);
                        ual[rx, cs] -= v_tmp;
                        ttl[cs] = ttl[cs] - v_tmp;
                    }
                }
            }
            // Row 0 is not written out, since the output loop starts at 1. Its remaining
            // depreciation is carried into row 1, while its other columns are not carried.
            ual[1, 3] += ual[0, 3];

            List<BrileNex.ITax0809.Data.Anx_UAL_Mn> lotUAL = new List<BrileNex.ITax0809.Data.Anx_UAL_Mn>();
            // Column 8 counts toward the row sum but is not copied to any field of the saved row.
            for (int rx = 1; rx < 9; rx++)
            {
                double sumr = 0;
                for (int cs = 0; cs < 9; cs++)
                {
                    sumr += ual[rx, cs];
                }

                if (sumr > 0)
                {
                    BrileNex.ITax0809.Data.Anx_UAL_Mn u = new BrileNex.ITax0809.Data.Anx_UAL_Mn();
                    u.Cust_Id = NewClientId;
                    u.Module = 1;
                    // Row rx becomes assessment year 1999 + rx, so row 8 becomes 2007.
                    u.Ass_Yr = 1999 + rx;
                    u.Hp_L = ual[rx, 0];
                    u.Spec_L = ual[rx, 1];
                    u.Busns_L = ual[rx, 2];
                    u.Dprctn_L = ual[rx, 3];
                    u.S_Term_L = ual[rx, 4];
                    u.L_Term_L = ual[rx, 5];
                    u.Ifos_L = ual[rx, 6];
                    u.Mat_Cr = ual[rx, 7];
                    if (rx == 8)
                    {
                        // The current-year row takes its dates from the old client's misc receipt
                        // date and old return due date, not from the rewritten due date set in
                        // Migrt_ClyOff.
                        u.Rtrn_Filed_Dt = mOldClyData.ClyM_Data.ClyMisc.Ret_Rcpt_Dt;
                        u.Rtrn_Due_Dt = mOldClyData.ClyM_Data.ClyReturn.R_DueDt;
                    }
                    else
                    {
                        u.Rtrn_Due_Dt = rHdg[rx, 0];
                        u.Rtrn_Filed_Dt = rHdg[rx, 1];
                    }
                    lotUAL.Add(u);
                }
            }

            sLogger.Debug("  *** UnabsLoss.Sz:" + lotUAL.Count);
            if (lotUAL.Count > 0)
            {
                BrileNex.ITax0809.Data.UalInfo ual_info = new BrileNex.ITax0809.Data.UalInfo();
                ual_info.CustId = NewClientId;
                ual_info.UalMn = lotUAL.ToArray();
                mITax.UnaLossSave(this.exe, ual_info);
            }
        }

        /// <summary>
        /// Converts the service-tax master rows and saves them together under the new customer id.
        /// </summary>
        private void Migrt_SrvcTxMst()
        {
            List<BrileNex.ITax0809.Data.SrvcTax_Mst> lot = new List<BrileNex.ITax0809.Data.SrvcTax_Mst>();
            IMigrateType<cyraVel.Library0708.SrvcTax_Mst, BrileNex.ITax0809.Data.SrvcTax_Mst> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.SrvcTax_Mst, BrileNex.ITax0809.Data.SrvcTax_Mst>();
            foreach (cyraVel.Library0708.SrvcTax_Mst mst in this.mOldClyData.MstSrvcTx)
            {
                BrileNex.ITax0809.Data.SrvcTax_Mst stx = mgrt1.Migrate(mst, null);
                stx.Cust_Id = this.NewClientId;
                lot.Add(stx);
            }

            sLogger.Debug("  *** StxMst.Sz:" + lot.Count);
            if (lot.Count > 0)
            {
                BrileNex.ITax0809.Data.STaxMstInfo stax_info = new BrileNex.ITax0809.Data.STaxMstInfo();
                stax_info.CustId = NewClientId;
                stax_info.STxMstMn = lot.ToArray();
                this.mITax.STaxMstSave(this.exe, stax_info);
            }
        }

        /// <summary>
        /// Converts the Fbt rows with Year_CN set to 1. They are saved with no return details
        /// attached.
        /// </summary>
        private void Migrt_FbtNxtYr()
        {
            List<BrileNex.ITax0809.Data.Fbt_Anex> lot = new List<BrileNex.ITax0809.Data.Fbt_Anex>();
            IMigrateType<cyraVel.Library0708.Fbt_Anex, BrileNex.ITax0809.Data.Fbt_Anex> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Fbt_Anex, BrileNex.ITax0809.Data.Fbt_Anex>();

            foreach (cyraVel.Library0708.Fbt_Anex fbt in mOldClyData.FbtData)
            {
                BrileNex.ITax0809.Data.Fbt_Anex fbt_new = mgrt1.Migrate(fbt, null);
                fbt_new.Cust_Id = this.NewClientId;
                fbt_new.Year_CN = 1;
                lot.Add(fbt_new);
            }

            sLogger.Debug("  *** FbtNxtYr.Sz:" + lot.Count);
            if (lot.Count > 0)
            {
                BrileNex.ITax0809.Data.FbtInfo fbt_info = new BrileNex.ITax0809.Data.FbtInfo(1);
                fbt_info.CustId = this.NewClientId;
                fbt_info.FbtMn = lot.ToArray();
                fbt_info.FbtReturnDtls = null;
                this.mITax.FbtSave(this.exe, fbt_info);
            }
        }

        #endregion MainTableMigration
        #region FixedAssts
        /// <summary>
        /// The old fixed-asset misc record is optional; when it is null, nothing is saved.
        /// </summary>
        private void Migrt_ClyMisc()
        {
            List<BrileNex.Fa0809.Data.Fa_Cly_Misc> lot = new List<BrileNex.Fa0809.Data.Fa_Cly_Misc>();
            IMigrateType<cs_Fa.Library0708.Fa_Cly_Misc, BrileNex.Fa0809.Data.Fa_Cly_Misc> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Cly_Misc, BrileNex.Fa0809.Data.Fa_Cly_Misc>();
            if (this.mOldClyData.Fa_ClyMisc != null)
            {
                BrileNex.Fa0809.Data.Fa_Cly_Misc mis = mgrt1.Migrate(this.mOldClyData.Fa_ClyMisc, null);
                mis.Cust_Id = this.NewClientId;
                mis.Year_CN = 1;
                lot.Add(mis);
            }

            sLogger.Debug("  ...Fa - Cly.Misc. Sz :: " + lot.Count);
            if (lot.Count > 0)
            {
                FaMiscInfo fa_info = new FaMiscInfo(1);
                fa_info.CustId = this.NewClientId;
                fa_info.FaClyMisc = lot.ToArray();

                mFa.FaMiscSave(this.exe, fa_info);
            }
        }

        /// <summary>
        /// Returns a map from each old Fa_Grp_Id to the id generated when its group is inserted;
        /// Migrt_ClyAccs needs this map.
        /// </summary>
        private Dictionary<long, long> Migrt_ClyGrps()
        {
            Dictionary<long, long> ret = new Dictionary<long, long>();

            long ttl = 0;
            IMigrateType<cs_Fa.Library0708.Fa_Cly_Group, BrileNex.Fa0809.Data.Fa_Cly_Group> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Cly_Group, BrileNex.Fa0809.Data.Fa_Cly_Group>();
            // Existing groups for the customer are deleted only when there are old groups to
            // insert, so an empty source leaves the stored groups alone.
            if (this.mOldClyData.Fa_ClyGroup.Length > 0)
            {
                this.mITax.DeleteByCustId<BrileNex.Fa0809.Data.Fa_Cly_Group>(exe, this.NewClientId);
                foreach (cs_Fa.Library0708.Fa_Cly_Group grp in this.mOldClyData.Fa_ClyGroup)
                {
                    long fa_grp = grp.Fa_Grp_Id;
                    BrileNex.Fa0809.Data.Fa_Cly_Group g = mgrt1.Migrate(grp, null);
                    g.Cust_Id = this.NewClientId;
                    g.Year_CN = 1;

                    // InsertAutoIncr returns the generated id, which becomes the map value for the
                    // old group id.
                    long new_fa_id = exe.RowMgr.InsertAutoIncr<BrileNex.Fa0809.Data.Fa_Cly_Group>(g);

                    ret[fa_grp] = new_fa_id;
                    ttl++;
                }
            }

            sLogger.Debug("  ...Fa - Cly.Grp. Sz :: " + ttl + (1));

            return ret;
        }

        /// <summary>
        /// Inserts accounts with their group ids remapped through pDicGrpId. It returns a map from
        /// each old Acc_Code to the newly generated code, which Migrt_ClyTrans uses.
        /// </summary>
        private Dictionary<long, long> Migrt_ClyAccs(Dictionary<long, long> pDicGrpId)
        {
            Dictionary<long, long> ret = new Dictionary<long, long>();

            long ttl = 0;

            if (this.mOldClyData.Fa_ClyAcc.Length > 0)
            {
                this.mITax.DeleteByCustId<BrileNex.Fa0809.Data.Fa_Cly_Acc>(exe, this.NewClientId);

                IMigrateType<cs_Fa.Library0708.Fa_Cly_Acc, BrileNex.Fa0809.Data.Fa_Cly_Acc> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Cly_Acc, BrileNex.Fa0809.Data.Fa_Cly_Acc>();
                foreach (cs_Fa.Library0708.Fa_Cly_Acc grp in this.mOldClyData.Fa_ClyAcc)
                {
                    long fa_code = grp.Acc_Code;
                    BrileNex.Fa0809.Data.Fa_Cly_Acc g = mgrt1.Migrate(grp, null);
                    g.Cust_Id = this.NewClientId;
                    g.Year_CN = 1;
                    // Throws KeyNotFoundException when an account refers to a group id that was
                    // not migrated.
                    g.Fa_Grp_Id = pDicGrpId[grp.Fa_Grp_Id];
                    // An empty prefix code is stored as "NIL".
                    g.P_Fix_Cd = g.P_Fix_Cd.HasContent() ? g.P_Fix_Cd : "NIL";
                    // The generated id is only known after the insert, so the row is updated
                    // afterward to make both Acc_Code and Smry_Code equal to that id.
                    long new_code = exe.RowMgr.InsertAutoIncr<BrileNex.Fa0809.Data.Fa_Cly_Acc>(g);

                    g.Acc_Code = new_code;
                    g.Smry_Code = new_code;
                    exe.RowMgr.Update<BrileNex.Fa0809.Data.Fa_Cly_Acc>(g);

                    ret[fa_code] = new_code;
                    ttl++;
                }
            }

            sLogger.Debug("  ...Fa - Cly.Accs. Sz :: " + ttl + (1));

            return ret;
        }

        /// <summary>
        /// Converts transaction rows. Main rows keep their converted fields, while the other rows
        /// have their account and summary codes remapped through pDicAccId.
        /// </summary>
        private void Migrt_ClyTrans(Dictionary<long, long> pDicAccId)
        {
            List<BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn> lotMn = new List<BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn>();
            IMigrateType<cs_Fa.Library0708.Fa_Cly_Tran_Mn, BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn> mgrt1 =
                MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Cly_Tran_Mn, BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn>();

            foreach (cs_Fa.Library0708.Fa_Cly_Tran_Mn tran in this.mOldClyData.Fa_ClyTranMn)
            {
                BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn m = mgrt1.Migrate(tran, null);
                m.Cust_Id = this.mNewCustId;
                m.Year_CN = 1;
                lotMn.Add(m);
            }

            List<BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr> lotOthr = new List<BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr>();
            IMigrateType<cs_Fa.Library0708.Fa_Cly_Tran_Othr, BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr> mgrt2 =
                MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Cly_Tran_Othr, BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr>();
            foreach (cs_Fa.Library0708.Fa_Cly_Tran_Othr othr in this.mOldClyData.Fa_ClyTranOthr)
            {
                BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr o = mgrt2.Migrate(othr, null);
                o.Cust_Id = this.mNewCustId;
                o.Year_CN = 1;
                // Throws KeyNotFoundException when a code was not among the migrated accounts.
                o.Acc_Code = pDicAccId[othr.Acc_Code];
                o.Smry_Code = pDicAccId[othr.Smry_Code];
                lotOthr.Add(o);
            }

            sLogger.Debug("  ...Fa - Cly.Trans. Sz :: " + lotMn.Count + "/" + lotOthr.Count);
            // Both transaction tables are cleared and refilled only when there are main rows, so
            // other rows are not written when the main list is empty.
            if (lotMn.Count > 0)
            {
                this.mITax.DeleteByCustId<BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn>(exe, this.mNewCustId);
                this.mITax.DeleteByCustId<BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr>(exe, this.mNewCustId);

                exe.RowMgr.Insert<BrileNex.Fa0809.Data.Fa_Cly_Tran_Mn>(lotMn.ToArray());
                exe.RowMgr.Insert<BrileNex.Fa0809.Data.Fa_Cly_Tran_Othr>(lotOthr.ToArray());
            }
        }
        #endregion FixedAssts

        /// <summary>
        /// A single log4net logger shared by all instances; each step logs its row counts at debug
        /// level.
        /// </summary>
        static ILog sLogger = LogManager.GetLogger(typeof(MigrtnClyExe));
    }
}
