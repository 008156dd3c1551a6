/*
 * Carries a form number, quarter number and last return counter together with an array of
 * Tds_Fvu_FH records. It copies one customer id, form, quarter and return counter into the key
 * fields of the first header and every record nested beneath it, so the whole tree shares one key.
 */
namespace BrileNex.eTds0809.Data {
	using System;
	using tattva2;
	using BrileNex.Apps0809.Data;
	using BrileNex.ITax0809.Data;

	[Serializable]
	public class Tds_FvuInfo : ReqSsnKey {
		public int		FormNo 			= 0;
		public int		QuarterNo 		= 0;
		public int		Last_RetCtr 	= 0;
		public Tds_Fvu_FH[]	Fvu_FH  	= new Tds_Fvu_FH	[]	{};

		public Tds_FvuInfo() {
		}
	/// <summary>
	/// Needs at least one entry in Fvu_FH, since only Fvu_FH[0] is read, and later headers are left
	/// untouched. The FormNo, QuarterNo and Last_RetCtr fields are not changed. Child key columns,
	/// such as those of Tds_Fvu_DD, reference their parent's key, so every level gets the same four
	/// values.
	/// </summary>
	public void SetIdFormNoQrtrCtr(long pCustId, int pFormNo, int pQrtrNo, int pRetCtr) {
		Tds_Fvu_FH vFH0 = Fvu_FH[0];
		vFH0.Cust_Id 		= pCustId;
		vFH0.KyForm_No 		= pFormNo;
		vFH0.KyQrtr_No 		= pQrtrNo;
		vFH0.KyReturn_Ctr 	= pRetCtr;
		foreach (Tds_Fvu_BH vBH in vFH0.Fvu_BH) {
			vBH.Cust_Id 		= pCustId;
			vBH.KyForm_No 		= pFormNo;
			vBH.KyQrtr_No 		= pQrtrNo;
			vBH.KyReturn_Ctr 	= pRetCtr;
			foreach (Tds_Fvu_CD vCD in vBH.Fvu_CD) {
				vCD.Cust_Id 		= pCustId;
				vCD.KyForm_No 		= pFormNo;
				vCD.KyQrtr_No 		= pQrtrNo;
				vCD.KyReturn_Ctr 	= pRetCtr;
				foreach (Tds_Fvu_DD vDD in vCD.Fvu_DD) {
					vDD.Cust_Id 		= pCustId;
					vDD.KyForm_No 		= pFormNo;
					vDD.KyQrtr_No 		= pQrtrNo;
					vDD.KyReturn_Ctr 	= pRetCtr;
				}
			}
			foreach (Tds_Fvu_SD vSD in vBH.Fvu_SD) {
				vSD.Cust_Id 		= pCustId;
				vSD.KyForm_No 		= pFormNo;
				vSD.KyQrtr_No 		= pQrtrNo;
				vSD.KyReturn_Ctr 	= pRetCtr;
				foreach (Tds_Fvu_S16 vS16 in vSD.Fvu_S16) {
					vS16.Cust_Id 		= pCustId;
					vS16.KyForm_No 		= pFormNo;
					vS16.KyQrtr_No 		= pQrtrNo;
					vS16.KyReturn_Ctr 	= pRetCtr;
				}
				foreach (Tds_Fvu_D6A vD6A in vSD.Fvu_D6A) {
					vD6A.Cust_Id 		= pCustId;
					vD6A.KyForm_No 		= pFormNo;
					vD6A.KyQrtr_No 		= pQrtrNo;
					vD6A.KyReturn_Ctr 	= pRetCtr;
				}
			}
		}
	}
	}
}
