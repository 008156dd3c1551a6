// Stand-in for last year's (2007-08) server: the remote object. It answers the calls this year's
// program makes on last year's server (registration, migration retrieves, last year's filing) from Db0708.
using System;
using System.Collections.Generic;
using cyraVel.Common0708;
using cyraVel.Library0708;
using cs_Fa.Library0708;
using cs_Billg.Library;

namespace PrevYear0708.Server
{
	internal class Srv0708 : MarshalByRefObject, iEnterpriseRemoteServer, iEnterpriseRemoteFaServer
	{
		/// <summary>Start year of last year's release; its NSC rows are kept from 1 April of SYr - 7.</summary>
		private const int cSYr = 2007;
		private static readonly string[] sChllnsNxtYr = { "009Chln_AdvNxt", "FbtChln_FbtNxt" };

		/// <summary>Set once by Program before the channel opens.</summary>
		internal static Db0708 Db = null;
		/// <summary>Module text of a client's own notes row (the others are annexure notes).</summary>
		internal static string NotesModule = "ITAX03";

		public override object InitializeLifetimeService()
		{
			return null;
		}

		private static void Log(string pMsg)
		{
			Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + pMsg);
		}

		#region iEnterpriseRemoteServer

		public void RegisterEnterpriseClient(string pVersion)
		{
			string lVersion = typeof(Constants).Assembly.GetName().Version.ToString();
			Log("register client " + pVersion);
			if (pVersion != lVersion)
				throw new VersionMismatchException("Server " + lVersion + ", client " + pVersion);
		}

		#endregion iEnterpriseRemoteServer

		#region iEnterpriseRemoteFaServer

		/// <summary>Masters of the office and its clients (headers only).</summary>
		public MigrationItCmmnInfo MigrationItCmmnRetrieve(MigrationItCmmnInfo pReq)
		{
			MigrationItCmmnInfo lRet = new MigrationItCmmnInfo();
			lRet.ClyM_Grp = Db.Select<Mst_Cly_Group>(null);
			lRet.Mst_AnxNotes = Db.Select<Mst_Anx_Notes>(null);
			lRet.Mst_ParticNotes = Db.Select<Mst_Partic>(null);
			// ADMIN and GK are the built-in users of every year; they are not carried.
			lRet.Mst_Staff = Db.Select<Mst_Staff>("\"Staff_Cd\" IS NULL OR \"Staff_Cd\" NOT IN (@p0, @p1)", "ADMIN", "GK");
			lRet.UserParams = Db.Select<UserParam>(null);
			lRet.Lybrry = Db.Select<Misc_Library>(null);
			lRet.Clients = Db.Select<Mst_Cly_Off>(null);
			lRet.Byl_MstCateg = Db.Select<Mst_Byl_Catgory>(null);
			lRet.Byl_MstPartic = Db.Select<Mst_Byl_Partic>(null);
			lRet.Fa_MstNrrtn = Db.Select<Fa_Mst_Nrrtn>(null);
			lRet.Fa_MstGroup = Db.Select<Fa_Mst_Group>(null);
			lRet.Fa_MstAcc = Db.Select<Fa_Mst_Acc>(null);
			Log("common data: clients " + lRet.Clients.Length + ", groups " + lRet.ClyM_Grp.Length + ", staff " + lRet.Mst_Staff.Length);
			return lRet;
		}

