/*
 * Reads and writes the Fa tables through a tattva2 executor: master narrations, master groups and
 * accounts, and per-customer, per-year groups, accounts, misc, transaction and depreciation rows.
 * Each public method passes its argument and its matching protected overload to CallRetPrm or
 * CallPrm, and returns that call's result unchanged. The protected overloads do the database work
 * and call one another directly with the same executor, as when the wizards run CopyFaTemplate and
 * then a retrieve overload. Save overloads treat a key of -1 as a new row to insert and any other
 * key as an update, while transactions and depreciation rows are saved by deleting and reinserting
 * the given rows. Per-customer reads filter on CustId and Year_CN, and CopyFaTemplate either seeds
 * year 1 from the master tables or builds year 2 from year 1, then commits.
 */
using System;
using System.Collections.Generic;
using BrileNex.Apps0809.Library;
using log4net;
using System.Reflection;


namespace BrileNex.Fa0809.Services
{
  internal class SrvcFaDb : BrileNex.Apps0809.Services.BaseDbService, Data.iSrvcFa
  {
    SrvPersistence mDatabase = null;

    /// <summary>
    /// The persistence object is passed to the base service as well as kept in mDatabase.
    /// </summary>
    public SrvcFaDb(SrvPersistence pDb) : base(pDb)
    {
      mDatabase = pDb;
    }

    
    #region Mst_Nrrtn
    public Data.FaMstNrrtnInfo FaMstNrrtnRetrieve(Data.FaMstNrrtnInfo pInfo)
    {
      return CallRetPrm<Data.FaMstNrrtnInfo, Data.FaMstNrrtnInfo>(pInfo, FaMstNrrtnRetrieve);
    }

    /// <summary>
    /// pInfo is not read; the result is a new info object holding every Fa_Mst_Nrrtn row, with no
    /// customer or year filter.
    /// </summary>
    protected Data.FaMstNrrtnInfo FaMstNrrtnRetrieve(tattva2.sql.iExecutor exe, Data.FaMstNrrtnInfo pInfo)
    {
      Data.FaMstNrrtnInfo aItems = new Data.FaMstNrrtnInfo();
      aItems.MstNrrtnMn = exe.RowMgr.Select<Data.Fa_Mst_Nrrtn>();
      return aItems;
    }

    public Data.FaMstNrrtnInfo FaMstNrrtnSave(Data.FaMstNrrtnInfo pInfo)
    {
      return CallRetPrm<Data.FaMstNrrtnInfo, Data.FaMstNrrtnInfo>(pInfo, FaMstNrrtnSave);
    }
    
    /// <summary>
    /// Delete is called with no row arguments before all supplied rows are inserted; MstNrrtnMn
    /// must not be null, because the List constructor throws on null.
    /// </summary>
    protected internal Data.FaMstNrrtnInfo FaMstNrrtnSave(tattva2.sql.iExecutor exe, Data.FaMstNrrtnInfo pInfo)
    {
      exe.RowMgr.Delete<Data.Fa_Mst_Nrrtn>();

      List<Data.Fa_Mst_Nrrtn> aNrrtns = new List<Data.Fa_Mst_Nrrtn>(pInfo.MstNrrtnMn);
      exe.RowMgr.Insert<Data.Fa_Mst_Nrrtn>(aNrrtns.ToArray());

      return pInfo; ;
    }
    #endregion Mst_Nrrtn

    #region Mst_Group
    public Data.FaMstGrpInfo FaMstGrpRetrieve(Data.FaMstGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaMstGrpInfo, Data.FaMstGrpInfo>(pInfo, FaMstGrpRetrieve);
    }

    /// <summary>
    /// Like the narration read, this ignores pInfo and returns every master group row unfiltered.
    /// </summary>
    protected Data.FaMstGrpInfo FaMstGrpRetrieve(tattva2.sql.iExecutor exe, Data.FaMstGrpInfo pInfo)
    {
      Data.FaMstGrpInfo aItems = new Data.FaMstGrpInfo();
      aItems.MstGrpMn = exe.RowMgr.Select<Data.Fa_Mst_Group>();
      return aItems;
    }

    public Data.FaMstGrpInfo FaMstGrpSave(Data.FaMstGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaMstGrpInfo, Data.FaMstGrpInfo>(pInfo, FaMstGrpSave);
    }

    

    protected Data.FaMstGrpInfo FaMstGrpSave(tattva2.sql.iExecutor exe, Data.FaMstGrpInfo pInfo)
    {
      List<Data.Fa_Mst_Group> aInserts = new List<Data.Fa_Mst_Group>();
      List<Data.Fa_Mst_Group> aUpdates = new List<Data.Fa_Mst_Group>();

      foreach (Data.Fa_Mst_Group aRow in pInfo.MstGrpMn)
      {
        // -1 marks a group not yet stored. For example, ids -1, 4, -1 give two inserts and one
        // update, and all inserts run before any update.
        if (aRow.Fa_Grp_Id == -1L)
        {
          aInserts.Add(aRow);
        }
        else
        {
          aUpdates.Add(aRow);
        }
      }
      exe.RowMgr.Insert<Data.Fa_Mst_Group>(aInserts.ToArray());
      exe.RowMgr.Update<Data.Fa_Mst_Group>(aUpdates.ToArray());

      return pInfo; ;
    }
    public Data.FaMstGrpInfo FaMstGrpDelete(Data.FaMstGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaMstGrpInfo, Data.FaMstGrpInfo>(pInfo, FaMstGrpDelete);
    }

