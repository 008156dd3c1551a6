// Stand-in for last year's (2007-08) data types: only the properties this year's code reads or the
// migration copier maps (public instance get/set), so old rows can cross remoting to the new program.
using System;

namespace cyraVel.Library0708
{
	[Serializable]
	public partial class Anx_BP_Mn
	{
		public long Cust_Id { get; set; }
		public int Co_Ctr { get; set; }
		public string Co_Name { get; set; } = "";
		public string Othr_Hdg { get; set; } = "";
	}

	[Serializable]
	public partial class Anx_Bp_Dpr_Mn
	{
		public long Cust_Id { get; set; }
		public int Co_Ctr { get; set; }
		public int Block_No { get; set; }
		public int Dpr_Ctr { get; set; }
		public string Dpr_Name { get; set; } = "";
		public double Dpr_Opng { get; set; }
		public double Dpr_Rate { get; set; }
	}

	[Serializable]
	public partial class Anx_Bp_Dpr_Othr
	{
		public long Cust_Id { get; set; }
		public int Co_Ctr { get; set; }
		public int Block_No { get; set; }
	}

	[Serializable]
	public partial class Anx_Cg_Mn
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public int Cg_Module { get; set; }
		public int Cg_Ctr { get; set; }
		public string Cg_Name { get; set; } = "";
		public int Cg_Spd { get; set; }
		public string SPD_Str { get; set; } = "";
		public int Lstd_Yn { get; set; }
		public int Stt_Pd_Yn { get; set; }
		public double Qty { get; set; }
		public double Sale_Rate { get; set; }
		public double Sale_Value { get; set; }
		public DateTime Sale_Date { get; set; }
		public double Cost_Rate { get; set; }
		public double Cost_Value { get; set; }
		public DateTime Cost_Date { get; set; }
		public int Cost_Year { get; set; }
		public double Cg_Net { get; set; }
		public double Div_Strpd { get; set; }
		public double Cost_Imprvmnt { get; set; }
		public double P_Amount { get; set; }
		public int P_Ctr { get; set; }
		public string P_Sections { get; set; } = "";
		public string P_Fix_Cd { get; set; } = "";
		public string P_Items { get; set; } = "";
	}

	[Serializable]
	public partial class Anx_Cg_Othr
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public int Cg_Module { get; set; }
		public int Cg_Ctr { get; set; }
		public int Cg_SubModule { get; set; }
		public int Cg_SCtr { get; set; }
		public string P_Fix_Cd { get; set; } = "";
		public string Cg_Sectn { get; set; } = "";
		public string Cg_Desc { get; set; } = "";
		public double Cg_Amt { get; set; }
	}

	[Serializable]
	public partial class Anx_Fnl_Vals
	{
		public long Cust_Id { get; set; }
		public string Kiy { get; set; } = "";
		public double Amt { get; set; }
	}

	[Serializable]
	public partial class Anx_Hp_Mn
	{
		public long Cust_Id { get; set; }
		public int Hp_SO { get; set; }
		public int Hp_Ctr { get; set; }
		public string Hp_Name { get; set; } = "";
		public string Hp_Addrs { get; set; } = "";
		public string Hp_City { get; set; } = "";
		public int Hp_State { get; set; }
		public string Hp_Pin { get; set; } = "";
		public string Tenant_Nm { get; set; } = "";
		public string Tenant_PAN { get; set; } = "";
		public int Hp_Repairs { get; set; }
		public bool Hp_Repairs_Chk { get; set; }
		public int Sop_Choys { get; set; }
		public bool Sop_Choys_Chk { get; set; }
	}

	[Serializable]
	public partial class Anx_Ifos_Mn
	{
		public long Cust_Id { get; set; }
		public string P_Fix_Cd { get; set; } = "";
		public int Os_Ctr { get; set; }
		public string P_Sections { get; set; } = "";
		public string Os_Desc { get; set; } = "";
		public double Os_Amt { get; set; }
		public double Os_Qty { get; set; }
		public double Os_Nsc_Amt { get; set; }
		public double Os_Nsc_Int { get; set; }
		public double Os_Tds { get; set; }
		public DateTime Os_Date { get; set; }
		public string Dedctr_Name { get; set; } = "";
		public string Dedctr_Addrs { get; set; } = "";
		public string Dedctr_City { get; set; } = "";
		public int Dedctr_State { get; set; }
		public string Dedctr_Pin { get; set; } = "";
		public string Tds_Acc_No { get; set; } = "";
		public DateTime Pymnt_Date { get; set; }
		public double Amt_Pd_Rcvd { get; set; }
		public double Surc_Amt { get; set; }
		public double ECss_Amt { get; set; }
		public double Amt_Allwd_Cr { get; set; }
		public double P_Amount { get; set; }
		public int P_Ctr { get; set; }
		public string P_Items { get; set; } = "";
	}

	[Serializable]
	public partial class Anx_Notes
	{
		public string Module { get; set; } = "";
		public string Anx_Note_Str { get; set; } = "";
		public long Cust_Id { get; set; }
	}

	[Serializable]
	public partial class Anx_Ptnr_Benf_Mn
	{
		public long Cust_Id { get; set; }
		public int PCtr { get; set; }
		public long PCust_Id { get; set; }
		public string PCust_Cd { get; set; } = "";
		public string PName { get; set; } = "";
		public double Prof_Pc { get; set; }
		public double Prof_Amt { get; set; }
		public double Int_Pc { get; set; }
		public double Int_Amt { get; set; }
		public double Sal_Rem_Pc { get; set; }
		public double Sal_Rem_Amt { get; set; }
		public string Ptnr_Addrs { get; set; } = "";
		public string Ptnr_City { get; set; } = "";
		public int Ptnr_State { get; set; }
		public string Ptnr_Pin { get; set; } = "";
		public string Ptnr_Pan { get; set; } = "";
	}

	[Serializable]
	public partial class Anx_Tax_Pd_Ast
	{
		public long Cust_Id { get; set; }
		public int Module { get; set; }
		public string P_Fix_Cd { get; set; } = "";
		public int Ctr { get; set; }
		public int Co_NonCo { get; set; }
		public double Rs_Tax { get; set; }
		public double Rs_EduCss { get; set; }
		public double Rs_SurC { get; set; }
		public double Rs_Int { get; set; }
		public double Rs_Pnlty { get; set; }
		public double Rs_Othrs { get; set; }
		public string Chq_No { get; set; } = "";
		public DateTime Chq_Dt { get; set; }
		public string Drawn_On { get; set; } = "";
		public string Pymnt_Rcvd_Bnk { get; set; } = "";
		public string Pymnt_Rcvd_BnkBr { get; set; } = "";
		public DateTime Chln_Dt { get; set; }
		public string Bnk_BSR_Cd { get; set; } = "";
		public string Chln_SrlNo { get; set; } = "";
		public string Tds_Code { get; set; } = "";
		public int Copy_Rcvd_YN { get; set; }
		public string Dedctr_Name { get; set; } = "";
		public string Dedctr_Addrs { get; set; } = "";
		public string Dedctr_City { get; set; } = "";
		public int Dedctr_State { get; set; }
		public string Dedctr_Pin { get; set; } = "";
		public string Tds_Acc_No { get; set; } = "";
		public DateTime Pymnt_Date { get; set; }
		public double Amt_Pd_Rcvd { get; set; }
		public double Tax_Rate { get; set; }
		public double Surc_Amt { get; set; }
		public double ECss_Amt { get; set; }
		public double Amt_Allwd_Cr { get; set; }
		public string Area_Cd { get; set; } = "";
		public string AO_Type { get; set; } = "";
		public string Tds_Range { get; set; } = "";
		public string Tds_Ao_No { get; set; } = "";
	}

	[Serializable]
	public partial class Anx_UAL_Mn
	{
		public long Cust_Id { get; set; }
		public int Ass_Yr { get; set; }
		public double Hp_L { get; set; }
		public double Spec_L { get; set; }
		public double Busns_L { get; set; }
		public double Dprctn_L { get; set; }
		public double S_Term_L { get; set; }
		public double L_Term_L { get; set; }
		public double Ifos_L { get; set; }
		public double Mat_Cr { get; set; }
		public DateTime Rtrn_Due_Dt { get; set; }
		public DateTime Rtrn_Filed_Dt { get; set; }
	}

	[Serializable]
	public partial class Fbt_Anex
	{
		public long Cust_Id { get; set; }
		public int Year_CN { get; set; }
		public string P_Fix_Cd { get; set; } = "";
		public int F_Ctr { get; set; }
		public string F_Desc { get; set; } = "";
		public double F_GrossQ1 { get; set; }
		public double F_GrossQ2 { get; set; }
		public double F_GrossQ3 { get; set; }
		public double F_GrossQ4 { get; set; }
		public DateTime F_Date { get; set; }
		public double F_BSQ1 { get; set; }
		public double F_BSQ2 { get; set; }
		public double F_BSQ3 { get; set; }
		public double F_BSQ4 { get; set; }
		public double F_ReimbQ1 { get; set; }
		public double F_ReimbQ2 { get; set; }
		public double F_ReimbQ3 { get; set; }
		public double F_ReimbQ4 { get; set; }
		public double F_OHdQ1 { get; set; }
		public double F_OHdQ2 { get; set; }
		public double F_OHdQ3 { get; set; }
		public double F_OHdQ4 { get; set; }
		public double F_DedQ1 { get; set; }
		public double F_DedQ2 { get; set; }
		public double F_DedQ3 { get; set; }
		public double F_DedQ4 { get; set; }
		public double F_PerCent { get; set; }
		public double F_TaxblAmt { get; set; }
	}

	[Serializable]
	public partial class Misc_Library
	{
		public string Book_Cd { get; set; } = "";
		public int Published_Yr { get; set; }
		public string Book_Title { get; set; } = "";
		public string Category { get; set; } = "";
		public string Author { get; set; } = "";
		public string Published_By { get; set; } = "";
		public string Subject { get; set; } = "";
		public double Cost { get; set; }
		public DateTime Purchase_Dt { get; set; }
		public string Stored_Place { get; set; } = "";
		public string Issued_To { get; set; } = "";
		public DateTime Issued_Dt { get; set; }
		public string Remarks { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Anx_Notes
	{
		public int Anx_Module { get; set; }
		public string Anx_Note { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Cly_Category
	{
		public long Cust_Id { get; set; }
		public long Grp_Id { get; set; }
		public string Cust_Cd { get; set; } = "";
		public string Cust_Nm { get; set; } = "";
		public string FullName { get; set; } = "";
		public string Grp_Code { get; set; } = "";
		public string Grp_Name { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Cly_Gi
	{
		public long Cust_Id { get; set; }
		public string Gi_Code { get; set; } = "";
		public int Ctr { get; set; }
		public string Str6 { get; set; } = "";
		public string Str7 { get; set; } = "";
		public string Str1 { get; set; } = "";
		public string Str2 { get; set; } = "";
		public string Str3 { get; set; } = "";
		public string Str4 { get; set; } = "";
		public string Str5 { get; set; } = "";
		public double Num1 { get; set; }
		public double Num2 { get; set; }
		public double Num3 { get; set; }
		public DateTime Date1 { get; set; }
		public DateTime Date2 { get; set; }
		public DateTime Date3 { get; set; }
		public string Gi_City { get; set; } = "";
		public int Gi_State { get; set; }
		public string Gi_Pin { get; set; } = "";
		public int Num1YesNo { get; set; }
	}

	[Serializable]
	public partial class Mst_Cly_Group
	{
		public string Grp_Code { get; set; } = "";
		public string Grp_Name { get; set; } = "";
		public string Grp_Addrs { get; set; } = "";
		public string Grp_StdCd { get; set; } = "";
		public string Grp_Tel1 { get; set; } = "";
		public string Grp_Tel2 { get; set; } = "";
		public string Grp_Fax { get; set; } = "";
		public long Grp_Id { get; set; }
	}

	[Serializable]
	public partial class Mst_Cly_Misc
	{
		public long Cust_Id { get; set; }
		public string Vat_Tin_No { get; set; } = "";
		public string Cst_Tin_No { get; set; } = "";
		public string Pte_No { get; set; } = "";
		public string Ptr_No { get; set; } = "";
		public string Rof_No { get; set; } = "";
		public string Cin_No { get; set; } = "";
		public string Din_No { get; set; } = "";
		public string SrvcTx_Code { get; set; } = "";
		public string SrvcTx_Regn { get; set; } = "";
		public string Trust_Soc_No { get; set; } = "";
		public string Authrstn_No { get; set; } = "";
		public int Byl_Audit_Yn { get; set; }
		public int Byl_Status { get; set; }
		public DateTime Dtls_Given_Dt { get; set; }
		public double Rfnd_Rcvd_Amt { get; set; }
		public DateTime Rfnd_Rcvd_Dt { get; set; }
		public string Ret_Rcpt_No { get; set; } = "";
		public DateTime Ret_Rcpt_Dt { get; set; }
		public string Ret_Sectn { get; set; } = "";
		public string Ret_Filed_Ward { get; set; } = "";
		public string Rvsd_Rcpt_No { get; set; } = "";
		public DateTime Rvsd_Rcpt_Dt { get; set; }
		public string Reg_No_12A { get; set; } = "";
		public DateTime Reg_Dt_12A { get; set; }
		public string eFylgAckNo { get; set; } = "";
		public DateTime eFylgAckDt { get; set; }
		public string eFylgAckDt_Str { get; set; } = "";
		public int Ret_Ready { get; set; }
	}

	[Serializable]
	public partial class Mst_Cly_Off
	{
		public string Cust_Cd { get; set; } = "";
		public string Respact { get; set; } = "";
		public string Cust_Nm { get; set; } = "";
		public string Cust_Nm1st { get; set; } = "";
		public string Cust_NmMddl { get; set; } = "";
		public long Grp_Id { get; set; }
		public string GrpCd { get; set; } = "";
		public string Status { get; set; } = "";
		public string Off_Addrs { get; set; } = "";
		public string Off_Area { get; set; } = "";
		public string Off_City { get; set; } = "";
		public int Off_State { get; set; }
		public string Off_Pin { get; set; } = "";
		public string Off_StdCd { get; set; } = "";
		public string Off_Tel1 { get; set; } = "";
		public string Off_Tel2 { get; set; } = "";
		public string Off_Tel3 { get; set; } = "";
		public string Off_Fax { get; set; } = "";
		public string Bill_Addrs { get; set; } = "";
		public string Bill_Pin { get; set; } = "";
		public int Res_Status { get; set; }
		public DateTime Dt_Brth_Inco { get; set; }
		public int Age_65YN { get; set; }
		public string Pan_No { get; set; } = "";
		public string Ward_No { get; set; } = "";
		public string Ward_No_Old { get; set; } = "";
		public string Gir_No { get; set; } = "";
		public string Email1 { get; set; } = "";
		public string Email2 { get; set; } = "";
		public string Ao_Code { get; set; } = "";
		public string Tds_No { get; set; } = "";
		public string RVak { get; set; } = "";
		public string Area_Cd { get; set; } = "";
		public string AO_Type { get; set; } = "";
		public string Range_Cd { get; set; } = "";
		public string Ao_No { get; set; } = "";
		public string Desgntn_AO { get; set; } = "";
		public bool FromTds { get; set; }
		public long Cust_Id { get; set; }
	}

	[Serializable]
	public partial class Mst_Cly_Prsnl
	{
		public long Cust_Id { get; set; }
		public string Res_Addrs { get; set; } = "";
		public string Res_Area { get; set; } = "";
		public string Res_City { get; set; } = "";
		public int Res_State { get; set; }
		public string Res_Pin { get; set; } = "";
		public string Res_StdCd { get; set; } = "";
		public string Res_Tel1 { get; set; } = "";
		public string Res_Tel2 { get; set; } = "";
		public string Res_Fax { get; set; } = "";
		public string Mobile { get; set; } = "";
		public int Sex { get; set; }
		public string Father_Nm { get; set; } = "";
		public int Corr_Addrs { get; set; }
		public string Minor_FM_Nm { get; set; } = "";
		public string Proprtr_Of { get; set; } = "";
		public string eFlg_UserId { get; set; } = "";
		public string eFlg_UserPwrd { get; set; } = "";
	}

	[Serializable]
	public partial class Mst_Cly_Ret
	{
		public long Cust_Id { get; set; }
		public DateTime R_DueDt { get; set; }
		public DateTime A_DueDt { get; set; }
		public DateTime Fbt_R_DueDt { get; set; }
		public DateTime Fbt_A_DueDt { get; set; }
		public int First_Assmt { get; set; }
		public int Ass2Wlth_Tax { get; set; }
		public int Accs_44AA { get; set; }
		public int Aud_44AB { get; set; }
		public int PE_NonRes { get; set; }
		public int PE_Res { get; set; }
		public int Socty_Type { get; set; }
		public int Mrgnl_Rate { get; set; }
		public int Stk_V_Mthd { get; set; }
		public int Dbl_Txn_W { get; set; }
		public int Dbl_Txn_Wo { get; set; }
		public string I_Name { get; set; } = "";
		public string Capacity { get; set; } = "";
		public int Cfd_CurLoss_Hp { get; set; }
		public int Cfd_CurLoss_Bp { get; set; }
		public int Cfd_CurLoss_St { get; set; }
		public int Cfd_CurLoss_Os { get; set; }
	}

	[Serializable]
	public partial class Mst_Partic
	{
		public long Row_Id { get; set; }
		public string Partic_Desc { get; set; } = "";
		public int Modul_Categ { get; set; }
	}

	[Serializable]
	public partial class Mst_Staff
	{
		public string Staff_Cd { get; set; } = "";
		public string Staff_Nm { get; set; } = "";
		public DateTime Dt_Joing { get; set; }
		public DateTime Dt_Birth { get; set; }
		public string Res_Addrs { get; set; } = "";
		public string Res_Tel1 { get; set; } = "";
		public string Res_Tel2 { get; set; } = "";
		public string Email1 { get; set; } = "";
		public string Qualfctn { get; set; } = "";
		public string Password { get; set; } = "";
		public long Axes_Area { get; set; }
	}

	[Serializable]
	public partial class SrvcTax_Mst
	{
		public long Cust_Id { get; set; }
		public string Assee_Name { get; set; } = "";
		public string Assee_Addrs { get; set; } = "";
		public string Assee_City { get; set; } = "";
		public int Assee_State { get; set; }
		public string Assee_Pin { get; set; } = "";
		public string Assee_Tel1 { get; set; } = "";
		public string Assee_CodeNo { get; set; } = "";
		public string Locatn_CodeNo { get; set; } = "";
		public string Cmmssnerate { get; set; } = "";
		public string Cmmssnerate_Cd { get; set; } = "";
		public string RegNo_Premise { get; set; } = "";
		public string Accg_Collctrte { get; set; } = "";
		public string Accg_CodeNo { get; set; } = "";
		public string Division { get; set; } = "";
		public string Dvsn_CodeNo { get; set; } = "";
		public string Range { get; set; } = "";
		public string Range_CodeNo { get; set; } = "";
		public string Bank_Name { get; set; } = "";
		public string Bank_Branch { get; set; } = "";
		public string Bank_CodeNo { get; set; } = "";
		public string Focal_Bnk_Name { get; set; } = "";
		public string Focal_Bnk_Branch { get; set; } = "";
		public string Focal_Bnk_CodeNo { get; set; } = "";
		public string STC_No { get; set; } = "";
	}

	[Serializable]
	public partial class UserParam
	{
		public string P_Fix_Cd { get; set; } = "";
		public string U_Value { get; set; } = "";
	}
}
