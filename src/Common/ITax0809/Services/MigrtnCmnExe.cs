/*
 * Copies master data from a previous-year common data object into the current-year database,
 * covering groups, annexure notes, particulars, staff, user parameters, library entries, billing
 * categories and items, and the accounting groups, accounts and narrations. Execute runs the calls
 * of the "Fa" service and of ITax first, then one private method per kind of data. Each method
 * converts the old rows through a converter from MigrationBuilder and saves the results through
 * one of the injected services or the executor's RowMgr. Order matters in one place: accounting
 * groups are inserted first, and the map from old to new group ids they return is what the account
 * migration uses to relink each account.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using BrileNex.Apps0809.Services;
using BrileNex.Billg0809.Data;
using BrileNex.Billg0809.Services;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Services;
using BrileNex.Fa0809.Services;
using log4net;
using tattva2.dal;
using tattva2.sql;
using BrileNex.Fa0809.Data;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Services
{
    /// <summary>
    /// Each instance holds one old data object and the services it writes to, and Execute is meant
    /// to run once for it.
    /// </summary>
    internal class MigrtnCmnExe
    {
        #region Declarations
        private static ILog sLogger = LogManager.GetLogger(typeof(MigrtnCmnExe));

        /// <summary>
        /// These services are supplied by the caller and are only stored here, never created. The
        /// same executor goes to every save and delete call.
        /// </summary>
        private iExecutor exe = null;
        private DbSrvAccessMgmt UserMgmt = null;
        private SrvITaxDb ITax = null;
        private SrvcBylgDb Bylg = null;
        private SrvcFaDb Fa = null;

        /// <summary>
        /// The source rows. Every private method reads one of its arrays.
        /// </summary>
        public cs_Fa.Library0708.MigrationItCmmnInfo OldCmmnData;
        /// <summary>
        /// Starts empty in the constructor. Only Migrt_MstGrps and Migrt_UserParams fill it, with
        /// the groups and parameters as they stand after migration.
        /// </summary>
        public BrileNex.ITax0809.Data.MigrationItCmmnInfo NewCmmnData;
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the arguments. It does no database work, so nothing is written until Execute
        /// is called.
        /// </summary>
        public MigrtnCmnExe(SrvITaxDb pITax, SrvcBylgDb pBylg, SrvcFaDb pFa, DbSrvAccessMgmt pUserMgmt, iExecutor pExe, cs_Fa.Library0708.MigrationItCmmnInfo pOldData)
        {
            ITax = pITax;
            Bylg = pBylg;
            Fa = pFa;
            UserMgmt = pUserMgmt;
            exe = pExe;

            OldCmmnData = pOldData;
            NewCmmnData = new MigrationItCmmnInfo();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Steps run one after another with no handling of their own, so an exception in one step
        /// leaves the earlier steps' writes in place and skips the later ones.
        /// </summary>
        public void Execute()
        {
            // Clean up all tables before the migration.
            Fa.FaDeleteAll(new ReqSsnKey());

            ITax.DeleteAllClientData(exe);

            // Each of these methods reads its own array from OldCmmnData and writes a separate
            // table. Only Migrt_FaMstGrp and Migrt_FaMstAcc depend on each other.
            Migrt_MstGrps();
            Migrt_MstAnxNotes();
            Migrt_MstPartic();
            Migrt_MstStaff();

            Migrt_UserParams();
            Migrt_Library();

            Migrt_BylMstCateg();
            Migrt_BylMstItem();

            Dictionary<long, long> dicId;
            // The returned map links old group ids to the ids created on insert. Migrt_FaMstAcc
            // needs it, so this call must stay before it.
            dicId = Migrt_FaMstGrp();
            Migrt_FaMstAcc(dicId);
            Migrt_FaMstNrrtn();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Converts every old client group and saves them in one GroupSave request. It then reads
        /// all groups back so that NewCmmnData holds the stored rows rather than the converted
        /// copies.
        /// </summary>
        private void Migrt_MstGrps()
        {
            List<Mst_Cly_Group> grps = new List<Mst_Cly_Group>();
            
            IMigrateType<cyraVel.Library0708.Mst_Cly_Group, Mst_Cly_Group> migrateType
                                = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Cly_Group, Mst_Cly_Group>();

            Mst_Cly_Group newRow;
            ReqGroup reqGrp;
            foreach (cyraVel.Library0708.Mst_Cly_Group oldRow in OldCmmnData.ClyM_Grp)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                grps.Add(newRow);
            }
            sLogger.Debug("  ...Mst.Groups Sz :: " + grps.Count);

            // No save request is sent when there are no old groups, but the read-back below still
            // runs and fills NewCmmnData.ClyM_Grp.
            if (grps.Count > 0)
            {
                reqGrp = new ReqGroup();
                reqGrp.Groups = grps.ToArray();

                ITax.GroupSave(exe, reqGrp);
            }

            // Get the migrated list of groups.
            NewCmmnData.ClyM_Grp = ITax.GroupsRetrieve(exe, new ReqGroup()).Groups;
        }

        /// <summary>
        /// Converts the old annexure notes and saves them in one request, replacing the whole
        /// table.
        /// </summary>
        private void Migrt_MstAnxNotes()
        {
            // Tax Annexure-Notes.
            List<Mst_Anx_Notes> mstAnxNotes = new List<Mst_Anx_Notes>();

            IMigrateType<cyraVel.Library0708.Mst_Anx_Notes, Mst_Anx_Notes> migrateType
                = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Anx_Notes, Mst_Anx_Notes>();

            Mst_Anx_Notes newRow;
            MstAnxNoteInfo itmInfo;
            foreach (cyraVel.Library0708.Mst_Anx_Notes oldRow in OldCmmnData.Mst_AnxNotes)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                mstAnxNotes.Add(newRow);
            }
            sLogger.Debug("  ...MstAnxNote Sz :: " + mstAnxNotes.Count);

            // The table is cleared only when there is something to write, so an empty source array
            // leaves the existing notes untouched. The same guard appears in the particulars,
            // library, billing and account methods.
            if (mstAnxNotes.Count > 0)
            {
                // Delete everything before saving.
                ITax.DeleteAllRows<Mst_Anx_Notes>(exe);

                // Save to the tabel.
                itmInfo = new MstAnxNoteInfo();
                itmInfo.MstAN_Data = mstAnxNotes.ToArray();

                ITax.MstAnxNotesSave(exe, itmInfo);
            }
            // No need to re-retrieve
        }

        /// <summary>
        /// Same pattern as the annexure notes: convert every old particular, then clear the table
        /// and save all of them together, but only if at least one row was converted.
        /// </summary>
        private void Migrt_MstPartic()
        {
            // Mst. Particulars.
            List<Mst_Partic> mstPartics = new List<Mst_Partic>();

            IMigrateType<cyraVel.Library0708.Mst_Partic, Mst_Partic> migrateType
                = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Partic, Mst_Partic>();

            Mst_Partic newRow;
            MstParticInfo itmInfo;
            foreach (cyraVel.Library0708.Mst_Partic oldRow in OldCmmnData.Mst_ParticNotes)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                mstPartics.Add(newRow);
            }
            sLogger.Debug("  ...MstPartic Sz :: " + mstPartics.Count);

            if (mstPartics.Count > 0)
            {
                // Remove all the old records.
                ITax.DeleteAllRows<Mst_Partic>(exe);

                // Save to the tabel.
                itmInfo = new MstParticInfo();
                itmInfo.MstPartic_Data = mstPartics.ToArray();

                ITax.MstParticSave(exe, itmInfo);
            }
            // No need to re-retrieve
        }

        /// <summary>
        /// Converts old staff rows, adjusts their dates, then replaces the stored staff through the
        /// user management service.
        /// </summary>
        private void Migrt_MstStaff()
        {
            // Mst. Staff.
            List<BrileNex.Apps0809.Data.Mst_Staff> staffs = new List<BrileNex.Apps0809.Data.Mst_Staff>();

            IMigrateType<cyraVel.Library0708.Mst_Staff, BrileNex.Apps0809.Data.Mst_Staff> migrateType
                = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Mst_Staff, BrileNex.Apps0809.Data.Mst_Staff>();

            BrileNex.Apps0809.Data.Mst_Staff newRow;
            ReqUserMgmt reqUM;
            foreach (cyraVel.Library0708.Mst_Staff oldRow in OldCmmnData.Mst_Staff)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);
                // Setup dates.
                newRow.Dt_Birth = UtilsDate.SetDateInGivenRange(new DateTime(1900, 1, 1), new DateTime(2008, 1, 1), newRow.Dt_Birth, true);
                // Both dates pass through UtilsDate.SetDateInGivenRange with a fixed lower and
                // upper bound before saving. Birth dates get a wider lower bound than joining
                // dates.
                newRow.Dt_Joing = UtilsDate.SetDateInGivenRange(new DateTime(1970, 1, 1), new DateTime(2008, 1, 1), newRow.Dt_Joing, true);

                staffs.Add(newRow);
            }
            sLogger.Debug("  ...MstStaff Sz :: " + staffs.Count);

            if (staffs.Count > 0)
            {
                reqUM = new ReqUserMgmt();
                reqUM.Staffs = staffs.ToArray();

                // Existing staff users are deleted right before the save and only when there are
                // new rows, so an empty old list keeps the current staff.
                UserMgmt.StaffDeleteUsers(exe);
                UserMgmt.StaffSave(exe, reqUM);
            }

            // No need to re-retrieve
        }


        /// <summary>
        /// Converts old library entries and, if there are any, clears the library table and saves
        /// them all in one LibrryInfo request.
        /// </summary>
        private void Migrt_Library()
        {
            // Mst. Library.
            List<Misc_Library> libs = new List<Misc_Library>();

            IMigrateType<cyraVel.Library0708.Misc_Library, Misc_Library> migrateType
                = MigrationBuilder.Value.GetMigrateType<cyraVel.Library0708.Misc_Library, Misc_Library>();

            Misc_Library newRow;
            LibrryInfo itmInfo;

            foreach (cyraVel.Library0708.Misc_Library oldRow in OldCmmnData.Lybrry)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                libs.Add(newRow);
            }
            sLogger.Debug("  ...Library Sz :: " + libs.Count);
            if (libs.Count > 0)
            {
                // Remove all the old records.
                ITax.DeleteAllRows<Misc_Library>(exe);

                // Save to the tabel.
                itmInfo = new LibrryInfo();
                itmInfo.Librry = libs.ToArray();

                ITax.LibrrySave(exe, itmInfo);
            }
        }

        /// <summary>
        /// Unlike the other methods this one inserts nothing. It overwrites the values of
        /// parameters that already exist in the new database.
        /// </summary>
        private void Migrt_UserParams()
        {
            NewCmmnData.UserParams = this.ITax.UserParamRetrieve(exe, new UserParamInfo()).UserPrm;

            List<UserParam> usrPrms = new List<UserParam>();
            // Matching is by P_Fix_Cd, and only the first new parameter with that code takes the
            // old value. Example: old codes A and B against new codes A and C update only A. B is
            // dropped and C keeps its current value.
            foreach (cyraVel.Library0708.UserParam oldPrm in OldCmmnData.UserParams)
                foreach (UserParam newPrm in NewCmmnData.UserParams)
                    if (newPrm.P_Fix_Cd == oldPrm.P_Fix_Cd)
                    {
                        newPrm.U_Value = oldPrm.U_Value;
                        usrPrms.Add(newPrm);
                        break;
                    }
            sLogger.Debug("  ...Updating UserParams :: " + usrPrms.Count);
            // Only the matched rows are written back. If no codes match, no update is issued.
            if (usrPrms.Count > 0)
                exe.RowMgr.Update<UserParam>(usrPrms.ToArray());
        }
        
        /// <summary>
        /// Converts old billing categories and inserts them directly through RowMgr after clearing
        /// the category table. An empty source keeps the table as it is.
        /// </summary>
        private void Migrt_BylMstCateg()
        {
            // Mst. Categories.
            List<Mst_Byl_Catgory> cats = new List<Mst_Byl_Catgory>();

            IMigrateType<cs_Billg.Library.Mst_Byl_Catgory, Mst_Byl_Catgory> migrateType 
                = MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Mst_Byl_Catgory, Mst_Byl_Catgory>();

            Mst_Byl_Catgory newRow;

            foreach (cs_Billg.Library.Mst_Byl_Catgory oldRow in OldCmmnData.Byl_MstCateg)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                cats.Add(newRow);
            }
            sLogger.Debug("  ...Billing-Mst.Categ. Sz :: " + cats.Count);

            if (cats.Count > 0)
            {
                // Remove all the old records.
                ITax.DeleteAllRows<Mst_Byl_Catgory>(exe);

                // Save to the tabel.
                exe.RowMgr.Insert<Mst_Byl_Catgory>(cats.ToArray());
            }
        }

        /// <summary>
        /// Same steps as the category migration, applied to billing items.
        /// </summary>
        private void Migrt_BylMstItem()
        {
            // Mst. Item.
            List<Mst_Byl_Partic> itms = new List<Mst_Byl_Partic>();
            IMigrateType<cs_Billg.Library.Mst_Byl_Partic, Mst_Byl_Partic> migrateType
                = MigrationBuilder.Value.GetMigrateType<cs_Billg.Library.Mst_Byl_Partic, Mst_Byl_Partic>();

            Mst_Byl_Partic newRow;
            foreach (cs_Billg.Library.Mst_Byl_Partic oldRow in OldCmmnData.Byl_MstPartic)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                itms.Add(newRow);
            }
            sLogger.Debug("  ...Billing-Mst.Items. Sz :: " + itms.Count);

            if (itms.Count > 0)
            {
                // Remove all the old records.
                ITax.DeleteAllRows<Mst_Byl_Partic>(exe);

                // Save to the tabel.
                exe.RowMgr.Insert<Mst_Byl_Partic>(itms.ToArray());
            }
        }

        /// <summary>
        /// Inserts old accounting groups one at a time, because each insert returns a newly
        /// generated id that the accounts need. Returns a map from each old Fa_Grp_Id to its new
        /// id.
        /// </summary>
        private Dictionary<long, long> Migrt_FaMstGrp()
        {
            // Mst.Groups.
            Dictionary<long, long> dicGrpId = new Dictionary<long, long>();

            int rowCnt=0;
            // The group table is cleared and filled only when the old array has rows. Otherwise
            // the returned map is empty.
            if (OldCmmnData.Fa_MstGroup.Length > 0)
            {
                ITax.DeleteAllRows<Fa_Mst_Group>(exe);  // Always overwrite.

                IMigrateType<cs_Fa.Library0708.Fa_Mst_Group, Fa_Mst_Group> migrateType
                    = MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Mst_Group, Fa_Mst_Group>();

                long oldId;
                Fa_Mst_Group newRow;
                long newId;
                foreach (cs_Fa.Library0708.Fa_Mst_Group oldRow in OldCmmnData.Fa_MstGroup)
                {
                    oldId = oldRow.Fa_Grp_Id;
                    newRow = null;
                    newId = -1;

                    // The converted row is inserted with an auto-increment id. Any id copied from
                    // the old row does not decide the stored id.
                    newRow = migrateType.Migrate(oldRow, null);
                    // Autoincrement the Id.
                    newId = exe.RowMgr.InsertAutoIncr<Fa_Mst_Group>(newRow);

                    // If two old groups share an id, the later insert overwrites the earlier
                    // entry, and accounts pointing at that id are linked to the last group
                    // inserted.
                    dicGrpId[oldId] = newId;

                    rowCnt++;
                }
            }

            sLogger.Debug("  ...Fa - Mst.Grp. Sz :: " + rowCnt + 1);

            return dicGrpId;
        }

        /// <summary>
        /// Converts old accounts, relinks each one to its migrated group, fills in a blank
        /// P_Fix_Cd, then replaces the account table in one insert.
        /// </summary>
        private void Migrt_FaMstAcc(Dictionary<long, long> pDicGrpId)
        {
            // Mst.Accounts.
            List<Fa_Mst_Acc> assets = new List<Fa_Mst_Acc>();

            IMigrateType<cs_Fa.Library0708.Fa_Mst_Acc, Fa_Mst_Acc> migrateType 
                = MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Mst_Acc, Fa_Mst_Acc>();

            Fa_Mst_Acc newRow;

            foreach (cs_Fa.Library0708.Fa_Mst_Acc oldRow in OldCmmnData.Fa_MstAcc)
            {
                newRow = null;

                // The line that follows looks up the old group id in the map. An account whose
                // group is not in the map throws KeyNotFoundException, and that stops Execute
                // before any account is saved.
                newRow = migrateType.Migrate(oldRow, null);

                // Make changes.
                newRow.Fa_Grp_Id = pDicGrpId[oldRow.Fa_Grp_Id];
                // A P_Fix_Cd that UtilsString.HasContent rejects is stored as "NIL", so every
                // saved account has a non-empty code.
                newRow.P_Fix_Cd = UtilsString.HasContent(newRow.P_Fix_Cd) ? newRow.P_Fix_Cd : "NIL";

                assets.Add(newRow);
            }
            sLogger.Debug("  ...Fa - Mst.Accs. Sz :: " + assets.Count);

            if (assets.Count > 0)
            {
                // Remove all the old records.
                ITax.DeleteAllRows<Fa_Mst_Acc>(exe);

                // Save to the tabel.
                exe.RowMgr.Insert<Fa_Mst_Acc>(assets.ToArray());
            }
        }

        /// <summary>
        /// Converts old narrations and saves them through FaMstNrrtnSave in one request.
        /// </summary>
        private void Migrt_FaMstNrrtn()
        {
            // Mst.Narrations.
            List<Fa_Mst_Nrrtn> narrations = new List<Fa_Mst_Nrrtn>();

            IMigrateType<cs_Fa.Library0708.Fa_Mst_Nrrtn, Fa_Mst_Nrrtn> migrateType 
                = MigrationBuilder.Value.GetMigrateType<cs_Fa.Library0708.Fa_Mst_Nrrtn, Fa_Mst_Nrrtn>();

            Fa_Mst_Nrrtn newRow;
            FaMstNrrtnInfo itmInfo;
            foreach (cs_Fa.Library0708.Fa_Mst_Nrrtn oldRow in OldCmmnData.Fa_MstNrrtn)
            {
                newRow = null;

                newRow = migrateType.Migrate(oldRow, null);

                narrations.Add(newRow);
            }
            sLogger.Debug("  ...Fa - Mst.Nrrtn. Sz :: " + narrations.Count);

            // No table is cleared here, so the saved narrations are added to whatever narration
            // rows are already stored.
            if (narrations.Count > 0)
            {
                // Do not delete.

                // Save to the tabel.
                itmInfo = new FaMstNrrtnInfo();
                itmInfo.MstNrrtnMn = narrations.ToArray();

                Fa.FaMstNrrtnSave(exe, itmInfo);
            }
        }
        #endregion
    }
}