    /// <summary>
    /// Only the rows passed in are deleted; the rest of the master group table is left as it is.
    /// </summary>
    protected Data.FaMstGrpInfo FaMstGrpDelete(tattva2.sql.iExecutor exe, Data.FaMstGrpInfo pInfo)
    {
      exe.RowMgr.Delete<Data.Fa_Mst_Group>(pInfo.MstGrpMn);
      return pInfo;
    }

    #endregion Mst_Group

    #region Mst_Acc
    public Data.FaMstAccInfo FaMstAccRetrieve(Data.FaMstAccInfo pInfo)
    {
      return CallRetPrm<Data.FaMstAccInfo, Data.FaMstAccInfo>(pInfo, FaMstAccRetrieve);
    }

    /// <summary>
    /// Groups are loaded alongside accounts so the caller can match each account's Fa_Grp_Id to its
    /// group.
    /// </summary>
    protected Data.FaMstAccInfo FaMstAccRetrieve(tattva2.sql.iExecutor exe, Data.FaMstAccInfo pInfo)
    {
      Data.FaMstAccInfo aItems = new Data.FaMstAccInfo();
      aItems.MstAccMn = exe.RowMgr.Select<Data.Fa_Mst_Acc>();
      aItems.MstGrpMn = exe.RowMgr.Select<Data.Fa_Mst_Group>();
      return aItems;
    }

    public Data.FaMstAccInfo FaMstAccSave(Data.FaMstAccInfo pInfo)
    {
      return CallRetPrm<Data.FaMstAccInfo, Data.FaMstAccInfo>(pInfo, FaMstAccSave);
    }

    protected Data.FaMstAccInfo FaMstAccSave(tattva2.sql.iExecutor exe, Data.FaMstAccInfo pInfo)
    {
      List<Data.Fa_Mst_Acc> aInserts = new List<Data.Fa_Mst_Acc>();
      List<Data.Fa_Mst_Acc> aUpdates = new List<Data.Fa_Mst_Acc>();

      foreach (Data.Fa_Mst_Acc aRow in pInfo.MstAccMn)
      {
        // An Acc_Code of -1 marks a new master account; rows with any other code are batched into
        // one Update after the loop.
        if (aRow.Acc_Code == -1L)
        {
          aInserts.Add(aRow);
        }
        else
        {
          aUpdates.Add(aRow);
        }
      }
      exe.RowMgr.Insert<Data.Fa_Mst_Acc>(aInserts.ToArray());
      exe.RowMgr.Update<Data.Fa_Mst_Acc>(aUpdates.ToArray());

      return pInfo;
    }

    public Data.FaMstAccInfo FaMstAccDelete(Data.FaMstAccInfo pInfo)
    {
      return CallRetPrm<Data.FaMstAccInfo, Data.FaMstAccInfo>(pInfo, FaMstAccDelete);
    }

    protected Data.FaMstAccInfo FaMstAccDelete(tattva2.sql.iExecutor exe, Data.FaMstAccInfo pInfo)
    {
      exe.RowMgr.Delete<Data.Fa_Mst_Acc>(pInfo.MstAccMn);
      return pInfo;
    }

    /// <summary>
    /// Master groups must be inserted before accounts, because each account's Fa_Grp_Id has to be
    /// rewritten to the key the database generates for its group.
    /// </summary>
    protected internal void FaMstGrpAcc_InitialData(tattva2.sql.iExecutor exe)
    {
      Dictionary<long, long> aIdacc = new Dictionary<long, long>();
      foreach(Data.Fa_Mst_Group aRow in Data.Fa_Mst_Group.InitialMstData)
      {
        long aOldId = aRow.Fa_Grp_Id;
        long aNewId = exe.RowMgr.InsertAutoIncr<Data.Fa_Mst_Group>(aRow);
        // Maps the id in the initial data to the generated one. For example, a group listed with
        // id 3 that is stored as 41 makes every initial account with Fa_Grp_Id 3 point to 41; with
        // a duplicate old id, the last group inserted wins.
        aIdacc[aOldId] = aNewId;
      }
      foreach (Data.Fa_Mst_Acc aRow in Data.Fa_Mst_Acc.InitialMstData)
      {
        // Throws KeyNotFoundException if an initial account refers to a group id absent from the
        // initial groups. The rows of InitialMstData are changed in place.
        aRow.Fa_Grp_Id = aIdacc[aRow.Fa_Grp_Id];
      }
      
      exe.RowMgr.Insert<Data.Fa_Mst_Acc>(Data.Fa_Mst_Acc.InitialMstData);
    }

    #endregion Mst_Acc

    #region Fa_Misc
    public Data.FaMiscInfo FaMiscRetrieve(Data.FaMiscInfo pInfo)
    {
      return CallRetPrm<Data.FaMiscInfo, Data.FaMiscInfo>(pInfo, FaMiscRetrieve);
    }

