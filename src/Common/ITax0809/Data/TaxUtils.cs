/*
 * Computes income tax from parameter slabs keyed by year and status, and keeps named final amounts
 * in tables and dictionaries. FindTax chooses between a flat rate, a marginal rate and progressive
 * slabs, reading every rate and limit from htPslabs with the year text as key prefix. Helpers read
 * amounts back with zero for missing keys and write them into a DataTable through a temporary
 * DefaultView filter. Other helpers cut addresses into fixed-width lines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Data {
  [Serializable]
  public class TaxUtils {
    public static double FindTax(double dIncm4Tax,
                                 int pYearCurNxt,
                                 string sStatus,
                                 Dictionary<string, ParamSlab> htPslabs,
                                 string sMargnlRt,
                                 Mst_Cly_Off pClyAll) {
      string sCurAdv = pYearCurNxt.ToString();
      double dAmtToRet = 0.0;

      // Status flags are checked in order: the BPLTO flag wins over the ADE marginal case, and
      // anything else goes through the slabs.
      bool bIsBpl = Status.IsStatusTrue(sStatus, "BPLTO");
      bool bIsMrgnlRt = Status.IsStatusTrue(sStatus, "ADE") && sMargnlRt == "Y";
      if (bIsBpl) {
        dAmtToRet = Tax_4FirmCo(dIncm4Tax, sCurAdv, sStatus, htPslabs);

      } else if (bIsMrgnlRt) {
        double dSlab1 = htPslabs[sCurAdv + "TaxPc_Margnl"].DblValue;
        // Negative income is clamped to zero, so the marginal rate never gives a negative tax. For
        // example, income 50000 at rate 30 gives 15000.
        double dIncm4TaxLocal = (dIncm4Tax < 0) ? 0 : dIncm4Tax;
        dAmtToRet = (dIncm4TaxLocal / 100) * dSlab1;
      } else {
        dAmtToRet = Tax_4Others(dIncm4Tax, sCurAdv, htPslabs, sStatus, pClyAll);
      }

      return FormatHelper.Rounding(dAmtToRet, 0);
    }

    public static double Tax_4Others(double dIncm4Tax, string sCurAdv, Dictionary<string, ParamSlab> htPslabs, string sStat, Mst_Cly_Off pClyAll) {
      double dF_SlabRet = 0.0;

      double dSlabMin = 0, dSlabTax = 1;
      double dSlab1 = 0, dSlab2 = 0, dSlab3 = 0;
      double dRate1 = 0, dRate2 = 0, dRate3 = 0;

      double dValue = 0;

      // Status C reads the _C slab set and keeps dSlabMin at 0. Any other status reads the _I set,
      // then lets a senior or woman assessee replace the lower limits, and sets dSlabMin to the
      // first limit.
      if (sStat == "C") {
        dSlabTax = htPslabs[sCurAdv + "TxSlabTot_C"].DblValue;
        dSlab1 = htPslabs[sCurAdv + "TxSlab1_C"].DblValue;
        dSlab2 = htPslabs[sCurAdv + "TxSlab2_C"].DblValue;
        dSlab3 = htPslabs[sCurAdv + "TxSlab3_C"].DblValue;

        dRate1 = htPslabs[sCurAdv + "TxPc1_C"].DblValue;
        dRate2 = htPslabs[sCurAdv + "TxPc2_C"].DblValue;
        dRate3 = htPslabs[sCurAdv + "TxPc3_C"].DblValue;
      } else {
        dSlabTax = htPslabs[sCurAdv + "TxSlabTot_I"].DblValue;
        dSlab1 = htPslabs[sCurAdv + "TxSlab1_I"].DblValue;
        dSlab2 = htPslabs[sCurAdv + "TxSlab2_I"].DblValue;
        dSlab3 = htPslabs[sCurAdv + "TxSlab3_I"].DblValue;

        dRate1 = htPslabs[sCurAdv + "TxPc1_I"].DblValue;
        dRate2 = htPslabs[sCurAdv + "TxPc2_I"].DblValue;
        dRate3 = htPslabs[sCurAdv + "TxPc3_I"].DblValue;

        if (pClyAll.IsSeniorCtzn(Convert.ToInt32(sCurAdv))) {
          dSlab1 = htPslabs[sCurAdv + "TxSlab1Snr"].DblValue;
          dSlab2 = htPslabs[sCurAdv + "TxSlab2Snr"].DblValue;
        } else if (SofIUtils.IsWomenAsse(sStat, pClyAll.ClyPersonal.Sex, pClyAll.Res_Status)) {
          //Women all res ones
          dSlab1 = htPslabs[sCurAdv + "TxSlab1Wmn"].DblValue;
        }
        dSlabMin = dSlab1;
      }

      if (dIncm4Tax <= dSlabMin) { //Is less than min slab (general, women or senior one)
        return 0; //Nothing in return.
      }

      //to tax
      if (dIncm4Tax > dSlab1) { //Greater than first slab, 
        if (dIncm4Tax > dSlab2) { //and Greater than second salb
          dValue = dSlab2 - dSlab1;
        } else { //but not greater than second salb
          dValue = dIncm4Tax - dSlab1;
        }
        dF_SlabRet = dValue * (dRate1 / 100);
      }
      if (dIncm4Tax > dSlab2) {
          if (dSlabTax > 2) { //Year has a third slab
            if (dIncm4Tax > dSlab3) {
              dValue = dSlab3 - dSlab2;
            } else {
              dValue = dIncm4Tax - dSlab2;
            }
          } else { //Any year that doesnt have a third slab..(TotalTax_Rate=2)
            dValue = dIncm4Tax - dSlab2;
          }
          //for all year
          dF_SlabRet += dValue * (dRate2 / 100);
      }
      if (dIncm4Tax > dSlab3) {
        if (dSlabTax > 3) {

        } else {
          dValue = dIncm4Tax - dSlab3;
        }
        dF_SlabRet += dValue * (dRate3 / 100);
      }
      return dF_SlabRet;
    }

    public static double Tax_4FirmCo(double dIncm4Tax, string sCurAdv, string sStatus, Dictionary<string, ParamSlab> htPslabs) {
      // The key always uses the 2008 prefix with the status appended, so status X reads
      // 2008TxPc1_X. The tax is that percentage of the whole income.
      string lKyPev = 2008 + "TxPc1_" + sStatus;
      double dRet = 0.0;
      double dRatePev = htPslabs[lKyPev].DblValue;

      dRet = (dRatePev / 100) * dIncm4Tax;
      return dRet;
    }

    /// <summary>
    /// Rounds to a whole number and, above 100, replaces the last two digits of its text with
    /// zeros. For example, 1234.4 becomes 1234 and then 1200.
    /// </summary>
    public static double Round100(double dVal) {
      double lVal = FormatHelper.Rounding(dVal, 0);
      if (dVal > 100) {
        string lTemp = Convert.ToString(lVal);
        lTemp = lTemp.Substring(0, lTemp.Length - 2) + "00";
        lVal = Convert.ToDouble(lTemp);
      }
      return lVal;
    }

    /// <summary>
    /// Sums the stored amounts for all given keys; a missing key adds 0.
    /// </summary>
    public static double PickAllStoredFnlValue(Dictionary<string, Anx_Fnl_Vals>  htStoredFnlValues, params string[] sKys) {
      double lRetVal = 0;

      foreach (string sKy in sKys) {
        lRetVal += Pick1StoredFnlValue(htStoredFnlValues, sKy);
      }

      return lRetVal;
    }

    public static double Pick1StoredFnlValue(Dictionary<string, Anx_Fnl_Vals> htStoredFnlValues, string key) {
      double dTotValue = 0;

      Anx_Fnl_Vals lFnlVal = null;
      if (htStoredFnlValues.TryGetValue(key, out lFnlVal)) {
        dTotValue = lFnlVal.Amt;
      }

      return dTotValue;
    }

    public static double Pick1StoredFnlValue(Dictionary<string, double> htStoredFnlValues, string key) {
      double dTotValue = 0;

      // TryGetValue leaves dTotValue at 0 when the key is absent.
      htStoredFnlValues.TryGetValue(key, out dTotValue);

      return dTotValue;
    }

    /// <summary>
    /// Returns null rather than 0 for an absent key, so callers can tell a missing entry from a
    /// stored zero.
    /// </summary>
    public static object PickIfStoredFnlValue(Dictionary<string, Anx_Fnl_Vals> htStoredFnlValues, string sKy) {
      if (htStoredFnlValues.ContainsKey(sKy)) {
        return htStoredFnlValues[sKy].Amt;
      } else {
        return null;
      }
    }

    public static Hashtable GetStoredFinalValuesFromDataTable(DataTable dt) {
      //Converting FianalValues stored in datatable to hashtable
      Hashtable htStoredFnlValues = new Hashtable();
      double dValue = 0;
      foreach (DataRow lUserParam in dt.Rows) {
        // Rows need Key and Amount columns. A DBNull amount is stored as 0, and a repeated key
        // keeps the last row's amount.
        htStoredFnlValues[lUserParam["Key"]] = lUserParam["Amount"].GetType().Equals(typeof(DBNull)) ? dValue : lUserParam["Amount"];
      }
      return htStoredFnlValues;
    }

    public static void StoreFinalValues(DataTable dtFnlValues, string sKy, double dFAmt) {
      StoreFinalValues(dtFnlValues, sKy, dFAmt, true);
    }

    /// <summary>
    /// With bZeroChk set, a zero amount is skipped entirely: no row is added and an existing row
    /// keeps its old amount.
    /// </summary>
    public static void StoreFinalValues(DataTable dtFnlValues, string sKy, double dFAmt, bool bZeroChk) {
      //with zero Check
      bool lRSkip = true;
      if (bZeroChk) {
        lRSkip = (!(dFAmt == 0));
      }
      // Single quotes are doubled so the key is a valid filter literal, and a null key filters on
      // the empty string.
      dtFnlValues.DefaultView.RowFilter = "Key = '" + (sKy ?? String.Empty).Replace("'", "''") + "'";
      DataRow lDr = null;
      if (lRSkip) {
        if (dtFnlValues.DefaultView.Count > 0) {
          lDr = dtFnlValues.DefaultView[0].Row;
        } else {
          lDr = dtFnlValues.NewRow();
          lDr["Key"] = sKy;
          dtFnlValues.Rows.Add(lDr);
        }
        lDr["Amount"] = dFAmt;
      }
      // The filter is cleared because DefaultView belongs to the table, and a leftover filter
      // would hide rows from other readers of that view.
      dtFnlValues.DefaultView.RowFilter = "";
    }

    /// <summary>
    /// Always returns pLnCount strings, empty where no text is left. Source lines are trimmed and
    /// joined with a comma and space, unless the text already ends in a comma or period; alpha and
    /// beta become "alpha, beta". The result is then wrapped at pLineLen and cut to pLnCount lines.
    /// </summary>
    public static String[] SplitLines(String pValue, int pLineLen, int pLnCount) {
      string[] lRes = new String[pLnCount];
      for (int i = 0; i < pLnCount; i++) { lRes[i] = string.Empty; }

      if (pValue != null) {
        String[] lred = abstraction.reporting.utilities.FormatHelper.ArrayOfLines(pValue);
        StringBuilder lSb = new StringBuilder();
        if (pValue.Length > 0) {
          lSb.Append(lred[0].Trim());
          for (int i = 1; i < lred.Length; i++) {
            if (lSb.Length > 0) {
              char lVal = lSb[lSb.Length - 1];
              if (!(lVal.Equals(',') || lVal.Equals('.'))) { lSb.Append(','); }
              lSb.Append(' ');
            }
            lSb.Append(lred[i].Trim());
          }
        }
        ArrayList lAryLn = abstraction.reporting.utilities.FormatHelper.TextSplitter(lSb.ToString(), pLineLen);
        int lLnCount = Math.Min(pLnCount, lAryLn.Count);
        for (int i = 0; i < lLnCount; i++) {
          lRes[i] = lAryLn[i].ToString();
        }
      }

      return lRes;
    }

    public static String[] SplitClyAddrss(Mst_Cly_Prsnl pPrsnl, Mst_Cly_Off pOff) {      
      // Corr_Addrs equal to 2 selects every residential field; any other value selects the office
      // fields.
      String lAddrs = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_Addrs : pOff.Off_Addrs;
      String lArea = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_Area : pOff.Off_Area;
      String lCity = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_City : pOff.Off_City;
      int lState = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_State : pOff.Off_State;
      String lPin = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_Pin : pOff.Off_Pin;
      String lStdCd = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_StdCd : pOff.Off_StdCd;
      String lTel1 = (pPrsnl.Corr_Addrs == 2) ? pPrsnl.Res_Tel1 : pOff.Off_Tel1;

      String[] lSpAddrs = SplitLines(lAddrs, 25, 3);

      // Returns nine entries: three address lines of width 25, then area, city, state as text,
      // pin, lStdCd and lTel1.
      return new String[] {lSpAddrs[0], lSpAddrs[1], lSpAddrs[2],lArea, lCity, lState.ToString(), lPin, lStdCd, lTel1};
    }

  }
}
