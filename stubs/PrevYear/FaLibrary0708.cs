// Stand-in for last year's (2007-08) accounts library: the remote interface this year's migration
// calls on last year's server, and the request/response containers that cross the wire.
using System;
using cyraVel.Library0708;
using cs_Billg.Library;

namespace cs_Fa.Library0708
{
	public interface iEnterpriseRemoteFaServer
	{
		MigrationItCmmnInfo MigrationItCmmnRetrieve(MigrationItCmmnInfo pReq);
		MigrationItInfo[] MigrationItRetrieve(MigrationItInfo[] pReq);
		MigrationBylClyInfo MigrationAllByldataRetrieve(MigrationBylClyInfo pReq);
		LastYrInfo LastYrRetrieve(LastYrInfo pReq);
	}

	/// <summary>Masters of the office and the list of its clients.</summary>
	[Serializable]
	public class MigrationItCmmnInfo
	{
		public Mst_Cly_Off[] Clients = new Mst_Cly_Off[0];
		public Mst_Cly_Group[] ClyM_Grp = new Mst_Cly_Group[0];
		public Mst_Anx_Notes[] Mst_AnxNotes = new Mst_Anx_Notes[0];
		public Mst_Partic[] Mst_ParticNotes = new Mst_Partic[0];
		public Mst_Staff[] Mst_Staff = new Mst_Staff[0];
		public Misc_Library[] Lybrry = new Misc_Library[0];
		public UserParam[] UserParams = new UserParam[0];
		public Mst_Byl_Catgory[] Byl_MstCateg = new Mst_Byl_Catgory[0];
		public Mst_Byl_Partic[] Byl_MstPartic = new Mst_Byl_Partic[0];
		public Fa_Mst_Group[] Fa_MstGroup = new Fa_Mst_Group[0];
		public Fa_Mst_Acc[] Fa_MstAcc = new Fa_Mst_Acc[0];
		public Fa_Mst_Nrrtn[] Fa_MstNrrtn = new Fa_Mst_Nrrtn[0];
	}

	/// <summary>One client: the request names it (CustId_Old, CustCd_Old), the answer carries its data.</summary>
	[Serializable]
	public class MigrationItInfo
	{
		public long CustId_Old = -1;
		public string CustCd_Old = "";
		public bool MigrAnxNotes = false;

		public Mst_Cly_Off ClyM_Data = null;
		public Mst_Cly_Group ClyM_Grp = null;
		public Mst_Cly_Group[] ClyM_Categ = new Mst_Cly_Group[0];
		public Anx_Notes ClyM_AnxNotes = new Anx_Notes();
		public Mst_Cly_Gi[] ClyM_Gi = new Mst_Cly_Gi[0];
		public Anx_Hp_Mn[] Hp_SopMn = new Anx_Hp_Mn[0];
		public Anx_BP_Mn[] BpMn = new Anx_BP_Mn[0];
		public Anx_Bp_Dpr_Mn[] BpDprMn = new Anx_Bp_Dpr_Mn[0];
		public Anx_Bp_Dpr_Othr[] BpDprOthr = new Anx_Bp_Dpr_Othr[0];
		public Anx_Ptnr_Benf_Mn[] BpPbMn = new Anx_Ptnr_Benf_Mn[0];
		public Anx_Cg_Mn[] CgMn = new Anx_Cg_Mn[0];
		public Anx_Cg_Othr[] CgOthr = new Anx_Cg_Othr[0];
		public Anx_Ifos_Mn[] Ifos = new Anx_Ifos_Mn[0];
		public Anx_Notes[] AnxNotes = new Anx_Notes[0];
		public Anx_Tax_Pd_Ast[] Chllns = new Anx_Tax_Pd_Ast[0];
		public Anx_UAL_Mn[] UnAbsL = new Anx_UAL_Mn[0];
		public Anx_Fnl_Vals[] FnlVals = new Anx_Fnl_Vals[0];
		public SrvcTax_Mst[] MstSrvcTx = new SrvcTax_Mst[0];
		public Fbt_Anex[] FbtData = new Fbt_Anex[0];
		public Fa_Cly_Misc Fa_ClyMisc = null;
		public Fa_Cly_Group[] Fa_ClyGroup = new Fa_Cly_Group[0];
		public Fa_Cly_Acc[] Fa_ClyAcc = new Fa_Cly_Acc[0];
		public Fa_Cly_Tran_Mn[] Fa_ClyTranMn = new Fa_Cly_Tran_Mn[0];
		public Fa_Cly_Tran_Othr[] Fa_ClyTranOthr = new Fa_Cly_Tran_Othr[0];
	}

	/// <summary>All billing rows of the office.</summary>
	[Serializable]
	public class MigrationBylClyInfo
	{
		public Mst_Byl_Co[] Byl_MstCo = new Mst_Byl_Co[0];
		public Bill_Mn[] Byl_BylMn = new Bill_Mn[0];
		public Bill_Othr[] Byl_BylOthr = new Bill_Othr[0];
		public Rcpt_Mn[] Byl_Rcpt = new Rcpt_Mn[0];
		public BylRcpt_Adj[] Byl_Adj = new BylRcpt_Adj[0];
	}

	/// <summary>Last year's filing details of one client, asked by its code.</summary>
	[Serializable]
	public class LastYrInfo
	{
		public string CustCd_Old = "";
		public long CustId_Old = -1;
		public Mst_Cly_Off ClyM_Data = null;
		public Mst_Cly_Group ClyM_Grp = null;
		public Anx_Fnl_Vals[] FinalVals = new Anx_Fnl_Vals[0];
	}
}