    protected internal Data.FaMiscInfo FaMiscRetrieve(tattva2.sql.iExecutor exe, Data.FaMiscInfo pInfo)
    {
      // Rows are filtered to pInfo.CustId and pInfo.Year_CN, and the result carries the requested
      // year.
      Data.FaMiscInfo aItems = new Data.FaMiscInfo(pInfo.Year_CN);

      // Misc.
      tattva2.sql.iTable aMiscTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Misc));
      tattva2.sql.iSelect aMiscSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Misc>(exe, pInfo.CustId);
      aMiscSel.Where.Add(new tattva2.sql.Condition(aMiscTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aItems.FaClyMisc = exe.RowMgr.Select<Data.Fa_Cly_Misc>(aMiscSel);
      return aItems;
    }

    public Data.FaMiscInfo FaMiscSave(Data.FaMiscInfo pInfo)
    {
      return CallRetPrm<Data.FaMiscInfo, Data.FaMiscInfo>(pInfo, FaMiscSave);
    }

    protected internal Data.FaMiscInfo FaMiscSave(tattva2.sql.iExecutor exe, Data.FaMiscInfo pInfo)
    {
      // Only the first row is examined. Its Year_CN, together with pInfo.CustId, decides whether
      // the whole FaClyMisc array is inserted or updated, and an empty array throws
      // IndexOutOfRangeException here.
      Data.Fa_Cly_Misc aRow = pInfo.FaClyMisc[0];
      tattva2.sql.iTable aMiscTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Misc));
      tattva2.sql.iSelect aMiscSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Misc>(exe, pInfo.CustId);
      aMiscSel.Where.Add(new tattva2.sql.Condition(aMiscTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(aRow.Year_CN)));
      Data.Fa_Cly_Misc[] aRows = exe.RowMgr.Select<Data.Fa_Cly_Misc>(aMiscSel);
      // If no stored row matches, every supplied row is inserted; if one or more match, every
      // supplied row is updated instead.
      if (aRows.Length == 0)
      {
        exe.RowMgr.Insert<Data.Fa_Cly_Misc>(pInfo.FaClyMisc);
      }
      else
      {
        exe.RowMgr.Update<Data.Fa_Cly_Misc>(pInfo.FaClyMisc);
      }
      return pInfo;
    }

    public Data.FaMiscInfo FaMiscDelete(Data.FaMiscInfo pInfo)
    {
      return CallRetPrm<Data.FaMiscInfo, Data.FaMiscInfo>(pInfo, FaMiscDelete);
    }

    protected internal Data.FaMiscInfo FaMiscDelete(tattva2.sql.iExecutor exe, Data.FaMiscInfo pInfo)
    {
      // transaction doesn't have FK to Fa_Cly_Misc
      tattva2.sql.iTable aTranTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Tran_Mn));
      // delete transactions explicitly
      foreach (Data.Fa_Cly_Misc aRow in pInfo.FaClyMisc)
      {
        // Each misc row's own Cust_Id and Year_CN choose which transaction main rows are removed,
        // not pInfo.CustId. Those transactions are deleted before the misc row itself.
        tattva2.sql.iDelete aDel = this.GetDeleteByCustIdDeletor<Data.Fa_Cly_Tran_Mn>(exe, aRow.Cust_Id);
        aDel.Where.Add(new tattva2.sql.Condition(aTranTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, aRow.Year_CN));
        exe.ExecuteNonQuery(aDel);


        // delete misc (if necessary)
        exe.RowMgr.Delete<Data.Fa_Cly_Misc>(aRow);
      }

      return pInfo;
    }
    #endregion

    #region Delete all
    // IMPORTANT - children must be deleted first


    public void FaDeleteAll(Apps0809.Data.ReqSsnKey pInfo)
    {
      CallPrm(pInfo, FaDeleteAll);
    }

    /// <summary>
    /// Only transaction main rows and misc rows are removed here, transactions first.
    /// </summary>
    protected internal void FaDeleteAll(tattva2.sql.iExecutor exe, Apps0809.Data.ReqSsnKey pInfo)
    {
      tattva2.sql.iDelete aD_Trans = null;
      tattva2.sql.iDelete aD_Misc = null;

      // A CustId of -1 means every customer, so deletors with no customer filter are used; any
      // other value limits both deletes to that customer.
      if (pInfo.CustId == -1L)
      {
        aD_Trans = exe.RowMgr.Deletor<Data.Fa_Cly_Tran_Mn>();
        aD_Misc = exe.RowMgr.Deletor<Data.Fa_Cly_Misc>();
      }
      else
      {
        aD_Trans = this.GetDeleteByCustIdDeletor<Data.Fa_Cly_Tran_Mn>(exe, pInfo.CustId);
        aD_Misc = this.GetDeleteByCustIdDeletor<Data.Fa_Cly_Misc>(exe, pInfo.CustId);
      }
      exe.ExecuteNonQuery(aD_Trans);
      exe.ExecuteNonQuery(aD_Misc);
    }

    #endregion Delete all
    #region Fa_Cly_Group
    public Data.FaClyGrpInfo FaClyGrpRetrieve(Data.FaClyGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaClyGrpInfo, Data.FaClyGrpInfo>(pInfo, FaClyGrpRetrieve);
    }

    /// <summary>
    /// Returns the customer's groups for pInfo.Year_CN in a new info object tagged with that year.
    /// </summary>
    protected internal Data.FaClyGrpInfo FaClyGrpRetrieve(tattva2.sql.iExecutor exe, Data.FaClyGrpInfo pInfo)
    {
      Data.FaClyGrpInfo aResult = new Data.FaClyGrpInfo(pInfo.Year_CN);

      tattva2.sql.iTable aGrpTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Group));
      tattva2.sql.iSelect aGrpSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Group>(exe, pInfo.CustId);
      aGrpSel.Where.Add(new tattva2.sql.Condition(aGrpTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyGrpMn = exe.RowMgr.Select<Data.Fa_Cly_Group>(aGrpSel);
      return aResult;
    }

    public Data.FaClyGrpInfo FaClyGrpSave(Data.FaClyGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaClyGrpInfo, Data.FaClyGrpInfo>(pInfo, FaClyGrpSave);
    }

    protected Data.FaClyGrpInfo FaClyGrpSave(tattva2.sql.iExecutor exe, Data.FaClyGrpInfo pInfo)
    {
      List<Data.Fa_Cly_Group> aInserts = new List<Data.Fa_Cly_Group>();
      List<Data.Fa_Cly_Group> aUpdates = new List<Data.Fa_Cly_Group>();

      foreach (Data.Fa_Cly_Group aRow in pInfo.MstClyGrpMn)
      {
        // -1 marks a group not yet stored; new groups are inserted in one batch, then the others
        // are updated in one batch.
        if (aRow.Fa_Grp_Id == -1L)
        {
          aInserts.Add(aRow);
        }
        else
        {
          aUpdates.Add(aRow);
        }
      }
      exe.RowMgr.Insert<Data.Fa_Cly_Group>(aInserts.ToArray());
      exe.RowMgr.Update<Data.Fa_Cly_Group>(aUpdates.ToArray());

      return pInfo;
    }
    public Data.FaClyGrpInfo FaClyGrpDelete(Data.FaClyGrpInfo pInfo)
    {
      return CallRetPrm<Data.FaClyGrpInfo, Data.FaClyGrpInfo>(pInfo, FaClyGrpDelete);
    }

    /// <summary>
    /// Deletes exactly the rows in MstClyGrpMn.
    /// </summary>
    protected Data.FaClyGrpInfo FaClyGrpDelete(tattva2.sql.iExecutor exe, Data.FaClyGrpInfo pInfo)
    {
      exe.RowMgr.Delete<Data.Fa_Cly_Group>(pInfo.MstClyGrpMn);
      return pInfo;
    }


    #endregion Fa_Cly_Group

    #region Wizard

    public Data.FaClyGrpInfo FaClyGroupTemplate(Data.FaClyAccOptions pOptions)
    {
      return CallRetPrm<Data.FaClyGrpInfo, Data.FaClyAccOptions>(pOptions, FaClyGroupTemplate);
    }

    protected Data.FaClyGrpInfo FaClyGroupTemplate(tattva2.sql.iExecutor exe, Data.FaClyAccOptions pOptions)
    {

      // CopyFaTemplate commits before the groups are read back for the same customer and YearCN
      // through the same executor.
      CopyFaTemplate(exe, pOptions);
      Data.FaClyGrpInfo aMisc = new Data.FaClyGrpInfo(pOptions.YearCN);
      aMisc.CustId = pOptions.CustId;
      return FaClyGrpRetrieve(exe, aMisc);

    }

    #endregion Wizard

    #region Fa_Cly_Acc

    public Data.FaClyAccInfo FaClyAccRetrieve(Data.FaClyAccInfo pInfo)
    {
      return CallRetPrm<Data.FaClyAccInfo, Data.FaClyAccInfo>(pInfo, FaClyAccRetrieve);
    }
    
    /// <summary>
    /// Loads two sets for one customer and year: the accounts, and the groups used to fill a
    /// drop-down.
    /// </summary>
    protected internal Data.FaClyAccInfo FaClyAccRetrieve(tattva2.sql.iExecutor exe, Data.FaClyAccInfo pInfo)
    {
      Data.FaClyAccInfo aResult = new Data.FaClyAccInfo(pInfo.Year_CN);

      tattva2.sql.iTable aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Acc));
      tattva2.sql.iSelect aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Acc>(exe, pInfo.CustId);
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyAccMn = exe.RowMgr.Select<Data.Fa_Cly_Acc>(aSel);

      // for the drop down.
      aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Group));
      // The table and selector variables are reused for the group query, so the account filter
      // does not carry over.
      aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Group>(exe, pInfo.CustId);
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyGrpMn = exe.RowMgr.Select<Data.Fa_Cly_Group>(aSel);
      return aResult;
    }

    public Data.FaClyAccInfo FaClyAccSave(Data.FaClyAccInfo pInfo)
    {
      return CallRetPrm<Data.FaClyAccInfo, Data.FaClyAccInfo>(pInfo, FaClyAccSave);
    }

    protected internal Data.FaClyAccInfo FaClyAccSave(tattva2.sql.iExecutor exe, Data.FaClyAccInfo pInfo)
    {
      List<Data.Fa_Cly_Acc> aUpdates = new List<Data.Fa_Cly_Acc>();

      foreach (Data.Fa_Cly_Acc aRow in pInfo.MstClyAccMn)
      {
        // New accounts go one at a time through FaClyAccQuickSave, so each gets its generated
        // Acc_Code and a matching Smry_Code. Existing accounts are collected and updated together
        // after the loop.
        if (aRow.Acc_Code == -1L)
        {
          Data.FaClyQckAccInfo aQuickAcc = new Data.FaClyQckAccInfo();
          aQuickAcc.ClyAccMn = aRow;
          FaClyAccQuickSave(exe, aQuickAcc);
        }
        else
        {
          aUpdates.Add(aRow);
        }
      }
      exe.RowMgr.Update<Data.Fa_Cly_Acc>(aUpdates.ToArray());

      return pInfo;
    }
    public Data.FaClyAccInfo FaClyAccDelete(Data.FaClyAccInfo pInfo)
    {
      return CallRetPrm<Data.FaClyAccInfo, Data.FaClyAccInfo>(pInfo, FaClyAccDelete);
    }

    protected Data.FaClyAccInfo FaClyAccDelete(tattva2.sql.iExecutor exe, Data.FaClyAccInfo pInfo)
    {
      exe.RowMgr.Delete<Data.Fa_Cly_Acc>(pInfo.MstClyAccMn);
      return pInfo;
    }

    public Int64 FaClyAccQuickSave(Data.FaClyQckAccInfo pInfo)
    {
      return CallRetPrm<Int64, Data.FaClyQckAccInfo>(pInfo, FaClyAccQuickSave);
    }

    /// <summary>
    /// Inserts the account to obtain its generated key, then stores that key as both Acc_Code and
    /// Smry_Code. For example, a generated 57 gives Acc_Code 57, Smry_Code 57 and a return value of
    /// 57.
    /// </summary>
    protected Int64 FaClyAccQuickSave(tattva2.sql.iExecutor exe, Data.FaClyQckAccInfo pInfo)
    {

      Int64 aId = exe.RowMgr.InsertAutoIncr<Data.Fa_Cly_Acc>(pInfo.ClyAccMn);
      pInfo.ClyAccMn.Acc_Code = aId;
      //Client account's smry_code = acc_code
      pInfo.ClyAccMn.Smry_Code = aId;

      // A second write is needed because the key is known only after the insert.
      exe.RowMgr.Update<Data.Fa_Cly_Acc>(pInfo.ClyAccMn);

      return aId;
    }

    #endregion Fa_Cly_Acc

    #region Wizard

    public Data.FaClyAccInfo FaClyAccTemplate(Data.FaClyAccOptions pOptions)
    {
      return CallRetPrm<Data.FaClyAccInfo, Data.FaClyAccOptions>(pOptions, FaClyAccTemplate);
    }

    /// <summary>
    /// Same flow as FaClyGroupTemplate, but the accounts and groups for the customer and YearCN are
    /// returned instead.
    /// </summary>
    protected Data.FaClyAccInfo FaClyAccTemplate(tattva2.sql.iExecutor exe, Data.FaClyAccOptions pOptions)
    {

      CopyFaTemplate(exe, pOptions);
      Data.FaClyAccInfo aMisc = new Data.FaClyAccInfo(pOptions.YearCN);
      aMisc.CustId = pOptions.CustId;
      return FaClyAccRetrieve(exe, aMisc);

    }

    #endregion Wizard

    #region Fa_Trans

    public Data.TranInfo FaTranRetrieve(Data.TranInfo pInfo)
    {
      return CallRetPrm<Data.TranInfo, Data.TranInfo>(pInfo, FaTranRetrieve);
    }

    /// <summary>
    /// Gathers everything the transaction screen reads for one customer and year: main rows, other
    /// items, accounts and groups, plus the unfiltered master narrations and particulars notes.
    /// </summary>
    protected internal Data.TranInfo FaTranRetrieve(tattva2.sql.iExecutor exe, Data.TranInfo pInfo)
    {
      Data.TranInfo aResult = new Data.TranInfo(pInfo.Year_CN);

      tattva2.sql.iTable aTranTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Tran_Mn));
      tattva2.sql.iSelect aTranSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Tran_Mn>(exe, pInfo.CustId);
      aTranSel.Where.Add(new tattva2.sql.Condition(aTranTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.TranMns = exe.RowMgr.Select<Data.Fa_Cly_Tran_Mn>(aTranSel);

      aTranTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Tran_Othr));
      aTranSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Tran_Othr>(exe, pInfo.CustId);
      aTranSel.Where.Add(new tattva2.sql.Condition(aTranTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      // Other items are passed to SetOtherItems rather than assigned to a property.
      aResult.SetOtherItems(exe.RowMgr.Select<Data.Fa_Cly_Tran_Othr>(aTranSel));

      aTranTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Acc));
      aTranSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Acc>(exe, pInfo.CustId);
      aTranSel.Where.Add(new tattva2.sql.Condition(aTranTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyAcc = exe.RowMgr.Select<Data.Fa_Cly_Acc>(aTranSel);

      aTranTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Group));
      aTranSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Group>(exe, pInfo.CustId);
      aTranSel.Where.Add(new tattva2.sql.Condition(aTranTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyGrp = exe.RowMgr.Select<Data.Fa_Cly_Group>(aTranSel);

      aResult.MstNrrtn = exe.RowMgr.Select<Data.Fa_Mst_Nrrtn>();

      // Particulars notes are requested for the single module value 1.
      aResult.MasterParticNotes = FindMstParticNotesByModule(exe, new int[] { 1 });

      return aResult;
    }

    public Data.TranInfo FaTranSave(Data.TranInfo pInfo)
    {
      return CallRetPrm<Data.TranInfo, Data.TranInfo>(pInfo, FaTranSave);
    }

    protected internal Data.TranInfo FaTranSave(tattva2.sql.iExecutor exe, Data.TranInfo pInfo)
    {
      // Only rows present in TranMns are deleted and reinserted, so stored rows the caller left
      // out of the list stay in the table.
      exe.RowMgr.Delete<Data.Fa_Cly_Tran_Mn>(pInfo.TranMns);

      List<Data.Fa_Cly_Tran_Mn> aMns = new List<Data.Fa_Cly_Tran_Mn>();
      List<Data.Fa_Cly_Tran_Othr> aOthrs = new List<Data.Fa_Cly_Tran_Othr>();
      foreach (Data.Fa_Cly_Tran_Mn aRow in pInfo.TranMns)
      {
        aMns.Add(aRow);
        // Each main row's OtherItems are gathered so they can be inserted after all main rows; a
        // null OtherItems would make AddRange throw.
        aOthrs.AddRange(aRow.OtherItems);
      }
      exe.RowMgr.Insert<Data.Fa_Cly_Tran_Mn>(aMns.ToArray());
      exe.RowMgr.Insert<Data.Fa_Cly_Tran_Othr>(aOthrs.ToArray());

      return pInfo;
    }

    public Data.TranInfo FaTranDelete(Data.TranInfo pInfo)
    {
      return CallRetPrm<Data.TranInfo, Data.TranInfo>(pInfo, FaTranDelete);
    }

    protected Data.TranInfo FaTranDelete(tattva2.sql.iExecutor exe, Data.TranInfo pInfo)
    {
      // Deletes only the main rows passed in; their other items are not deleted here.
      exe.RowMgr.Delete<Data.Fa_Cly_Tran_Mn>(pInfo.TranMns);
      return pInfo;
    }

    /// <summary>
    /// Re-numbers the records so the vchr_nos are consecutive 
    /// and in the correct order by date.  
    /// </summary>
    /// <param name="pInfo">TranInfo naming the customer and year whose
    /// transactions are renumbered.  Vchr_Nos will all
    /// change.</param>
    public Data.TranInfo FaTranRenumber(Data.TranInfo pInfo)
    {
      return CallRetPrm<Data.TranInfo, Data.TranInfo>(pInfo, FaTranRenumber);
    }

    protected Data.TranInfo FaTranRenumber(tattva2.sql.iExecutor exe, Data.TranInfo pInfo)
    {
      // Get Fa_Tran records
      Data.TranInfo aResult = FaTranRetrieve(exe, pInfo);

      // Sort them
      Data.FaClyTransColl aClyTrans = new Data.FaClyTransColl(aResult.TranMns);
      // The rows are sorted by date, and a clone of each sorted row is kept at the same index, so
      // aTran and aOrigTran always describe the same record.
      aClyTrans.SortByDate();

      Data.FaClyTransColl aOrigClyTrans = new Data.FaClyTransColl();
      Apps0809.Library.UtilsGeneral.CopyArrayItemClonesToList
        (aOrigClyTrans, aClyTrans.ToArray());

      // update along that direction with temporary numbers that can't conflict
      // with what is there.
      int aVoucherNo = aClyTrans.MaxVoucherNo;

      // Pass one moves every row to a temporary number above the current maximum. With
      // MaxVoucherNo 10 and three rows, the clones get 11, 12 and 13, and each stored row is
      // updated from aTran's state to its clone's.
      for (int i = 0; i < aClyTrans.Count; i++)
      {
        Data.Fa_Cly_Tran_Mn aTran = aClyTrans[i];
        Data.Fa_Cly_Tran_Mn aOrigTran = aOrigClyTrans[i];
        aOrigTran.Vchr_No = ++aVoucherNo;
        exe.RowMgr.Update<Data.Fa_Cly_Tran_Mn>(aTran, aOrigTran);
      }

      // update the other direction, sorted order.
      int aReplacementNo = 0;
      // Pass two gives the final numbers 1, 2, 3 in date order, updating from the temporary clone
      // state to aTran. After pass one every row sits above the old maximum, so no final number
      // meets one that is still in use.
      for (int i = 0; i < aClyTrans.Count; i++)
      {
        Data.Fa_Cly_Tran_Mn aTran = aClyTrans[i];
        Data.Fa_Cly_Tran_Mn aOrigTran = aOrigClyTrans[i];
        aTran.Vchr_No = ++aReplacementNo;
        exe.RowMgr.Update<Data.Fa_Cly_Tran_Mn>(aOrigTran, aTran);
      }

      // The input is returned, not the renumbered rows, so a caller must retrieve again to see the
      // new Vchr_Nos.
      return pInfo;
    }

    #endregion Fa_Trans

    #region Fa_Depreciation
    public Data.DprctnInfo FaDprnRetrieve(Data.DprctnInfo pInfo)
    {
      return CallRetPrm<Data.DprctnInfo, Data.DprctnInfo>(pInfo, FaDprnRetrieve);
    }

    /// <summary>
    /// Returns the depreciation rows, the accounts for the drop-down, and the groups and misc rows,
    /// all for one customer and year.
    /// </summary>
    protected internal Data.DprctnInfo FaDprnRetrieve(tattva2.sql.iExecutor exe, Data.DprctnInfo pInfo)
    {
      Data.DprctnInfo aResult = new Data.DprctnInfo(pInfo.Year_CN);

      tattva2.sql.iTable aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_DprMn));
      tattva2.sql.iSelect aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_DprMn>(exe, pInfo.CustId);
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.DprMns = exe.RowMgr.Select<Data.Fa_Cly_DprMn>(aSel);

      // for the drop down.
      aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Acc));
      aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Acc>(exe, pInfo.CustId);
      tattva2.sql.iTable aCtlTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Group));
      // Joins groups to accounts on Fa_Grp_Id and keeps only accounts whose group has Grp_Catgory
      // 2.
      aSel.From.Add(aCtlTbl);
      aSel.Where.Add(new tattva2.sql.Condition(aCtlTbl.TableColumns["Fa_Grp_Id"], tattva2.sql.Compare.Equals, aTbl.TableColumns["Fa_Grp_Id"]));
      aSel.Where.Add(new tattva2.sql.Condition(aCtlTbl.TableColumns["Grp_Catgory"], tattva2.sql.Compare.Equals, 2));
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyAcc = exe.RowMgr.Select<Data.Fa_Cly_Acc>(aSel);

      aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Group));
      aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Group>(exe, pInfo.CustId);
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.MstClyGrp = exe.RowMgr.Select<Data.Fa_Cly_Group>(aSel);
      

      aTbl = exe.TableMgr.Table(typeof(Data.Fa_Cly_Misc));
      aSel = this.GetFindByCustIdSelector<Data.Fa_Cly_Misc>(exe, pInfo.CustId);
      aSel.Where.Add(new tattva2.sql.Condition(aTbl.TableColumns["Year_CN"], tattva2.sql.Compare.Equals, new tattva2.sql.Literal(pInfo.Year_CN)));
      aResult.FaClyMisc = exe.RowMgr.Select<Data.Fa_Cly_Misc>(aSel);

      return aResult;
    }

    public Data.DprctnInfo FaDprnSave(Data.DprctnInfo pInfo)
    {
      return CallRetPrm<Data.DprctnInfo, Data.DprctnInfo>(pInfo, FaDprnSave);
    }

    protected Data.DprctnInfo FaDprnSave(tattva2.sql.iExecutor exe, Data.DprctnInfo pInfo)
    {
      // Deletes the supplied rows and then inserts them again, so each one is written with its
      // current values.
      exe.RowMgr.Delete<Data.Fa_Cly_DprMn>(pInfo.DprMns);

      List<Data.Fa_Cly_DprMn> aMns = new List<Data.Fa_Cly_DprMn>();
      foreach (Data.Fa_Cly_DprMn aRow in pInfo.DprMns)
      {
        aMns.Add(aRow);
      }
      exe.RowMgr.Insert<Data.Fa_Cly_DprMn>(aMns.ToArray());

      return pInfo;
    }

    public Data.DprctnInfo FaDprnDelete(Data.DprctnInfo pInfo)
    {
      return CallRetPrm<Data.DprctnInfo, Data.DprctnInfo>(pInfo, FaDprnDelete);
    }

    protected Data.DprctnInfo FaDprnDelete(tattva2.sql.iExecutor exe, Data.DprctnInfo pInfo)
    {
      // Deletes exactly the rows in DprMns.
      exe.RowMgr.Delete<Data.Fa_Cly_DprMn>(pInfo.DprMns);
      return pInfo;
    }
    #endregion Fa_Depreciation

    #region CopyFaTemplate

    private void CopyFaTemplate(tattva2.sql.iExecutor exe, Data.FaClyAccOptions pOpts)
    {
      // YearCN 1 seeds the customer's groups and accounts from the master tables. Any other value
      // copies the year-1 groups and accounts into year 2. Both branches end with the commit at
      // the bottom of the method.
      if (pOpts.YearCN == 1)
      {
        Data.FaMiscInfo aMisc = new Data.FaMiscInfo(pOpts.YearCN);
        aMisc.CustId = pOpts.CustId;
        aMisc.Year_CN = pOpts.YearCN;
        // ensure misc exists
        Data.FaMiscInfo aMiscResult = this.FaMiscRetrieve(exe, aMisc);
        // The misc row is created only when none exists, holding just the customer id, the year
        // and the company name from the options.
        if (aMiscResult.FaClyMisc.Length == 0)
        {
          Data.Fa_Cly_Misc aNewMisc = new Data.Fa_Cly_Misc();
          aNewMisc.Cust_Id = pOpts.CustId;
          aNewMisc.Year_CN = pOpts.YearCN;
          aNewMisc.Co_Name = pOpts.CustNm;
          exe.RowMgr.InsertObjects(aNewMisc);
        }

        //  1 master group retrieve
        Data.FaMstAccInfo aMstInfo = new Data.FaMstAccInfo();
        Data.FaMstAccInfo aMstResult = this.FaMstAccRetrieve(exe, aMstInfo);
        // Classify is called before the loop because each master group's GroupAccounts is read
        // there.
        aMstResult.Classify();

        foreach (Data.Fa_Mst_Group aMstRow in aMstResult.MstGrpMn)
        {
          // 2 create a group for the company being created.
          Data.Fa_Cly_Group aCtrlRow = new Data.Fa_Cly_Group(aMstRow, pOpts);
          // The generated group key is needed below as the Fa_Grp_Id of every account copied into
          // this group.
          long aNewGrpId = exe.RowMgr.InsertAutoIncr<Data.Fa_Cly_Group>(aCtrlRow);

          sLogger.Debug("group master has accounts: " + aMstRow.GroupAccounts.Length);

          // 3 create an account for the company being created for each currently defined account.
          foreach (Data.Fa_Mst_Acc aMstAccRow in aMstRow.GroupAccounts)
          {
            // only create a subset of the accounts by acc_cd
            if (pOpts.CreateAll || aMstAccRow.Acc_Type == 1
              || aMstAccRow.Acc_Type == 3 || aMstAccRow.Acc_Type == 2
              || aMstAccRow.Acc_Code == 2L)
            {
              // An account is copied when CreateAll is set, when its Acc_Type is 1, 2 or 3, or
              // when its Acc_Code is 2. For example, an Acc_Type 5 account with code 9 is skipped
              // unless CreateAll is true.
              Data.Fa_Cly_Acc aClyAccRow = new Data.Fa_Cly_Acc(aMstAccRow, pOpts, aNewGrpId);
              Int64 aCode = exe.RowMgr.InsertAutoIncr<Data.Fa_Cly_Acc>(aClyAccRow);
              aClyAccRow.Acc_Code = aCode;
              // The generated key is stored in Acc_Code and the row written back, the same
              // two-step pattern as FaClyAccQuickSave but without setting Smry_Code.
              exe.RowMgr.UpdateObjects(aClyAccRow);
            }
          }
        }
      }

      // For the transfer wizard
      else
      {
        // Takes the first Mst_Cly_Off row for the customer; if there is none, indexing [0] throws.
        ITax0809.Data.Mst_Cly_Off aCly = this.FindByCustId<ITax0809.Data.Mst_Cly_Off>(exe, pOpts.CustId)[0];

        // True when Status occurs within the string "LTO"; this flag decides which account absorbs
        // the current-year profit below.
        bool aIsLtdCompany = "LTO".IndexOf(aCly.Status) == -1 ? false : true;

        // Ensure misc exists, destination
        Data.FaMiscInfo aMisc = new Data.FaMiscInfo(pOpts.YearCN);
        aMisc.CustId = pOpts.CustId;
        // Get this year's fa_misc data
        Data.FaMiscInfo aMiscResult = this.FaMiscRetrieve(exe, aMisc);

        // if fa_misc doesn't exist in target year, then create it.
        if (aMiscResult.FaClyMisc.Length == 0)
        {
          Data.Fa_Cly_Misc aNewMisc = new Data.Fa_Cly_Misc();
          aNewMisc.Cust_Id = pOpts.CustId;
          aNewMisc.Year_CN = pOpts.YearCN;
          aNewMisc.Co_Name = pOpts.CustNm;
          exe.RowMgr.InsertObjects(aNewMisc);
        }

        // 1) retrieve source year data.
        // source year
        aMisc.Year_CN = 1;
        // aMisc is reused with Year_CN set to 1, so both the misc and transaction reads come from
        // the source year 1.
        Data.TranInfo aTran = new Data.TranInfo(1);
        aTran.CustId = pOpts.CustId;

        // FaHelper is given the year-1 misc and transaction data; the groups, their account
        // collections, closing balances and CurrYrProfit all come from it.
        Library.FaHelper aFa = new Library.FaHelper(1, FaMiscRetrieve(exe, aMisc), FaTranRetrieve(exe, aTran));

        // 2) add source year items to the destination year
        foreach (Data.Fa_Cly_Group aSrcGrpRow in aFa.FaClyGroups)
        {
          // create the group
          aSrcGrpRow.Fa_Grp_Id = -1L;
          // The key is reset to -1, the value the save methods treat as new, and the destination
          // year is always 2, whatever pOpts.YearCN holds.
          aSrcGrpRow.Year_CN = 2; // hard coded constant

          long aNewGrpId = exe.RowMgr.InsertAutoIncr<Data.Fa_Cly_Group>(aSrcGrpRow);

          foreach (Data.Fa_Cly_Acc aSrcAccRow in aSrcGrpRow.FaClyAccColl)
          {
            // create the account
            aSrcAccRow.Acc_Code = -1L;
            aSrcAccRow.Fa_Grp_Id = aNewGrpId;
            // The account is repointed to the new group and to year 2, with its code reset in the
            // same way as the group key.
            aSrcAccRow.Year_CN = 2;

            // Only group categories 1 and 2 carry the closing balance forward as the opening
            // balance.
            if (aSrcGrpRow.Grp_Catgory == 1
              || aSrcGrpRow.Grp_Catgory == 2)
            {
              double aOpngBal = aSrcAccRow.ClosingBalance;
              if (!aIsLtdCompany && aSrcAccRow.Acc_Type == 1)
              {
                // A non-Ltd account of type 1 loses its share of the year's profit. For example,
                // closing 5000, profit 2000 and Profit_Ratio 25 give 5000 - 500 = 4500.
                aOpngBal -= (aFa.CurrYrProfit * aSrcAccRow.Profit_Ratio / 100d);
              }
              else if (aIsLtdCompany && aSrcAccRow.Acc_Type == 11)
              {
                // For a Ltd company, a type 11 account loses the whole profit. For example,
                // closing 5000 and profit 2000 give 3000.
                aOpngBal -= aFa.CurrYrProfit;
              }
              aSrcAccRow.Opng_Bal = aOpngBal;
              aSrcAccRow.Prvs_Bal = aOpngBal;
            }
            // do not save closing balance to opening balance
            // because transactions will be deleted.  do, however 
            // save to the prvs_bal
            else
            {
              // Other categories start year 2 at zero but keep the old closing balance in
              // Prvs_Bal.
              aSrcAccRow.Opng_Bal = 0;
              aSrcAccRow.Prvs_Bal = aSrcAccRow.ClosingBalance;
            }

            // The generated key is written back into Acc_Code before the row is updated, as in the
            // year-1 branch.
            Int64 aAccCode = exe.RowMgr.InsertAutoIncr<Data.Fa_Cly_Acc>(aSrcAccRow);
            aSrcAccRow.Acc_Code = aAccCode;
            exe.RowMgr.UpdateObjects(aSrcAccRow);
          }
        }
      }
      // Commits the work of whichever branch ran, through the executor this method was given.
      exe.Commit();
    }
    #endregion

    /// <summary>
    /// Static logger named after this class's full type name; CopyFaTemplate uses it for the debug
    /// count of accounts in each master group.
    /// </summary>
    private static ILog sLogger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType.FullName);

  }
}
