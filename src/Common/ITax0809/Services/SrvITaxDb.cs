/*
 * Serves the ITax service's database reads. Each public entry point passes its request and the
 * overload that takes an iExecutor, as a delegate, to CallRetPrm from the base service, together
 * with a MigrSsnExnCallback built from a session held by the session manager. The executor
 * overloads build selects with exe.TableMgr and run them with exe.RowMgr. Annexure note helpers
 * fetch a customer's note for one module, list master notes by module category, and keep only
 * notes that have text. The common retrieve gathers master tables from the tax, billing and
 * accounts modules into one result.
 */
using System;
using System.Collections.Generic;
using tattva2.sql;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Library;
using BrileNex.ITax0809.Data;
using System.Data;
using tattva2.extn;
using log4net;
using BrileNex.Billg0809.Data;
using BrileNex.Apps0809;
using System.Reflection;
using BrileNex.Fa0809.Data;
using System.Data.SqlClient;

namespace BrileNex.ITax0809.Services
{
  partial class SrvITaxDb : BaseDbService, iSrvITax
  {
    /// <summary>
    /// Same persistence object handed to the base constructor, kept here as well.
    /// </summary>
    SrvPersistence mDatabase = null;
    /// <summary>
    /// Indexed by session key, or by 0, to give the session each migration callback receives.
    /// </summary>
    SessionManager mSsnMgr = null;

    public SrvITaxDb(SrvPersistence pDb, SessionManager pMgr): base(pDb)
    {
      mDatabase = pDb;
      mSsnMgr = pMgr;
    }

    /// <summary>
    /// add an anx note to list if content present
    /// </summary>
    /// <param name="lList">list (in/out), updated</param>
    /// <param name="lNote">note, retrieved. stored</param>
    private void AddAnxNoteIfContent(List<Anx_Notes> lList, Anx_Notes lNote)
    {
      // A null note, or one whose Anx_Note has no content, is skipped, so lList only gains filled
      // notes; lList itself must not be null.
      if (lNote != null && UtilsString.HasContent(lNote.Anx_Note))
      {
        lList.Add(lNote);
      }
    }/// AddAnxNoteIfContent

    /// <summary>
    /// get the anx note from db
    /// </summary>
    /// <param name="exe">executer to use</param>
    /// <param name="pCustId">customer whose note is sought</param>
    /// <param name="pModule">module associated with note</param>
    /// <returns>notes</returns>
    protected internal Anx_Notes GetAnxNotes(iExecutor exe, long pCustId, string pModule)
    {
      iTable lTable = exe.TableMgr.Table<Anx_Notes>();
      // Starts from the customer-filtered selector, then narrows it with an equality test on
      // Module.
      iSelect lSelect = GetFindByCustIdSelector<Anx_Notes>(exe, pCustId);
      lSelect.Where.Add(new Condition(lTable.TableColumns["Module"], Compare.EQ, new Literal(pModule)));
      Anx_Notes[] a = exe.RowMgr.Select<Anx_Notes>(lSelect);
      // If several rows match, only the first is returned; if none match, a new empty Anx_Notes is
      // returned instead of null.
      return ((a != null && a.Length > 0) ? a[0] : new Anx_Notes());
    }/// GetAnxNotes

    /// <summary>
    /// Selects master notes whose Anx_Module is in pCategs, e.g. passing 1 and 3 returns rows of
    /// module 1 or 3.
    /// </summary>
    protected internal Mst_Anx_Notes[] FindMstAnxNotesByModule(iExecutor exe, params int[] pCategs)
    {
      iTable lTable = exe.TableMgr.Table<Mst_Anx_Notes>();
      iSelect lSelect = exe.RowMgr.Selector<Mst_Anx_Notes>();
      lSelect.Where.Add(new InCondition(lTable.TableColumns["Anx_Module"], pCategs));
      return (exe.RowMgr.Select<Mst_Anx_Notes>(lSelect));
    }

    #region iSrvDb Members

    public Array RetrieveAllData(Type pType) {
      // The method group resolves to the executor overload below, which selects every row of
      // pType.
      return CallRetPrm(pType, RetrieveAllData);
    }

    protected internal Array RetrieveAllData(iExecutor exe, Type pType)
    {
      return exe.RowMgr.Select(pType);
    }  /// RetrieveAllData
    #endregion /// iSrvDb Members

