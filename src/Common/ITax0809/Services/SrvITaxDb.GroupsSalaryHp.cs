/*
 * Serves group masters, annexure-note and particulars masters, salary entries and house-property
 * entries. Each public method hands its request to CallRetPrm along with a protected internal
 * overload that takes an iExecutor and does the database work. Most retrieves, and the salary
 * save, also pass a SessionExnCallback built from a label, the customer id and the session that
 * mSsnMgr holds for the request's SessionKey. Retrieves build a new response object from selects.
 * Salary and house-property saves replace a customer's stored rows: they delete first, then insert
 * the main rows, the child rows gathered from each main row, and the annexure notes.
 * House-property rows are split by the Hp_SO column: value 1 goes with the SOP module and value 2
 * with the OHP module.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;

using tattva2.sql;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809;

using log4net;

namespace BrileNex.ITax0809.Services
{
    internal partial class SrvITaxDb : BaseDbService, iSrvITax
    {


        // f column start ------------------------ f column end --------------------
        // m column start ------------------------ m column end --------------------

        public ResGroup GroupsRetrieve(ReqGroup pGroup)
        {
            // The label, customer id and session given to SessionExnCallback go with the call, so
            // a failure in the database overload can be tied to this customer's session.
            return CallRetPrm<ResGroup, ReqGroup>(pGroup,
                GroupsRetrieve,
                new SessionExnCallback("Group Mst. Retrieve", pGroup.CustId, mSsnMgr[pGroup.SessionKey]));
        }

        /// <summary>
        /// Returns every Mst_Cly_Group row with no filter, sorted ascending by Grp_Code.
        /// </summary>
        protected internal ResGroup GroupsRetrieve(iExecutor exe, ReqGroup pGroup)
        {
            ResGroup ret = new ResGroup();

            iTable tbl = exe.TableMgr.Table<Mst_Cly_Group>();

            iSelect sel = exe.RowMgr.Selector<Mst_Cly_Group>();
            sel.OrderBy.Add(tbl.TableColumns["Grp_Code"], SortOrder.Asc);
            ret.Groups = exe.RowMgr.Select<Mst_Cly_Group>(sel);

            return ret;
        }

        public ResGrp_Categ GrpCategRetrieve(ReqGroup pGroup)
        {
            return CallRetPrm<ResGrp_Categ, ReqGroup>(pGroup, GrpCategRetrieve);
        }

        /// <summary>
        /// Finds the request's own group and the group of each of its categories. A lookup by
        /// Grp_Id is built over all groups, and the method never queries the database per id.
        /// </summary>
        protected internal ResGrp_Categ GrpCategRetrieve(iExecutor exe, ReqGroup pGroup)
        {
            ResGrp_Categ ret = new ResGrp_Categ();

            iTable tbl = exe.TableMgr.Table<Mst_Cly_Group>();

            // Loads all groups in the same Grp_Code order as GroupsRetrieve.
            iSelect sel = exe.RowMgr.Selector<Mst_Cly_Group>();
            sel.OrderBy.Add(tbl.TableColumns["Grp_Code"], SortOrder.Asc);
            Mst_Cly_Group[] grps = exe.RowMgr.Select<Mst_Cly_Group>(sel);
            Dictionary<long, Mst_Cly_Group> allgrps = new Dictionary<long, Mst_Cly_Group>();
            foreach (Mst_Cly_Group grp in grps)
            {
                // The indexer overwrites, so if two rows share a Grp_Id, the later one in Grp_Code
                // order is kept.
                allgrps[grp.Grp_Id] = grp;
            }

            Mst_Cly_Group grpT = null;
            // If the request's Grp_Id matches no group, ret.Group stays unset and the method does
            // not fail.
            if (allgrps.TryGetValue(pGroup.Grp_Id, out grpT))
            {
                ret.Group = grpT;
            }

            List<Mst_Cly_Group> categs = new List<Mst_Cly_Group>();
            // Categories whose Grp_Id matches no group are skipped. Matches are kept in request
            // order and may repeat. For example, categories with group ids 5, 9 and 5, where only
            // 5 exists, give the group for 5 twice.
            foreach (Mst_Cly_Category categ in pGroup.Categs)
            {
                grpT = null;
                if (allgrps.TryGetValue(categ.Grp_Id, out grpT))
                {
                    categs.Add(grpT);
                }
            }
            ret.Categs = categs.ToArray();

            return ret;
        }

        public ResGroup GroupSave(ReqGroup pInfo)
        {
            return CallRetPrm<ResGroup, ReqGroup>(pInfo, GroupSave);
        }

        /// <summary>
        /// Sorts the posted groups into new and existing rows by the value -1 in Grp_Id, then
        /// writes each set.
        /// </summary>
        protected internal ResGroup GroupSave(iExecutor exe, ReqGroup pInfo)
        {
            ResGroup ret = new ResGroup();

            List<Mst_Cly_Group> lstUpd = new List<Mst_Cly_Group>();
            List<Mst_Cly_Group> lstAdd = new List<Mst_Cly_Group>();
            foreach (Mst_Cly_Group grp in pInfo.Groups)
            {
                // Grp_Id of -1 marks a row that is not yet stored, so it is inserted. Any other
                // value, including 0, is sent to Update.
                if (grp.Grp_Id == -1)
                {
                    lstAdd.Add(grp);
                    continue;
                }
                lstUpd.Add(grp);
            }

            // Inserts run before updates. Both counts are added into the same response, so the
            // caller sees one combined total of affected rows.
            AddRowsAffected(ret, exe.RowMgr.Insert<Mst_Cly_Group>(lstAdd.ToArray()));
            AddRowsAffected(ret, exe.RowMgr.Update<Mst_Cly_Group>(lstUpd.ToArray()));

            return ret;
        }

        public ResGroup GroupDelete(ReqGroup pInfo)
        {
            return CallRetPrm<ResGroup, ReqGroup>(pInfo, GroupDelete);
        }

        protected internal ResGroup GroupDelete(iExecutor exe, ReqGroup pInfo)
        {
            ResGroup ret = new ResGroup();

            // Deletes exactly the rows passed in pInfo.Groups and reports how many were affected.
            AddRowsAffected(ret, exe.RowMgr.Delete<Mst_Cly_Group>(pInfo.Groups));

            return ret;
        }

        public MstAnxNoteInfo MstAnxNotesRetrieve(MstAnxNoteInfo pReq)
        {
            return CallRetPrm<MstAnxNoteInfo, MstAnxNoteInfo>(pReq, MstAnxNotesRetrieve
                , new SessionExnCallback("Anx.Notes Mst. Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal MstAnxNoteInfo MstAnxNotesRetrieve(iExecutor exe, MstAnxNoteInfo pInfo)
        {
            MstAnxNoteInfo ret = new MstAnxNoteInfo();

            // Select without a selector returns the whole master table, with no customer or module
            // filter.
            ret.MstAN_Data = exe.RowMgr.Select<Mst_Anx_Notes>();

            return ret;
        }

        public MstAnxNoteInfo MstAnxNotesSave(MstAnxNoteInfo pInfo)
        {
            return CallRetPrm<MstAnxNoteInfo, MstAnxNoteInfo>(pInfo, MstAnxNotesSave);
        }

        /// <summary>
        /// Deletes the rows the client marked for removal, then SmartInserts the current data. The
        /// request object is returned as is, not reloaded.
        /// </summary>
        protected internal MstAnxNoteInfo MstAnxNotesSave(iExecutor exe, MstAnxNoteInfo pInfo)
        {
            exe.RowMgr.Delete<Mst_Anx_Notes>(pInfo.MstAN_Del);
            exe.RowMgr.SmartInsert<Mst_Anx_Notes>(pInfo.MstAN_Data);

            return pInfo;
        }

        public MstParticInfo MstParticRetrieve(MstParticInfo pReq)
        {
            return CallRetPrm<MstParticInfo, MstParticInfo>(pReq, MstParticRetrieve
                , new SessionExnCallback("Partic.Mst. Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal MstParticInfo MstParticRetrieve(iExecutor exe, MstParticInfo pInfo)
        {
            MstParticInfo ret = new MstParticInfo();

            ret.MstPartic_Data = exe.RowMgr.Select<Mst_Partic>();

            return ret;
        }

        public MstParticInfo MstParticSave(MstParticInfo pInfo)
        {
            return CallRetPrm<MstParticInfo, MstParticInfo>(pInfo, MstParticSave);
        }

        /// <summary>
        /// Same delete-then-SmartInsert pattern as MstAnxNotesSave, applied to the particulars
        /// master.
        /// </summary>
        protected internal MstParticInfo MstParticSave(iExecutor exe, MstParticInfo pInfo)
        {
            exe.RowMgr.Delete<Mst_Partic>(pInfo.MstPartic_Del);
            exe.RowMgr.SmartInsert<Mst_Partic>(pInfo.MstPartic_Data);

            return pInfo;
        }

        // m column end -------------------------- m column end --------------------
        // p column start ------------------------ p column end --------------------

        public SalaryInfo SalaryRetrieve(SalaryInfo pReq)
        {
            return CallRetPrm<SalaryInfo, SalaryInfo>(pReq, SalaryRetrieve
                , new SessionExnCallback("Salary Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Gathers a customer's salary main rows, their other rows, the customer's salary annexure
        /// notes, and the annexure-note and particulars masters selected with the arguments 2 and
        /// 1.
        /// </summary>
        protected internal SalaryInfo SalaryRetrieve(iExecutor exe, SalaryInfo pInfo)
        {
            SalaryInfo ret = new SalaryInfo();
            ret.CustId = pInfo.CustId;
            ret.SalariesMn = FindByCustId<Anx_Sal_Mn>(exe, pInfo.CustId);
            sLogger.Debug("retrieved Salaries: " + ret.SalariesMn.Length);
            // The other-salary rows go through AddSalariesOthr rather than being assigned directly
            // to a property.
            ret.AddSalariesOthr(FindByCustId<Anx_Sal_Othr>(exe, pInfo.CustId));

            ret.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Salary.ToString());
            ret.MasterAnxNotes = FindMstAnxNotesByModule(exe, 2, 1);
            ret.MasterParticNotes = FindMstParticNotesByModule(exe, 2, 1);

            return ret;
        }

        public SalaryInfo SalarySave(SalaryInfo pInfo)
        {
            return CallRetPrm<SalaryInfo, SalaryInfo>(pInfo, SalarySave
                , new SessionExnCallback("Salary Save", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// Replaces the customer's salary data. It clears the stored main rows and the posted
        /// notes, reinserts everything from the request, then passes the TDS value on.
        /// </summary>
        protected internal SalaryInfo SalarySave(iExecutor exe, SalaryInfo pInfo)
        {
            // Removes every stored salary main row for this customer, so rows the client dropped
            // do not survive the save.
            DeleteByCustId<Anx_Sal_Mn>(exe, pInfo.CustId);

            // Deletes the notes rows carried in the request before they are inserted again below.
            // Without this, saving the same notes twice would repeat them.
            exe.RowMgr.Delete<Anx_Notes>(pInfo.AnxNotes);

            List<Anx_Sal_Mn> lstSalMn = new List<Anx_Sal_Mn>(pInfo.SalariesMn);

            List<Anx_Sal_Othr> lstSalOthr = new List<Anx_Sal_Othr>();
            // Child rows are not a separate list in the request. They are gathered from each main
            // row's allowance, deduction and perquisite collections.
            foreach (Anx_Sal_Mn salMn in pInfo.SalariesMn)
            {
                lstSalOthr.AddRange(salMn.OthersAllc);
                lstSalOthr.AddRange(salMn.OthersDedn);
                lstSalOthr.AddRange(salMn.OthersPrqs);
            }

            // Main rows are inserted before their child rows.
            exe.RowMgr.Insert<Anx_Sal_Mn>(lstSalMn.ToArray());
            exe.RowMgr.Insert<Anx_Sal_Othr>(lstSalOthr.ToArray());

            List<Anx_Notes> lstNotes = new List<Anx_Notes>();
            // Only notes accepted by AddAnxNoteIfContent are inserted, so a note without content
            // is deleted above and not written back.
            AddAnxNoteIfContent(lstNotes, pInfo.AnxNotes);

            exe.RowMgr.Insert<Anx_Notes>(lstNotes.ToArray());

            double tds = pInfo.Tds;
            // ProcessTds receives the posted TDS amount under the key 081_Salary.
            // pInfo.UpdateInTds is passed through as its last argument.
            ProcessTds(exe, pInfo.CustId, tds, "081_Salary", pInfo.UpdateInTds);

            return pInfo;
        }

        // p column end -------------------------- p column end --------------------
        // h column start ------------------------ h column end --------------------

        public HpInfo HpSop_Retrieve(HpInfo pReq)
        {
            return CallRetPrm<HpInfo, HpInfo>(pReq, HpSop_Retrieve
                , new SessionExnCallback("Hp-SOP Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Loads the customer's house-property rows whose Hp_SO equals 1. Both the main and the
        /// other tables are filtered by that value, along with the SOP notes.
        /// </summary>
        protected internal HpInfo HpSop_Retrieve(iExecutor exe, HpInfo pInfo)
        {
            HpInfo ret = new HpInfo(1);

            iTable tbl = exe.TableMgr.Table(typeof(Anx_Hp_Mn));
            iSelect sel = GetFindByCustIdSelector<Anx_Hp_Mn>(exe, pInfo.CustId);
            // Adds Hp_SO = 1 to the customer-id filter that GetFindByCustIdSelector already set.
            sel.Where.Add(new Condition(tbl.TableColumns["Hp_SO"], Compare.Equals, new Literal(1)));
            ret.HpsMn = exe.RowMgr.Select<Anx_Hp_Mn>(sel);

            tbl = exe.TableMgr.Table(typeof(Anx_Hp_Othr));
            sel = GetFindByCustIdSelector<Anx_Hp_Othr>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(tbl.TableColumns["Hp_SO"], Compare.Equals, new Literal(1)));
            ret.AddHpOthr(exe.RowMgr.Select<Anx_Hp_Othr>(sel));

            ret.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.SOP.ToString());
            // Same master-note arguments, 3 and 1, as HpOhp_Retrieve.
            ret.MasterAnxNotes = FindMstAnxNotesByModule(exe, 3, 1);

            return ret;
        }

        public HpInfo HpSop_Save(HpInfo pInfo)
        {
            return CallRetPrm<HpInfo, HpInfo>(pInfo, HpSop_Save);
        }

        /// <summary>
        /// Replaces the customer's Hp_SO = 1 house-property data with the rows in the request.
        /// </summary>
        protected internal HpInfo HpSop_Save(iExecutor exe, HpInfo pInfo)
        {
            iTable tblImo = exe.TableMgr.Table(typeof(Anx_Hp_Mn));
            iDelete del = GetDeleteByCustIdDeletor<Anx_Hp_Mn>(exe, pInfo.CustId);
            sLogger.Debug("Sop:" + pInfo.CustId + ". . . . .");
            // The Hp_SO condition limits the customer-id delete to SOP rows, so the customer's
            // Hp_SO = 2 rows are kept.
            del.Where.Add(new Condition(tblImo.TableColumns["Hp_SO"], Compare.Equals, new Literal(1)));
            exe.ExecuteNonQuery(del);

            exe.RowMgr.Delete<Anx_Notes>(pInfo.AnxNotes);

            List<Anx_Hp_Mn> lstMain = new List<Anx_Hp_Mn>(pInfo.HpsMn);
            List<Anx_Hp_Othr> lstHpOthr = new List<Anx_Hp_Othr>();
            foreach (Anx_Hp_Mn hp in pInfo.HpsMn)
            {
                // Only each main row's OthersDedn collection goes into the other table here. The
                // salary save, by contrast, collects three collections.
                lstHpOthr.AddRange(hp.OthersDedn);
            }

            List<Anx_Notes> lstNotes = new List<Anx_Notes>();
            AddAnxNoteIfContent(lstNotes, pInfo.AnxNotes);

            // Main rows, then child rows, then notes, matching the order used by the salary save.
            exe.RowMgr.Insert<Anx_Hp_Mn>(lstMain.ToArray());
            exe.RowMgr.Insert<Anx_Hp_Othr>(lstHpOthr.ToArray());
            exe.RowMgr.Insert<Anx_Notes>(lstNotes.ToArray());

            return pInfo;
        }

        public HpInfo HpOhp_Retrieve(HpInfo pReq)
        {
            return CallRetPrm<HpInfo, HpInfo>(pReq, HpOhp_Retrieve
                , new SessionExnCallback("Hp-OHP Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Same as HpSop_Retrieve, but with Hp_SO = 2, HpInfo(2) and the OHP notes module.
        /// </summary>
        protected internal HpInfo HpOhp_Retrieve(iExecutor exe, HpInfo pInfo)
        {
            HpInfo ret = new HpInfo(2);

            iTable tbl = exe.TableMgr.Table(typeof(Anx_Hp_Mn));
            iSelect sel = GetFindByCustIdSelector<Anx_Hp_Mn>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(tbl.TableColumns["Hp_SO"], Compare.Equals, new Literal(2)));
            ret.HpsMn = exe.RowMgr.Select<Anx_Hp_Mn>(sel);

            tbl = exe.TableMgr.Table(typeof(Anx_Hp_Othr));
            sel = GetFindByCustIdSelector<Anx_Hp_Othr>(exe, pInfo.CustId);
            sel.Where.Add(new Condition(tbl.TableColumns["Hp_SO"], Compare.Equals, new Literal(2)));
            ret.AddHpOthr(exe.RowMgr.Select<Anx_Hp_Othr>(sel));

            ret.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.OHP.ToString());
            ret.MasterAnxNotes = FindMstAnxNotesByModule(exe, 3, 1);

            // The length is read after the select has set ret.HpsMn.
            sLogger.Debug("retrieved Hp-Ohp : " + ret.HpsMn.Length);

            return ret;
        }

        public HpInfo HpOhp_Save(HpInfo pInfo)
        {
            // Routes the request through CallRetPrm to the iExecutor overload without a
            // SessionExnCallback, as HpSop_Save does.
            return CallRetPrm<HpInfo, HpInfo>(pInfo, HpOhp_Save);
        }
    }
}
