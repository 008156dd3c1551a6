// Stand-in for last year's (2007-08) ITax library: its remote interface and the members of its data
// types that this year's code calls by hand (the copied properties are in Library0708.Data.cs).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyraVel.Library0708
{
	/// <summary>Last year's server object; the same object also serves cs_Fa.Library0708.iEnterpriseRemoteFaServer.</summary>
	public interface iEnterpriseRemoteServer
	{
		void RegisterEnterpriseClient(string pVersion);
	}

	public partial class Mst_Cly_Off
	{
		/// <summary>A new client has no id yet and no group (-1).</summary>
		public Mst_Cly_Off()
		{
			Cust_Id = -1;
			Grp_Id = -1;
		}

		public Mst_Cly_Ret ClyReturn { get; set; } = new Mst_Cly_Ret();
		public Mst_Cly_Misc ClyMisc { get; set; } = new Mst_Cly_Misc();
		public Mst_Cly_Prsnl ClyPersonal { get; set; } = new Mst_Cly_Prsnl();

		public string FullName { get { return (Cust_Nm1st + " " + Cust_NmMddl + " " + Cust_Nm).Trim(); } }

		/// <summary>
		/// Row of the client list: code, full name, status, group code, group name. A Grp_Id of -1
		/// means no group; any other must be a key of pGroups. Tag holds this record.
		/// </summary>
		public ListViewItem Lvi(Dictionary<long, Mst_Cly_Group> pGroups)
		{
			string lGrpCode = string.Empty, lGrpName = string.Empty;
			if (Grp_Id != -1)
			{
				Mst_Cly_Group lGrp = pGroups[Grp_Id];
				lGrpCode = lGrp.Grp_Code;
				lGrpName = lGrp.Grp_Name;
			}
			ListViewItem lvi = new ListViewItem(new string[] { Cust_Cd, FullName, Status, lGrpCode, lGrpName });
			lvi.Tag = this;
			return lvi;
		}
	}

	public partial class Mst_Cly_Misc
	{
		/// <summary>Receipt date of last year's return as dd/MM/yyyy; "dd/mm/yyyy" when it is not known.</summary>
		public string Ret_Rcpt_Dt_Str
		{
			get { return Ret_Rcpt_Dt == DateTime.MinValue ? "dd/mm/yyyy" : Ret_Rcpt_Dt.ToString("dd/MM/yyyy"); }
		}
	}

	/// <summary>Business rows of a client with their depreciation rows.</summary>
	[Serializable]
	public class BpInfo
	{
		public long CustId = -1;
		public Anx_BP_Mn[] BpsMn { get; set; } = new Anx_BP_Mn[0];
		public Anx_Bp_Dpr_Mn[] DprMn { get; private set; } = new Anx_Bp_Dpr_Mn[0];
		public Anx_Bp_Dpr_Othr[] DprOthr { get; private set; } = new Anx_Bp_Dpr_Othr[0];

		public void AddDpr(Anx_Bp_Dpr_Mn[] pDprMn, Anx_Bp_Dpr_Othr[] pDprOthr)
		{
			DprMn = pDprMn ?? new Anx_Bp_Dpr_Mn[0];
			DprOthr = pDprOthr ?? new Anx_Bp_Dpr_Othr[0];
		}
	}
}
