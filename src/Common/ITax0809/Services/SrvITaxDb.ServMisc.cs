/*
 * Serves retrieve and save requests for several annex screens of a customer's tax data through a
 * database layer. Each public method hands its work to CallRetPrm, which supplies the iExecutor to
 * a protected internal overload of the same name; the retrieve entries also pass a
 * SessionExnCallback built from a label, the customer id and the session found in mSsnMgr, while
 * the save entries do not. Saves replace rather than update: they delete the customer's existing
 * rows, scoped by module where several screens share a table, and then insert the submitted rows.
 */
using System.Collections.Generic;


using tattva2.sql;
using tattva2.Utils;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Services;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Services
{
    partial class SrvITaxDb : BaseDbService, iSrvITax
    {

        /// <summary>
        /// Reads Anx_Tax_Pd_Ast rows by code pattern alone, with no customer filter, and returns
        /// them wrapped in a new ChllnAllInfo.
        /// </summary>
        protected internal ChllnAllInfo ChllnAllRetrieve( iExecutor exe, ChllnAllInfo pInfo)
        {
            ChllnAllInfo rslt = new ChllnAllInfo();

            iTable pTbl = exe.TableMgr.Table<Anx_Tax_Pd_Ast>();
            iSelect lSel = exe.RowMgr.Selector<Anx_Tax_Pd_Ast>();
            Conditions lConds = new Conditions();
            // With Or logic a row is selected when any one of the four conditions holds.
            lConds.AndOr = Logic.Or;

            // The first three characters of P_Fix_Cd are compared, so "009ABC" matches and "A009"
            // does not; the next line does the same for "Fbt".
            lConds.Add(new Condition(exe.RowMgr.FnSubstring(pTbl.TableColumns["P_Fix_Cd"], 0, "009".Length), Compare.Like, "009"));
            lConds.Add(new Condition(exe.RowMgr.FnSubstring(pTbl.TableColumns["P_Fix_Cd"], 0, "Fbt".Length), Compare.Like, "Fbt"));
            // These two codes must match the whole column value exactly, not just a prefix.
            lConds.Add(new Condition(pTbl.TableColumns["P_Fix_Cd"], Compare.Eq, "082_AdvTax"));
            lConds.Add(new Condition(pTbl.TableColumns["P_Fix_Cd"], Compare.Eq, "083_SaTax"));


            lSel.Where.Add(lConds);
            Anx_Tax_Pd_Ast[] lps = exe.RowMgr.Select<Anx_Tax_Pd_Ast>(lSel);

            // Callers always get an array, never null: a null or empty select result becomes a
            // zero-length array.
            rslt.ChlnData = lps != null && lps.Length > 0 ? lps : new Anx_Tax_Pd_Ast[0];
                    
            return rslt;
        }

        public AdvTxCalInfo AdvTxCalRetrieve(AdvTxCalInfo pInfo)
        {
            return CallRetPrm<AdvTxCalInfo, AdvTxCalInfo>(pInfo, AdvTxCalRetrieve, new SessionExnCallback("Adv.Tx.Calcu Retrieve", pInfo.CustId, mSsnMgr[pInfo.SessionKey]));
        }

        /// <summary>
        /// Fills both parts of the result from two tables, each filtered by the same customer id.
        /// </summary>
        protected internal AdvTxCalInfo AdvTxCalRetrieve(iExecutor exe, AdvTxCalInfo pInfo)
        {
            AdvTxCalInfo rslt = new AdvTxCalInfo();

            rslt.AtcMn = FindByCustId<Anx_AdvTx_Cal>(exe, pInfo.CustId);
            rslt.FnlVals = FindByCustId<Anx_Fnl_Vals>(exe, pInfo.CustId);

            return rslt;
        }

        public AdvTxCalInfo AdvTxCalSave(AdvTxCalInfo pInfo)
        {
            return CallRetPrm<AdvTxCalInfo, AdvTxCalInfo>(pInfo, AdvTxCalSave);
        }

        /// <summary>
        /// Replaces only the Anx_AdvTx_Cal rows; the Anx_Fnl_Vals rows read by the retrieve are not
        /// touched here.
        /// </summary>
        protected internal AdvTxCalInfo AdvTxCalSave(iExecutor exe, AdvTxCalInfo pInfo)
        {
            // The delete has to come before the insert, or the new rows would be removed along
            // with the old ones.
            DeleteByCustId<Anx_AdvTx_Cal>(exe, pInfo.CustId);
            // The List constructor throws on a null AtcMn, so callers must send an array, even an
            // empty one.
            List<Anx_AdvTx_Cal> lst = new List<Anx_AdvTx_Cal>(pInfo.AtcMn);
            exe.RowMgr.Insert<Anx_AdvTx_Cal>(lst.ToArray());

            return pInfo;
        }


        #region Xmpt-12 Exempt Income

        public XmptIncmInfo XmptIncmRetrieve(XmptIncmInfo pReq)
        {
            return CallRetPrm<XmptIncmInfo, XmptIncmInfo>(pReq, XmptIncmRetrieve, new SessionExnCallback("Xmpt Income Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// Exempt rows come from Anx_Misc_Prm filtered by customer and the Xmpt12 module name;
        /// master notes use module 1, shared with the Xmpt-11 retrieve.
        /// </summary>
        protected internal XmptIncmInfo XmptIncmRetrieve(iExecutor exe, XmptIncmInfo pInfo)
        {
            XmptIncmInfo rslt = new XmptIncmInfo();

            rslt.AddXmptIncms(FindByCustIdModule<Anx_Misc_Prm>(exe, typeof(Anx_Misc_Prm), pInfo.CustId, eModules.Xmpt12.ToString()));
            rslt.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Xmpt12.ToString());
            rslt.MasterAnxNotes = FindMstAnxNotesByModule(exe, 1);
            rslt.MasterParticNotes = FindMstParticNotesByModule(exe, 1);            

            return rslt;
        }


        public XmptIncmInfo XmptIncmSave(XmptIncmInfo pInfo)
        {
            return CallRetPrm<XmptIncmInfo, XmptIncmInfo>(pInfo, XmptIncmSave);
        }

        protected internal XmptIncmInfo XmptIncmSave(iExecutor exe, XmptIncmInfo pInfo)
        {
            // Anx_Misc_Prm holds rows of several modules, so the customer-wide deletor is narrowed
            // by Module here; Xmpt11 and Minor rows of the same customer survive.
            iTable pTbl = exe.TableMgr.Table(typeof(Anx_Misc_Prm));
            iDelete dlt = GetDeleteByCustIdDeletor<Anx_Misc_Prm>(exe, pInfo.CustId);
            dlt.Where.Add(new Condition(pTbl.TableColumns["Module"], Compare.Eq, new Literal(eModules.Xmpt12.ToString())));
            exe.ExecuteNonQuery(dlt);

            // The stored note row is removed first so that the note passed on below replaces it.
            exe.RowMgr.Delete(pInfo.AnxNotes);
            List<Anx_Misc_Prm> xmptl = new List<Anx_Misc_Prm>(pInfo.XmptIMn);
            exe.RowMgr.Insert<Anx_Misc_Prm>(xmptl.ToArray());

            List<Anx_Notes> anxl = new List<Anx_Notes>();
            // The note goes through AddAnxNoteIfContent instead of straight into the insert, and
            // the insert may receive an empty array.
            AddAnxNoteIfContent(anxl, pInfo.AnxNotes);
            exe.RowMgr.Insert<Anx_Notes>(anxl.ToArray());

            return pInfo;
        }

        #endregion

        #region Xmpt-11 Exempt Income

        public Xmpt11Info Xmpt11Retrieve(Xmpt11Info pReq)
        {
            return CallRetPrm<Xmpt11Info, Xmpt11Info>(pReq, Xmpt11Retrieve, new SessionExnCallback("Xmpt-11 Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal Xmpt11Info Xmpt11Retrieve(iExecutor exe, Xmpt11Info pInfo)
        {
            Xmpt11Info rslt = new Xmpt11Info();

            rslt.AddXmptIncms(FindByCustIdModule<Anx_Misc_Prm>(exe, typeof(Anx_Misc_Prm), pInfo.CustId, eModules.Xmpt11.ToString()));
            rslt.AnxNotes = GetAnxNotes(exe, pInfo.CustId, eModules.Xmpt11.ToString());
            rslt.MasterAnxNotes = FindMstAnxNotesByModule(exe, 1);
            rslt.MasterParticNotes = FindMstParticNotesByModule(exe, 1);

            return rslt;
        }


        public Xmpt11Info Xmpt11Save(Xmpt11Info pInfo)
        {
            return CallRetPrm<Xmpt11Info, Xmpt11Info>(pInfo, Xmpt11Save);
        }

        /// <summary>
        /// Same delete-then-insert steps as the Xmpt-12 save, scoped to the Xmpt11 module.
        /// </summary>
        protected internal Xmpt11Info Xmpt11Save(iExecutor exe, Xmpt11Info pInfo)
        {
            iTable pTbl = exe.TableMgr.Table(typeof(Anx_Misc_Prm));
            iDelete dlt = GetDeleteByCustIdDeletor<Anx_Misc_Prm>(exe, pInfo.CustId);
            dlt.Where.Add(new Condition(pTbl.TableColumns["Module"], Compare.Eq, new Literal(eModules.Xmpt11.ToString())));
            exe.ExecuteNonQuery(dlt);

            exe.RowMgr.Delete(pInfo.AnxNotes);
            List<Anx_Misc_Prm> xmptl = new List<Anx_Misc_Prm>(pInfo.XmptMn);
            // DmdIncm is optional and, when present, is stored in the same Xmpt11 slice as XmptMn,
            // so both come back together on retrieve.
            if (pInfo.DmdIncm != null) { xmptl.AddRange(pInfo.DmdIncm); }
            exe.RowMgr.Insert<Anx_Misc_Prm>(xmptl.ToArray());

            List<Anx_Notes> anxl = new List<Anx_Notes>();
            AddAnxNoteIfContent(anxl, pInfo.AnxNotes);
            exe.RowMgr.Insert<Anx_Notes>(anxl.ToArray());

            return pInfo;
        }

        #endregion

        #region Documents

        public DocsInfo DocsRetrieve(DocsInfo pReq)
        {
            return CallRetPrm<DocsInfo, DocsInfo>(pReq, DocsRetrieve, new SessionExnCallback("Docs Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }
        /// <summary>
        /// Gathers document numbers and three notes keyed by module names; the Xmpt12 note is the
        /// same one read and written by the Xmpt-12 screen, so saving either screen replaces it.
        /// </summary>
        protected internal DocsInfo DocsRetrieve(iExecutor exe, DocsInfo pInfo)
        {
            DocsInfo rslt = new DocsInfo();

            rslt.SetDocNo(FindByCustId<Anx_Doc_Nos>(exe, pInfo.CustId));
            rslt.AnxNoteDoc = GetAnxNotes(exe, pInfo.CustId, eModules.Doc.ToString());
            rslt.AnxNoteXmpt = GetAnxNotes(exe, pInfo.CustId, eModules.Xmpt12.ToString());
            rslt.AnxNoteSi = GetAnxNotes(exe, pInfo.CustId, eModules.SrcInc.ToString());
            rslt.MasterAnxNotes = FindMstAnxNotesByModule(exe, 8, 1);

            return rslt;
        }


        public DocsInfo DocsSave(DocsInfo pInfo)
        {
            return CallRetPrm<DocsInfo, DocsInfo>(pInfo, DocsSave);
        }

        protected internal DocsInfo DocsSave(iExecutor exe, DocsInfo pInfo)
        {
            DeleteByCustId<Anx_Doc_Nos>(exe, pInfo.CustId);
            // All three notes are deleted together, so each is rewritten on every save.
            exe.RowMgr.Delete(new Anx_Notes[] {pInfo.AnxNoteDoc, pInfo.AnxNoteXmpt, pInfo.AnxNoteSi});
            
            List<Anx_Doc_Nos> ldn = new List<Anx_Doc_Nos>();
            // Exactly one Anx_Doc_Nos row is stored per save, after every existing row for the
            // customer is deleted.
            ldn.Add(pInfo.DocNos);
            exe.RowMgr.Insert<Anx_Doc_Nos>(ldn.ToArray());

            List<Anx_Notes> lan = new List<Anx_Notes>();
            AddAnxNoteIfContent(lan, pInfo.AnxNoteDoc);
            AddAnxNoteIfContent(lan, pInfo.AnxNoteXmpt);
            AddAnxNoteIfContent(lan, pInfo.AnxNoteSi);
            exe.RowMgr.Insert<Anx_Notes>(lan.ToArray());
            
            return pInfo;
        }

        #endregion

        #region Unabsorbed Losses

        public UalInfo UnaLossRetrieve(UalInfo pReq)
        {
            return CallRetPrm<UalInfo, UalInfo>(pReq, UnaLossRetrieve, new SessionExnCallback("UaLoss Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        /// <summary>
        /// All Anx_UAL_Mn rows for the customer are read in one query and SplitModules divides them
        /// back into their groups.
        /// </summary>
        protected internal UalInfo UnaLossRetrieve(iExecutor exe, UalInfo pInfo)
        {
            UalInfo rslt = new UalInfo();

            rslt.SplitModules(FindByCustId<Anx_UAL_Mn>(exe, pInfo.CustId));

            return rslt;
        }

        public UalInfo UnaLossSave(UalInfo pInfo)
        {
            return CallRetPrm<UalInfo, UalInfo>(pInfo, UnaLossSave);
        }

        protected internal UalInfo UnaLossSave(iExecutor exe, UalInfo pInfo)
        {
            DeleteByCustId<Anx_UAL_Mn>(exe, pInfo.CustId);

            // UalMn and UalDisallwd share one table, so both lists are merged into a single insert
            // after the customer-wide delete; a null in either list throws before anything is
            // inserted.
            List<Anx_UAL_Mn> lst = new List<Anx_UAL_Mn>(pInfo.UalMn);
            lst.AddRange(pInfo.UalDisallwd);
            exe.RowMgr.Insert<Anx_UAL_Mn>(lst.ToArray());

            return pInfo;
        }

        #endregion

        #region Minor Considerations

        public MinorInfo MinorRetrieve(MinorInfo pReq)
        {
            return CallRetPrm<MinorInfo, MinorInfo>(pReq, MinorRetrieve, new SessionExnCallback("Minor Retrieve", pReq.CustId, mSsnMgr[pReq.SessionKey]));
        }

        protected internal MinorInfo MinorRetrieve(iExecutor exe, MinorInfo pInfo)
        {
            MinorInfo rslt = new MinorInfo();

            // Only rows tagged with the Minor module are read from the shared Anx_Misc_Prm table.
            Anx_Misc_Prm[] lap = FindByCustIdModule<Anx_Misc_Prm>(exe, typeof(Anx_Misc_Prm), pInfo.CustId, eModules.Minor.ToString());
            rslt.AddMinorData(lap);
            // The count is taken from the array length, so this line expects a non-null result
            // from the lookup.
            sLogger.Debug("found minor items count: " + lap.Length.ToString());

            return rslt;
        }

        public MinorInfo MinorSave(MinorInfo pInfo)
        {
            MinorInfo miRslt = CallRetPrm<MinorInfo, MinorInfo>(pInfo, MinorSave);
            return miRslt;
        }

        protected internal MinorInfo MinorSave(iExecutor exe, MinorInfo pInfo)
        {
            iTable pTbl = exe.TableMgr.Table(typeof(Anx_Misc_Prm));
            // The delete is limited to Minor rows, matching what MinorRetrieve reads, so the other
            // modules' rows in Anx_Misc_Prm are kept.
            iDelete dlt = GetDeleteByCustIdDeletor<Anx_Misc_Prm>(exe, pInfo.CustId);
            dlt.Where.Add(new Condition(pTbl.TableColumns["Module"], Compare.Eq, new Literal(eModules.Minor.ToString())));
            exe.ExecuteNonQuery(dlt);

            // MinorInfo decides which objects SaveItems yields, and InsertObjects stores them
            // without a type argument.
            exe.RowMgr.InsertObjects(pInfo.SaveItems());

            return pInfo;
        }

        #endregion


        #region Financial Values

        public Anx_Fnl_Vals[] FnlValsRetrieve(long pCustId)
        {
            return CallRetPrm<Anx_Fnl_Vals[], long >(pCustId, FnlValsRetrieve);
        }

        /// <summary>
        /// Builds its own select on Cust_Id instead of going through a helper, and copies the rows
        /// through a list into a fresh array.
        /// </summary>
        protected internal Anx_Fnl_Vals[] FnlValsRetrieve(iExecutor exe, long pCustId)
        {
            List<Anx_Fnl_Vals> vals = new List<Anx_Fnl_Vals>();
            iTable tbl = exe.TableMgr.Table<Anx_Fnl_Vals>();
            iSelect lSel = exe.RowMgr.Selector<Anx_Fnl_Vals>();

            // The customer id is bound as a Literal, the same way the module name is bound in the
            // deletes above.
            lSel.Where.Add(new Condition(tbl.TableColumns["Cust_Id"], Compare.Eq, new Literal(pCustId)));
            vals.AddRange(exe.RowMgr.Select<Anx_Fnl_Vals>(lSel));

            return vals.ToArray();
        }

        /// <summary>
        /// Forwards to the FnlValsInfo overload through CallRetPrm without a session callback, like
        /// the other save entries.
        /// </summary>
        public FnlValsInfo FnlValsSave(FnlValsInfo pInfo)
        {
            return CallRetPrm<FnlValsInfo, FnlValsInfo>(pInfo, FnlValsSave);
        }


        #endregion //end financial values




    }
}
