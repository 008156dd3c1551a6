/*
 * Reads and writes per-customer tax data for SrvITaxDb: final values, total-income reports, TDS on
 * salary, IT-FA schedules, distributed-profit tax rows and user parameters. Each public method
 * passes its request to CallRetPrm along with its executor-taking overload, and that overload does
 * the database work through exe's table, row and query managers. The saves delete the rows for the
 * slice being saved and then insert the rows the request carries, so a save replaces that slice
 * rather than merging into it. The slice is a module, a year or the whole table. TdsSal and
 * CoDstrbtdProf share the Anx_Tax_Pd_Ast table and differ only in the Module value they filter on,
 * 6 or 5.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using M = BrileNex.ITax0809.Data;
using tattva2.sql;
using tattva2.extensions.data;

using log4net;

namespace BrileNex.ITax0809.Services
{
    internal partial class SrvITaxDb : BaseDbService, M.iSrvITax
    {


        /// <summary>
        /// Replaces the final values of one module for pInfo.Cust_Id. It deletes the customer's
        /// rows for pInfo.Module, then inserts pInfo.FinalValues, with an extra zero-valued marker
        /// row for Parameters or CGModule.
        /// </summary>
        protected internal FnlValsInfo FnlValsSave( iExecutor exe, FnlValsInfo pInfo )
        {
            iTable vAnxFnlValsTb = exe.TableMgr.Table( typeof( Anx_Fnl_Vals ) );
            // The deletor is already limited to this customer, and the conditions built below are
            // added to its Where.
            iDelete vFnlValsDltr = GetDeleteByCustIdDeletor<Anx_Fnl_Vals>( exe, pInfo.Cust_Id );
            // The module conditions form one group, and that group is ANDed with the customer
            // filter.
            Conditions vMdlOperation = new Conditions( Logic.Or );
            vMdlOperation.Add( new Condition( vAnxFnlValsTb.TableColumns["Module"], Compare.Equal, pInfo.Module ) );
            // Modules not listed here, including Parameters and CGModule, delete only their own
            // module's rows.
            switch ( pInfo.Module )
            {
                case eModules.ITTaxes:
                case eModules.ITInterestIn:
                case eModules.ITDivIn:
                case eModules.ITOthSrcIn:
                case eModules.ITDeduct:
                case eModules.ITStcg:
                case eModules.ITLtcg:
                case eModules.ITRecd:
                case eModules.ITBfLoss:
                case eModules.ITIncOthIn:
                case eModules.ITHPTmp:
                case eModules.ITHP1:
                case eModules.ITHP2:
                case eModules.ITHP3:
                case eModules.ITHP4:
                case eModules.ITDDeduct:
                case eModules.ITTxTdsThisYr:
                case eModules.ITTaxRelief:
                // For these modules the delete is widened. A row in the Parameters module with
                // key SI_LATEST is also removed, and that AND group is ORed with the module test
                // above.
                Conditions vKym = new Conditions( Logic.And );
                vKym.Add( new Condition( vAnxFnlValsTb.TableColumns["Module"], Compare.Equal, eModules.Parameters ) );
                vKym.Add( new Condition( vAnxFnlValsTb.TableColumns["Kiy"], Compare.Equal, "SI_LATEST" ) );
                vMdlOperation.Add( vKym );
                break;
            }
            // For ITLtcg the delete becomes: this customer AND (Module = ITLtcg OR (Module =
            // Parameters AND Kiy = SI_LATEST)). For CGModule it is only: this customer AND Module
            // = CGModule.
            vFnlValsDltr.Where.Add( vMdlOperation );
            int vDeleted = exe.ExecuteNonQuery( vFnlValsDltr );
            sLogger.Debug( "Rows Del: " + vDeleted );

            // The List constructor copies the elements, so adding marker rows below leaves
            // pInfo.FinalValues unchanged.
            List<Anx_Fnl_Vals> vFnlValsCollection = new List<Anx_Fnl_Vals>( pInfo.FinalValues );
            // A Parameters save has just deleted every Parameters row, including SI_LATEST, so
            // SI_LATEST is written back as 0. If FinalValues already holds an SI_LATEST row, both
            // rows are inserted. The listed modules delete SI_LATEST without adding it back.
            if ( pInfo.Module == eModules.Parameters )
            {
                Anx_Fnl_Vals vSiLatestNull = new Anx_Fnl_Vals( pInfo.Cust_Id, eModules.Parameters.ToString(), "SI_LATEST", 0 );
                vFnlValsCollection.Add( vSiLatestNull );
            }
            else if ( pInfo.Module == eModules.CGModule )
            {
                // The CGModule delete removed the module's rows, so FBT_SI_LATEST is inserted
                // again with value 0.
                Anx_Fnl_Vals vSiLatestNull = new Anx_Fnl_Vals( pInfo.Cust_Id, eModules.CGModule.ToString(), "FBT_SI_LATEST", 0 );
                vFnlValsCollection.Add( vSiLatestNull );
            }
            exe.RowMgr.Insert<Anx_Fnl_Vals>( vFnlValsCollection.ToArray() );

            // The input is returned as passed, and the inserted rows are not read back.
            return pInfo;
        }

        public M.TotalIncomeInfo TotalIncomeRetrieve( M.TotalIncomeInfo pInfo )
        {
            return CallRetPrm( pInfo, TotalIncomeRetrieve );
        }

        /// <summary>
        /// Builds a report set in three steps: the clients matching the filter, optionally their
        /// groups, and the final values for the requested keys of those clients.
        /// </summary>
        protected internal M.TotalIncomeInfo TotalIncomeRetrieve( iExecutor exe, M.TotalIncomeInfo pInfo )
        {
            M.TotalIncomeInfo vTotalIncomeInfo = new M.TotalIncomeInfo();

            iSelect vClientsSlctr = exe.RowMgr.Selector( typeof( Mst_Cly_Off ) );
            iTable vCustTbl = exe.TableMgr.Table<Mst_Cly_Off>();
            iSelect vGrpsSlctr = exe.RowMgr.Selector( typeof( Mst_Cly_Group ) );
            iTable vGrpsTbl = exe.TableMgr.Table<Mst_Cly_Group>();
            // A value of -1 turns a filter off, and the filters that remain are ANDed.
            // SelectedClient 12 with SelectedGroup -1 gives Cust_Id = 12. Both set to -1 gives
            // every client.
            Conditions vCustOrGrps = new Conditions( Logic.And );
            if ( pInfo.SelectedClient != -1 ) vCustOrGrps.Add( new Condition( vCustTbl.TableColumns[Mst_Cly_Off._.Cust_Id], Compare.Equal, pInfo.SelectedClient ) );
            if ( pInfo.SelectedGroup != -1 ) vCustOrGrps.Add( new Condition( vCustTbl.TableColumns[Mst_Cly_Off._.Grp_Id], Compare.Equal, pInfo.SelectedGroup ) );
            if ( vCustOrGrps.Count > 0 ) vClientsSlctr.Where.Add( vCustOrGrps );
            vTotalIncomeInfo.RetrievedClients = exe.RowMgr.Select<Mst_Cly_Off>( vClientsSlctr );
            // With no client filter, every group is read. Otherwise only the groups of the
            // retrieved clients are read.
            if ( pInfo.PrintGroupCode )
            {
                bool vDoGroupByPrm = true;
                // If no retrieved client has a group (all Grp_Id are -1), RetrievedGroups is not
                // set at all.
                if ( vCustOrGrps.Count > 0 )
                {
                    List<Int64> vClientGroupsColl = new List<Int64>();
                    foreach ( Mst_Cly_Off vClient in vTotalIncomeInfo.RetrievedClients )
                    {
                        if ( vClient.Grp_Id != -1 ) vClientGroupsColl.Add( vClient.Grp_Id );
                    }
                    if ( vClientGroupsColl.Count > 0 ) vGrpsSlctr.Where.Add( new InCondition( vGrpsTbl.TableColumns[Mst_Cly_Group._.Grp_Id], vClientGroupsColl.ToArray() ) );
                    else vDoGroupByPrm = false;
                }
                if ( vDoGroupByPrm ) vTotalIncomeInfo.RetrievedGroups = exe.RowMgr.Select<Mst_Cly_Group>( vGrpsSlctr );
            }

            iSelect vFnlVlsSlctr = exe.RowMgr.Selector<Anx_Fnl_Vals>();
            iTable vFnlVlsTbl = exe.TableMgr.Table<Anx_Fnl_Vals>();
            // Without a client filter, final values are read for every customer, not only for
            // those in RetrievedClients.
            if ( vCustOrGrps.Count > 0 )
            {
                List<Int64> vCustIdColl = new List<long>();
                foreach ( Mst_Cly_Off vClient in vTotalIncomeInfo.RetrievedClients )
                {
                    vCustIdColl.Add( vClient.Cust_Id );
                }
                // If the filter matched no clients, no final values are read and RetrievedFinalValues
                // stays as the constructor left it.
                if ( vCustIdColl.Count == 0 ) return vTotalIncomeInfo;
                vFnlVlsSlctr.Where.Add( new InCondition( vFnlVlsTbl.TableColumns[Anx_Fnl_Vals._.Cust_Id], vCustIdColl.ToArray() ) );
            }



            // The key list combines the plain requested values with the income items named in the
            // conditions, and a key can appear twice. Only the Kiy IN list and the optional
            // customer list restrict the select, so Module is not filtered.
            List<String> vKimColl = new List<string>();
            foreach ( FnlValsDesc vFnlVlDs in pInfo.FnlVals )
            {
                vKimColl.Add( vFnlVlDs.GetValue() );
            }

            foreach ( IncomeItemCondition vIncomeItemCnd in pInfo.Conditions )
            {
                vKimColl.Add( vIncomeItemCnd.IncomeItem.GetValue() );
            }

            vFnlVlsSlctr.Where.Add( new InCondition( vFnlVlsTbl.TableColumns[Anx_Fnl_Vals._.Kiy], vKimColl.ToArray() ) );
            // Values come back as stored rows, and nothing here sums or evaluates the conditions.
            vTotalIncomeInfo.RetrievedFinalValues = exe.RowMgr.Select<Anx_Fnl_Vals>( vFnlVlsSlctr );

            return vTotalIncomeInfo;
        }

        public M.FnlIncomeSummaryInfo FnlIncomeSummary(M.FnlIncomeSummaryInfo pInfo)
        {
            return CallRetPrm(pInfo, FnlIncomeSummary);
        }

        protected internal M.FnlIncomeSummaryInfo FnlIncomeSummary(iExecutor exe, M.FnlIncomeSummaryInfo pInfo)
        {
            return null;
        }

        public M.TdsSalInfo TdsSal_Retrieve( M.TdsSalInfo pReq )
        {
            // The retrieve wrappers build a SessionExnCallback from a label, the customer and the
            // session found by SessionKey. That lookup runs before CallRetPrm is entered. The save
            // wrappers pass no callback.
            return CallRetPrm( pReq, TdsSal_Retrieve, new SessionExnCallback( "Tds Salary Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey] ) );
        }

        /// <summary>
        /// Reads this customer's Anx_Tax_Pd_Ast rows with Module 6, the same slice that TdsSal_Save
        /// replaces.
        /// </summary>
        protected internal M.TdsSalInfo TdsSal_Retrieve( iExecutor exe, M.TdsSalInfo pInfo )
        {
            M.TdsSalInfo vInfo = new M.TdsSalInfo();

            iTable vAnTxPdAst = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
            iSelect vTtdSlctr = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>( exe, pInfo.CustId );
            vTtdSlctr.Where.Add( new Condition( vAnTxPdAst.TableColumns["Module"], Compare.Equal, new Literal( 6 ) ) );
            vInfo.TxTdsS = exe.RowMgr.Select<Anx_Tax_Pd_Ast>( vTtdSlctr );

            return vInfo;
        }

        public M.TdsSalInfo TdsSal_Save( M.TdsSalInfo pInfo )
        {
            return CallRetPrm( pInfo, TdsSal_Save );
        }

        /// <summary>
        /// Deletes this customer's Module 6 rows and then inserts pInfo.TxTdsS. Nothing here sets
        /// Module or CustId on the new rows, so TdsSal_Retrieve finds them only if they already
        /// carry Module 6 and this customer.
        /// </summary>
        protected internal M.TdsSalInfo TdsSal_Save( iExecutor exe, M.TdsSalInfo pInfo )
        {
            iTable vAnAtsTb = exe.TableMgr.Table( typeof( Anx_Tax_Pd_Ast ) );
            iDelete vTtDsTDlt = GetDeleteByCustIdDeletor<Anx_Tax_Pd_Ast>( exe, pInfo.CustId );
            vTtDsTDlt.Where.Add( new Condition( vAnAtsTb.TableColumns["Module"], Compare.Equal, new Literal( 6 ) ) );
            exe.ExecuteNonQuery( vTtDsTDlt );

            //:: Insert

            List<Anx_Tax_Pd_Ast> vTaxPdAstsCln = new List<Anx_Tax_Pd_Ast>( pInfo.TxTdsS );
            exe.RowMgr.Insert<Anx_Tax_Pd_Ast>( vTaxPdAstsCln.ToArray() );
            return pInfo;
        }

        /// <summary>ItFaRetrieve
        /// ------------------------------------------
        /// . input: M.ItFaInfo, Year_Cn, Custome_Id
        /// . -----------------
        /// . output M.ItFaInfo
        /// ------------------------------------------
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        public M.ItFaInfo ItFaRetrieve( M.ItFaInfo pInfo )
        {
            return CallRetPrm( pInfo, ItFaRetrieve, new SessionExnCallback( "It - Fa Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey] ) );
        }

        /// <summary>
        /// The result is built with the requested year and filled from two selects, Anx_ItFa and
        /// Anx_ItFa_Qd, each limited to this customer and Year_CN.
        /// </summary>
        protected internal M.ItFaInfo ItFaRetrieve( iExecutor exe, M.ItFaInfo pInfo )
        {
            M.ItFaInfo vItFaInfo = new M.ItFaInfo( pInfo.Year_CN );

            iTable vAnItFaTb = exe.TableMgr.Table( typeof( Anx_ItFa ) );
            iSelect vItFaSlctr = GetFindByCustIdSelector<Anx_ItFa>( exe, pInfo.CustId );
            vItFaSlctr.Where.Add( new Condition( vAnItFaTb.TableColumns["Year_CN"], Compare.Equal, new Literal( pInfo.Year_CN ) ) );
            // The customer's rows for the year are handed in a single batch to SplitItFaModules on
            // the result object.
            vItFaInfo.SplitItFaModules( exe.RowMgr.Select<Anx_ItFa>( vItFaSlctr ) );

            sLogger.Debug( "retrieve ItFa" );
            iTable vAnItFaQdTb = exe.TableMgr.Table( typeof( Anx_ItFa_Qd ) );
            iSelect vItFaQdsSlctr = GetFindByCustIdSelector<Anx_ItFa_Qd>( exe, pInfo.CustId );
            vItFaQdsSlctr.Where.Add( new Condition( vAnItFaQdTb.TableColumns["Year_CN"], Compare.Equal, new Literal( pInfo.Year_CN ) ) );
            // The Qd rows are handed separately to SplitIt_Qd.
            vItFaInfo.SplitIt_Qd( exe.RowMgr.Select<Anx_ItFa_Qd>( vItFaQdsSlctr ) );

            return vItFaInfo;
        }

        public M.ItFaInfo ItFaSave( M.ItFaInfo pInfo )
        {
            return CallRetPrm( pInfo, ItFaSave );
        }

        /// <summary>
        /// Clears both Anx_ItFa and Anx_ItFa_Qd for this customer and year before inserting, so the
        /// two tables are replaced together.
        /// </summary>
        protected internal M.ItFaInfo ItFaSave( iExecutor exe, M.ItFaInfo pInfo )
        {
            iTable vAnTxPdAst = exe.TableMgr.Table<Anx_ItFa>();
            iDelete vItFaDlt = GetDeleteByCustIdDeletor<Anx_ItFa>( exe, pInfo.CustId );
            vItFaDlt.Where.Add( new Condition( vAnTxPdAst.TableColumns["Year_CN"], Compare.Equal, pInfo.Year_CN ) );
            exe.ExecuteNonQuery( vItFaDlt );

            // The table and deletor variables are reused for the second table.
            vAnTxPdAst = exe.TableMgr.Table<Anx_ItFa_Qd>();
            vItFaDlt = GetDeleteByCustIdDeletor<Anx_ItFa_Qd>( exe, pInfo.CustId );
            vItFaDlt.Where.Add( new Condition( vAnTxPdAst.TableColumns["Year_CN"], Compare.Equal, pInfo.Year_CN ) );
            exe.ExecuteNonQuery( vItFaDlt );


            // FaBs, FaPl and FaOi are merged, in that order, into a single Anx_ItFa insert.
            List<Anx_ItFa> vItFaColl = new List<Anx_ItFa>();
            vItFaColl.AddRange( pInfo.FaBs );
            vItFaColl.AddRange( pInfo.FaPl );
            vItFaColl.AddRange( pInfo.FaOi );

            List<Anx_ItFa_Qd> vItFaQdsColl = new List<Anx_ItFa_Qd>();
            // The log counts a null Qd array as 0.
            sLogger.Debug( "qd trdg:" + ( pInfo.FaQdTrdg == null ? 0 : pInfo.FaQdTrdg.Length ) + ", rm:" + ( pInfo.FaQdRm == null ? 0 : pInfo.FaQdRm.Length ) + ", fg:" + ( pInfo.FaQdFg == null ? 0 : pInfo.FaQdFg.Length ) + ", yr:" + pInfo.Year_CN );
            // A null Qd array adds nothing, so the year's Qd rows for that kind stay deleted.
            if ( pInfo.FaQdTrdg != null ) vItFaQdsColl.AddRange( pInfo.FaQdTrdg );
            if ( pInfo.FaQdRm != null ) vItFaQdsColl.AddRange( pInfo.FaQdRm );
            if ( pInfo.FaQdFg != null ) vItFaQdsColl.AddRange( pInfo.FaQdFg );

            exe.RowMgr.Insert<Anx_ItFa>( vItFaColl.ToArray() );
            exe.RowMgr.Insert<Anx_ItFa_Qd>( vItFaQdsColl.ToArray() );
            return pInfo;
        }

        public M.DstrbtProfInfo CoDstrbtdProfRetrieve( M.DstrbtProfInfo pReq )
        {
            return CallRetPrm( pReq, CoDstrbtdProfRetrieve, new SessionExnCallback( "Co.Dstrbtd.Profit Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey] ) );
        }

        /// <summary>
        /// Same pattern as TdsSal_Retrieve, but it reads the Anx_Tax_Pd_Ast rows with Module 5 into
        /// TxDP.
        /// </summary>
        protected internal M.DstrbtProfInfo CoDstrbtdProfRetrieve( iExecutor exe, M.DstrbtProfInfo pInfo )
        {
            M.DstrbtProfInfo vInfo = new M.DstrbtProfInfo();

            iTable vAnTxPdAst = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
            iSelect vTtdSlctr = GetFindByCustIdSelector<Anx_Tax_Pd_Ast>( exe, pInfo.CustId );
            vTtdSlctr.Where.Add( new Condition( vAnTxPdAst.TableColumns["Module"], Compare.Equal, new Literal( 5 ) ) );
            vInfo.TxDP = exe.RowMgr.Select<Anx_Tax_Pd_Ast>( vTtdSlctr );

            return vInfo;
        }

        public M.DstrbtProfInfo CoDstrbtdProfSave( M.DstrbtProfInfo pInfo )
        {
            return CallRetPrm( pInfo, CoDstrbtdProfSave );
        }

        /// <summary>
        /// Deletes this customer's Module 5 rows and inserts pInfo.TxDP, matching the slice that
        /// CoDstrbtdProfRetrieve reads.
        /// </summary>
        protected internal M.DstrbtProfInfo CoDstrbtdProfSave( iExecutor exe, M.DstrbtProfInfo pInfo )
        {
            iTable vAnAtsTb = exe.TableMgr.Table( typeof( Anx_Tax_Pd_Ast ) );
            iDelete vTtDsTDlt = GetDeleteByCustIdDeletor<Anx_Tax_Pd_Ast>( exe, pInfo.CustId );
            vTtDsTDlt.Where.Add( new Condition( vAnAtsTb.TableColumns["Module"], Compare.Equal, new Literal( 5 ) ) );
            exe.ExecuteNonQuery( vTtDsTDlt );

            List<Anx_Tax_Pd_Ast> vTaxPaidAstsCln = new List<Anx_Tax_Pd_Ast>( pInfo.TxDP );
            exe.RowMgr.Insert<Anx_Tax_Pd_Ast>( vTaxPaidAstsCln.ToArray() );

            return pInfo;
        }

        public M.UserParamInfo UserParamRetrieve( M.UserParamInfo pReq )
        {
            return CallRetPrm( pReq, UserParamRetrieve, new SessionExnCallback( "User Para Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey] ) );
        }

        /// <summary>
        /// Selects every UserParam row with no customer condition. CustId is used only by the
        /// wrapper's callback.
        /// </summary>
        protected internal M.UserParamInfo UserParamRetrieve( iExecutor exe, M.UserParamInfo pInfo )
        {
            M.UserParamInfo vInfo = new M.UserParamInfo();
            vInfo.UserPrm = exe.RowMgr.Select<M.UserParam>();
            return vInfo;
        }

        public M.UserParamInfo UserParamSave( M.UserParamInfo pInfo )
        {
            return CallRetPrm( pInfo, UserParamSave );
        }

        /// <summary>
        /// The deletor has no conditions, so every UserParam row is removed before pInfo.UserPrm is
        /// inserted, and the whole table is replaced.
        /// </summary>
        protected internal M.UserParamInfo UserParamSave( iExecutor exe, M.UserParamInfo pInfo )
        {
            iDelete vUsrParamDlt = exe.RowMgr.Deletor<M.UserParam>();
            exe.ExecuteNonQuery( vUsrParamDlt );

            List<M.UserParam> vUsrParamCln = new List<M.UserParam>( pInfo.UserPrm );
            exe.RowMgr.Insert<M.UserParam>( vUsrParamCln.ToArray() );
            return pInfo;
        }

        /// <summary>
        /// Passes the request to the executor-taking AppntmtRetrieve overload through CallRetPrm,
        /// with a session callback labelled for appointments.
        /// </summary>
        public M.AppntmtInfo AppntmtRetrieve( M.AppntmtInfo pInfo )
        {
            return CallRetPrm( pInfo, AppntmtRetrieve, new SessionExnCallback( "Appnmnt. Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey] ) );
        }
    }
}
