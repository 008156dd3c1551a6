// Stand-in for last year's (2007-08) data types: only the properties this year's code reads or the
// migration copier maps (public instance get/set), so old rows can cross remoting to the new program.
using System;

namespace cs_Billg.Library
{
	[Serializable]
	public partial class Bill_Mn
	{
		public long Co_Ctr { get; set; }
		public int Bl_Fin_Yr { get; set; }
		public string Bl_Srl { get; set; } = "";
		public int Bl_No { get; set; }
		public string Bl_Pfx { get; set; } = "";
		public long Cust_Id { get; set; }
		public DateTime Bl_Dt { get; set; }
		public double Tot_Bl { get; set; }
		public double Tot_STx { get; set; }
		public double STx_Pc { get; set; }
		public double Tot_EduCs { get; set; }
		public double EduCs_Pc { get; set; }
		public double EduCs_Pc2 { get; set; }
		public double Tot_EduCs2 { get; set; }
		public string Prefix { get; set; } = "";
		public string Sufix { get; set; } = "";
		public double TotalSetoff { get; set; }
		public string Cust_Cd { get; set; } = "";
		public string Cust_Nm { get; set; } = "";
		public long Grp_Id { get; set; }
		public string Grp_Code { get; set; } = "";
		public string Grp_Name { get; set; } = "";
	}

	[Serializable]
	public partial class Bill_Othr
	{
		public long Co_Ctr { get; set; }
		public int Bl_Fin_Yr { get; set; }
		public string Bl_Srl { get; set; } = "";
		public int Bl_No { get; set; }
		public int Bl_Ctr { get; set; }
		public string Bl_Desc { get; set; } = "";
		public int Bl_STx_Yn { get; set; }
		public double Bl_Amt { get; set; }
		public string Categ { get; set; } = "";
	}

	[Serializable]
	public partial class BylRcpt_Adj
	{
		public long Co_Ctr { get; set; }
		public int Bl_Fin_Yr { get; set; }
		public string Bl_Srl { get; set; } = "";
		public int Bl_No { get; set; }
		public int RFin_Yr { get; set; }
		public int Rcpt_No { get; set; }
		public double Setoff_Amt { get; set; }
		public double Adjstd_Amt { get; set; }
		public double Tds_Dedctd { get; set; }
		public double S_Tx_Collctd { get; set; }
		public double EduCs_Collctd { get; set; }
		public double EduCsHghr_Collctd { get; set; }
		public int Tds_Crtfct_Yn { get; set; }
		public double AllowedBillsTotal { get; set; }
	}

	[Serializable]
	public partial class Mst_Byl_Catgory
	{
		public string Catgory_Code { get; set; } = "";
		public int Ctr { get; set; }
		public string Catgory_Desc { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Byl_Co
	{
		public long Co_Ctr { get; set; }
		public string Co_Name { get; set; } = "";
		public string Co_Addr { get; set; } = "";
		public string Co_Tel { get; set; } = "";
		public string Profession { get; set; } = "";
		public string Byl_Head { get; set; } = "";
		public string Rem_Subj { get; set; } = "";
		public string Rem_Head { get; set; } = "";
		public string Srvc_Tax_Code { get; set; } = "";
		public string Srvc_Tax_No { get; set; } = "";
		public string Sign_Head { get; set; } = "";
		public string Pan_No { get; set; } = "";
		public string Prefix { get; set; } = "";
		public string Sufix { get; set; } = "";
		public long Cust_Id { get; set; }
		public int Cash_Merc { get; set; }
		public string Category { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Byl_Partic
	{
		public long Row_Id { get; set; }
		public int Ctr { get; set; }
		public string Bl_Desc { get; set; } = "";
		public int Bl_STx_YN { get; set; }
		public string Bl_Categ { get; set; } = "";
	}

	[Serializable]
	public partial class Rcpt_Mn
	{
		public long Co_Ctr { get; set; }
		public int RFin_Yr { get; set; }
		public int Rcpt_No { get; set; }
		public long Cust_Id { get; set; }
		public DateTime Rcpt_Dt { get; set; }
		public double Rcpt_Amt { get; set; }
		public int Pay_Mode { get; set; }
		public string Chq_No { get; set; } = "";
		public DateTime Chq_Dt { get; set; }
		public string Bnk_Nm { get; set; } = "";
		public string Remarks { get; set; } = "";
		public long Bnk_Cd { get; set; }
		public string Cust_Cd { get; set; } = "";
		public bool PayModeChq { get; set; }
		public long Grp_Id { get; set; }
		public string Grp_Code { get; set; } = "";
		public string Grp_Name { get; set; } = "";
		public string Cust_Nm { get; set; } = "";
	}
}