		/// <summary>
		/// One answer per requested client, in the order asked, echoing CustId_Old and CustCd_Old,
		/// with the client's data and the rows that carry over to the next year.
		/// </summary>
		public MigrationItInfo[] MigrationItRetrieve(MigrationItInfo[] pReq)
		{
			List<MigrationItInfo> lRes = new List<MigrationItInfo>();
			Dictionary<long, MigrationItInfo> lByCust = new Dictionary<long, MigrationItInfo>();
			foreach (MigrationItInfo lReq in pReq)
			{
				MigrationItInfo lInfo = new MigrationItInfo();
				lInfo.CustId_Old = lReq.CustId_Old;
				lInfo.CustCd_Old = lReq.CustCd_Old;
				lInfo.MigrAnxNotes = lReq.MigrAnxNotes;
				lRes.Add(lInfo);
				lByCust[lReq.CustId_Old] = lInfo;
			}
			long[] lIds = new List<long>(lByCust.Keys).ToArray();
			Log("client data for " + lIds.Length + " client(s)");

			Dictionary<long, Mst_Cly_Group> lGroups = new Dictionary<long, Mst_Cly_Group>();
			foreach (Mst_Cly_Group lGrp in Db.Select<Mst_Cly_Group>(null))
				lGroups[lGrp.Grp_Id] = lGrp;

			foreach (Mst_Cly_Off lOff in Db.SelectByCustIds<Mst_Cly_Off>(lIds, null))
			{
				MigrationItInfo lInfo = lByCust[lOff.Cust_Id];
				lInfo.ClyM_Data = lOff;
				Mst_Cly_Group lGrp;
				if (lOff.Grp_Id != -1 && lGroups.TryGetValue(lOff.Grp_Id, out lGrp))
					lInfo.ClyM_Grp = lGrp;
			}
			foreach (Mst_Cly_Ret lRet in Db.SelectByCustIds<Mst_Cly_Ret>(lIds, null))
				if (lByCust[lRet.Cust_Id].ClyM_Data != null) lByCust[lRet.Cust_Id].ClyM_Data.ClyReturn = lRet;
			foreach (Mst_Cly_Prsnl lPrsnl in Db.SelectByCustIds<Mst_Cly_Prsnl>(lIds, null))
				if (lByCust[lPrsnl.Cust_Id].ClyM_Data != null) lByCust[lPrsnl.Cust_Id].ClyM_Data.ClyPersonal = lPrsnl;
			foreach (Mst_Cly_Misc lMisc in Db.SelectByCustIds<Mst_Cly_Misc>(lIds, null))
				if (lByCust[lMisc.Cust_Id].ClyM_Data != null) lByCust[lMisc.Cust_Id].ClyM_Data.ClyMisc = lMisc;

			Dictionary<long, List<Mst_Cly_Group>> lCategs = new Dictionary<long, List<Mst_Cly_Group>>();
			foreach (Mst_Cly_Category lCateg in Db.SelectByCustIds<Mst_Cly_Category>(lIds, null))
			{
				Mst_Cly_Group lGrp;
				if (!lGroups.TryGetValue(lCateg.Grp_Id, out lGrp))
					continue;
				if (!lCategs.ContainsKey(lCateg.Cust_Id))
					lCategs[lCateg.Cust_Id] = new List<Mst_Cly_Group>();
				lCategs[lCateg.Cust_Id].Add(lGrp);
			}
			foreach (KeyValuePair<long, List<Mst_Cly_Group>> kv in lCategs)
				lByCust[kv.Key].ClyM_Categ = kv.Value.ToArray();

			foreach (KeyValuePair<long, Mst_Cly_Gi[]> kv in ByCust<Mst_Cly_Gi>(lIds, null, g => g.Cust_Id))
				lByCust[kv.Key].ClyM_Gi = kv.Value;

			foreach (Anx_Notes lNote in Db.SelectByCustIds<Anx_Notes>(lIds, "\"Module\" = @p0", NotesModule))
				lByCust[lNote.Cust_Id].ClyM_AnxNotes = lNote;
			foreach (KeyValuePair<long, Anx_Notes[]> kv in ByCust<Anx_Notes>(lIds, "\"Module\" IS NULL OR \"Module\" <> @p0", n => n.Cust_Id, NotesModule))
				if (lByCust[kv.Key].MigrAnxNotes)
					lByCust[kv.Key].AnxNotes = kv.Value;

			// Only self-occupied house property carries over.
			foreach (KeyValuePair<long, Anx_Hp_Mn[]> kv in ByCust<Anx_Hp_Mn>(lIds, "\"Hp_SO\" = @p0", r => r.Cust_Id, 1))
				lByCust[kv.Key].Hp_SopMn = kv.Value;
			foreach (KeyValuePair<long, Anx_BP_Mn[]> kv in ByCust<Anx_BP_Mn>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].BpMn = kv.Value;
			foreach (KeyValuePair<long, Anx_Bp_Dpr_Mn[]> kv in ByCust<Anx_Bp_Dpr_Mn>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].BpDprMn = kv.Value;
			foreach (KeyValuePair<long, Anx_Bp_Dpr_Othr[]> kv in ByCust<Anx_Bp_Dpr_Othr>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].BpDprOthr = kv.Value;
			foreach (KeyValuePair<long, Anx_Ptnr_Benf_Mn[]> kv in ByCust<Anx_Ptnr_Benf_Mn>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].BpPbMn = kv.Value;
			// Capital gain rows of the next year (Year_CN 2) carry over.
			foreach (KeyValuePair<long, Anx_Cg_Mn[]> kv in ByCust<Anx_Cg_Mn>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].CgMn = kv.Value;
			foreach (KeyValuePair<long, Anx_Cg_Othr[]> kv in ByCust<Anx_Cg_Othr>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].CgOthr = kv.Value;
			foreach (KeyValuePair<long, Anx_Ifos_Mn[]> kv in ByCust<Anx_Ifos_Mn>(lIds, "\"Os_Date\" >= @p0", r => r.Cust_Id, new DateTime(cSYr - 7, 4, 1)))
				lByCust[kv.Key].Ifos = kv.Value;
			foreach (KeyValuePair<long, Anx_Tax_Pd_Ast[]> kv in ByCust<Anx_Tax_Pd_Ast>(lIds, "\"P_Fix_Cd\" IN (@p0, @p1)", r => r.Cust_Id, sChllnsNxtYr[0], sChllnsNxtYr[1]))
				lByCust[kv.Key].Chllns = kv.Value;
			foreach (KeyValuePair<long, Anx_UAL_Mn[]> kv in ByCust<Anx_UAL_Mn>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].UnAbsL = kv.Value;
			foreach (KeyValuePair<long, Anx_Fnl_Vals[]> kv in ByCust<Anx_Fnl_Vals>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].FnlVals = kv.Value;
			foreach (KeyValuePair<long, SrvcTax_Mst[]> kv in ByCust<SrvcTax_Mst>(lIds, null, r => r.Cust_Id))
				lByCust[kv.Key].MstSrvcTx = kv.Value;
			foreach (KeyValuePair<long, Fbt_Anex[]> kv in ByCust<Fbt_Anex>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].FbtData = kv.Value;

			// Accounts of the next year (Year_CN 2).
			foreach (Fa_Cly_Misc lMisc in Db.SelectByCustIds<Fa_Cly_Misc>(lIds, "\"Year_CN\" = @p0", 2))
				lByCust[lMisc.Cust_Id].Fa_ClyMisc = lMisc;
			foreach (KeyValuePair<long, Fa_Cly_Group[]> kv in ByCust<Fa_Cly_Group>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].Fa_ClyGroup = kv.Value;
			foreach (KeyValuePair<long, Fa_Cly_Acc[]> kv in ByCust<Fa_Cly_Acc>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].Fa_ClyAcc = kv.Value;
			foreach (KeyValuePair<long, Fa_Cly_Tran_Mn[]> kv in ByCust<Fa_Cly_Tran_Mn>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].Fa_ClyTranMn = kv.Value;
			foreach (KeyValuePair<long, Fa_Cly_Tran_Othr[]> kv in ByCust<Fa_Cly_Tran_Othr>(lIds, "\"Year_CN\" = @p0", r => r.Cust_Id, 2))
				lByCust[kv.Key].Fa_ClyTranOthr = kv.Value;

			return lRes.ToArray();
		}

