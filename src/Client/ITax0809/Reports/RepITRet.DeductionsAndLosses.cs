/*
 * Fills the shared mDicReplacements dictionary with keyed values for four return schedules:
 * itemised 80G donations, carried-forward and set-off losses, special-rate income, and income of
 * minors. Each method reads from mRepOptions, mostly through TaxUtils.Pick1StoredFnlValue on the
 * final-values dictionary. Repeating rows are written as "Prefix.Field.N" keys with a zero-based
 * N, alongside a count or total key the form template uses to size them. Validation problems go
 * into mDicErrMssg under sequential string keys taken from mErrCtr. That counter is shared by the
 * methods, so the order they run in sets the error numbering.
 */
using System;
using BrileNex.Apps0809;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;
using System.Collections.Generic;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// Generates ITR Forms.
	/// </summary>
	internal partial class RepITRet: iTaxRLogic
	{
		#region SCH. D6A: Deductions under Sec. 80G
		/// <summary>
		/// The 80G entries.
		/// </summary>
		private void Sch_D6a()
		{
			Dictionary<string, Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
			// One running total and one counter per 80G category. The counter doubles as the
			// zero-based row index in keys, and the +1 turns it into the row number in messages:
			// the third row of a category is keyed ".2" but reported as "Row # 3".
			double iTotThrdPrty = 0.0D;
			double iTotByUs = 0.0D;
			double iTotCmbd = 0.0D;
			int iCntThrdPrty = 0;
			int iCntByUs = 0;
			int iCntCmbd = 0;
			foreach (Anx_D6a_Mn vD6aMn in mRepOptions.D6a_Info.D6aMn) {
				// Rows whose P_Fix_Cd matches none of the three codes add no keys, totals or
				// counts.
				switch (vD6aMn.P_Fix_Cd)
				{
					case "062_80G1":
						{
							mDicReplacements["Qwth.Nm." + iCntThrdPrty] = vD6aMn.D_Desc1;
							// Non-XML output gets the combined FullAddrs text. XML output gets
							// only D_Addrs, because city, state and pin are written under their
							// own keys.
							mDicReplacements["Qwth.Addrs." + iCntThrdPrty] = mRepOptions.OutputFormat != eReportOutputFormat.XML ? vD6aMn.FullAddrs : vD6aMn.D_Addrs;
							mDicReplacements["Qwth.City." + iCntThrdPrty] = vD6aMn.D_City;
							mDicReplacements["Qwth.State." + iCntThrdPrty] = vD6aMn.D_State.ToString();
							mDicReplacements["Qwth.Pin." + iCntThrdPrty] = vD6aMn.D_Pin;
							mDicReplacements["Qwth.Pan." + iCntThrdPrty] = vD6aMn.D_Pan;
							// Only the key value is formatted by ParseReplDbl_2. The running total
							// below adds the raw double.
							uITR.ParseReplDbl_2(mDicReplacements, "Qwth.Amt." + iCntThrdPrty, vD6aMn.D_Amt1);

							// Of the three categories, only 062_80G1 rows also get a PAN check.
							PutErrMssg(vD6aMn.D_City, "80G/C - Blank CITY, in Row # " + (iCntThrdPrty + 1));
                            PutErrMssgPinCd(vD6aMn.D_Pin, "80G/C, in Row #" + (iCntThrdPrty + 1));
                            PutErrMssgPanNo(vD6aMn.D_Pan, "80G/C, in Row #" + (iCntThrdPrty + 1));

							// A D_State of zero counts as a blank state code.
							if(vD6aMn.D_State == 0)
								mDicErrMssg[(mErrCtr++).ToString()] = "80G/C - Blank STATE Code, in Row # " + (iCntThrdPrty + 1);

							iTotThrdPrty += vD6aMn.D_Amt1;
							iCntThrdPrty += 1;
							break;
						}

					// Same layout as the first case but under the Qwo prefix, with no PAN key and
					// no PAN check.
					case "062_80G2":
						{
							mDicReplacements["Qwo.Nm." + iCntByUs] = vD6aMn.D_Desc1;
							mDicReplacements["Qwo.Addrs." + iCntByUs] = mRepOptions.OutputFormat != eReportOutputFormat.XML ? vD6aMn.FullAddrs : vD6aMn.D_Addrs;
							mDicReplacements["Qwo.City." + iCntByUs] = vD6aMn.D_City;
							mDicReplacements["Qwo.State." + iCntByUs] = vD6aMn.D_State.ToString();
							mDicReplacements["Qwo.Pin." + iCntByUs] = vD6aMn.D_Pin;
							uITR.ParseReplDbl_2(mDicReplacements, "Qwo.Amt." + iCntByUs, vD6aMn.D_Amt1);
							PutErrMssg(vD6aMn.D_City, "80G/B - Blank CITY, in Row # " + (iCntByUs + 1));
							PutErrMssgPinCd(vD6aMn.D_Pin, "80G/B, in Row # " + (iCntByUs + 1));

							if(vD6aMn.D_State == 0)
								mDicErrMssg[(mErrCtr++).ToString()] = "80G/B - Blank STATE Code, in Row # " + (iCntByUs + 1);

							iTotByUs += vD6aMn.D_Amt1;
							iCntByUs += 1;
							break;
						}

					// Same layout under the Qful prefix, also without a PAN check.
					case "062_80G3":
						{
							mDicReplacements["Qful.Nm." + iCntCmbd] = vD6aMn.D_Desc1;
							mDicReplacements["Qful.Addrs." + iCntCmbd] = mRepOptions.OutputFormat != eReportOutputFormat.XML ? vD6aMn.FullAddrs : vD6aMn.D_Addrs;
							mDicReplacements["Qful.City." + iCntCmbd] = vD6aMn.D_City;
							mDicReplacements["Qful.State." + iCntCmbd] = vD6aMn.D_State.ToString();
							mDicReplacements["Qful.Pin." + iCntCmbd] = vD6aMn.D_Pin;
							uITR.ParseReplDbl_2(mDicReplacements, "Qful.Amt." + iCntCmbd, vD6aMn.D_Amt1);
							PutErrMssg(vD6aMn.D_City, "80G/A - Blank CITY, in Row # " + (iCntCmbd + 1));
							PutErrMssgPinCd(vD6aMn.D_Pin, "80G/A, in Row # " + (iCntCmbd + 1));

							if(vD6aMn.D_State == 0)
								mDicErrMssg[(mErrCtr++).ToString()] = "80G/A - Blank STATE Code, in Row # " + (iCntCmbd + 1);

							iTotCmbd += vD6aMn.D_Amt1;
							iCntCmbd += 1;
							break;
						}
				}
			}
			// Totals and counts are written even when no row matched, so the template receives
			// them for every category.
			uITR.ParseReplDbl_2(mDicReplacements, "062_G1Tot", iTotThrdPrty);
			uITR.ParseReplDbl_2(mDicReplacements, "062_G2Tot", iTotByUs);
			uITR.ParseReplDbl_2(mDicReplacements, "062_G3Tot", iTotCmbd);
			mDicReplacements["G80_W"] = iCntThrdPrty.ToString();
			mDicReplacements["G80_Wo"] = iCntByUs.ToString();
			mDicReplacements["G80_F"] = iCntCmbd.ToString();
		}

		/// <summary>
		/// Adds pMssg only when HasContent reports no content. mErrCtr is post-incremented, so keys
		/// run "0", "1", "2" across all schedules.
		/// </summary>
		private void PutErrMssg(string pVal, string pMssg)
		{
			if(!pVal.HasContent())
				mDicErrMssg[(mErrCtr++).ToString()] = pMssg;
		}

		/// <summary>
		/// Appends the rejected value in brackets so the message shows what IsPinCdValid refused.
		/// </summary>
		private void PutErrMssgPinCd(string pVal, string pMssg)
		{
			if(!UtilsValidation.IsPinCdValid(pVal))
				mDicErrMssg[(mErrCtr++).ToString()] = pMssg + " - Blank OR Wrong Pincode [" + pVal + "]";
		}

		private void PutErrMssgPanNo(string pVal, string pMssg)
		{
			if(!UtilsValidation.IsPanNoValid(pVal))
				mDicErrMssg[(mErrCtr++).ToString()] = pMssg + " - Blank OR Wrong PAN # [" + pVal + "]";
		}
		#endregion
		
		#region SI. Unabsorbed Losses and Depreciation
		/// <summary>
		/// Builds two nine-slot arrays with the same slot layout and hands them to
		/// uITR.CreateReplForUnabLoss. iCFLsBlby_Tx holds this year's losses to carry forward and
		/// iaPrvCFLsSetoff holds earlier losses set off now. Slots 3 and 4 of the first array stay
		/// zero here.
		/// </summary>
		private void Sch_UnabsLoss()
		{
			Dictionary<string,Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
            double[] iCFLsBlby_Tx = new double[]{0,0,0,0,0,0,0,0,0};
            double iOrgHp    = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "s71_Org_CL_Hp");
            double iTotHp     = TaxUtils.Pick1StoredFnlValue(DicFnlVals, "s71_CL_Hp_Tot");
            // Slot 0 is the original loss minus what was set off, e.g. 50000 - 20000 = 30000.
            // Unlike most other slots it is not gated on IsRetrnFiledInTime.
            iCFLsBlby_Tx[0]  = iOrgHp - iTotHp;

            iCFLsBlby_Tx[1] = IsRetrnFiledInTime() ?  TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_CurLoss_Spc") : 0;

            double iDpr       = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_Cur_DprCfd");
            double iOrgBp     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Org_CL_Bp");
            double iBpTot     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_CL_Bp_Tot");
            double iBpGT_aftr7= TaxUtils.Pick1StoredFnlValue(DicFnlVals,"BpGT_AftrRule7");
           
            // A negative BpGT_AftrRule7 is used only when Cfd_CurLoss_Bp is 1: -12000 becomes
            // 12000. Otherwise the slot takes original minus set-off.
            if(iBpGT_aftr7 < 0 && mRepOptions.ClientAllData.ClyReturn.Cfd_CurLoss_Bp == 1)
                iCFLsBlby_Tx[2] = Math.Abs(iBpGT_aftr7);
            else
                iCFLsBlby_Tx[2] = (iOrgBp - iBpTot);

		    // Depreciation is added whether or not the return is in time, but the business loss
		    // part only when it is. With iDpr 5000 and 12000 from above, slot 2 is 5000 when late
		    // and 17000 when in time.
		    iCFLsBlby_Tx[2] = iDpr + (IsRetrnFiledInTime() ?  iCFLsBlby_Tx[2] : 0);

            if(IsRetrnFiledInTime())
            {
                iCFLsBlby_Tx[5] = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Org_CL_St");
            }
            double iOrgLt     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Org_CL_Lt");
            if(IsRetrnFiledInTime())
            {
                iCFLsBlby_Tx[6] = iOrgLt;
            }
            double iOrgOs     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Org_CL_Os");
            double iTotOs     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_CL_Os_Tot");
            if(IsRetrnFiledInTime())
            {
                iCFLsBlby_Tx[7] = iOrgOs - iTotOs;
                iCFLsBlby_Tx[8] = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_CurLoss_Hr");
            }

            // Slot 4 and slot 8 are never assigned, so they stay at the array's default of zero.
            double[] iaPrvCFLsSetoff= new double[9];
            iaPrvCFLsSetoff[0]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_FromHp_PrvLoss_Hp");
            iaPrvCFLsSetoff[1]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_UL_SpecI");
            iaPrvCFLsSetoff[2]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_FromBp_PrvLoss_Bp");
            iaPrvCFLsSetoff[3]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_PrvLoss_Dpr");
            iaPrvCFLsSetoff[5]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_FromSt_PrvLoss_St");
            iaPrvCFLsSetoff[6]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_FromLt_PrvLoss_Lt");
            iaPrvCFLsSetoff[7]      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_FromOs_PrvLoss_Os");

			double iLossHp        = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_Hp");
			double iLossBp        = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_Bp");
			// Reads the same key as iaPrvCFLsSetoff[1], so the speculative amount is counted in
			// both places.
			double iLossSpeciSrc      = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Clmd_UL_SpecI");
			double iLossSt        = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_St");
			double iLossLt        = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_Lt");
			double iLossOs        = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_Os");

			double iTotLosses     = iLossHp + iLossBp + iLossSt + iLossLt + iLossOs + iLossSpeciSrc;
			// TL_Bfd_Setoff is written only for a positive total; otherwise the key is left as it
			// was.
			if(iTotLosses > 0)
				uITR.ParseReplValueByType(mDicReplacements, "TL_Bfd_Setoff", iTotLosses);

			double iDprHp     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Dpr_Bfd_Hp");
			double iDprBp     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Dpr_Bfd_Bp");
			double iDprSt     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Dpr_Bfd_St");
			double iDprLt     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Dpr_Bfd_Lt");
			double iDprOs     = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_Dpr_Bfd_Os");
			double iDprTot    = iDprHp + iDprBp + iDprSt + iDprLt + iDprOs;
			if(iDprTot>0)
			{
                uITR.ParseReplValueByType(mDicReplacements, "TL_BfdDpr_Setoff", iDprTot);
			    // Brought-forward depreciation is added on top of the value already in slot 2 from
			    // Clmd_FromBp_PrvLoss_Bp. This must happen before CreateReplForUnabLoss receives
			    // the array.
			    iaPrvCFLsSetoff[2] += iDprTot;
			}

            // Both arrays are final at this point. The call also receives mDicErrMssg and the
            // final values.
            uITR.CreateReplForUnabLoss(mDicReplacements, mRepOptions.UAL_Info.UalMn, iaPrvCFLsSetoff, iCFLsBlby_Tx, DicFnlVals, mDicErrMssg);

            // The schedule counts as present when the sum of all 18 slots is positive.
            double iTot = 0;
            for(int i = 0; i < iCFLsBlby_Tx.Length ; ++i) 
                iTot += iCFLsBlby_Tx[i];

            for(int i = 0; i < iaPrvCFLsSetoff.Length ; ++i) 
                iTot += iaPrvCFLsSetoff[i];

		    string sCFL = null;
            // CFL_Sz is read after CreateReplForUnabLoss, so whatever it holds then decides. A
            // value of "1" forces "Yes_XML" even when the sums are not positive.
            if(mDicReplacements.TryGetValue("CFL_Sz", out sCFL))
                iTot = sCFL == "1" ? 1 : iTot;
		    mDicReplacements["XML_CFL"] = (iTot > 0 ? "Yes_XML" : "No_XML");
            
			// Written unconditionally, unlike the two guarded keys above, so a zero total still
			// produces this key.
			uITR.ParseReplValueByType(mDicReplacements, "TLBfd_OthrDpr_Setof", iTotLosses + iDprTot);
		    double iLossBpOut   = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"s71_TL_Bfd_Bp");
		    uITR.ParseReplValueByType(mDicReplacements, "CFL_AdjstdBpDpr", iLossBpOut + iDprTot);
        }
		#endregion

		#region SI A: Special Income (pre-ITR-4)
		/// <summary>
		/// Checks four special-income categories in a fixed order and gives each one with positive
		/// tax the next row index. For example, if lottery tax is zero but SI_TaxLt10 is positive,
		/// that category becomes row 0.
		/// </summary>
		private void Sch_SpclTax()
		{
			Dictionary<string,Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
		
			int iCnt = 0;
			double iSpclIncm, iSpclTax;

			// tax on Lotteries
			iSpclTax  = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_TaxLotry");
			// Income is read only when the matching tax is positive, so categories with zero tax
			// produce no row.
			if(iSpclTax > 0)
			{
				iSpclIncm = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"Os_LotryIncm");
				mDicReplacements["SpclI_Secn." + iCnt]= "5BB";
				mDicReplacements["SpclI_Rate." + iCnt]= "30";
				mDicReplacements["SpclI_Tck." + iCnt]= "\uF0FC";
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Incm." + iCnt, iSpclIncm);
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Tax." + iCnt, iSpclTax);
				iCnt += 1;
			}

			iSpclTax = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_TaxLt10");
			if(iSpclTax > 0)
			{
				iSpclIncm = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_Lt10Amt");
				mDicReplacements["SpclI_Secn." + iCnt]= "22";
				mDicReplacements["SpclI_Rate." + iCnt]= "10";
				mDicReplacements["SpclI_Tck." + iCnt]= "\uF0FC";
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Incm." + iCnt, iSpclIncm);
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Tax." + iCnt, iSpclTax);
				iCnt += 1;
			}

			iSpclTax = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_TaxLt20");
		    if(iSpclTax > 0)
			{
				iSpclIncm = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_Lt20Amt");
				mDicReplacements["SpclI_Secn." + iCnt]= "21";
				mDicReplacements["SpclI_Rate." + iCnt]= "20";
				mDicReplacements["SpclI_Tck." + iCnt]= "\uF0FC";
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Incm." + iCnt, iSpclIncm);
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Tax." + iCnt, iSpclTax);
				iCnt += 1;
			}

			iSpclTax = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_TaxSt10");
			if(iSpclTax > 0)
			{
				iSpclIncm = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_St10Amt");
				mDicReplacements["SpclI_Secn." + iCnt]= "1A";
				mDicReplacements["SpclI_Rate." + iCnt]= "10";
				mDicReplacements["SpclI_Tck." + iCnt]= "\uF0FC";
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Incm." + iCnt, iSpclIncm);
                uITR.ParseReplValueByType(mDicReplacements, "SpclI_Tax." + iCnt, iSpclTax);
				iCnt += 1;
			}

			// With no rows, only NaMsg_SI is set and SpclIncmSz is not written. Otherwise the
			// total comes from the stored SI_TaxSpcl value rather than being summed from the rows
			// written here.
			if(iCnt == 0)
				mDicReplacements["NaMsg_SI"] = sNotAplcbl;
			else
			{
				double iTotSpclTax = TaxUtils.Pick1StoredFnlValue(DicFnlVals,"SI_TaxSpcl");
                uITR.ParseReplValueByType(mDicReplacements,"SpclI_Tax_Tot",iTotSpclTax);
                mDicReplacements["SpclIncmSz"] = iCnt.ToString();
            }
		}
		#endregion

		#region Sch. MNR
        /// <summary>
        /// BS_Minor_Chld.rpt, Minor Child
        /// </summary>
		private void Sch_MnrSpouse()
		{
			string[] Keys =
			{
			"071_SOP",
			"071_OHP",
			"071_BP",
			"071_SP",
			"071_SI",
			"071_STG10",
			"071_STG",
			"071_IFOS"
			};

			int iCnt = 0;
			// The Keys list is passed to Cal_MinorIncm, and its bHasData flag decides between
			// listing minors and the not-applicable message.
			Cal_MinorIncm oCal_MnrIncm = new Cal_MinorIncm(mRepOptions.Minor_Info, Keys);
			if(oCal_MnrIncm.bHasData)
			{
				
				Dictionary<string, Anx_Fnl_Vals> DicFnlVals = mRepOptions.FnlValsInfo.DicFnlVals;
				// iOrderAddedSeq follows each child's position in Children and indexes
				// alMnr_Details, so it also advances for skipped children. iCnt counts only
				// emitted rows. For children A (net 0) and B (net 5000), B uses details index 1
				// but row key 0 and serial "1".
				int iOrderAddedSeq = 0;
				foreach(MinorChild oMinor in mRepOptions.Minor_Info.Children)
				{
					double tIncm = 0;
					foreach(Anx_Misc_Prm oLine in oMinor.Incomes)
					{
						// The 071_LTG10 and 071_LTG20 lines are excluded, and each remaining line
						// adds M_Amt1 minus M_Amt2.
						if(oLine.P_Fix_Cd == "071_LTG10" || oLine.P_Fix_Cd == "071_LTG20")
							continue;
						tIncm += oLine.M_Amt1 - oLine.M_Amt2;
					}
					// Only a net of exactly zero is skipped, so a negative net still produces a
					// row.
					if(tIncm == 0)
					{
						++iOrderAddedSeq;
						continue;
					}
					mDicReplacements["Mnr.Srl."  + iCnt] = (iCnt+1).ToString();
					mDicReplacements["Mnr.Nme."  + iCnt] = oCal_MnrIncm.alMnr_Details[iOrderAddedSeq][0];
					mDicReplacements["Mnr.Rltn." + iCnt] = oCal_MnrIncm.alMnr_Details[iOrderAddedSeq][1];
					mDicReplacements["Mnr.Pan."  + iCnt] = oCal_MnrIncm.alMnr_Details[iOrderAddedSeq][2];
					mDicReplacements["Mnr.Ntre." + iCnt] = "Taxable Income";
					uITR.ParseReplDbl_2(mDicReplacements, "Mnr.Amt." + iCnt, tIncm);
					++iCnt;
					++iOrderAddedSeq;
				}
			}
			else
				mDicReplacements["NaMsg_MNR"] = sNotAplcbl;
			// Written in both branches, giving "0" when no minor was listed.
			mDicReplacements["MnrSz"] = iCnt.ToString();
		}
		#endregion

	}
}
