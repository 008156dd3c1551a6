// Stand-in for last year's (2007-08) billing library: the keys that tie bills, receipts and their
// adjustments together (the copied properties are in BillgLibrary.Data.cs).
namespace cs_Billg.Library
{
	public partial class Bill_Mn
	{
		public string BillMainKey { get { return Co_Ctr + ":" + Bl_Fin_Yr + ":" + Bl_Srl + ":" + Bl_No; } }
	}

	public partial class Bill_Othr
	{
		public string BillMainKey { get { return Co_Ctr + ":" + Bl_Fin_Yr + ":" + Bl_Srl + ":" + Bl_No; } }
	}

	public partial class Rcpt_Mn
	{
		public string RcptKey { get { return Co_Ctr + ":" + RFin_Yr + ":" + Rcpt_No; } }
	}

	public partial class BylRcpt_Adj
	{
		public string BillMainKey { get { return Co_Ctr + ":" + Bl_Fin_Yr + ":" + Bl_Srl + ":" + Bl_No; } }
		public string RcptKey { get { return Co_Ctr + ":" + RFin_Yr + ":" + Rcpt_No; } }
	}
}
