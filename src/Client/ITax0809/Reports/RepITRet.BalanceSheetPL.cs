/*
 * Turns the balance sheet, profit and loss, other-info and QD records in mRepOptions.It_FaInfo
 * into report replacement values. Each balance sheet, P&L and other-info record's amount is passed
 * to uITR.ParseReplValueByType under a "Bs.", "Pl." or "Oi." key plus its code, except the three
 * method-choice codes in other info. Its code then picks the local running total it joins. After
 * each loop the derived totals are written under TotBs_, TotPl_ and TotOi_ keys, and each
 * section's detail keys are set in mDicZeroVals to mFillZero. Empty inputs only add numbered
 * messages to mDicErrMssg through mErrCtr and do not stop the work. The QD part passes each of its
 * three arrays to Sch_BsQd.
 */
using log4net;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
  internal partial class RepITRet : iTaxRLogic {

    #region --- OVERRIDES ---

    #region --- OVERRIDE (Sch/Options) ---

    /// <summary>
    /// - Balance SHEET, P & L, Other Info and QD
    /// </summary>
    private void Sch_BsPlOi(eModules pModu) {
      #region -- BS --
      #region -- Total vars --
      // Composite totals that feed later sums: the capital fund and both loan totals make up
      // TotBs_SrcFnd, and the fixed asset, investment and net current asset totals make up
      // TotBs_AppFund.
      double atotBs_CptlFnd = 0, atotBs_SecLoan = 0, atotBs_UnSecLn = 0, atotBs_FaTot = 0,
             atotBs_InvTot = 0, atotBs_CaTot = 0, atotBs_NetCA = 0, atotBs_AppFnd = 0;

      // Holds the current record and is reused by the balance sheet, P&L and other-info loops in
      // turn.
      Anx_ItFa lFa;
      // Running totals filled by the switch below; each starts at zero, so a code with no records
      // adds nothing to any total.
      double l1 = 0.0, l2 = 0.0, l3 = 0.0, l4 = 0.0, l5 = 0.0, l6 = 0.0, l7 = 0.0, l8 = 0.0,
             l9 = 0.0, l10 = 0.0, l11 = 0.0, l12 = 0.0, l13 = 0.0, l14 = 0.0, l15 = 0.0, l16 = 0.0,
             l17 = 0.0, l18 = 0.0, l19 = 0.0, l20 = 0.0, l21 = 0.0, l22 = 0.0;
      #endregion

      // - check : if there r any records
      if (mRepOptions.It_FaInfo.FaBs.Length == 0) mDicErrMssg[(++mErrCtr).ToString()] = "FA (IT) : Blank BALANCE SHEET - Ignore message, if Not Required";

      // - tags 
      foreach (var _v in mRepOptions.It_FaInfo.FaBs) {
        // The record's own amount goes out under its prefixed code before the switch, so codes
        // with no case below still reach the replacements.
        lFa = _v;

        // - Parse Values
        uITR.ParseReplValueByType(mDicReplacements, "Bs." + lFa.P_Fix_Cd, lFa.Fa_Amt);

        // - Fix totals vals
        switch (lFa.P_Fix_Cd) {
          #region --- Sch A - Cptl & Rsrvs ---
          // Both capital codes add into l1, which is written alone as TotBs_ShrCptl and also feeds
          // the capital fund.
          case "ItBsCptl":
          case "ItBsCptlSAM":
            l1 += lFa.Fa_Amt;
            break;
          // Every reserve code adds into l2, which is written as TotBs_RsrvSrpls.
          case "ItBsRsrvReval":
          case "ItBsRsrvCaptl":
          case "ItBsRsrvStatry":
          case "ItBsRsrvRdmtn":
          case "ItBsRsrvSecPrm":
          case "ItBsRsrvDebRdm":
          case "ItBsRsrvGnrl":
          case "ItBsRsrvPL":
          case "ItBsRsrvOthr":
            l2 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch B - Sec Loans ---
          // l3 is never written alone; it only appears inside TotBs_SecLoan, while l4 is also
          // written on its own as TotBs_SecRsL.
          case "ItBsSlDeb":
          case "ItBsSlFc":
            l3 += lFa.Fa_Amt;
            break;
          case "ItBsSlRBnk":
          case "ItBsSlROthr":
            l4 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch C - Unsec Loans ---
          // Each unsecured record is counted twice, once by its Lt/St part (l5 or l8) and once by
          // its Bnk/Othr part (l6 or l7), so l5 + l8 always equals l6 + l7. For example,
          // ItBsUlLtBnk 100 and ItBsUlStOthr 40 give l5 = 100, l6 = 100, l7 = 40, l8 = 40, and
          // TotBs_UnSecLn comes to 140.
          case "ItBsUlLtBnk":
            l5 += lFa.Fa_Amt;
            l6 += lFa.Fa_Amt;
            break;
          case "ItBsUlLtOthr":
            l5 += lFa.Fa_Amt;
            l7 += lFa.Fa_Amt;
            break;
          case "ItBsUlStBnk":
            l8 += lFa.Fa_Amt;
            l6 += lFa.Fa_Amt;
            break;
          case "ItBsUlStOthr":
            l8 += lFa.Fa_Amt;
            l7 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch D - Dfrd Tax ---
          case "ItBsDfrdTax":
            l9 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch E - Fixd A ---
          // l10 is a net figure: ItBsFaGross 500 and ItBsFaDpr 120 give l10 = 380 for TotBs_FaNet.
          // ItBsFaCWinP stays in l11 and is added only in TotBs_FaTot.
          case "ItBsFaGross":
            l10 += lFa.Fa_Amt;
            break;
          // Subtracting here is what makes l10 net; adding this code would overstate TotBs_FaNet
          // and every total built on it.
          case "ItBsFaDpr":
            l10 -= lFa.Fa_Amt;
            break;
          case "ItBsFaCWinP":
            l11 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch F - Investments ---
          // l12 is written as TotBs_InvLt and l13 as TotBs_InvTrd; their sum is TotBs_InvTot.
          case "ItBsIvLiQtd":
          case "ItBsIvLiUQtd":
            l12 += lFa.Fa_Amt;
            break;
          case "ItBsIvTiEqty":
          case "ItBsIvTiPrfc":
          case "ItBsIvTiDeb":
            l13 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch G - Stock(inventories) ---
          // l14 is written as TotBs_StkTot and is the first part of the current asset total.
          case "ItBsStkStore":
          case "ItBsStkRawM":
          case "ItBsStkSip":
          case "ItBsStkFgTg":
            l14 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch H - Sundry Debt ---
          case "ItBsSDrSix":
          case "ItBsSDrOthr":
            l15 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch I - Cash & Bank ---
          case "ItBsBalCash":
          case "ItBsBalBank":
            l16 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch J - Other CA ---
          // l17 has no replacement of its own; it only shows up inside TotBs_CaTot.
          case "ItBsOthrCAsst":
            l17 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch K - Loans & Advs ---
          // l18 is kept out of TotBs_CaTot and added afterwards, both in TotBs_CalaTot and in the
          // net current asset figure.
          case "ItBsAdvSCo":
          case "ItBsAdvRcvrbl":
          case "ItBsAdvDepost":
          case "ItBsAdvRvnuA":
            l18 += lFa.Fa_Amt;
            break;
          #endregion
          #region --- Sch L - Curr Liab & Misc & P ---
          // l19 and l20 are the amounts taken away from current assets when the net current asset
          // figure is computed.
          case "ItBsClSndryCr":
          case "ItBsClLsdAsst":
          case "ItBsClUnpdDiv":
          case "ItBsClUnpdMd":
          case "ItBsClUnpdCm":
          case "ItBsClIntAccrd":
          case "ItBsClIntUndue":
            l19 += lFa.Fa_Amt;
            break;
          case "ItBsProvIt":
          case "ItBsProvFbt":
          case "ItBsProvWt":
          case "ItBsProvLSG":
          case "ItBsProvOthr":
          case "ItBsProvPDiv":
          case "ItBsProvTDiv":
            l20 += lFa.Fa_Amt;
            break;
          // l21 is added to the application of funds rather than netted against current assets.
          case "ItBsMiscExp":
          case "ItBsDfrdTxA":
          case "ItBsPLacc":
            l21 += lFa.Fa_Amt;
            break;
          #endregion
          #region -- No A/C Mntnd Check --
          // l22 only drives the Bs_NoAccMntnd flag. The flag tests the sum, not the number of
          // records, so amounts of 50 and -50 give 0 and produce "N".
          case "ItBsTotSDr":
          case "ItBsTotSCr":
          case "ItBsTotSinT":
          case "ItBsCashBal":
            l22 += lFa.Fa_Amt;
            break;
          #endregion
          // Codes with no case, such as ItBsCptlAthrsd, are still written by the call above but
          // join no total.
          default:
            break;
        }

      }

      #region - Totals -
      #region - Shr Cptl -
      // The derived totals can only be written after the loop, once every record has been added to
      // its running total.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_ShrCptl", l1);
      #endregion
      #region - Rsrv & Srplus -
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_RsrvSrpls", l2);
      #endregion
      #region - Cptl & Rsrv Fund -
      // Capital fund = l1 + l2; for example, 1000 share capital and 400 reserves give 1400.
      atotBs_CptlFnd = (l1 + l2);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_CptlFund", atotBs_CptlFnd);
      #endregion
      #region  - Secd LOans -
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_SecRsL", l4);
      #endregion
      #region  - Secd LOans -
      // Secured loans = l3 + l4; for example, 150 + 50 = 200.
      atotBs_SecLoan = (l3 + l4);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_SecLoan", atotBs_SecLoan);
      #endregion
      #region  - UNSEC LOAN -

      // Only in the ITReturnPlDtaa module does TotBs_UnSecLt carry l5 alone. In every other module
      // it is l5 + l8, the same value as TotBs_UnSecLn; with l5 = 100 and l8 = 40 that is 100
      // against 140. The check reads mRepOptions.ReportModule.
      if (mRepOptions.ReportModule == eModules.ITReturnPlDtaa)
        uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecLt", l5);
      else
        uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecLt", l5 + l8);
      // l8, l6 and l7 are written separately, so the St part and the bank/other split appear as
      // their own values.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecSt", l8);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecBnk", l6);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecOthr", l7);
      // The unsecured total is always l5 + l8, whatever the module, and it is reused by
      // TotBs_LoanFnd and TotBs_SrcFnd.
      atotBs_UnSecLn = (l5 + l8);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_UnSecLn", atotBs_UnSecLn);

      // Loan funds = secured + unsecured; 200 + 140 = 340.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_LoanFnd", (atotBs_SecLoan + atotBs_UnSecLn));
      #endregion
      #region  - SRCS of FND -
      // Sources of funds add the deferred tax l9 to capital and loans: 1400 + 200 + 140 + 60 =
      // 1800.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_SrcFnd", (atotBs_CptlFnd + atotBs_SecLoan + atotBs_UnSecLn + l9));
      #endregion

      #region  - IT / FA NET -
      // - tot.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_FaNet", l10);
      // Fixed asset total = net fixed assets + l11; 380 + 70 = 450.
      atotBs_FaTot = (l10 + l11);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_FaTot", atotBs_FaTot);
      #endregion

      #region  - INVESTMENTS -

      // Long-term and trade investments are written before their sum so each appears on its own
      // line.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_InvLt", l12);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_InvTrd", l13);
      // Investment total = l12 + l13; for example, 300 + 100 = 400.
      atotBs_InvTot = (l12 + l13);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_InvTot", atotBs_InvTot);
      #endregion
      #region  - STK(INV) -

      // Stock is written alone here and also counted again in TotBs_CaTot below.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_StkTot", l14);
      #endregion
      #region  - SUNDRY DEBT -

      // l15 collects both sundry debtor codes.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_SDr", l15);
      #endregion
      #region  - CASH BAL -

      // Cash and bank balances are written as one total, l16.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_CshBnk", l16);

      // Current assets = l14 + l15 + l16 + l17; for example, 200 + 300 + 150 + 50 = 700.
      atotBs_CaTot = l14 + l15 + l16 + l17;
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_CaTot", atotBs_CaTot);
      #endregion
      #region  - LOANS & ADVANCES -

      uITR.ParseReplValueByType(mDicReplacements, "TotBs_AdvL", l18);
      // Adds loans and advances to current assets: 700 + 200 = 900.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_CalaTot", (atotBs_CaTot + l18));
      #endregion
      #region  - CURR LIAB -

      // - TOT.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_LiabTot", l19);
      #endregion
      #region  - PROVISION -

      // - tot.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_ProvTot", l20);
      // Current liabilities plus provisions; 300 + 100 = 400.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_CLTot", (l19 + l20));
      #endregion
      #region  - NET CA -

      // Net current assets = (current assets + advances) - (liabilities + provisions); 900 - 400 =
      // 500. The result can be negative when liabilities are larger.
      atotBs_NetCA = (atotBs_CaTot + l18) - (l19 + l20);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_NetCA", atotBs_NetCA);
      #endregion

      #region  - MISC EXP  -

      // l21 is written alone and then added once more into the application of funds.
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_Misc", l21);
      #endregion

      #region  - APP BT FND -

      // Application of funds = fixed assets + investments + net current assets + l21; 450 + 400 +
      // 500 + 20 = 1370.
      atotBs_AppFnd = (atotBs_FaTot + atotBs_InvTot + atotBs_NetCA + l21);
      uITR.ParseReplValueByType(mDicReplacements, "TotBs_AppFund", atotBs_AppFnd);
      #endregion

      // "Y" when the four check codes sum to anything other than zero, otherwise "N", including
      // when none of them is present.
      uITR.ParseReplValueByType(mDicReplacements, "Bs_NoAccMntnd", (l22 == 0.0 ? "N" : "Y"));
      #endregion

      #region - Fill Zero -
      // - H 1 - sch a)
      mDicZeroVals["Bs.ItBsCptlAthrsd"] = mFillZero;
      // The zero-fill list also names ItBsCptlAthrsd, which the switch above does not total.
      mDicZeroVals["Bs.ItBsCptl"] = mFillZero;
      mDicZeroVals["Bs.ItBsCptlSAM"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvReval"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvCaptl"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvStatry"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvRdmtn"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvSecPrm"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvDebRdm"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvGnrl"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvPL"] = mFillZero;
      mDicZeroVals["Bs.ItBsRsrvOthr"] = mFillZero;
      //
      // - H 2 - sch B
      mDicZeroVals["Bs.ItBsSlDeb"] = mFillZero;
      mDicZeroVals["Bs.ItBsSlFc"] = mFillZero;
      mDicZeroVals["Bs.ItBsSlRBnk"] = mFillZero;
      mDicZeroVals["Bs.ItBsSlROthr"] = mFillZero;
      //
      // - H 3 - sch C
      mDicZeroVals["Bs.ItBsUlLtBnk"] = mFillZero;
      mDicZeroVals["Bs.ItBsUlLtOthr"] = mFillZero;
      mDicZeroVals["Bs.ItBsUlStBnk"] = mFillZero;
      mDicZeroVals["Bs.ItBsUlStOthr"] = mFillZero;
      //
      // - H 4 - sch d
      mDicZeroVals["Bs.ItBsDfrdTax"] = mFillZero;
      //
      // - H 5 - sch e
      mDicZeroVals["Bs.ItBsFaGross"] = mFillZero;
      mDicZeroVals["Bs.ItBsFaDpr"] = mFillZero;
      mDicZeroVals["Bs.ItBsFaCWinP"] = mFillZero;
      //
      // - H 6 - sch f
      mDicZeroVals["Bs.ItBsIvLiQtd"] = mFillZero;
      mDicZeroVals["Bs.ItBsIvLiUQtd"] = mFillZero;
      mDicZeroVals["Bs.ItBsIvTiEqty"] = mFillZero;
      mDicZeroVals["Bs.ItBsIvTiPrfc"] = mFillZero;
      mDicZeroVals["Bs.ItBsIvTiDeb"] = mFillZero;
      //
      // - H 7 - sch g
      mDicZeroVals["Bs.ItBsStkStore"] = mFillZero;
      mDicZeroVals["Bs.ItBsStkRawM"] = mFillZero;
      mDicZeroVals["Bs.ItBsStkSip"] = mFillZero;
      mDicZeroVals["Bs.ItBsStkFgTg"] = mFillZero;
      //
      // - H 8 - sch h
      mDicZeroVals["Bs.ItBsSDrSix"] = mFillZero;
      mDicZeroVals["Bs.ItBsSDrOthr"] = mFillZero;
      //
      // - H 9 - sch i
      mDicZeroVals["Bs.ItBsBalCash"] = mFillZero;
      mDicZeroVals["Bs.ItBsBalBank"] = mFillZero;
      //
      // - H 10 - sch j
      mDicZeroVals["Bs.ItBsOthrCAsst"] = mFillZero;
      //
      // - H 11 - sch k
      mDicZeroVals["Bs.ItBsAdvSCo"] = mFillZero;
      mDicZeroVals["Bs.ItBsAdvRcvrbl"] = mFillZero;
      mDicZeroVals["Bs.ItBsAdvDepost"] = mFillZero;
      mDicZeroVals["Bs.ItBsAdvRvnuA"] = mFillZero;
      //
      // - H 12 - sch l
      mDicZeroVals["Bs.ItBsClSndryCr"] = mFillZero;
      mDicZeroVals["Bs.ItBsClLsdAsst"] = mFillZero;
      mDicZeroVals["Bs.ItBsClUnpdDiv"] = mFillZero;
      mDicZeroVals["Bs.ItBsClUnpdMd"] = mFillZero;
      mDicZeroVals["Bs.ItBsClUnpdCm"] = mFillZero;
      mDicZeroVals["Bs.ItBsClIntAccrd"] = mFillZero;
      mDicZeroVals["Bs.ItBsClIntUndue"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvIt"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvFbt"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvWt"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvLSG"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvOthr"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvPDiv"] = mFillZero;
      mDicZeroVals["Bs.ItBsProvTDiv"] = mFillZero;
      mDicZeroVals["Bs.ItBsMiscExp"] = mFillZero;
      mDicZeroVals["Bs.ItBsDfrdTxA"] = mFillZero;
      mDicZeroVals["Bs.ItBsPLacc"] = mFillZero;
      //
      // - H 13 - no a/c mtntnd chk
      mDicZeroVals["Bs.ItBsTotSDr"] = mFillZero;
      mDicZeroVals["Bs.ItBsTotSCr"] = mFillZero;
      mDicZeroVals["Bs.ItBsTotSinT"] = mFillZero;
      mDicZeroVals["Bs.ItBsCashBal"] = mFillZero;
      #endregion
      #endregion

      #region -- P & L --

      #region - Check : if there r any records -
      // l27 to l39 are the P&L running totals. l40 to l43 are declared without a value because
      // each is assigned after the loop before it is read.
      double l27 = 0.0, l28 = 0.0, l29 = 0.0, l30 = 0.0, l31 = 0.0, l32 = 0.0, l33 = 0.0,
             l34 = 0.0, l35 = 0.0, l36 = 0.0, l37 = 0.0, l38 = 0.0, l39 = 0.0;
      double l40, l41, l42, l43;
      // An empty P&L still runs through the rest of this section, so every TotPl_ value is written
      // as zero.
      if (mRepOptions.It_FaInfo.FaPl.Length == 0) mDicErrMssg[(++mErrCtr).ToString()] = "FA (IT) : Blank P & L A/c - Ignore message, if Not Required";
      #endregion

      // - tags 
      foreach (var _v in mRepOptions.It_FaInfo.FaPl) {
        lFa = _v;

        // - Parse Values
        uITR.ParseReplValueByType(mDicReplacements, "Pl." + lFa.P_Fix_Cd, lFa.Fa_Amt);

        // - Fix totals vals
        switch (lFa.P_Fix_Cd) {
          #region - Sch 8 - INC FROM BUS -
          // l27 is never written alone; it only enters TotPl_IncmTot.
          case "ItPlSales":
          case "ItPlClsgStk":
            l27 += lFa.Fa_Amt;
            break;
          // l28 is written as TotPl_IncmTax and also added into the income total.
          case "ItPlTxRued":
          case "ItPlTxRstx":
          case "ItPlTxRvat":
          case "ItPlTxRothr":
            l28 += lFa.Fa_Amt;
            break;
          // l29 is written as TotPl_IncmOthr and also added into the income total.
          case "ItPlOiRent":
          case "ItPlOiComsn":
          case "ItPlOiDiv":
          case "ItPlOiInt":
          case "ItPlOiPonFa":
          case "ItPlOiPonSTT":
          case "ItPlOiPonInv":
          case "ItPlOiPonCf":
          case "ItPlOiAgri":
          case "ItPlOiOthr":
            l29 += lFa.Fa_Amt;
            break;
          // l30 has no replacement of its own; it is only subtracted from income when the first
          // gain figure is worked out.
          case "ItPlOpngStk":
          case "ItPlPurchase":
          case "ItPlFrghtIn":
          case "ItPlConsmptnSSP":
          case "ItPlPower":
          case "ItPlRent":
          case "ItPlRepairBldg":
          case "ItPlRepairMchnry":
          case "ItPlWSwelfare":
          case "ItPlEntrtnmt":
          case "ItPlHsptlty":
          case "ItPlConfrnc":
          case "ItPlSalesPromtn":
          case "ItPlAdvrtsmnt":
          case "ItPlCommssn":
          case "ItPlHotel":
          case "ItPlTavelExp":
          case "ItPlConvy":
          case "ItPlTele":
          case "ItPlGustHs":
          case "ItPlClub":
          case "ItPlFstvl":
          case "ItPlSchlrshp":
          case "ItPlGift":
          case "ItPlDonatn":
          case "ItPlAudtFee":
          case "ItPlOthrExp":
          case "ItPlBadDebts":
          case "ItPlProvBadD":
          case "ItPlOthrProv":
            l30 += lFa.Fa_Amt;
            break;
          // l31 is written as TotPl_TaxPd and is also among the amounts subtracted from income.
          case "ItPlTxPcd":
          case "ItPlTxPcvd":
          case "ItPlTxPsad":
          case "ItPlTxPued":
          case "ItPlTxPstx":
          case "ItPlTxPvat":
          case "ItPlTxPothr":
            l31 += lFa.Fa_Amt;
            break;
          // l32 is written as TotPl_C2Eyee and subtracted with the other expense groups.
          case "ItPlC2eSalWgs":
          case "ItPlC2eBonus":
          case "ItPlC2eRme":
          case "ItPlC2eLnEncsh":
          case "ItPlC2eLvTB":
          case "ItPlC2eAsf":
          case "ItPlC2eRpf":
          case "ItPlC2eRgf":
          case "ItPlC2eOthrF":
          case "ItPlC2eOthrB":
          case "ItPlC2eFbt":
            l32 += lFa.Fa_Amt;
            break;
          // l33 is written as TotPl_Insrnc and subtracted with the other expense groups.
          case "ItPlInsMdcl":
          case "ItPlInsLife":
          case "ItPlInsKeym":
          case "ItPlInsOthr":
            l33 += lFa.Fa_Amt;
            break;
          // l34 is written as TotPl_Tax2Govt and is the last group subtracted for TotPl_GnB4Dpr.
          case "ItPlRtPued":
          case "ItPlRtPstx":
          case "ItPlRtPvat":
          case "ItPlRtPcss":
          case "ItPlRtPothr":
            l34 += lFa.Fa_Amt;
            break;
          // l35 is subtracted one step later than the other expenses, so TotPl_GnB4Dpr does not
          // include it.
          case "ItPlInterest":
          case "ItPlDprctn":
            l35 += lFa.Fa_Amt;
            break;
          // l36 is subtracted after l35 to give TotPl_GnAftrTax.
          case "ItPlProvCurTx":
          case "ItPlProvFbt":
          case "ItPlProvDfrdTx":
            l36 += lFa.Fa_Amt;
            break;
          // l37 is added back after the gain figures, only in the two final amounts.
          case "ItPlBalBfd":
            l37 += lFa.Fa_Amt;
            break;
          // l38 is written as TotPl_ApprTot and subtracted to give the balance carried to the
          // balance sheet.
          case "ItPlAppRSrpls":
          case "ItPlAppPDiv":
          case "ItPlAppTxDiv":
          case "ItPlAppDivEYr":
            l38 += lFa.Fa_Amt;
            break;
          #endregion
          #region - Sch 9 - INC FROM OTR SRC -
          // l39 joins no TotPl_ total; it only sets the Pl_NoAccMntnd flag.
          case "ItPlGRcpts":
          case "ItPlGProfit":
          case "ItPlExpns":
          case "ItPlNetProfit":
            l39 += lFa.Fa_Amt;
            break;
          #endregion
          #region -- No A/C Mntnd Check --
          // Other codes are written by the call above but join no total.
          default:
            break;
          #endregion
        }
      }

      // -  Tots-
      l40 = (l29 + l28 + l27);
      // Income total l40 = l27 + l28 + l29; for example, 800 + 50 + 150 = 1000.
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_IncmTax", l28);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_IncmOthr", l29);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_IncmTot", l40);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_TaxPd", l31);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_C2Eyee", l32);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_Insrnc", l33);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_Tax2Govt", l34);
      // The chain runs one step at a time. For example, l40 1000 less l30..l34 totalling 600 gives
      // l41 400; less l35 50 gives l42 350; less l36 100 gives l43 250. Adding l37 30 gives
      // TotPl_Amt4Appr 280, and taking away l38 80 gives TotPl_Bal2BS 200.
      l41 = (l40 - (l30 + l31 + l32 + l33 + l34));
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_GnB4Dpr", l41);
      l42 = (l41 - (l35));
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_GnB4Tax", l42);
      l43 = (l42 - l36);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_GnAftrTax", l43);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_Amt4Appr", (l43 + l37));
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_ApprTot", l38);
      uITR.ParseReplValueByType(mDicReplacements, "TotPl_Bal2BS", (l43 + l37 - l38));
      #region - Fill Zero -
      // - fill zero 
      mDicZeroVals["Pl.ItPlSales"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxRued"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxRstx"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxRvat"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxRothr"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiRent"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiComsn"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiDiv"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiInt"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiPonFa"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiPonSTT"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiPonInv"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiPonCf"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiAgri"] = mFillZero;
      mDicZeroVals["Pl.ItPlOiOthr"] = mFillZero;
      mDicZeroVals["Pl.ItPlClsgStk"] = mFillZero;
      mDicZeroVals["Pl.ItPlOpngStk"] = mFillZero;
      mDicZeroVals["Pl.ItPlPurchase"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPcd"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPcvd"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPsad"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPued"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPstx"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPvat"] = mFillZero;
      mDicZeroVals["Pl.ItPlTxPothr"] = mFillZero;
      mDicZeroVals["Pl.ItPlFrghtIn"] = mFillZero;
      mDicZeroVals["Pl.ItPlConsmptnSSP"] = mFillZero;
      mDicZeroVals["Pl.ItPlPower"] = mFillZero;
      mDicZeroVals["Pl.ItPlRent"] = mFillZero;
      mDicZeroVals["Pl.ItPlRepairBldg"] = mFillZero;
      mDicZeroVals["Pl.ItPlRepairMchnry"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eSalWgs"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eBonus"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eRme"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eLnEncsh"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eLvTB"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eAsf"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eRpf"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eRgf"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eOthrF"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eOthrB"] = mFillZero;
      mDicZeroVals["Pl.ItPlC2eFbt"] = mFillZero;
      mDicZeroVals["Pl.ItPlInsMdcl"] = mFillZero;
      mDicZeroVals["Pl.ItPlInsLife"] = mFillZero;
      mDicZeroVals["Pl.ItPlInsKeym"] = mFillZero;
      mDicZeroVals["Pl.ItPlInsOthr"] = mFillZero;
      mDicZeroVals["Pl.ItPlWSwelfare"] = mFillZero;
      mDicZeroVals["Pl.ItPlEntrtnmt"] = mFillZero;
      mDicZeroVals["Pl.ItPlHsptlty"] = mFillZero;
      mDicZeroVals["Pl.ItPlConfrnc"] = mFillZero;
      mDicZeroVals["Pl.ItPlSalesPromtn"] = mFillZero;
      mDicZeroVals["Pl.ItPlAdvrtsmnt"] = mFillZero;
      mDicZeroVals["Pl.ItPlCommssn"] = mFillZero;
      mDicZeroVals["Pl.ItPlHotel"] = mFillZero;
      mDicZeroVals["Pl.ItPlTavelExp"] = mFillZero;
      mDicZeroVals["Pl.ItPlConvy"] = mFillZero;
      mDicZeroVals["Pl.ItPlTele"] = mFillZero;
      mDicZeroVals["Pl.ItPlGustHs"] = mFillZero;
      mDicZeroVals["Pl.ItPlClub"] = mFillZero;
      mDicZeroVals["Pl.ItPlFstvl"] = mFillZero;
      mDicZeroVals["Pl.ItPlSchlrshp"] = mFillZero;
      mDicZeroVals["Pl.ItPlGift"] = mFillZero;
      mDicZeroVals["Pl.ItPlDonatn"] = mFillZero;
      mDicZeroVals["Pl.ItPlRtPued"] = mFillZero;
      mDicZeroVals["Pl.ItPlRtPstx"] = mFillZero;
      mDicZeroVals["Pl.ItPlRtPvat"] = mFillZero;
      mDicZeroVals["Pl.ItPlRtPcss"] = mFillZero;
      mDicZeroVals["Pl.ItPlRtPothr"] = mFillZero;
      mDicZeroVals["Pl.ItPlAudtFee"] = mFillZero;
      mDicZeroVals["Pl.ItPlOthrExp"] = mFillZero;
      mDicZeroVals["Pl.ItPlBadDebts"] = mFillZero;
      mDicZeroVals["Pl.ItPlProvBadD"] = mFillZero;
      mDicZeroVals["Pl.ItPlOthrProv"] = mFillZero;
      mDicZeroVals["Pl.ItPlInterest"] = mFillZero;
      mDicZeroVals["Pl.ItPlDprctn"] = mFillZero;
      mDicZeroVals["Pl.ItPlProvCurTx"] = mFillZero;
      mDicZeroVals["Pl.ItPlProvFbt"] = mFillZero;
      mDicZeroVals["Pl.ItPlProvDfrdTx"] = mFillZero;
      mDicZeroVals["Pl.ItPlBalBfd"] = mFillZero;
      mDicZeroVals["Pl.ItPlAppRSrpls"] = mFillZero;
      mDicZeroVals["Pl.ItPlAppPDiv"] = mFillZero;
      mDicZeroVals["Pl.ItPlAppTxDiv"] = mFillZero;
      mDicZeroVals["Pl.ItPlAppDivEYr"] = mFillZero;
      mDicZeroVals["Pl.ItPlGRcpts"] = mFillZero;
      mDicZeroVals["Pl.ItPlGProfit"] = mFillZero;
      mDicZeroVals["Pl.ItPlExpns"] = mFillZero;
      mDicZeroVals["Pl.ItPlNetProfit"] = mFillZero;

      // As with the balance sheet flag, this tests the sum of l39, so records that cancel to zero
      // give "N".
      uITR.ParseReplValueByType(mDicReplacements, "Pl_NoAccMntnd", (l39 == 0.0 ? "N" : "Y"));
      #endregion

      #endregion

      #region -- OTHER INFO --
      // isSchOI becomes true on the first other-info record of any code. isAccMthdSel is set only
      // by ItOiAcgMthd, and isStkMthdSel by the stock codes handled in the switch.
      double l44 = 0, l45 = 0; bool isSchOI = false; bool isAccMthdSel, isStkMthdSel;
      // Both change flags start at "N" and can only move to "Y"; nothing below resets them.
      string l1_ItOiAcgMthdChng = "N", l1_ItOiCSValnChngs = "N"; isAccMthdSel = isStkMthdSel = false;
      // Holds the "1" or "2" choice worked out from the current record's amount.
      string li7;

      // - check : if there r any records  
      if (mRepOptions.It_FaInfo.FaOi.Length == 0)
        mDicErrMssg[(++mErrCtr).ToString()] = "FA (IT) : Blank OTHER INFO - Ignore message, if Not Required";

      // - tags 
      foreach (var _v in mRepOptions.It_FaInfo.FaOi) {
        lFa = _v;
        isSchOI = true;
        // - Parse Values
        if (lFa.P_Fix_Cd != "ItOiAcgMthd" && lFa.P_Fix_Cd != "ItOiAcgMthdChng" && lFa.P_Fix_Cd != "ItOiCSValnChngs")
          uITR.ParseReplValueByType(mDicReplacements, "Oi." + lFa.P_Fix_Cd, lFa.Fa_Amt);

        // - Fix totals vals
        switch (lFa.P_Fix_Cd) {
          case "ItOiAcgMthd":
            // Only an amount of exactly 1 gives "1"; 0, 2 or any other value gives "2". The chosen
            // suffix picks which TckMthdAcg key gets the tick character.
            li7 = (lFa.Fa_Amt == 1 ? "1" : "2");
            mDicReplacements["TckMthdAcg." + li7] = "\uF0FC";
            // "1" maps to "MERC" and anything else to "CASH". With several ItOiAcgMthd records the
            // last one decides this value, while every suffix seen keeps its tick key.
            mDicReplacements["Oi_MthdAccg"] = li7 == "1" ? "MERC" : "CASH";
            isAccMthdSel = true;
            break;
          case "ItOiAcgMthdChng":
            // The tick key follows the amount, but the flag only moves to "Y" on "1". A later "2"
            // record leaves an earlier "Y" in place.
            li7 = (lFa.Fa_Amt == 1 ? "1" : "2");
            mDicReplacements["TckAMthdChng." + li7] = "\uF0FC";
            l1_ItOiAcgMthdChng = (li7 == "1" ? "Y" : l1_ItOiAcgMthdChng);
            break;
          case "ItOiCSValnChngs":
            // Written the same way as the accounting-method change, under TckSMthdChng keys.
            li7 = (lFa.Fa_Amt == 1 ? "1" : "2");
            mDicReplacements["TckSMthdChng." + li7] = "\uF0FC";
            l1_ItOiCSValnChngs = (li7 == "1" ? "Y" : l1_ItOiCSValnChngs);
            // isStkMthdSel is also set by any closing-stock or ItOiPlDvtn2 record, whatever its
            // amount. Only a stock change flag of 1 reaches "Y" for the change below.
            isStkMthdSel = (li7 == "1" ? true : isStkMthdSel);
            break;
          // These records change only isStkMthdSel; they add to no total and set no tick key.
          case "ItOiClsgStkRM":
          case "ItOiClsgStkFG":
          case "ItOiPlDvtn2":
            isStkMthdSel = true;
            break;
          #region - subsch - dtl -
          // l44 sums these codes for TotOi_PlNotCr.
          case "ItOiSec28Itms":
          case "ItOiPrfrmaCr":
          case "ItOiEscltnClaim":
          case "ItOiIncmOI":
          case "ItOiCaptlRcpt":
            l44 += lFa.Fa_Amt;
            break;
          // l45 sums these codes for TotOi_CrOtsdg.
          case "ItOiCrUed":
          case "ItOiCrStx":
          case "ItOiCrVat":
          case "ItOiCrOthr":
            l45 += lFa.Fa_Amt;
            break;
          #endregion
          default:
            break;
        }
      }

      // Written even when FaOi is empty, in which case both values are zero.
      uITR.ParseReplValueByType(mDicReplacements, "TotOi_PlNotCr", l44);
      uITR.ParseReplValueByType(mDicReplacements, "TotOi_CrOtsdg", l45);
      // - Any Other Info
      mDicReplacements["OI_Details"] = isSchOI ? "Yes_XML" : "No_XML";
      // "Yes_XML" when any closing-stock or ItOiPlDvtn2 record exists, or when a stock change flag
      // of 1 was seen.
      mDicReplacements["OI_MthdClsgStkVal"] = isStkMthdSel ? "Yes_XML" : "No_XML";
      // Set from the flag built in the loop, so it is "Y" only when some ItOiAcgMthdChng record
      // had amount 1.
      mDicReplacements["Oi_AccMthdChng"] = l1_ItOiAcgMthdChng == "Y" ? "Y" : "N";
      // This follows l1_ItOiCSValnChngs, so closing-stock records alone do not produce "Y".
      mDicReplacements["Oi_StkValnChng"] = l1_ItOiCSValnChngs == "Y" ? "Y" : "N";
      // An empty FaOi triggers this message as well as the blank-info message above, so two
      // numbered messages are added.
      if (!isAccMthdSel)
        mDicErrMssg[(++mErrCtr).ToString()] = "FA - Other Info (IT) : Blank A/CCg METHOD";
      #endregion

      #region - FA: QD -

      // - tags 
      Sch_BsQd(mRepOptions.It_FaInfo.FaQdTrdg, "QdT", "QD - Trading");
      // The three QD arrays are passed in order: trading, raw material, finished goods. Each call
      // gets its own key prefix and label.
      Sch_BsQd(mRepOptions.It_FaInfo.FaQdRm, "QdR", "QD - Raw-M");
      Sch_BsQd(mRepOptions.It_FaInfo.FaQdFg, "QdF", "QD - F-Goods");

      // - parse YN
      mDicReplacements["Qd_Trdg_YN"] = mRepOptions.It_FaInfo.FaQdTrdg.Length > 0 ? "Yes_XML" : "No_XML";
      // Each flag only reflects whether its array has any rows, not what the rows contain.
      mDicReplacements["Qd_MfrgRm_YN"] = mRepOptions.It_FaInfo.FaQdRm.Length > 0 ? "Yes_XML" : "No_XML";
      mDicReplacements["Qd_MfrgFg_YN"] = mRepOptions.It_FaInfo.FaQdFg.Length > 0 ? "Yes_XML" : "No_XML";

      // - chk lengths 
      if (mRepOptions.It_FaInfo.FaQdTrdg.Length == 0 && mRepOptions.It_FaInfo.FaQdRm.Length == 0 && mRepOptions.It_FaInfo.FaQdFg.Length == 0)
        mDicErrMssg[(++mErrCtr).ToString()] = "FA (IT) : Blank QD - Ignore message, if Not Required";

      // Because && binds tighter than ||, this fires when exactly one of FaQdRm and FaQdFg is
      // empty. Both empty or both filled adds no message here.
      if (mRepOptions.It_FaInfo.FaQdRm.Length == 0 && mRepOptions.It_FaInfo.FaQdFg.Length > 0
        || mRepOptions.It_FaInfo.FaQdRm.Length > 0 && mRepOptions.It_FaInfo.FaQdFg.Length == 0) {
        // Like the other messages, this takes the next number from mErrCtr as its key.
        mDicErrMssg[(++mErrCtr).ToString()] = "FA (IT) : Atleast one Row required in Raw-M and Finished Goods";
      }
      #endregion
    }
    #endregion

  }
  #endregion

}
