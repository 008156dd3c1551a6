// Stand-in for last year's (2007-08) data types: only the properties this year's code reads or the
// migration copier maps (public instance get/set), so old rows can cross remoting to the new program.
using System;

namespace cs_Fa.Library0708
{
	[Serializable]
	public partial class Fa_Cly_Acc
	{
		public long Acc_Code { get; set; }
		public long Smry_Code { get; set; }
		public long Fa_Grp_Id { get; set; }
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public string Acc_Name { get; set; } = "";
		public string Acc_Addrs { get; set; } = "";
		public string Acc_Pan { get; set; } = "";
		public int Acc_Order { get; set; }
		public int Acc_Type { get; set; }
		public double Opng_Bal { get; set; }
		public double Prvs_Bal { get; set; }
		public double Profit_Ratio { get; set; }
		public int Acc_Tot { get; set; }
		public string P_Fix_Cd { get; set; } = "";
		public double DrTotal { get; set; }
		public double CrTotal { get; set; }
	}

	[Serializable]
	public partial class Fa_Cly_Group
	{
		public long Fa_Grp_Id { get; set; }
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public int Grp_Catgory { get; set; }
		public string Grp_Name { get; set; } = "";
		public int Grp_Order { get; set; }
	}

	[Serializable]
	public partial class Fa_Cly_Misc
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public string Co_Name { get; set; } = "";
		public string Co_Dsgntn { get; set; } = "";
		public string CA_Name { get; set; } = "";
		public string CA_Addrs { get; set; } = "";
		public string CA_Dsgntn { get; set; } = "";
		public string CA_MmbrShip_No { get; set; } = "";
		public int PL_Headg { get; set; }
		public int Misc_Woff_YN { get; set; }
		public int Note_Line_YN { get; set; }
		public DateTime Sign_Date { get; set; }
		public string Sign_Place { get; set; } = "";
		public string Sign_Person { get; set; } = "";
		public string Ath_Cap1 { get; set; } = "";
		public double Ath_Cap1_Cur { get; set; }
		public double Ath_Cap1_Prv { get; set; }
		public string Ath_Cap2 { get; set; } = "";
		public double Ath_Cap2_Cur { get; set; }
		public double Ath_Cap2_Prv { get; set; }
	}

	[Serializable]
	public partial class Fa_Cly_Tran_Mn
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public int Vchr_No { get; set; }
		public DateTime Vchr_Date { get; set; }
		public double Vchr_Total { get; set; }
		public string Vchr_Nrrtn { get; set; } = "";
		public int Renumber { get; set; }
		public string Prefix { get; set; } = "";
		public string Suffix { get; set; } = "";
	}

	[Serializable]
	public partial class Fa_Cly_Tran_Othr
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public int Vchr_No { get; set; }
		public int Ctr { get; set; }
		public long Acc_Code { get; set; }
		public long Smry_Code { get; set; }
		public int Dr_Cr { get; set; }
		public double Amount { get; set; }
		public string Acc_Notes { get; set; } = "";
		public string It_Notes { get; set; } = "";
		public DateTime Reco_Date { get; set; }
		public double Curr_Bal { get; set; }
		public long PartyAcc { get; set; }
	}

	[Serializable]
	public partial class Fa_Mst_Acc
	{
		public long Fa_Grp_Id { get; set; }
		public string Acc_Name { get; set; } = "";
		public int Acc_Order { get; set; }
		public int Acc_Type { get; set; }
		public int Acc_Tot { get; set; }
		public string P_Fix_Cd { get; set; } = "";
	}

	[Serializable]
	public partial class Fa_Mst_Group
	{
		public int Grp_Catgory { get; set; }
		public string Grp_Name { get; set; } = "";
		public int Grp_Order { get; set; }
		public long Fa_Grp_Id { get; set; }
	}

	[Serializable]
	public partial class Fa_Mst_Nrrtn
	{
		public int Ctr { get; set; }
		public string Narration { get; set; } = "";
	}
}
