/*
 * Computes a business-profit figure for each main business entry of a BpInfo. It starts from the
 * entry's net consolidated profit and walks a fixed sequence of additions and deductions, each
 * drawn from rows picked out by a fixed code. The constructor stores the annexure depreciation and
 * the add and deduct totals, then runs DoWorking once, so the public results are ready as soon as
 * the object exists. Lookup helpers select rows by exact code, Modu_AddLess sums their amounts,
 * and DoWorking decides whether each sum is added or subtracted. Results accumulate across all
 * entries into dBpCalcltdTot and dTot40b, and AnyData4Comprsn flags entries with Data44 or
 * Data44AE rows.
 */
using BrileNex.ITax0809.Data;
namespace BrileNex.ITax0809.Reports{internal class Bp_Calculations{public bool AnyData4Comprsn;public double mDprOfAnx, mDcsAddTot, mDcsDedTot, dTot40b=0, dBpCalcltdTot=0;
/// <summary>
/// The three doubles are stored before DoWorking runs because DoWorking reads them. A null pBpInfo
/// or a null BpsMn makes DoWorking throw.
/// </summary>
BpInfo mBpIfo=null;public Bp_Calculations(BpInfo pBpInfo, double pDprOfAnx, double pDcsAddTot, double pDcsDedTot){AnyData4Comprsn=false;
mBpIfo=pBpInfo;mDprOfAnx=pDprOfAnx;mDcsAddTot=pDcsAddTot;mDcsDedTot=pDcsDedTot;DoWorking();}
/// <summary>
/// Returns the plain sum of the rows' amounts, and the caller applies the sign to its own running
/// total. A row whose code begins with 0320 contributes O_Amt2 minus O_Amt1, so O_Amt1 100 and
/// O_Amt2 250 give 150. Any other row contributes O_Amt1, and an empty array returns 0.
/// </summary>
private double Modu_AddLess(Anx_BP_Othr[] pBpOthrs, string sA_L, double dCurRs){double dCalRs, dSumFin=0;
foreach(Anx_BP_Othr lBpOthr in pBpOthrs){if(lBpOthr.P_Fix_Cd.StartsWith("0320")){dCalRs=lBpOthr.O_Amt2 - lBpOthr.O_Amt1;}else{dCalRs=lBpOthr.O_Amt1;}dSumFin+=dCalRs;}
dCalRs=(sA_L.Equals("A"))?dCurRs+dSumFin:dCurRs-dSumFin;return dSumFin;}
/// <summary>
/// Returns the first row whose code equals pFxCd exactly and ignores later duplicates. When nothing
/// matches, pNewRow true yields a fresh Anx_BP_Othr and false yields null, so callers passing false
/// must check for null.
/// </summary>
private Anx_BP_Othr GiveRowOthr(Anx_BP_Othr[] pOthrs, string pFxCd, bool pNewRow){Anx_BP_Othr lBpOthr=null;
foreach(Anx_BP_Othr lisBpOthr in pOthrs){if(lisBpOthr.P_Fix_Cd==pFxCd){lBpOthr=lisBpOthr;break;}}
if(lBpOthr==null && pNewRow==true){lBpOthr=new Anx_BP_Othr();}return lBpOthr;}
/// <summary>
/// Looks up each code in pFxCds in order, keeps only the first match per code and skips codes with
/// no row. The result can therefore be shorter than pFxCds and never holds a new blank row.
/// </summary>
private Anx_BP_Othr[] GiveRowsOthr(Anx_BP_Othr[] pOthrs, string[] pFxCds){System.Collections.Generic.List<Anx_BP_Othr> liBpOthrs=new System.Collections.Generic.List<Anx_BP_Othr>();
for(int i=0;i < pFxCds.Length;i++){Anx_BP_Othr lBpOthr= GiveRowOthr(pOthrs, pFxCds[i], false);if(lBpOthr!=null){liBpOthrs.Add(lBpOthr);}}return liBpOthrs.ToArray();}
/// <summary>
/// Unlike GiveRowsOthr, this returns every row with the exact code, in input order, so repeated
/// rows for one code are all summed.
/// </summary>
private Anx_BP_Othr[] GetRows4PFxCd(Anx_BP_Othr[] pOthrs, string pFxCd){System.Collections.Generic.List<Anx_BP_Othr> liBpOthrs=new System.Collections.Generic.List<Anx_BP_Othr>();
foreach(Anx_BP_Othr lisBpOthr in pOthrs){if(lisBpOthr.P_Fix_Cd==pFxCd){liBpOthrs.Add(lisBpOthr);}}return liBpOthrs.ToArray();}
/// <summary>
/// dCurRs is reset from the net consolidated row at the start of each entry, so only the class
/// totals and the flag carry over between entries.
/// </summary>
private void DoWorking(){Anx_BP_Mn[] lBpsMn=mBpIfo.BpsMn;double dCurRs=0, dCalRs=0;
for(int j=0; j<lBpsMn.Length; j++){Anx_BP_Mn lBpMn=lBpsMn[j];
// Passing true for the net consolidated row means a missing row gives a new blank row instead of
// null, so reading O_Amt1 below does not throw. The SpecI row may be null and is checked.
Anx_BP_Othr lSpecIncm=GiveRowOthr(lBpMn.PlIncluded, "0301_NetCnsldtd", true), lSpcIed30bic=GiveRowOthr(lBpMn.PlIncluded, "0301_SpecI", false);
Anx_BP_Othr lDprctn;
double[] dRowAmts=new double[2];
bool bIsDomCmp=(lBpMn.ST_Bsns_Yn==2)?true:false;
dCurRs=lSpecIncm.O_Amt1;if(lSpcIed30bic!=null){dCurRs-=lSpcIed30bic.O_Amt1;}
// Ics rows are summed by Modu_AddLess and then subtracted here; every later step follows this same
// sum-then-sign pattern.
dCalRs=Modu_AddLess(lBpMn.Ics, "L", dCurRs); dCurRs-=dCalRs;
Anx_BP_Othr[] lliBpOthrs=lBpMn.PlIncluded;
Anx_BP_Othr[] lliSplBpOthrs= GiveRowsOthr(lliBpOthrs, new string[] { "0301_44AD", "0301_44AE", "0301_44AF",
"0301_44B", "0301_44BB", "0301_44BBA", "0301_44BBB","0301_44D", "0301_44DA",
"0301_XIIG", "0301_1st" });
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs); dCurRs-=dCalRs;}
lliSplBpOthrs= GiveRowsOthr(lliBpOthrs, new string[] { "0301_XmptAgriI", "0301_XmptFirmIncm",
"0301_XmptAopBoi", "0301_XmptOthrIncm" });
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs); dCurRs-=dCalRs;}
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ecs");
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "A", dCurRs); dCurRs+=dCalRs;}
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_ExpXmpt");
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "A", dCurRs); dCurRs+=dCalRs;}
// The P&L depreciation row is added back before the annexure depreciation is taken off, and a
// missing row counts as 0.
lDprctn= GiveRowOthr(lBpMn.PlIncluded, "0301_Dprctn", false);
dCalRs=(lDprctn!=null)?lDprctn.O_Amt1:0; dCurRs+=dCalRs;
// mDprOfAnx is subtracted once per entry, so with two entries in BpsMn it is deducted twice from
// dBpCalcltdTot.
dCurRs-=mDprOfAnx;
lliSplBpOthrs= this.GetRows4PFxCd(lBpMn.AllblDisa, "0319_Dpr32_1i"); dCalRs=this.Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_36InsDmg", "0321_36InsHlth","0321_36EyBonus", "0321_36IntBc","0321_36ZeroCb",// D[36]
"0321_36Rpf","0321_36Asf","0321_36Gratty","0321_36OthrF","0321_36BdDebt","0321_36ProvBdd","0321_36SpclRsrv","0321_36FlyPlng",
"0321_36Esi","0321_36OthrDa"});if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs); dCurRs+=dCalRs;}
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_37Prsnl","0321_37Advtsmt",
"0321_37FineL","0321_37FineOthr","0321_37Offns", "0321_37Contgnt","0321_37NotTI", "0321_37OthrNa" });//Fine..
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
// dTot40b collects every 0321_40Isbc row across all entries, while the GiveRowsOthr call below
// uses only this entry's first such row in dCurRs.
foreach(Anx_BP_Othr lBpOthr in lBpMn.OthrInfo){if(lBpOthr.P_Fix_Cd=="0321_40Isbc"){dTot40b+=lBpOthr.O_Amt1;}}
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_40ProvChap","0321_40Stt","0321_40Fbt", "0321_40OnProfit","0321_40Wtx","0321_40Isbc","0321_40OthrDa" });//Expnses
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_40aPersn","0321_40aXcs20K","0321_40aGraty","0321_40aAopBoi","0321_40aOthrDa" });
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_43bDrTdcf","0321_43bDrPfSf","0321_43bDrBonus","0321_43bDrLoanInt","0321_43bDrIntBank","0321_43bDrLvEncsh" });
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
lliSplBpOthrs= this.GetRows4PFxCd(lBpMn.AllblDisa, "0319_23MsMed");
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
// A missing 0317_41 row counts as 0; otherwise its O_Amt1 is added before the 0317 deduction set
// below is subtracted.
Anx_BP_Othr lOthr= GiveRowOthr(lBpMn.DmdIncm, "0317_41", false);
dCalRs=(lOthr!=null)?lOthr.O_Amt1:0;dCurRs+=dCalRs;
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.DmdIncm, new string[] { "0317_33AB","0317_33ABA","0317_35ABB","0317_72A","0317_80HHD",
"0317_80IA"});
// This subtraction has no length check, but an empty array sums to 0, so the result is the same as
// in the guarded steps.
dCalRs=this.Modu_AddLess(lliSplBpOthrs, "L", dCurRs); dCurRs-=dCalRs;
lliSplBpOthrs= this.GetRows4PFxCd(lBpMn.AllblDisa, "0319_28_44DA");
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
// mDcsAddTot and mDcsDedTot, like mDprOfAnx, are applied once per entry.
dCurRs+=mDcsAddTot; dCurRs-=mDcsDedTot;
lliSplBpOthrs= this.GetRows4PFxCd(lBpMn.AllblDisa, "0319_NonPL_Ie");
if(lliSplBpOthrs.Length>0){dCalRs=this.Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded32_1iii" ); dCalRs=this.Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;//32(1)(iii)
if(lBpMn.Dedn35.Length>0){dCalRs=this.Modu_AddLess(lBpMn.Dedn35, "L", dCurRs); dCurRs-=dCalRs;}
lOthr= GiveRowOthr(lBpMn.OthrInfo, "0321_40PrvsYr", false);
dCalRs=(lOthr!=null)?lOthr.O_Amt1:0;dCurRs-=dCalRs;
lliSplBpOthrs= this.GiveRowsOthr(lBpMn.OthrInfo, new string[] { "0321_43bTdcf","0321_43bPfSf","0321_43bBonus","0321_43bLoanInt","0321_43bIntBank","0321_43bLvEncsh" });
dCalRs=this.Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;
lOthr= GiveRowOthr(lBpMn.AllblDisa, "0319_Ded_35AC", false);
// The 35AC row is used directly rather than through Modu_AddLess, so its net is O_Amt1 minus
// O_Amt2, and only the first such row counts.
if(lOthr!=null){dCalRs= lOthr.O_Amt1-lOthr.O_Amt2; dCurRs-= dCalRs;}
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_DedOthr");
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;}
if(lBpMn.Gain44.Length>0){dCalRs=this.Modu_AddLess(lBpMn.Gain44, "A", dCurRs);dCurRs+=dCalRs;}
System.Collections.Generic.List<Anx_BP_Othr> liSplErn=new System.Collections.Generic.List<Anx_BP_Othr>();
// Rows for the five 10A codes, duplicates included, are gathered into one list and subtracted as a
// single sum.
liSplErn.AddRange(GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aStp")); liSplErn.AddRange(GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aEhtp"));
liSplErn.AddRange(GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aFtz")); liSplErn.AddRange(GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aEpz"));
liSplErn.AddRange(GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aSez")); lliSplBpOthrs=liSplErn.ToArray();
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;}
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10aa"); dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10b"); dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;
lliSplBpOthrs= GetRows4PFxCd(lBpMn.AllblDisa, "0319_Ded_10ba"); dCalRs=Modu_AddLess(lliSplBpOthrs, "L", dCurRs);dCurRs-=dCalRs;
lliSplBpOthrs= GiveRowsOthr(lliBpOthrs, new string[] { "0301_PlR7A","0301_PlR7B","0301_PlR7C" });
// The P&L R7 rows are added last, and the finished dCurRs for this entry is then added to
// dBpCalcltdTot.
if(lliSplBpOthrs.Length>0){dCalRs=Modu_AddLess(lliSplBpOthrs, "A", dCurRs);dCurRs+=dCalRs;}dBpCalcltdTot+=dCurRs;
// AnyData4Comprsn is only ever set to true, so a single entry with Data44 or Data44AE rows keeps
// it true for the whole object.
if(lBpMn.Data44.Length >0 || lBpMn.Data44AE.Length >0){AnyData4Comprsn=true;}}}}}