    #region iSrvITax Members
    public MigrationItCmmnInfo MigrationItCmmnRetrieve(MigrationItCmmnInfo pReq)
    {
      sLogger.Debug(" --> start rtrvg 0809 common data (1)");
      // pReq must not be null, since its CustId and SessionKey are read to build the callback
      // before the call is made.
      return CallRetPrm<MigrationItCmmnInfo, MigrationItCmmnInfo>(pReq, MigrationItCmmnRetrieve,
        new MigrSsnExnCallback("Migration Common Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
    } //MigrationItCmmnRetrieve

    protected internal MigrationItCmmnInfo MigrationItCmmnRetrieve(iExecutor exe, MigrationItCmmnInfo pInfo)
    {
      sLogger.Debug(" --> start rtrvg 0809 common data");
      // pInfo is not read; a fresh result is filled from whole-table selects.
      MigrationItCmmnInfo l_ret = new MigrationItCmmnInfo();
      l_ret.ClyM_Grp = exe.RowMgr.Select<Mst_Cly_Group>();
      l_ret.Mst_AnxNotes = exe.RowMgr.Select<Mst_Anx_Notes>();
      l_ret.Mst_ParticNotes = exe.RowMgr.Select<Mst_Partic>();
      // Logging Length assumes each Select returns an array, not null.
      sLogger.Debug(" --> 0809 common data rtrvd, Grp:" + l_ret.ClyM_Grp.Length + ", anxNote:" +
        l_ret.Mst_AnxNotes.Length + ", ParticNotes:" + l_ret.Mst_ParticNotes.Length);

      iTable lTable = exe.TableMgr.Table(typeof(Mst_Staff));
      iSelect lSelect = exe.RowMgr.Selector<Mst_Staff>();
      // Two not-equal conditions keep the staff codes ADMIN and GK out of the returned staff list.
      lSelect.Where.Add(new Condition(lTable.TableColumns["Staff_Cd"], Compare.NE, new Literal("ADMIN")));
      lSelect.Where.Add(new Condition(lTable.TableColumns["Staff_Cd"], Compare.NE, new Literal("GK")));
      l_ret.Mst_Staff = exe.RowMgr.Select<Mst_Staff>(lSelect);
      sLogger.Debug(" --> 0809 mstStaff rtrvd:" + l_ret.Mst_Staff.Length);

      l_ret.UserParams = exe.RowMgr.Select<UserParam>();
      l_ret.Lybrry = exe.RowMgr.Select<Misc_Library>();
      l_ret.Clients = exe.RowMgr.Select<Mst_Cly_Off>();
      sLogger.Debug(" --> 0809 common data rtrvd, userPrm:" + l_ret.UserParams.Length + ", Lybrry:" +
        l_ret.Lybrry.Length + ", Clients:" + l_ret.Clients.Length);

      l_ret.Byl_MstCateg = exe.RowMgr.Select<BrileNex.Billg0809.Data.Mst_Byl_Catgory>();
      l_ret.Byl_MstPartic = exe.RowMgr.Select<Mst_Byl_Partic>();
      sLogger.Debug(" --> 0809 common Bill Rtrvd, categ:" + l_ret.Byl_MstCateg.Length + ", partic:" + 
        l_ret.Byl_MstPartic.Length);

      l_ret.Fa_MstNrrtn = exe.RowMgr.Select<Fa_Mst_Nrrtn>();
      l_ret.Fa_MstGroup = exe.RowMgr.Select<Fa_Mst_Group>();
      l_ret.Fa_MstAcc = exe.RowMgr.Select<Fa_Mst_Acc>();
      sLogger.Debug(" --> 0809 common fa Rtrvd, nrrtn:" + l_ret.Fa_MstNrrtn.Length + ", grp:" +
        l_ret.Fa_MstGroup.Length + ", a/c:" + l_ret.Fa_MstAcc.Length);
      return l_ret;
    } //MigrationItCmmnRetrieve

    public MigrationItInfo[] MigrationItRetrieve(MigrationItInfo[] pReq)
    {
      sLogger.Debug("Migration IT Retrieve");
      // The callback carries customer -1 and the session at index 0, since a batch of requests has
      // no single customer or session key.
      return CallRetPrm<MigrationItInfo[], MigrationItInfo[]>(pReq, MigrationItRetrieve,
        new MigrSsnExnCallback("Migration Retrieve", -1, mSsnMgr[0]));
    } //MigrationItRetrieve
    #endregion /// iSrvITax Members

  } /// SrvITaxDb
} /// namespace
