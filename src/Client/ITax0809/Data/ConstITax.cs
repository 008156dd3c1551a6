using System;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data
{
	/// <summary>
	/// Styles of the statement of income: the option radios are tagged in this order.
	/// </summary>
	public enum eSofIMode { Summary, Detail, SumryDetail, SumryAnx, IncB_Summ, Annexures }

	/// <summary>
	/// Birthday list: everybody, this month's, or the chosen dates.
	/// </summary>
	public enum eMisBDayOptn { All, CurMnth, Others }

	/// <summary>
	/// Order of the MIS registers, in the order of their radios: file no., group, AO code, ward,
	/// status; CUSTID is the default when nothing is chosen.
	/// </summary>
	public enum eMisMainOrder { All, Code, Ward, Section, Status, CUSTID }

	public enum eMisAllPartic { ALL, Particular }

	public enum eMisRetEntries { OnlyFiled, OnlyUnfiled, Both, FYLG_FIL }

	public enum eMisRetDateField { PAN, DDATE }

	/// <summary>
	/// Which date of the return the filing register shows: the receipt date or the due date.
	/// </summary>
	public enum eMisRetDate { RcptDate, DueDate }

	/// <summary>
	/// Refund list: refunds due and not yet received, received, or both.
	/// </summary>
	public enum eMisRefundEntries { Pending, Received, Both }

	public enum eMisFileNdxOrder { byCustCd, byCustNm, byGroupCd, Id, Name, Group }

	public enum eFileUsrOrder { FileWise, UserWise }

	/// <summary>
	/// The two half-years of a service tax return.
	/// </summary>
	public enum eSrvcTxRetPrd { Apr_to_Sep_Y1, Oct_to_Mar_Y1 }

	/// <summary>
	/// The standard-particulars category of the challan grid's bank columns.
	/// </summary>
	public static class ParticularsType
	{
		public const int Ch_DrnOn = CategPartic.Challans;
		public const int Ch_RcvBnk = CategPartic.Challans;
	}

	/// <summary>
	/// The final values offered in the total income report, by head.
	/// </summary>
	public static class ConstSaveKys
	{
		[FnlValsDesc("Income from Salary", "1 Salary", 1)] public const string FnlOrg_Sal = "FnlOrg_Sal";
		[FnlValsDesc("Income from House Property", "2 House Property", 1)] public const string s71_CI_Hp_I = "s71_CI_Hp_I";
		[FnlValsDesc("Business Income after Rule 7", "3 Business / Profession", 1)] public const string BpGT_AftrRule7 = "BpGT_AftrRule7";
		[FnlValsDesc("Speculative Income", "3 Business / Profession", 2)] public const string FnlOrg_SI = "FnlOrg_SI";
		[FnlValsDesc("Share in Firms", "3 Business / Profession", 3)] public const string FnlOrg_BpSPF = "FnlOrg_BpSPF";
		[FnlValsDesc("Short Term Capital Gains", "4 Capital Gains", 1)] public const string FnlOrg_ST = "FnlOrg_ST";
		[FnlValsDesc("Long Term Capital Gains", "4 Capital Gains", 2)] public const string FnlOrg_LTIndxGn = "FnlOrg_LTIndxGn";
		[FnlValsDesc("Income from Other Sources", "5 Other Sources", 1)] public const string FnlOrg_OS = "FnlOrg_OS";
		[FnlValsDesc("Gross Total Income", "6 Total Income", 1)] public const string FnlCal_GTI = "FnlCal_GTI";
		[FnlValsDesc("Deductions under Chapter VI-A", "6 Total Income", 2)] public const string FnlCal_D6A = "FnlCal_D6A";
		[FnlValsDesc("Total Income", "6 Total Income", 3)] public const string SI_TotIncmAf6A = "SI_TotIncmAf6A";
		[FnlValsDesc("Agricultural Income", "6 Total Income", 4)] public const string FnlOrg_AgrI = "FnlOrg_AgrI";
		[FnlValsDesc("Exempt Income", "6 Total Income", 5)] public const string FnlOrg_XmptIncm = "FnlOrg_XmptIncm";
		[FnlValsDesc("Tax at Normal Rates", "7 Tax", 1)] public const string SI_TaxNrml = "SI_TaxNrml";
		[FnlValsDesc("Tax at Special Rates", "7 Tax", 2)] public const string SI_TaxSpcl = "SI_TaxSpcl";
		[FnlValsDesc("Surcharge", "7 Tax", 3)] public const string SI_SurCharge = "SI_SurCharge";
		[FnlValsDesc("Education Cess", "7 Tax", 4)] public const string SI_TotEduCs = "SI_TotEduCs";
		[FnlValsDesc("Tax after Reliefs", "7 Tax", 5)] public const string SI_TaxAfRlf = "SI_TaxAfRlf";
		[FnlValsDesc("Interest u/s 234A", "7 Tax", 6)] public const string SI_234A = "SI_234A";
		[FnlValsDesc("Interest u/s 234B", "7 Tax", 7)] public const string SI_234B = "SI_234B";
		[FnlValsDesc("Interest u/s 234C", "7 Tax", 8)] public const string SI_234C = "SI_234C";
		[FnlValsDesc("TDS", "8 Taxes Paid", 1)] public const string FnlOrg_Tds = "FnlOrg_Tds";
		[FnlValsDesc("TCS", "8 Taxes Paid", 2)] public const string FnlOrg_Tcs = "FnlOrg_Tcs";
		[FnlValsDesc("Advance Tax", "8 Taxes Paid", 3)] public const string FnlOrg_AdvTx = "FnlOrg_AdvTx";
		[FnlValsDesc("Self-Assessment Tax", "8 Taxes Paid", 4)] public const string SaTax_Tot = "SaTax_Tot";
		[FnlValsDesc("Tax Payable", "9 Balance", 1)] public const string SI_FnlTaxPybl = "SI_FnlTaxPybl";
		[FnlValsDesc("Refund Due", "9 Balance", 2)] public const string SI_FnlTaxRfndbl = "SI_FnlTaxRfndbl";
	}
}