		/// <summary>Every billing row of the office.</summary>
		public MigrationBylClyInfo MigrationAllByldataRetrieve(MigrationBylClyInfo pReq)
		{
			MigrationBylClyInfo lRet = new MigrationBylClyInfo();
			lRet.Byl_MstCo = Db.Select<Mst_Byl_Co>(null);
			lRet.Byl_BylMn = Db.Select<Bill_Mn>(null);
			lRet.Byl_BylOthr = Db.Select<Bill_Othr>(null);
			lRet.Byl_Rcpt = Db.Select<Rcpt_Mn>(null);
			lRet.Byl_Adj = Db.Select<BylRcpt_Adj>(null);
			Log("billing data: companies " + lRet.Byl_MstCo.Length + ", bills " + lRet.Byl_BylMn.Length + ", receipts " + lRet.Byl_Rcpt.Length);
			return lRet;
		}

		/// <summary>
		/// Last year's data of the client with code CustCd_Old, when exactly one client has it;
		/// otherwise the request comes back unchanged.
		/// </summary>
		public LastYrInfo LastYrRetrieve(LastYrInfo pReq)
		{
			if (!UtilsString.HasContent(pReq.CustCd_Old))
				return pReq;
			Mst_Cly_Off[] lOffs = Db.Select<Mst_Cly_Off>("\"Cust_Cd\" = @p0", pReq.CustCd_Old);
			Log("last year of " + pReq.CustCd_Old + ": " + lOffs.Length + " match(es)");
			if (lOffs.Length != 1)
				return pReq;
			Mst_Cly_Off lOff = lOffs[0];
			long[] lIds = { lOff.Cust_Id };
			foreach (Mst_Cly_Ret lRet in Db.SelectByCustIds<Mst_Cly_Ret>(lIds, null))
				lOff.ClyReturn = lRet;
			foreach (Mst_Cly_Prsnl lPrsnl in Db.SelectByCustIds<Mst_Cly_Prsnl>(lIds, null))
				lOff.ClyPersonal = lPrsnl;
			foreach (Mst_Cly_Misc lMisc in Db.SelectByCustIds<Mst_Cly_Misc>(lIds, null))
				lOff.ClyMisc = lMisc;
			pReq.CustId_Old = lOff.Cust_Id;
			pReq.ClyM_Data = lOff;
			if (lOff.Grp_Id != -1)
			{
				Mst_Cly_Group[] lGrps = Db.Select<Mst_Cly_Group>("\"Grp_Id\" = @p0", lOff.Grp_Id);
				if (lGrps.Length == 1)
					pReq.ClyM_Grp = lGrps[0];
			}
			pReq.FinalVals = Db.SelectByCustIds<Anx_Fnl_Vals>(lIds, null);
			return pReq;
		}

		#endregion iEnterpriseRemoteFaServer

		/// <summary>Rows of T of the given clients, grouped by client.</summary>
		private static Dictionary<long, T[]> ByCust<T>(long[] pIds, string pWhere, Func<T, long> pCustId, params object[] pValues) where T : new()
		{
			Dictionary<long, List<T>> lLists = new Dictionary<long, List<T>>();
			foreach (T lRow in Db.SelectByCustIds<T>(pIds, pWhere, pValues))
			{
				long lId = pCustId(lRow);
				if (!lLists.ContainsKey(lId))
					lLists[lId] = new List<T>();
				lLists[lId].Add(lRow);
			}
			Dictionary<long, T[]> lRes = new Dictionary<long, T[]>();
			foreach (KeyValuePair<long, List<T>> kv in lLists)
				lRes[kv.Key] = kv.Value.ToArray();
			return lRes;
		}
	}
}