namespace BrileNex.ITax0809.Forms
{
	/// <summary>
	/// Particulars category a NewPrmCtrl offers: the master particulars of the common category.
	/// </summary>
	public static class enParticColumns
	{
		public const int Show_Mst = BrileNex.ITax0809.Data.CategPartic.Common;
	}
}

namespace BrileNex.ITax0809.Library
{
	/// <summary>
	/// Slab keys of fringe benefit tax interest (ParamSlab "Fbt_115Wj").
	/// </summary>
	internal static class TNSlabs
	{
		public const string Fbt_Sec115WjSlb1 = "Fbt_Sec115WjSlb1";
		public const string Fbt_Sec115Wj5Pc1 = "Fbt_Sec115Wj5Pc1";
		public const string Fbt_Sec115Wj5Pc2 = "Fbt_Sec115Wj5Pc2";
		public const string Fbt_Wj4_O_Pc1 = "Fbt_Wj4_O_Pc1";
		public const string Fbt_Wj4_O_Pc2 = "Fbt_Wj4_O_Pc2";
		public const string Fbt_Wj4_O_Pc3 = "Fbt_Wj4_O_Pc3";
		public const string Fbt_Wj4_O_Pc4 = "Fbt_Wj4_O_Pc4";
		public const string Fbt_Wj4_O_Pc5 = "Fbt_Wj4_O_Pc5";
		public const string Fbt_Wj4_O_Pc6 = "Fbt_Wj4_O_Pc6";
		public const string Fbt_Wj3_Co_Pc1 = "Fbt_Wj3_Co_Pc1";
		public const string Fbt_Wj3_Co_Pc2 = "Fbt_Wj3_Co_Pc2";
		public const string Fbt_Wj3_Co_Pc3 = "Fbt_Wj3_Co_Pc3";
		public const string Fbt_Wj3_Co_Pc4 = "Fbt_Wj3_Co_Pc4";
		public const string Fbt_Wj3_Co_Pc5 = "Fbt_Wj3_Co_Pc5";
		public const string Fbt_Wj3_Co_Pc6 = "Fbt_Wj3_Co_Pc6";
		public const string Fbt_Wj3_Co_Pc7 = "Fbt_Wj3_Co_Pc7";
		public const string Fbt_Wj3_Co_Pc8 = "Fbt_Wj3_Co_Pc8";
		public const string Fbt_Wj3_Co_Pc9 = "Fbt_Wj3_Co_Pc9";
	}

	/// <summary>
	/// Final-value keys of fringe benefit tax; the year suffix (YCN) is added where a year is meant.
	/// </summary>
	internal static class CN
	{
		public const string FBT_ValTot = "FBT_ValTot";
		public const string FBT_TaxPyblB4AdvTx = "FBT_TaxPyblB4AdvTx";
		public const string FBT_TaxPyblB4Int = "FBT_TaxPyblB4Int";
		public const string FBT_TotAdvTxPd = "FBT_TotAdvTxPd";
		public const string FBT_TotSaTxPd = "FBT_TotSaTxPd";
		public const string FBT_TotInt115 = "FBT_TotInt115";
		public const string FBT_TotAdvSa = "FBT_TotAdvSa";
		public const string FBT_115WJ = "FBT_115WJ";
		public const string FBT_115WK = "FBT_115WK";
		public const string FbtAdvQ1 = "FbtAdvQ1";
		public const string FbtAdvQ2 = "FbtAdvQ2";
		public const string FbtAdvQ3 = "FbtAdvQ3";
		public const string FbtAdvQ4 = "FbtAdvQ4";
	}

	/// <summary>
	/// Year codes of fringe benefit tax: "N" is the next (assessment) year.
	/// </summary>
	internal static class YCN
	{
		public const string C = "";
		public const string N = "N";
	}

	internal static class ConstantsCalMths
	{
		public const int APR = 4;
	}
}
