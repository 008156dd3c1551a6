/*
 * Writes the schedules of an income tax return as XML elements through the inherited mWriter,
 * taking the values from a string-keyed replacement dictionary that the report logic object has
 * already filled. XmlRetBase is abstract and its sheet methods are protected, so only derived
 * report classes call them; each call appends at the writer's current position, so the order of
 * calls is the order of schedules in the output. Many methods take an eModules value and use it to
 * rename elements or to add or drop optional ones. Repeating schedules read a row count from the
 * dictionary and skip the schedule when it is null, "0" or empty. They then read per-row keys
 * built from a prefix, a field name and a zero-based row index. Every element a method opens is
 * closed before it returns, so the writer's nesting depth is the same on exit as on entry.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using BrileNex.Apps0809.Library;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// Base for the return XML writers. It holds the return options, the report logic narrowed to
	/// RepITRet, and the two dictionaries taken from that logic, and it offers one protected method
	/// per sheet. Values are read through GetSafeDicValue for text-like entries and GetSomeDicValue
	/// for amounts; both are inherited. Schedules are written only through mWriter.
	/// </summary>
	internal abstract class XmlRetBase: aXmlReport, iXmlReport
	{
		/// <summary>
		/// The same options object that is passed to the base constructor, kept here under its
		/// RoRetForms type.
		/// </summary>
		protected RoRetForms mRetOptions = null;
		/// <summary>
		/// The report logic narrowed to RepITRet; the constructor needs this type to reach the
		/// dictionary fields.
		/// </summary>
		protected RepITRet mLogic = null;
		//
		protected Dictionary<string, string> mDicReplacements = null;
		/// <summary>
		/// mDicReplacements and mDicErrMssg are not copies. They refer to the same Dictionary
		/// objects the logic instance holds, because Dictionary is a reference type. Entries the
		/// logic adds later are therefore visible here, and any change made through these fields is
		/// seen by the logic too.
		/// </summary>
		protected Dictionary<string, string> mDicErrMssg = null;
		//
		#region "XmlRetBase - Constructors and Dlgts"
		protected XmlRetBase(RoRetForms pOptions, XmlWriter pWriter, iTaxRLogic pLogic)
			: base(pOptions, pWriter)
		{
			mRetOptions = pOptions;
			// The explicit cast throws InvalidCastException when pLogic implements iTaxRLogic but
			// is not a RepITRet. A null pLogic passes the cast, but the next line then throws
			// NullReferenceException when it reads the dictionary field.
			mLogic = (RepITRet)pLogic;
			//
			mDicReplacements = mLogic.mDicReplacements;
			mDicErrMssg = mLogic.mDicErrMssg;
		}
		#endregion

		#region "XmlRetBase - Methods"
		//
		#region "XmlRetBase - Sheets - Common"
		protected void Refund(eModules pModu)
		{
			// Refund writes RefundDue through GivePositive, so a stored refundable amount of
			// "-4200" and one of "4200" both give the formatted 4200. It then writes the same
			// account block that Bank_Info uses, inside Refund.
			mWriter.WriteComment("========== S h e e t :'Refund' ==========");
			mWriter.WriteStartElement("ITRForm:Refund");
			mWriter.WriteElementString("ITRForm:RefundDue", GivePositive("Fv.SI_FnlTaxRfndbl.0"));
			// Account Details
			AccDetails();
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Wraps the shared account details in ScheduleBA instead of Refund. Because both paths
		/// call AccDetails, the two elements carry identical bank data read from the same keys.
		/// </summary>
		protected void Bank_Info()
		{
			mWriter.WriteComment("========== S h e e t :'Bank Info' ==========");
			mWriter.WriteStartElement("ITRForm:ScheduleBA");
			// Account Details
			AccDetails();
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes child elements only and opens nothing that it leaves open, so the caller must
		/// already have the parent element (Refund or ScheduleBA) open. The account number is
		/// written unconditionally, whatever the entry holds.
		/// </summary>
		protected void AccDetails()
		{
			mWriter.WriteElementString("ITRForm:BankAccountNumber", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str4.BK.0"));
			//
			string sEcsFlg = GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str5.BK.0");
			// An ECS flag of exactly "2" means yes: EcsRequired becomes Y and the
			// DepositToBankAccount block with MICR code and account type follows. Any other value,
			// including an empty one, gives N and no deposit block.
			mWriter.WriteElementString("ITRForm:EcsRequired", sEcsFlg == "2" ? "Y" : "N");
			// The same comparison is repeated here, so the Y/N element and the presence of the
			// block always agree.
			if (sEcsFlg == "2")
			{ // Yes
				mWriter.WriteStartElement("ITRForm:DepositToBankAccount");
				mWriter.WriteElementString("ITRForm:MICRCode", GetSafeDicValue(mDicReplacements, "BnkAccMicr"));
				string sAccTyp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str3.BK.0");
				// Account type "2" is written as CUR; every other stored value, empty included,
				// falls through to SAV.
				mWriter.WriteElementString("ITRForm:BankAccountType", sAccTyp == "2" ? "CUR" : "SAV");
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule T1"
		/// <summary>
		/// TaxRelief always carries Section90, Section91 and the total, and adds Section89 for
		/// every module except Itx_Comp_P1 and Itx_Corp_P1. The total comes from its own key,
		/// TotTaxRlf.0, and is not added up here, so it shows whatever the logic stored.
		/// </summary>
		protected void Relief(eModules pModu)
		{
			mWriter.WriteStartElement("ITRForm:TaxRelief"); // TOTALTAXPAYABLE
			//
			if (!(pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1))
			{
				mWriter.WriteElementString("ITRForm:Section89", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_Rlf89.0"));
			}
			mWriter.WriteElementString("ITRForm:Section90", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_Rlf90.0"));
			mWriter.WriteElementString("ITRForm:Section91", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_Rlf91.0"));
			mWriter.WriteElementString("ITRForm:TotTaxRelief", GetSomeDicValue(mDicReplacements, "TotTaxRlf.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule T2"
		/// <summary>
		/// The first and middle name elements appear only when UtilsString.HasContent accepts the
		/// value. SurNameOrOrgName is always written, so an entry holding only Cust_Nm yields just
		/// that one element inside AssesseeName.
		/// </summary>
		protected void ASSEE_Name(eModules pModu)
		{
			mWriter.WriteStartElement("ITRForm:AssesseeName"); // NAME
			string sFirst = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Cust_Nm1st");
			if (UtilsString.HasContent(sFirst)) { mWriter.WriteElementString("ITRForm:FirstName", sFirst); }
			// sFirst is reused to hold the middle name.
			sFirst = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Cust_NmMddl");
			if (UtilsString.HasContent(sFirst))	{ mWriter.WriteElementString("ITRForm:MiddleName", sFirst); }
			mWriter.WriteElementString("ITRForm:SurNameOrOrgName", GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Cust_Nm"));
			//
			if (pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1 || pModu == eModules.Itx_Corp_P2)
			{ // Old Company Name, if any.
				// A former name is looked up only for Itx_Comp_P1, Itx_Corp_P1 and Itx_Corp_P2,
				// and even then OrgOldName is written only when the entry has content.
				string sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str1.ON.0");
				if (UtilsString.HasContent(sTemp)) { mWriter.WriteElementString("ITRForm:OrgOldName", sTemp); }
			}
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Writes address elements without a wrapper, so the caller supplies the enclosing element.
		/// The single printable address string is trimmed and passed to SplitLines with 50 and 3,
		/// and the results fill ResidenceNo, ResidenceName and RoadOrStreet in that order. The Trim
		/// needs a non-null string, and the indexing needs SplitLines to return at least three
		/// entries.
		/// </summary>
		protected void ASSEE_Addrs()
		{
			string sAddrAll = GetSafeDicValue(mDicReplacements, "ADDRS_TO_PRINT1");
			string[] sAddrs = SplitLines(sAddrAll.Trim(), 50, 3);
			//
			mWriter.WriteElementString("ITRForm:ResidenceNo", sAddrs[0]);
			mWriter.WriteElementString("ITRForm:ResidenceName", sAddrs[1]);
			mWriter.WriteElementString("ITRForm:RoadOrStreet", sAddrs[2]);
			//
			string sArea = GetSafeDicValue(mDicReplacements, "AREA_TO_PRINT");
			mWriter.WriteElementString("ITRForm:LocalityOrArea", sArea == String.Empty ? "." : sArea);	// Dot is needed per s/w documentation.
			mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "CITY_TO_PRINT"));
			// The state code is written as stored. The employer, property, deductor and donee
			// addresses elsewhere in this class pass their state through States.GetXml_Cd instead.
			mWriter.WriteElementString("ITRForm:StateCode", GetSafeDicValue(mDicReplacements, "STATE_CD_TO_PRINT"));
			mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "PIN_TO_PRINT"));
		}

		/// <summary>
		/// The Phone block appears only when the first telephone entry has content, and the STD
		/// code inside it is then written even if empty. EmailAddress is written unconditionally,
		/// outside that test.
		/// </summary>
		protected void PhoneEml()
		{
			string sPhone = GetSafeDicValue(mDicReplacements, "TELE1_TO_PRINT");
			if (UtilsString.HasContent(sPhone))
			{
				mWriter.WriteStartElement("ITRForm:Phone");
				mWriter.WriteElementString("ITRForm:STDcode", GetSafeDicValue(mDicReplacements, "STD_CD_TO_PRINT"));
				// The number is read again by key instead of reusing sPhone; both reads use
				// TELE1_TO_PRINT, so they give the same text.
				mWriter.WriteElementString("ITRForm:PhoneNo", GetSafeDicValue(mDicReplacements, "TELE1_TO_PRINT"));
				mWriter.WriteEndElement();
			}
			//
			sPhone = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Email1");
			// sPhone now holds the email address read on the line above, not a phone number.
			mWriter.WriteElementString("ITRForm:EmailAddress", sPhone);
		}

		/// <summary>
		/// DesigTaxOfficeInfo always contains the ward or circle designation. Area code, AO type,
		/// range code and AO number follow only when present, and always in that fixed order,
		/// whichever of them are missing.
		/// </summary>
		protected void DesignationAO_568()
		{
			mWriter.WriteStartElement("ITRForm:DesigTaxOfficeInfo");
			string sAOType = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Desgntn_AO");
			mWriter.WriteElementString("ITRForm:DesigOfficerWardorCircle", sAOType);

			string sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Area_Cd");
			if (UtilsString.HasContent(sTemp))	{ mWriter.WriteElementString("ITRForm:AreaCode", sTemp); }
			sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.AO_Type");
			if (UtilsString.HasContent(sTemp)) { mWriter.WriteElementString("ITRForm:AOType", sTemp); }
			sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Range_Cd");
			if (UtilsString.HasContent(sTemp)) { mWriter.WriteElementString("ITRForm:RangeCode", sTemp); }
			sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Ao_No");
			if (UtilsString.HasContent(sTemp)) { mWriter.WriteElementString("ITRForm:AONo", sTemp); }
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule FB"
		/// <summary>
		/// The employee flags and counts go straight from the dictionary into ScheduleFBI.
		/// TotNoOfEmps is read from its own key, FbtM_EmplyeeTot, and is not added up from the
		/// Indian and outside-India counts here.
		/// </summary>
		protected void Sch_FBI_568()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule FBI' ==========");
			mWriter.WriteStartElement("ITRForm:ScheduleFBI");
			//
			mWriter.WriteElementString("ITRForm:EmployeesInOutIndiaFlg", GetSomeDicValue(mDicReplacements, "FbtM_Emplyee"));
			mWriter.WriteElementString("ITRForm:SeparateAcntMaintainForIndiaForeignFlg", GetSomeDicValue(mDicReplacements, "FbtM_SeprtBuks"));
			// TotEmpDetails is nested inside ScheduleFBI and closed before it, so the outer close
			// at the end of the method belongs to ScheduleFBI.
			mWriter.WriteStartElement("ITRForm:TotEmpDetails");
			mWriter.WriteElementString("ITRForm:NoOfIndianEmps", GetSomeDicValue(mDicReplacements, "FbtM_EmplyeeI"));
			mWriter.WriteElementString("ITRForm:NoOfOutsideIndiaEmps", GetSomeDicValue(mDicReplacements, "FbtM_EmplyeeO"));
			mWriter.WriteElementString("ITRForm:TotNoOfEmps", GetSomeDicValue(mDicReplacements, "FbtM_EmplyeeTot"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Each Sch_FB_Each call adds one expense element with its gross expenditure and
		/// fringe-benefit value. Grouped items (Hospitality, Conveyance, HotelBoardLodge and
		/// Repair) are opened here, filled by several calls, and closed by the WriteEndElement
		/// after each indented run. The indentation is only visual, so moving a call across one of
		/// those closes changes which parent element it lands in.
		/// </summary>
		protected void Sch_FB()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule FB' ==========");
			mWriter.WriteStartElement("ITRForm:ScheduleFB");
			//
			Sch_FB_Each("FreeOrConcTktForEmpl", "FbtFreeTckt");
			Sch_FB_Each("EmplSuperAnnFund", "FbtAsf");
			Sch_FB_Each("Entertainment", "FbtEntrtnmt");
			mWriter.WriteStartElement("ITRForm:Hospitality");
				Sch_FB_Each("BusOthThan4bcd", "FbtHspOthr");
				Sch_FB_Each("BusOfHotel", "FbtHspHotl");
				Sch_FB_Each("BusOfAircraft", "FbtHspArcrft");
				Sch_FB_Each("BusOfShip", "FbtHspShip");
				mWriter.WriteEndElement();
			Sch_FB_Each("Conference", "FbtConfrnc");
			Sch_FB_Each("SalesPromotion", "FbtSlPrmtn");
			Sch_FB_Each("EmployeeWelfare", "FbtEyeWlfr");
			mWriter.WriteStartElement("ITRForm:Conveyance");
				Sch_FB_Each("BusOthThan8bcd", "FbtCnvy");
				Sch_FB_Each("ConstructBus", "FbtCnvyCnstrctn");
				Sch_FB_Each("ManufactOrPharmaBus", "FbtCnvyPharma");
				Sch_FB_Each("ManufactOrProdCompSoftware", "FbtCnvySoftwr");
				mWriter.WriteEndElement();
			mWriter.WriteStartElement("ITRForm:HotelBoardLodge");
				Sch_FB_Each("BusOthThan9bcde", "FbtHtlOthr");
				// Child names such as ManufactOrPharmaBus and ManufactOrProdCompSoftware repeat
				// under different parents. Only the dictionary prefix keeps their values apart:
				// FbtHtlPharma here, FbtCnvyPharma under Conveyance.
				Sch_FB_Each("ManufactOrPharmaBus", "FbtHtlPharma");
				Sch_FB_Each("ManufactOrProdCompSoftware", "FbtHtlSoftwr");
				Sch_FB_Each("AircraftBus", "FbtHtlArcrft");
				Sch_FB_Each("ShipBus", "FbtHtlShip");
				mWriter.WriteEndElement();
			mWriter.WriteStartElement("ITRForm:Repair");
				Sch_FB_Each("DeprNoCarryPassGoodBus", "FbtRprOthr");
				Sch_FB_Each("DeprCarryPassGoodBus", "FbtRprPsngr");
				mWriter.WriteEndElement();
			Sch_FB_Each("MaintenAircraftDeprNoCaryPassGoodBus", "FbtArcrft");
			Sch_FB_Each("TelephoneNoLeasedLines", "FbtTele");
			Sch_FB_Each("MaintenAccomdateGuestHouseNoTrainPurpose", "FbtGustHs");
			Sch_FB_Each("FestivalCelebrations", "FbtFstvl");
			Sch_FB_Each("HealthClubSimilarFacility", "FbtClubHlth");
			Sch_FB_Each("OthrClubFacility", "FbtClubOthr");
			Sch_FB_Each("Gifts", "FbtGift");
			Sch_FB_Each("Scholarships", "FbtSchlrshp");
			Sch_FB_Each("TourTravelIncludForeign", "FbtTour");
			//
			mWriter.WriteElementString("ITRForm:ValueOfFringeBenefit", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValTot.0"));
			mWriter.WriteElementString("ITRForm:ValueOfFBIf1OfSchFBIisNo", GetSomeDicValue(mDicReplacements, "FBT_Ans1.0"));
			mWriter.WriteElementString("ITRForm:ValueOfFBIf2OfSchFBIisYes", GetSomeDicValue(mDicReplacements, "FBT_Ans2.0"));
			mWriter.WriteElementString("ITRForm:ValueOfFBIf2OfSchFBIisNo", GetSomeDicValue(mDicReplacements, "FBT_Ans3.0"));
			// TotValueOfFB, like the four summary amounts before it, is read from its own stored
			// key and is not summed from the items above.
			mWriter.WriteElementString("ITRForm:TotValueOfFB", GetSomeDicValue(mDicReplacements, "FBT_SlctdFbVal.0"));
			//
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Opens and closes two nested elements, so each call is self-contained and can go anywhere
		/// a child is allowed. For example, ("Gifts", "FbtGift") writes ITRForm:Gifts containing
		/// ITRForm:SchedFBAmtFBVal, with AmtOrValueOfExpenditure from FbtGift.Gross.0 and ValueOfFB
		/// from FbtGift.Net.0.
		/// </summary>
		private void Sch_FB_Each(string pEleNm, string pFxCd)
		{
			mWriter.WriteStartElement("ITRForm:" + pEleNm);
			mWriter.WriteStartElement("ITRForm:SchedFBAmtFBVal");
			mWriter.WriteElementString("ITRForm:AmtOrValueOfExpenditure", GetSomeDicValue(mDicReplacements, pFxCd + ".Gross.0"));
			mWriter.WriteElementString("ITRForm:ValueOfFB", GetSomeDicValue(mDicReplacements, pFxCd + ".Net.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule FBT"
		/// <summary>
		/// The sheet comment is written even when the schedule is skipped. ScheduleFBT is emitted
		/// only when the row count Fbt_ItSa_Sz is non-null, not "0" and not empty;
		/// Sch_Fbt_AdvSa_Each then parses the count again.
		/// </summary>
		protected void Sch_Fbt_AdvSa()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule Fbt AdvSa' ==========");
			string sFbts = GetSafeDicValue(mDicReplacements, "Fbt_ItSa_Sz");
			if (sFbts != null && sFbts != "0" && sFbts != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleFBT");
				Sch_Fbt_AdvSa_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Sch_Fbt_AdvSa_Each()
		{
			// Convert.ToInt16 needs numeric text: it throws FormatException on text such as "abc"
			// and OverflowException above 32767. Rows are indexed from 0, so a count of 3 reads
			// keys ending in .0, .1 and .2, such as FbtPd.BnkName.2 for the third challan.
			int iFbt = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Fbt_ItSa_Sz"));
			for (int iPos = 0; iPos < iFbt; iPos++)
			{
				// All six values of a row are gathered into sVals before any element of the row is
				// written. Index positions 0 to 5 must stay in step with the writes further down.
				string[] sVals = new string[] { "", "", "", "", "", "" };
				sVals[0] = GetSafeDicValue(mDicReplacements, "FbtPd.BnkName." + iPos);
				sVals[1] = GetSafeDicValue(mDicReplacements, "FbtPd.BnkBrnch." + iPos);
				sVals[2] = GetSafeDicValue(mDicReplacements, "FbtPd.BnkBsr." + iPos);

				string sTemp = GetSafeDicValue(mDicReplacements, "FbtPd.Chln_Dt_Str." + iPos);
				// The challan date is stored as text. UtilsDate.StringToDate parses it, and
				// UtilsDate.DateToXml with true turns it back into the text that goes into
				// DateDep.
				sVals[3] = UtilsDate.DateToXml(UtilsDate.StringToDate(sTemp), true);

				sVals[4] = GetSafeDicValue(mDicReplacements, "FbtPd.Chln_SrlNo." + iPos);
				// Only the amount key adds .0 after the row index, and it is read through
				// GetSomeDicValue like the other amounts in this class.
				sVals[5] = GetSafeDicValue(mDicReplacements, "FbtPd.Tot_Amt." + iPos + ".0");
				//
				mWriter.WriteStartElement("ITRForm:TaxPayment");
				// NameOfBankAndBranch always holds the bank name. The branch name is added only
				// when it has content, so the inner element may end up with a single child.
				mWriter.WriteStartElement("ITRForm:NameOfBankAndBranch");
				mWriter.WriteElementString("ITRForm:NameOfBank", sVals[0]); // NmSz = 40;
				if (UtilsString.HasContent(sVals[1])) { mWriter.WriteElementString("ITRForm:NameOfBranch", sVals[1]); } // BrnNmSz = 40;
				mWriter.WriteEndElement();
				mWriter.WriteElementString("ITRForm:BSRCode", sVals[2]); // BsrSz = 7;
				mWriter.WriteElementString("ITRForm:DateDep", sVals[3]);
				mWriter.WriteElementString("ITRForm:SrlNoOfChaln", sVals[4]);
				mWriter.WriteElementString("ITRForm:Amt", sVals[5]);
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule HP"
		protected string GivePositive(string sKy)
		{
			string sVal = GetSomeDicValue(mDicReplacements, sKy);
			double dVal = Convert.ToDouble(sVal);
			// A value of zero is kept as 0 without going through Math.Abs; any other value loses
			// its sign.
			dVal = dVal != 0 ? Math.Abs(dVal) : 0;
			return FormatHelper.Num2Pic(dVal, 0);
		}

		/// <summary>
		/// UtilsDouble.GiveDouble is used only to test the sign. When pConvertIfNve is true and the
		/// value is below zero, the method returns "0"; otherwise it returns the stored text
		/// unchanged, without reformatting. For example, "-250" gives "0" with true and "-250" with
		/// false, while "300" gives "300" either way.
		/// </summary>
		protected string GiveZeroIfMinus(string sKy, bool pConvertIfNve)
		{
			string sVal = GetSomeDicValue(mDicReplacements, sKy);
			double dToChk = UtilsDouble.GiveDouble(sVal);
			return pConvertIfNve == true && dToChk < 0 ? "0" : sVal;
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule BP"
		/// <summary>
		/// Returns the converted date instead of writing it, so the caller chooses the element that
		/// receives it. The stored text goes through the same StringToDate and DateToXml(…, true)
		/// pair used for challan and payment dates.
		/// </summary>
		protected string Give_DOB_Incorptn()
		{
			string sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Dt_Brth_Inco");
			return UtilsDate.DateToXml(UtilsDate.StringToDate(sTemp), true);
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule B Verify"
		protected void Verify(eModules pModu)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule Verify' ==========");
			// Declaration holds the verifying name, the father's name and, for Itx_Comp_P1,
			// Itx_Corp_P1 and Itx_Corp_P2 only, the capacity. Place and Date come after
			// Declaration closes, directly inside Verification.
			mWriter.WriteStartElement("ITRForm:Verification"); // BCodeVerifyN
			mWriter.WriteStartElement("ITRForm:Declaration");
			mWriter.WriteElementString("ITRForm:AssesseeVerName", GetSafeDicValue(mDicReplacements, "RET_I_NAME"));
			mWriter.WriteElementString("ITRForm:FatherName", GetSafeDicValue(mDicReplacements, "RET_FATHR_NAME"));
			//
			if (pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1 || pModu == eModules.Itx_Corp_P2)
			{
				mWriter.WriteElementString("ITRForm:Capacity", GetSafeDicValue(mDicReplacements, "RET_CAPACITY"));
			}
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:Place", GetSafeDicValue(mDicReplacements, "DEFOLT_PLACE"));
			// The date is written from TODAYS_DATE exactly as stored; unlike the challan and
			// payment dates, it is not passed through UtilsDate here.
			mWriter.WriteElementString("ITRForm:Date", GetSafeDicValue(mDicReplacements, "TODAYS_DATE"));
			mWriter.WriteEndElement();
		}

		protected void TaxRetPrprr()
		{
			// The whole TaxReturnPreparer element depends on the preparer identification entry: a
			// null or empty value writes nothing at all. When it is present, the same key is read
			// again for IdentificationNoOfTRP.
			string sTemp = GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str3.TRP.0");
			if (sTemp != null && sTemp != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:TaxReturnPreparer");
				mWriter.WriteElementString("ITRForm:IdentificationNoOfTRP", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str3.TRP.0"));
				mWriter.WriteElementString("ITRForm:NameOfTRP", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str1.TRP.0"));
				// The reimbursement amount goes through GetSomeDicValue, and its key ends in .0.0,
				// unlike the two text entries above it.
				mWriter.WriteElementString("ITRForm:ReImbFrmGov", GetSomeDicValue(mDicReplacements, "Mst_Cly_Gi.Num1.TRP.0.0"));
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule SAL"
		protected void Sch_Sal()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule SAL' ==========");
			// The marker "No_XML" in XML_Sal suppresses the whole ScheduleS element; any other
			// value, empty included, lets it be written. This method writes one employer only,
			// from keys ending in .0; Sch_Sal_Each handles a given number of employers.
			string sVar1 = GetSafeDicValue(mDicReplacements, "XML_Sal");
			if (sVar1 != "No_XML")
			{
				mWriter.WriteStartElement("ITRForm:ScheduleS");
				//
				mWriter.WriteStartElement("ITRForm:Salaries");
				//
				mWriter.WriteElementString("ITRForm:NameOfEmployer", GetSafeDicValue(mDicReplacements, "Sal_Co_Name.0"));
				sVar1 = GetSafeDicValue(mDicReplacements, "Sal_Emplyr_PAN.0");
				// The employer PAN is added only when the entry differs from the empty string.
				// This is a plain comparison, not UtilsString.HasContent as used elsewhere, so a
				// value of spaces would still be written.
				if (sVar1 != String.Empty) { mWriter.WriteElementString("ITRForm:PANofEmployer", sVar1); }
                // S u r . D t l s
                  mWriter.WriteStartElement("ITRForm:AddressDetail");
				  // AddressDetail holds the employer's address, city, translated state and PIN,
				  // and is closed before the Salarys payment block opens.
				  mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "Sal_Co_Addrs.0"));
				  mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "Sal_Co_City.0"));
				  //
				  string sState = GetSafeDicValue(mDicReplacements, "Sal_Co_State.0"); 
				  // The stored state is translated through States.GetXml_Cd before it is written.
				  mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(sState));
				  mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "Sal_Co_Pin.0"));
                  //
				  mWriter.WriteEndElement();
                // P a y m t s
				  mWriter.WriteStartElement("ITRForm:Salarys");
				  mWriter.WriteElementString("ITRForm:Salary", GetSomeDicValue(mDicReplacements, "Fv.Sal_WoAllce.0"));
				  mWriter.WriteElementString("ITRForm:AllowancesExemptUSection10", GetSomeDicValue(mDicReplacements, "Fv.Sal_Allce10.0"));
				  mWriter.WriteElementString("ITRForm:AllowancesNotExempt", GetSomeDicValue(mDicReplacements, "Fv.Sal_AllceNotXmpt.0"));
				  mWriter.WriteElementString("ITRForm:ValueOfPerquisites", GetSomeDicValue(mDicReplacements, "Fv.Sal_Prqs.0"));
				  mWriter.WriteElementString("ITRForm:ProfitsinLieuOfSalary", GetSomeDicValue(mDicReplacements, "Fv.Sal_ProfitIlOfS.0"));
				  mWriter.WriteElementString("ITRForm:IncomeFromSalary", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Sal.0"));

				//
				mWriter.WriteEndElement(); // Payment Dtls End.
				mWriter.WriteEndElement(); // for the 'Salaries' entity - opened early on.
				// The head total is written after Salaries closes and before ScheduleS closes. It
				// reads the same key as IncomeFromSalary just above.
				mWriter.WriteElementString("ITRForm:TotIncUnderHeadSalaries", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Sal.0"));
				mWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Writes one Salaries element for each index from 0 to pSalSz-1, then a single
		/// TotIncUnderHeadSalaries after the loop. It opens no ScheduleS of its own, so the caller
		/// must have the parent element open. With pSalSz of 0 or less, only the total is written.
		/// </summary>
		protected void Sch_Sal_Each(int pSalSz)
		{
			for (int iEach = 0; iEach < pSalSz; iEach++)
			{
				// H e a d e r
				mWriter.WriteStartElement("ITRForm:Salaries");
				// The name, PAN, address, city, state and PIN keys carry the employer index; for
				// example, the second employer's name comes from Sal_Co_Name.1.
				mWriter.WriteElementString("ITRForm:NameOfEmployer", GetSafeDicValue(mDicReplacements, "Sal_Co_Name." + iEach));
				string sVar1 = GetSafeDicValue(mDicReplacements, "Sal_Emplyr_PAN." + iEach);
				if (sVar1 != String.Empty) { mWriter.WriteElementString("ITRForm:PANofEmployer", sVar1); }

				// S u r . D t l s
				mWriter.WriteStartElement("ITRForm:AddressDetail");
				mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "Sal_Co_Addrs." + iEach));
				mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "Sal_Co_City." + iEach));
				//
				string sState = GetSafeDicValue(mDicReplacements, "Sal_Co_State." + iEach);
				mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(sState));
				mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "Sal_Co_Pin." + iEach));
				//
				mWriter.WriteEndElement();

				// P a y m t s
				mWriter.WriteStartElement("ITRForm:Salarys");
				mWriter.WriteElementString("ITRForm:Salary", GetSomeDicValue(mDicReplacements, "Fv.Sal_WoAllce.0"));
				mWriter.WriteElementString("ITRForm:AllowancesExemptUSection10", GetSomeDicValue(mDicReplacements, "Fv.Sal_Allce10.0"));
				mWriter.WriteElementString("ITRForm:AllowancesNotExempt", GetSomeDicValue(mDicReplacements, "Fv.Sal_AllceNotXmpt.0"));
				mWriter.WriteElementString("ITRForm:ValueOfPerquisites", GetSomeDicValue(mDicReplacements, "Fv.Sal_Prqs.0"));
				mWriter.WriteElementString("ITRForm:ProfitsinLieuOfSalary", GetSomeDicValue(mDicReplacements, "Fv.Sal_ProfitIlOfS.0"));
				mWriter.WriteElementString("ITRForm:IncomeFromSalary", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Sal.0"));
				//

				mWriter.WriteEndElement(); // Payment Dtls End.
				mWriter.WriteEndElement(); // for the 'Salaries' entity - opened early on.
			}
			// The total is written once, after all employers and outside every Salaries element.
			mWriter.WriteElementString("ITRForm:TotIncUnderHeadSalaries", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Sal.0"));
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule HP"
		protected void Sch_HP()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule HP' ==========");
			// ScheduleHP is written only when HpSz is non-null, not "0" and not empty. Inside it,
			// the property rows come first and three totals, each from its own key, close it.
			string sHps = GetSafeDicValue(mDicReplacements, "HpSz");
			if (sHps != null && sHps != "0" && sHps != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleHP");
				Sch_HP_Each();
				mWriter.WriteElementString("ITRForm:RentOfEarlierYrSec25AandAA", GetSomeDicValue(mDicReplacements, "Tot_Arr25A.0"));
				mWriter.WriteElementString("ITRForm:RentArearsSec25BAfter30pcDeduct", GetSomeDicValue(mDicReplacements, "Tot_Arr25B.0"));
				mWriter.WriteElementString("ITRForm:TotalIncomeChargeableUnHP", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_AllHP.0"));
				mWriter.WriteEndElement();
			}
		}

		private void Sch_HP_Each()
		{
			// HpSz is parsed again with Convert.ToInt16, so it must be numeric text. Each property
			// gets PropertyDetails with an address block, the let-out flag, optional tenant data
			// and a Rentdetails block of nine amounts.
			int iHpSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "HpSz"));
			for (int iPos = 0; iPos < iHpSz; iPos++)
			{
				mWriter.WriteStartElement("ITRForm:PropertyDetails");
				mWriter.WriteStartElement("ITRForm:AddressDetail");
				// Keys take the form HP.<field>.<index>, and amounts add .0; for example, the
				// second property's address is HP.Hp_Addrs.1 and its annual value is
				// HP.Hp_NRV.1.0.
				mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "HP.Hp_Addrs." + iPos));
				mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "HP.Hp_City." + iPos));
				mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "HP.Hp_State." + iPos)));
				mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "HP.Hp_Pin." + iPos));
				mWriter.WriteEndElement();
				//
				string sLetOut = GetSafeDicValue(mDicReplacements, "HP.LetOut." + iPos);
				// The let-out flag is written as stored. Only the exact value "Y" brings in the
				// tenant name and, when it has content, the tenant PAN; "y" or "Yes" would not.
				mWriter.WriteElementString("ITRForm:ifLetOut", sLetOut);
				if (sLetOut == "Y")
				{
					mWriter.WriteElementString("ITRForm:NameofTenant", GetSafeDicValue(mDicReplacements, "HP.Tenant_Nm." + iPos));
					string sTempPan = GetSafeDicValue(mDicReplacements, "HP.Tenant_PAN." + iPos);
					if (UtilsString.HasContent(sTempPan))	{ mWriter.WriteElementString("ITRForm:PANofTenant", sTempPan); }
				}
				//
				mWriter.WriteStartElement("ITRForm:Rentdetails");
				// The nine amounts are copied in a fixed order as the logic stored them. Nothing
				// here checks that TotalDeduct or IncomeOfHP agrees with the lines before it.
				mWriter.WriteElementString("ITRForm:AnnualLetableValue", GetSomeDicValue(mDicReplacements, "HP.Hp_NRV." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:RentNotRealized", GetSomeDicValue(mDicReplacements, "HP.Rent_UnRealised." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:LocalTaxes", GetSomeDicValue(mDicReplacements, "HP.Hp_MuncplTax." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:TotalUnrealizedAndTax", GetSomeDicValue(mDicReplacements, "HP.RentMTx." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:BalanceALV", GetSomeDicValue(mDicReplacements, "HP.Annual_Val." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:ThirtyPercentOfBalance", GetSomeDicValue(mDicReplacements, "HP.Annual_Val_30." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:IntOnBorwCap", GetSomeDicValue(mDicReplacements, "HP.IntOnBC." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:TotalDeduct", GetSomeDicValue(mDicReplacements, "HP.Pc30Bc." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:IncomeOfHP", GetSomeDicValue(mDicReplacements, "HP.Balance." + iPos + ".0"));
				mWriter.WriteEndElement();
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule BP"
		/// <summary>
		/// The schedule is a fixed sequence of amounts, each read from its own key and grouped into
		/// blocks for business income, exempt income, depreciation, additions, deductions, deemed
		/// profit and section 10. Each block is closed in the order it was opened. Only two names
		/// depend on the module.
		/// </summary>
		protected void Sch_BP(eModules pModu)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule BP' ==========");
			// The outer element is ITR4ScheduleBP for Itx_Indv_P1 and CorpScheduleBP for every
			// other module.
			mWriter.WriteStartElement("ITRForm:" + (pModu == eModules.Itx_Indv_P1 ? "ITR4ScheduleBP" : "CorpScheduleBP"));
			mWriter.WriteStartElement("ITRForm:BusinessIncOthThanSpec");
			mWriter.WriteElementString("ITRForm:ProfBfrTaxPL", GetSomeDicValue(mDicReplacements, "Fv.BpGT_NetPL.0"));
			mWriter.WriteElementString("ITRForm:NetPLFromSpecBus", GetSomeDicValue(mDicReplacements, "Fv.BpGT_NetSI.0"));
			mWriter.WriteElementString("ITRForm:IncRecCredPLOthHeads", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ics.0"));
			mWriter.WriteElementString("ITRForm:PLUs44sChapXIIG", GetSomeDicValue(mDicReplacements, "Fv.BpGT_PlIncm44.0"));
			// Exempted Incomes;
			mWriter.WriteStartElement("ITRForm:IncCredPL");
			mWriter.WriteElementString("ITRForm:FirmShareInc", GetSomeDicValue(mDicReplacements, "BpPlXmpt_FirmI.0"));
			mWriter.WriteElementString("ITRForm:AOPBOISharInc", GetSomeDicValue(mDicReplacements, "BpPlXmpt_AopBoi.0"));
			mWriter.WriteElementString("ITRForm:OthExempInc", GetSomeDicValue(mDicReplacements, "BpPlXmpt_OthrI.0"));
			// The same module test picks the exempt-income total name: TotExempIncPL for
			// Itx_Indv_P1, TotExempInc otherwise. The value key does not change.
			mWriter.WriteElementString(pModu == eModules.Itx_Indv_P1 ? "ITRForm:TotExempIncPL" : "ITRForm:TotExempInc", GetSomeDicValue(mDicReplacements, "Fv.BpGT_XmptI.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:BalancePLOthThanSpecBus", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Bal6.0"));
			mWriter.WriteElementString("ITRForm:ExpDebToPLOthHeads", GetSomeDicValue(mDicReplacements, "Fv.BpGT_ExpDrPlOhi.0"));
			mWriter.WriteElementString("ITRForm:ExpDebToPLExemptInc", GetSomeDicValue(mDicReplacements, "Fv.BpGT_ExpDrPlXi.0"));
			mWriter.WriteElementString("ITRForm:TotExpDebPL", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Tot9.0"));
			mWriter.WriteElementString("ITRForm:AdjustedPLOthThanSpecBus", GetSomeDicValue(mDicReplacements, "Fv.BpGT_AdjPL10.0"));
			mWriter.WriteElementString("ITRForm:DepreciationDebPLCosAct", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DprcnPL.0"));
			mWriter.WriteStartElement("ITRForm:DepreciationAllowITAct32");
			mWriter.WriteElementString("ITRForm:DepreciationAllowUs32_1_ii", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Dprcn32_1i.0"));
			// The 32(1)(i) line reuses Fv.DprTot_TDpr.0, the same total that Sch_Dpr_Smry writes
			// as TotalDepreciation.
			mWriter.WriteElementString("ITRForm:DepreciationAllowUs32_1_i", GetSomeDicValue(mDicReplacements, "Fv.DprTot_TDpr.0"));
			mWriter.WriteElementString("ITRForm:TotDeprAllowITAct", GetSomeDicValue(mDicReplacements, "Bp_GtDpr_12c.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:AdjustPLAfterDeprOthSpecInc", GetSomeDicValue(mDicReplacements, "Fv.BpGT_PlAftrDpr.0"));
			mWriter.WriteElementString("ITRForm:AmtDebPLDisallowUs36", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DisaPl36.0"));
			mWriter.WriteElementString("ITRForm:AmtDebPLDisallowUs37", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DisaPl37.0"));
			mWriter.WriteElementString("ITRForm:AmtDebPLDisallowUs40", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DisaPl40.0"));
			mWriter.WriteElementString("ITRForm:AmtDebPLDisallowUs40A", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DisaPl40A.0"));
			mWriter.WriteElementString("ITRForm:AmtDebPLDisallowUs43B", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DrPl43B.0"));
			mWriter.WriteElementString("ITRForm:InterestDisAllowUs23SMEAct", GetSomeDicValue(mDicReplacements, "Fv.BpGT_23Meda.0"));
			mWriter.WriteElementString("ITRForm:DeemIncUs41", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Di41.0"));
			mWriter.WriteElementString("ITRForm:DeemIncUs3380HHD80IA", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DiBal.0"));
			mWriter.WriteElementString("ITRForm:OthItemDisallowUs28To44DA", GetSomeDicValue(mDicReplacements, "Fv.BpGT_28_44Da.0"));
			mWriter.WriteElementString("ITRForm:AnyOthIncNotInclInExpDisallowPL", GetSomeDicValue(mDicReplacements, "Fv.BpGT_NonPL.0"));
			mWriter.WriteElementString("ITRForm:TotAfterAddToPLDeprOthSpecInc", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Tot24.0"));
			//
			mWriter.WriteElementString("ITRForm:DeductUs32_1_iii", GetSomeDicValue(mDicReplacements, "Fv.BpGT_32_1iii.0"));
			// Fv.BpGT_Ded35.0 is also the only stored value in the total row of Sch_ESR, so the
			// two schedules show the same figure.
			mWriter.WriteElementString("ITRForm:DebPLUs35ExcessAmt", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded35.0"));
			mWriter.WriteElementString("ITRForm:AmtDisallUs40NowAllow", GetSomeDicValue(mDicReplacements, "Fv.BpGT_40PrvsYr.0"));
			mWriter.WriteElementString("ITRForm:AmtDisallUs43BNowAllow", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Disa43B.0"));
			mWriter.WriteStartElement("ITRForm:DeductUs35AC");
			mWriter.WriteElementString("ITRForm:DebPL35ACAmt", GetSomeDicValue(mDicReplacements, "Fv.BpGT_35ACa.0"));
			mWriter.WriteElementString("ITRForm:AmtAllowUs35ACt", GetSomeDicValue(mDicReplacements, "Fv.BpGT_35ACb.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtDeduct35AC", GetSomeDicValue(mDicReplacements, "Fv.BpGT_35ACc.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:AnyOthAmtAllDeduct", GetSomeDicValue(mDicReplacements, "Fv.BpGT_OthrDed.0"));
			mWriter.WriteElementString("ITRForm:TotDeductionAmts", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Tot31.0"));
			mWriter.WriteElementString("ITRForm:PLAftAdjDedBusOthThanSpec", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Incm32.0"));
			// Deemed Profit;
			mWriter.WriteStartElement("ITRForm:DeemedProfitBusUs");
			mWriter.WriteElementString("ITRForm:Section44AD", GetSomeDicValue(mDicReplacements, "BpGn_44AD.0"));
			mWriter.WriteElementString("ITRForm:Section44AE", GetSomeDicValue(mDicReplacements, "BpGn_44AE.0"));
			mWriter.WriteElementString("ITRForm:Section44AF", GetSomeDicValue(mDicReplacements, "BpGn_44AF.0"));
			mWriter.WriteElementString("ITRForm:Section44B", GetSomeDicValue(mDicReplacements, "BpGn_44B.0"));
			mWriter.WriteElementString("ITRForm:Section44BB", GetSomeDicValue(mDicReplacements, "BpGn_44BB.0"));
			mWriter.WriteElementString("ITRForm:Section44BBA", GetSomeDicValue(mDicReplacements, "BpGn_44BBA.0"));
			mWriter.WriteElementString("ITRForm:Section44BBB", GetSomeDicValue(mDicReplacements, "BpGn_44BBB.0"));
			mWriter.WriteElementString("ITRForm:Section44D", GetSomeDicValue(mDicReplacements, "BpGn_44D.0"));
			mWriter.WriteElementString("ITRForm:Section44DA", GetSomeDicValue(mDicReplacements, "BpGn_44DA.0"));
			mWriter.WriteElementString("ITRForm:ChapterXIIG", GetSomeDicValue(mDicReplacements, "BpGn_44XiiG.0"));
			mWriter.WriteElementString("ITRForm:FirstSchTAct", GetSomeDicValue(mDicReplacements, "BpGn_44_1st.0"));
			mWriter.WriteElementString("ITRForm:TotDeemedProfitBusUs", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Gain44.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:ProfitLossBfrDeductUs10s", GetSomeDicValue(mDicReplacements, "Fv.BpGT_PlB4Ded.0"));
			// Deduction u/s sec 10A and  10B
			mWriter.WriteStartElement("ITRForm:DeductionUs10s");
			mWriter.WriteElementString("ITRForm:Section10A", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded10A.0"));
			mWriter.WriteElementString("ITRForm:Section10AA", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded10AA.0"));
			mWriter.WriteElementString("ITRForm:Section10B", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded10B.0"));
			mWriter.WriteElementString("ITRForm:Section10BA", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded10BA.0"));
			mWriter.WriteElementString("ITRForm:TotDeductionUs10s", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded_10.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:NetPLAftAdjBusOthThanSpec", GetSomeDicValue(mDicReplacements, "Fv.BpGT_NetBP36.0"));
			mWriter.WriteElementString("ITRForm:NetPLBusOthThanSpec7A7B7C", GetSomeDicValue(mDicReplacements, "Fv.BpGT_AftrRule7.0"));
			// This closes BusinessIncOthThanSpec. The speculative business block and the head
			// total that follow are its siblings inside the outer schedule element, which the last
			// line of the method closes.
			mWriter.WriteEndElement();
			// Specified Business
			mWriter.WriteStartElement("ITRForm:SpecBusinessInc");
			mWriter.WriteElementString("ITRForm:NetPLFrmSpecBus", GetSomeDicValue(mDicReplacements, "Fv.SpcI_NetPL.0"));
			mWriter.WriteElementString("ITRForm:AdditionUs28to44DA", GetSomeDicValue(mDicReplacements, "Fv.SpcI_Addn.0"));
			mWriter.WriteElementString("ITRForm:DeductUs28to44DA", GetSomeDicValue(mDicReplacements, "Fv.SpcI_Dedn.0"));
			mWriter.WriteElementString("ITRForm:AdjustedPLFrmSpecuBus", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_SI.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:IncChrgUnHdProftGain", GetSomeDicValue(mDicReplacements, "Fv.FnlRslt_Bp.0"));
			mWriter.WriteEndElement();
		}

		protected void Sch_STTR(eModules pModu, string pComment, string pNonSpecBus, string pSpecBus)
		{
			// bIfNveZero is false only when CG_Qtr_Nve is exactly "Y". Any other value, empty
			// included, turns on clamping of negative amounts in the three GiveZeroIfMinus calls
			// below.
			bool bIfNveZero = GetSafeDicValue(mDicReplacements, "CG_Qtr_Nve") == "Y" ? false : true;
			mWriter.WriteComment("========== S h e e t :'Schedule " + pComment + "' ==========");
			// Element names are built from the arguments. With pComment "X" the schedule element
			// is ITRForm:ScheduleX, and pNonSpecBus and pSpecBus name the first two children of
			// IncChrgSTT.
			mWriter.WriteStartElement("ITRForm:Schedule" + pComment);
			mWriter.WriteStartElement("ITRForm:IncChrgSTT");
			mWriter.WriteElementString("ITRForm:" + pNonSpecBus, GiveZeroIfMinus("Fv.Bp_SecTranIncm.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:" + pSpecBus, GiveZeroIfMinus("Fv.Si_SecTranIncm.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:TotChrgAmtSTT", GiveZeroIfMinus("Fv.Tot_SecTranIncm.0", bIfNveZero));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:TaxPaySTTAvgRate", GetSomeDicValue(mDicReplacements, "Fv.SI_Tax_Avg88E.0"));
			// The average-rate tax, STT paid and rebate amounts are written as stored, without the
			// negative clamping applied to the three income lines above.
			mWriter.WriteElementString("ITRForm:STTPaid", GetSomeDicValue(mDicReplacements, "Fv.88E_Bp_SpecI.0"));
			mWriter.WriteElementString("ITRForm:RebateUs88E", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_88E.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule BP - Dpr"
		protected void Sch_Dpr_PM(eModules pModu)
		{
			// Plant and machinery use the Mchn prefix. Block numbers 0 and 2 to 7 are matched to
			// element names Rate15 to Rate100; block 1 is left out here because Sch_Dpr_Othr
			// writes it as Ships.
			mWriter.WriteComment("========== S h e e t :'Schedule BP - DPRCTN' ==========");
			mWriter.WriteStartElement("ITRForm:ScheduleDPM");
			//
			mWriter.WriteStartElement("ITRForm:PlantMachinery");
			//
			Sch_Dpr_Each("Rate15", "Mchn", "0", pModu);
			Sch_Dpr_Each("Rate30", "Mchn", "2", pModu);
			Sch_Dpr_Each("Rate40", "Mchn", "3", pModu);
			Sch_Dpr_Each("Rate50", "Mchn", "4", pModu);
			Sch_Dpr_Each("Rate60", "Mchn", "5", pModu);
			Sch_Dpr_Each("Rate80", "Mchn", "6", pModu);
			Sch_Dpr_Each("Rate100", "Mchn", "7", pModu);
			//
			mWriter.WriteEndElement();
			// Each Sch_Dpr_Each call closes its own elements, so only PlantMachinery and then
			// ScheduleDPM are closed here.
			mWriter.WriteEndElement();
		}

		private void Sch_Dpr_Each(string pElement, string pBlk, string pNo, eModules pModu)
		{
			// The flag entry is read under pBlk.pNo, for example Mchn.3, without the Fv prefix or
			// the .0 suffix that the value keys carry.
			string sTemp = GetSomeDicValue(mDicReplacements, pBlk + "." + pNo);
			// Because && binds tighter than ||, the test reads (Itx_Corp_P1 and flag "Y") or (not
			// Itx_Corp_P1). Under Itx_Corp_P1 a block is written only when its flag is "Y"; under
			// every other module it is always written.
			if (pModu == eModules.Itx_Corp_P1 && sTemp == "Y" || pModu != eModules.Itx_Corp_P1)
			{
				mWriter.WriteStartElement("ITRForm:" + pElement);
				mWriter.WriteStartElement("ITRForm:DepreciationDetail");
				// Value keys follow Fv.<block>.<field>.<number>.0; for the Rate40 block of plant
				// and machinery, the opening WDV comes from Fv.Mchn.Opng.3.0.
				mWriter.WriteElementString("ITRForm:WDVFirstDay", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Opng." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:AdditionsGrThan180Days", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".AddB." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:RealizationTotalPeriod", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Ded." + pNo + ".0"));
				//
				sTemp = GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".OAD." + pNo + ".0");
				// A negative full-rate base is written as "0", and UtilsDouble.GiveDouble is used
				// only for the sign test. For example, "-1200" becomes "0", while "800" is written
				// as stored.
				sTemp = UtilsDouble.GiveDouble(sTemp) < 0 ? "0" : sTemp;
				mWriter.WriteElementString("ITRForm:FullRateDeprAmt", sTemp);
				//
				mWriter.WriteElementString("ITRForm:AdditionsLessThan180Days", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".AddA." + pNo + ".0"));
				// Two element names depend on the module: Itx_Indv_P1 uses the less-than-180-days
				// wording for the second realization line and the second additional-depreciation
				// line, and all other modules use the during-year wording.
				string sNodeNm = pModu == eModules.Itx_Indv_P1 ? "RealizationPeriodLessThan180days" : "RealizationPeriodDuringYear";
				mWriter.WriteElementString("ITRForm:" + sNodeNm, GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Ded2." + pNo + ".0"));
				//
				sTemp = GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".DonHlf." + pNo + ".0");
				// The half-rate base gets the same negative-to-"0" treatment as the full-rate base
				// above.
				sTemp = UtilsDouble.GiveDouble(sTemp) < 0 ? "0" : sTemp;
				mWriter.WriteElementString("ITRForm:HalfRateDeprAmt", sTemp);
				mWriter.WriteElementString("ITRForm:DepreciationAtFullRate", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Dpr1." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:DepreciationAtHalfRate", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Dpr2." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:AddlnDeprOnGT180DayAdditions", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".DprAdtl1." + pNo + ".0"));
				sNodeNm = pModu == eModules.Itx_Indv_P1 ? "AddlnDeprOnLessThan180DayAdditions" : "AddlnDeprDuringYearAdditions";
				mWriter.WriteElementString("ITRForm:" + sNodeNm, GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".DprAdtl2." + pNo + ".0"));
				// TotalDepreciation and CapGainUs50 come from the TDpr and GnL50 keys that
				// Sch_Dpr_Smry and Sch_Dpr_SmryOthr read again for their summaries.
				mWriter.WriteElementString("ITRForm:TotalDepreciation", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".TDpr." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:ExpdrOnTrforSaleAsset", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".Exptr." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:CapGainUs50", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".GnL50." + pNo + ".0"));
				mWriter.WriteElementString("ITRForm:WDVLastDay", GetSomeDicValue(mDicReplacements, "Fv." + pBlk + ".ClsgB." + pNo + ".0"));
				mWriter.WriteEndElement();
				mWriter.WriteEndElement();
			}
		}

		protected void Sch_Dpr_Othr(eModules pModu)
		{
			// Buildings use Bldg blocks 0 to 2, furniture uses Furn 0, intangibles use Iast 0 and
			// ships use Mchn 1, each inside its own group element. Under Itx_Corp_P1, a group
			// element is still written even when its flag test skips every block inside it.
			mWriter.WriteStartElement("ITRForm:ScheduleDOA");
			//
			mWriter.WriteStartElement("ITRForm:Building");
			Sch_Dpr_Each("Rate5", "Bldg", "0", pModu);
			Sch_Dpr_Each("Rate10", "Bldg", "1", pModu);
			Sch_Dpr_Each("Rate100", "Bldg", "2", pModu);
			mWriter.WriteEndElement();
			//
			mWriter.WriteStartElement("ITRForm:FurnitureFittings");
			Sch_Dpr_Each("Rate10", "Furn", "0", pModu);
			mWriter.WriteEndElement();
			//
			mWriter.WriteStartElement("ITRForm:IntangibleAssets");
			Sch_Dpr_Each("Rate25", "Iast", "0", pModu);
			mWriter.WriteEndElement();
			//
			mWriter.WriteStartElement("ITRForm:Ships");
			Sch_Dpr_Each("Rate20", "Mchn", "1", pModu);
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
		}


		protected void Sch_Dpr_Smry()
		{
			// Reads the per-block total depreciation keys, Fv.<block>.TDpr.<number>.0, which
			// Sch_Dpr_Each writes as TotalDepreciation, plus the stored group totals. No flag test
			// applies, so every block appears in the summary whatever the module.
			mWriter.WriteStartElement("ITRForm:ScheduleDEP");
			//
			mWriter.WriteStartElement("ITRForm:SummaryFromDeprSch");
			//
			mWriter.WriteStartElement("ITRForm:PlantMachinerySummary");
			mWriter.WriteElementString("ITRForm:DeprBlockTot15Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.0.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot30Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.2.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot40Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.3.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot50Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.4.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot60Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.5.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot80Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.6.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot100Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.7.0"));
			mWriter.WriteElementString("ITRForm:TotPlntMach", GetSomeDicValue(mDicReplacements, "Fv.DprTot_PM.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteStartElement("ITRForm:BuildingSummary");
			mWriter.WriteElementString("ITRForm:DeprBlockTot5Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.TDpr.0.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot10Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.TDpr.1.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot100Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.TDpr.2.0"));
			mWriter.WriteElementString("ITRForm:TotBuildng", GetSomeDicValue(mDicReplacements, "Fv.DprTot_Bldg.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:FurnitureSummary", GetSomeDicValue(mDicReplacements, "Fv.Furn.TDpr.0.0"));
			mWriter.WriteElementString("ITRForm:IntangibleAssetSummary", GetSomeDicValue(mDicReplacements, "Fv.Iast.TDpr.0.0"));
			// Ships are taken from Mchn block 1, matching the Ships group in Sch_Dpr_Othr.
			mWriter.WriteElementString("ITRForm:ShipsSummary", GetSomeDicValue(mDicReplacements, "Fv.Mchn.TDpr.1.0"));
			// The grand total is Fv.DprTot_TDpr.0, the key that Sch_BP also writes for the
			// 32(1)(i) line.
			mWriter.WriteElementString("ITRForm:TotalDepreciation", GetSomeDicValue(mDicReplacements, "Fv.DprTot_TDpr.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Mirrors Sch_Dpr_Smry for the section 50 gain keys,
		/// Fv.&lt;block&gt;.GnL50.&lt;number&gt;.0, which Sch_Dpr_Each writes as CapGainUs50. pSfx
		/// is appended to three element names: "X" gives SummaryFromDeprSchX,
		/// PlantMachinerySummaryX and BuildingSummaryX, while the leaf names stay fixed.
		/// </summary>
		protected void Sch_Dpr_SmryOthr(string pSfx)
		{
			mWriter.WriteStartElement("ITRForm:ScheduleDCG");
			mWriter.WriteStartElement("ITRForm:SummaryFromDeprSch" + pSfx);
			//
			mWriter.WriteStartElement("ITRForm:PlantMachinerySummary" + pSfx);
			mWriter.WriteElementString("ITRForm:DeprBlockTot15Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.0.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot30Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.2.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot40Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.3.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot50Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.4.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot60Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.5.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot80Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.6.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot100Percent", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.7.0"));
			mWriter.WriteElementString("ITRForm:TotPlntMach", GetSomeDicValue(mDicReplacements, "Fv.DprTotGL_PM.0"));
			mWriter.WriteEndElement();
			// 
			mWriter.WriteStartElement("ITRForm:BuildingSummary" + pSfx);
			mWriter.WriteElementString("ITRForm:DeprBlockTot5Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.GnL50.0.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot10Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.GnL50.1.0"));
			mWriter.WriteElementString("ITRForm:DeprBlockTot100Percent", GetSomeDicValue(mDicReplacements, "Fv.Bldg.GnL50.2.0"));
			mWriter.WriteElementString("ITRForm:TotBuildng", GetSomeDicValue(mDicReplacements, "Fv.DprTotGL_Bldg.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:FurnitureSummary", GetSomeDicValue(mDicReplacements, "Fv.Furn.GnL50.0.0"));
			mWriter.WriteElementString("ITRForm:IntangibleAssetSummary", GetSomeDicValue(mDicReplacements, "Fv.Iast.GnL50.0.0"));
			mWriter.WriteElementString("ITRForm:ShipsSummary", GetSomeDicValue(mDicReplacements, "Fv.Mchn.GnL50.1.0"));
			mWriter.WriteElementString("ITRForm:TotalDepreciation", GetSomeDicValue(mDicReplacements, "Fv.DprTot_GnL_50.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule ESR"
		protected void Sch_ESR()
		{
			// Each section gets the same DeductUs35 triple of amount debited, amount allowable and
			// excess. These are read from keys Bp_35_<code>Pl.0, Bp_35_<code>Ded.0 and
			// Bp_35_<code>Xcs.0, and each triple is wrapped in its own section element.
			mWriter.WriteStartElement("ITRForm:ScheduleESR");
			//
			mWriter.WriteStartElement("ITRForm:DeductionUs35");
			// S.35_1_ia
			mWriter.WriteStartElement("ITRForm:Section35_1_i");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1aPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_1aDed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1aXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// S.35_1_ii
			mWriter.WriteStartElement("ITRForm:Section35_1_ii");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1bPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_1bDed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1bXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// S.35_1_iii
			mWriter.WriteStartElement("ITRForm:Section35_1_iii");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1cPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_1cDed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1cXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// S.35_1_iv
			mWriter.WriteStartElement("ITRForm:Section35_1_iv");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1dPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_1dDed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_1dXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// S.35_2AA
			mWriter.WriteStartElement("ITRForm:Section35_2AA");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_2AAPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_2AADed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_2AAXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// S.35_2AB
			mWriter.WriteStartElement("ITRForm:Section35_2AB");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			mWriter.WriteElementString("ITRForm:AmtDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_2ABPl.0"));
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", GetSomeDicValue(mDicReplacements, "Bp_35_2ABDed.0"));
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Bp_35_2ABXcs.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			// Total
			mWriter.WriteStartElement("ITRForm:TotUs35");
			mWriter.WriteStartElement("ITRForm:DeductUs35");
			// The total row is not summed from the sections: its first two amounts are the literal
			// "0", and only the excess comes from a stored key.
			mWriter.WriteElementString("ITRForm:AmtDebPL", "0");
			mWriter.WriteElementString("ITRForm:AmtUs35Allowable", "0");
			mWriter.WriteElementString("ITRForm:ExcessAmtOverDebPL", GetSomeDicValue(mDicReplacements, "Fv.BpGT_Ded35.0"));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule OS"
		protected void Sch_Os(eModules pModu)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule OS' ==========");
			// Income other than race horses comes first, with its deductions and balance. Lottery
			// winnings and the total without race horses follow, then the race horse block, and
			// last the chargeable income under a name that depends on the module.
			mWriter.WriteStartElement("ITRForm:ScheduleOS");
			//
			mWriter.WriteStartElement("ITRForm:IncOthThanOwnRaceHorse");
			// IncOthThanOwnRaceHorse holds the gross lines, the nested Deductions block and the
			// balance, and is closed before the lottery line.
			mWriter.WriteElementString("ITRForm:DividendGross", GetSomeDicValue(mDicReplacements, "Fv.Os_DivNotXmptd.0"));
			mWriter.WriteElementString("ITRForm:InterestGross", GetSomeDicValue(mDicReplacements, "Fv.Os_IntIncm.0"));
			mWriter.WriteElementString("ITRForm:RentFromMachPlantBldgs", GetSomeDicValue(mDicReplacements, "Fv.Os_RentalIncm.0"));
			mWriter.WriteElementString("ITRForm:OthersGross", GetSomeDicValue(mDicReplacements, "Fv.Os_OthrIncm.0"));
			mWriter.WriteElementString("ITRForm:TotalOSGross", GetSomeDicValue(mDicReplacements, "Fv.Os_IncmWoHR_Ltry.0"));
			//
			mWriter.WriteStartElement("ITRForm:Deductions");
			mWriter.WriteElementString("ITRForm:Expenses", GetSomeDicValue(mDicReplacements, "Fv.Os_Exp_Int.0"));
			mWriter.WriteElementString("ITRForm:Depreciation", GetSomeDicValue(mDicReplacements, "Fv.Os_Dprctn.0"));
			mWriter.WriteElementString("ITRForm:TotDeductions", GetSomeDicValue(mDicReplacements, "Os_Dedn57.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:BalanceNoRaceHorse", GetSomeDicValue(mDicReplacements, "Os_DedAftr57.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:WinLottRacePuzz", GetSomeDicValue(mDicReplacements, "Fv.Os_LotryIncm.0"));
			mWriter.WriteElementString("ITRForm:TotOthSrcNoRaceHorse", GetSomeDicValue(mDicReplacements, "Os_IncmWoHR.0"));
			//
			mWriter.WriteStartElement("ITRForm:IncFromOwnHorse");
			mWriter.WriteElementString("ITRForm:Receipts", GetSomeDicValue(mDicReplacements, "Fv.051HRace.0"));
			mWriter.WriteElementString("ITRForm:DeductSec57", GetSomeDicValue(mDicReplacements, "Fv.052ExpHrace.0"));
			mWriter.WriteElementString("ITRForm:BalanceOwnRaceHorse", GetSomeDicValue(mDicReplacements, "Fv.Os_HorseIncm.0"));
			mWriter.WriteEndElement();

			// Itx_Comp_P1 and Itx_Corp_P1 name the last element IncChargeableFrmOthSrc; all other
			// modules use IncChargeable. The value key is the same in both cases.
			string sLabel = pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1 ? "IncChargeableFrmOthSrc" : "IncChargeable";
			mWriter.WriteElementString("ITRForm:" + sLabel, GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_OS.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule SPI"
		protected void Sch_SPI()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule SPI' ==========");
			// ScheduleSPI appears only when MnrSz is non-null, not "0" and not empty; the sheet
			// comment is written either way.
			string sMnrs = GetSafeDicValue(mDicReplacements, "MnrSz");
			if (sMnrs != null && sMnrs != "0" && sMnrs != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleSPI");
				Sch_SPI_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Sch_SPI_Each()
		{
			// Writes one SpecifiedPerson for each index from 0 to MnrSz-1. The PAN is optional,
			// while name, relationship and nature of income are always written. For the first
			// person, the name is Mnr.Nme.0 and the amount is Mnr.Amt.0.0.
			int iMnrSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "MnrSz"));
			for (int iPos = 0; iPos < iMnrSz; iPos++)
			{
				mWriter.WriteStartElement("ITRForm:SpecifiedPerson");
				mWriter.WriteElementString("ITRForm:SpecifiedPersonName", GetSafeDicValue(mDicReplacements, "Mnr.Nme." + iPos));
				string sTemp = GetSafeDicValue(mDicReplacements, "Mnr.Pan." + iPos);
				if (UtilsString.HasContent(sTemp)) {mWriter.WriteElementString("ITRForm:PANofSpecPerson", sTemp); }
				mWriter.WriteElementString("ITRForm:ReltnShip", GetSafeDicValue(mDicReplacements, "Mnr.Rltn." + iPos));
				mWriter.WriteElementString("ITRForm:NatureOfInc", GetSafeDicValue(mDicReplacements, "Mnr.Ntre." + iPos));
				mWriter.WriteElementString("ITRForm:AmtIncluded", GetSomeDicValue(mDicReplacements, "Mnr.Amt." + iPos + ".0"));
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule SI"
		protected void Sch_SI()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule SI' ==========");
			// ScheduleSI appears only when SpclIncmSz is non-null, not "0" and not empty.
			string sSpcIs = GetSafeDicValue(mDicReplacements, "SpclIncmSz");
			if (sSpcIs != null && sSpcIs != "0" && sSpcIs != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleSI");
				Sch_SI_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Sch_SI_Each()
		{
			// Each row writes section code and rate as stored text, and income and tax as amounts
			// with a trailing .0. After the rows, the stored total tax is written once, still
			// inside ScheduleSI.
			int iSpcIs = Convert.ToInt16(GetSomeDicValue(mDicReplacements, "SpclIncmSz"));
			for (int iPos = 0; iPos < iSpcIs; iPos++)
			{
				mWriter.WriteStartElement("ITRForm:SplCodeRateTax");
				mWriter.WriteElementString("ITRForm:SecCode", GetSafeDicValue(mDicReplacements, "SpclI_Secn." + iPos ));
				mWriter.WriteElementString("ITRForm:SplRatePercent", GetSafeDicValue(mDicReplacements, "SpclI_Rate." + iPos));
				mWriter.WriteElementString("ITRForm:SplRateInc", GetSomeDicValue(mDicReplacements, "SpclI_Incm." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:SplRateIncTax", GetSomeDicValue(mDicReplacements, "SpclI_Tax." + iPos + ".0"));
				mWriter.WriteEndElement();
			}
			mWriter.WriteElementString("ITRForm:TotSplRateIncTax", GetSomeDicValue(mDicReplacements, "SpclI_Tax_Tot.0"));
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule TDS"
		protected void Tds1(eModules pModule)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule TDS1' ==========");
			// Nothing is written when Tds_Sal_Sz is null, "0" or empty. Otherwise the rows go into
			// TDSonSalaries for Itx_NonCO_P1 and into ScheduleTDS1 for every other module.
			string sTdss = GetSafeDicValue(mDicReplacements, "Tds_Sal_Sz");
			if (sTdss != null && sTdss != "0" && sTdss != String.Empty)
			{
				if (pModule == eModules.Itx_NonCO_P1)
				{
					mWriter.WriteStartElement("ITRForm:TDSonSalaries");
				}
				else
				{
					mWriter.WriteStartElement("ITRForm:ScheduleTDS1");
				}
				Tds1_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Tds1_Each()
		{
			// Each row's eleven values are read into sVals first and then written in index order
			// inside TDSonSalary. Adding a field means changing the array size, the read and the
			// write together. The deductor state goes through States.GetXml_Cd, and the last five
			// keys carry a trailing .0, for example TdsS.Amt_Pd_Rcvd.0.0 for the first row.
			int iTds = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Tds_Sal_Sz"));
			for (int iPos = 0; iPos < iTds; iPos++)
			{
				string[] sVals = new string[] { "", "", "", "", "", "", "", "", "", "", "" };
				sVals[0] = GetSafeDicValue(mDicReplacements, "TdsS.Tds_Acc_No." + iPos);
				sVals[1] = GetSafeDicValue(mDicReplacements, "TdsS.Dedctr_Name." + iPos);
				sVals[2] = GetSafeDicValue(mDicReplacements, "TdsS.Dedctr_Addrs." + iPos);
				sVals[3] = GetSafeDicValue(mDicReplacements, "TdsS.Dedctr_City." + iPos);
				sVals[4] = States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "TdsS.Dedctr_StateCd." + iPos));
				sVals[5] = GetSafeDicValue(mDicReplacements, "TdsS.Dedctr_Pin." + iPos);
				sVals[6] = GetSomeDicValue(mDicReplacements, "TdsS.Rs_Int." + iPos + ".0");
				sVals[7] = GetSomeDicValue(mDicReplacements, "TdsS.Tax_Rate." + iPos + ".0");
				sVals[8] = GetSomeDicValue(mDicReplacements, "TdsS.Rs_SurC." + iPos + ".0");
				sVals[9] = GetSomeDicValue(mDicReplacements, "TdsS.Amt_Pd_Rcvd." + iPos + ".0");
				sVals[10] = GetSomeDicValue(mDicReplacements, "TdsS.Amt_Allwd_Cr." + iPos + ".0");
				//
				mWriter.WriteStartElement("ITRForm:TDSonSalary");
				// The TAN, the name and a nested AddressDetail form
				// EmployerOrDeductorOrCollectDetl; both are closed before the amount lines.
				mWriter.WriteStartElement("ITRForm:EmployerOrDeductorOrCollectDetl");
				mWriter.WriteElementString("ITRForm:TAN", sVals[0]);
				mWriter.WriteElementString("ITRForm:EmployerOrDeductorOrCollecterName", sVals[1]);
				mWriter.WriteStartElement("ITRForm:AddressDetail");
				mWriter.WriteElementString("ITRForm:AddrDetail", sVals[2]);
				mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", sVals[3]);
				mWriter.WriteElementString("ITRForm:StateCode", sVals[4]);
				mWriter.WriteElementString("ITRForm:PinCode", sVals[5]);
				mWriter.WriteEndElement();
				mWriter.WriteEndElement();
				mWriter.WriteElementString("ITRForm:IncChrgSal", sVals[6]);
				mWriter.WriteElementString("ITRForm:DeductUnderChapVIA", sVals[7]);
				mWriter.WriteElementString("ITRForm:TaxPayIncluSurchEdnCes", sVals[8]);
				mWriter.WriteElementString("ITRForm:TotalTDSSal", sVals[9]);
				mWriter.WriteElementString("ITRForm:TaxPayRefund", sVals[10]);
				mWriter.WriteEndElement();
			}
		}

		protected void Tds2(eModules pModule)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule TDS2' ==========");
			// Nothing is written when Tds_Int_Sz is null, "0" or empty. The wrapper is
			// TDSonOthThanSals for Itx_NonCO_P1 and ScheduleTDS2 otherwise.
			string sTdss = GetSafeDicValue(mDicReplacements, "Tds_Int_Sz");
			if (sTdss != null && sTdss != "0" && sTdss != String.Empty)
			{
				string sEleNm = pModule == eModules.Itx_NonCO_P1 ? "TDSonOthThanSals" : "ScheduleTDS2";
				mWriter.WriteStartElement("ITRForm:" + sEleNm);
				Tds2_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Tds2_Each()
		{
			// Reads ten values per row under the Tds prefix. The payment date is stored as text
			// and reformatted through StringToDate and DateToXml(…, true).
			int iTds = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Tds_Int_Sz"));
			for (int iPos = 0; iPos < iTds; iPos++)
			{
				string[] sVals = new string[] { "", "", "", "", "", "", "", "", "", "" };
				sVals[0] = GetSafeDicValue(mDicReplacements, "Tds.Tds_Acc_No." + iPos);
				sVals[1] = GetSafeDicValue(mDicReplacements, "Tds.Dedctr_Name." + iPos);
				sVals[2] = GetSafeDicValue(mDicReplacements, "Tds.Dedctr_Addrs." + iPos);
				sVals[3] = GetSafeDicValue(mDicReplacements, "Tds.Dedctr_City." + iPos);
				sVals[4] = States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "Tds.Dedctr_StateCd." + iPos));
				sVals[5] = GetSafeDicValue(mDicReplacements, "Tds.Dedctr_Pin." + iPos);
				string sTemp = GetSafeDicValue(mDicReplacements, "Tds.Pymnt_Date_Str." + iPos);
				sVals[6] = UtilsDate.DateToXml(UtilsDate.StringToDate(sTemp), true);
				sVals[7] = GetSomeDicValue(mDicReplacements, "Tds.Amt_Pd_Rcvd." + iPos + ".0");
				sVals[8] = GetSomeDicValue(mDicReplacements, "Tds.Tot_TdsTcs." + iPos + ".0");
				sVals[9] = GetSomeDicValue(mDicReplacements, "Tds.Amt_Allwd_Cr." + iPos + ".0");
				//
				mWriter.WriteStartElement("ITRForm:TDSonOthThanSal");
				mWriter.WriteStartElement("ITRForm:EmployerOrDeductorOrCollectDetl");
				mWriter.WriteElementString("ITRForm:TAN", sVals[0]);
				mWriter.WriteElementString("ITRForm:EmployerOrDeductorOrCollecterName", sVals[1]);
				mWriter.WriteStartElement("ITRForm:AddressDetail");
				mWriter.WriteElementString("ITRForm:AddrDetail", sVals[2]);
				mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", sVals[3]);
				mWriter.WriteElementString("ITRForm:StateCode", sVals[4]);
				mWriter.WriteElementString("ITRForm:PinCode", sVals[5]);
				mWriter.WriteEndElement();
				mWriter.WriteEndElement();
				// The output order differs from the array order: AmtPaid (index 7) is written
				// before DatePayCred (index 6), then the two TDS amounts.
				mWriter.WriteElementString("ITRForm:AmtPaid", sVals[7]);
				mWriter.WriteElementString("ITRForm:DatePayCred", sVals[6]);
				mWriter.WriteElementString("ITRForm:TotTDSOnAmtPaid", sVals[8]);
				mWriter.WriteElementString("ITRForm:ClaimOutOfTotTDSOnAmtPaid", sVals[9]);
				mWriter.WriteEndElement();
			}
		}

		protected void Tcs(eModules pModu)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule TCS' ==========");
			// ScheduleTCS is written only when Tcs_Sz is non-null, not "0" and not empty.
			string sTcss = GetSafeDicValue(mDicReplacements, "Tcs_Sz");
			if (sTcss != null && sTcss != "0" && sTcss != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleTCS");
				Tcs_Each(pModu);
				mWriter.WriteEndElement();
			}
		}

		private void Tcs_Each(eModules pModu)
		{
			// Follows the Tds2_Each layout under the Tcs prefix, with TCS element names for the
			// amount and date lines: AmtDebited before DatePayDeb.
			int iTcs = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Tcs_Sz"));
			for (int iPos = 0; iPos < iTcs; iPos++)
			{
				string[] sVals = new string[] { "", "", "", "", "", "", "", "", "", "" };
				sVals[0] = GetSafeDicValue(mDicReplacements, "Tcs.Tds_Acc_No." + iPos);
				sVals[1] = GetSafeDicValue(mDicReplacements, "Tcs.Dedctr_Name." + iPos);
				sVals[2] = GetSafeDicValue(mDicReplacements, "Tcs.Dedctr_Addrs." + iPos);
				sVals[3] = GetSafeDicValue(mDicReplacements, "Tcs.Dedctr_City." + iPos);
				sVals[4] = States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "Tcs.Dedctr_StateCd." + iPos));
				sVals[5] = GetSafeDicValue(mDicReplacements, "Tcs.Dedctr_Pin." + iPos);
				string sTemp = GetSafeDicValue(mDicReplacements, "Tcs.Pymnt_Date_Str." + iPos);
				sVals[6] = UtilsDate.DateToXml(UtilsDate.StringToDate(sTemp), true);
				sVals[7] = GetSomeDicValue(mDicReplacements, "Tcs.Amt_Pd_Rcvd." + iPos + ".0");
				sVals[8] = GetSomeDicValue(mDicReplacements, "Tcs.Tot_TdsTcs." + iPos + ".0");
				sVals[9] = GetSomeDicValue(mDicReplacements, "Tcs.Amt_Allwd_Cr." + iPos + ".0");
				//
				string sLabel = "TCS";
				// The row element is TCSDetails for Itx_Comp_P1 and Itx_Corp_P1 and TCS for every
				// other module. The label is worked out again on each pass of the loop, with the
				// same result every time.
				if (pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1) { sLabel = "TCSDetails"; }
				mWriter.WriteStartElement("ITRForm:" + sLabel);
				mWriter.WriteStartElement("ITRForm:EmployerOrDeductorOrCollectDetl");
				mWriter.WriteElementString("ITRForm:TAN", sVals[0]);
				mWriter.WriteElementString("ITRForm:EmployerOrDeductorOrCollecterName", sVals[1]);
				mWriter.WriteStartElement("ITRForm:AddressDetail");
				mWriter.WriteElementString("ITRForm:AddrDetail", sVals[2]);
				mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", sVals[3]);
				mWriter.WriteElementString("ITRForm:StateCode", sVals[4]);
				mWriter.WriteElementString("ITRForm:PinCode", sVals[5]);
				mWriter.WriteEndElement();
				mWriter.WriteEndElement();
				mWriter.WriteElementString("ITRForm:AmtDebited", sVals[7]);
				mWriter.WriteElementString("ITRForm:DatePayDeb", sVals[6]);
				mWriter.WriteElementString("ITRForm:TotalTCS", sVals[8]);
				mWriter.WriteElementString("ITRForm:AmtTCSClaimedThisYear", sVals[9]);
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule IT-ASSEM, IT-SA"
		protected void Tax_ItSa(eModules pModule)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule IT-ADV,SA' ==========");
			// Nothing is written when Tax_ItSa_Sz is null, "0" or empty. The wrapper is
			// TaxPayments for Itx_NonCO_P1 and ScheduleIT otherwise.
			string sTaxs = GetSafeDicValue(mDicReplacements, "Tax_ItSa_Sz");
			if (sTaxs != null && sTaxs != "0" && sTaxs != String.Empty)
			{
				if (pModule == eModules.Itx_NonCO_P1)
				{
					mWriter.WriteStartElement("ITRForm:TaxPayments");
				}
				else
				{
					mWriter.WriteStartElement("ITRForm:ScheduleIT");
				}
				Tax_ItSa_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Tax_ItSa_Each()
		{
			// Writes the same TaxPayment layout as Sch_Fbt_AdvSa_Each, but from the TxPd prefix
			// and the count Tax_ItSa_Sz instead of FbtPd and Fbt_ItSa_Sz. A change to one layout
			// does not carry over to the other.
			int iTaxs = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Tax_ItSa_Sz"));
			for (int iPos = 0; iPos < iTaxs; iPos++)
			{
				string[] sVals = new string[] { "", "", "", "", "", "" };
				sVals[0] = GetSafeDicValue(mDicReplacements, "TxPd.BnkName." + iPos );
				sVals[1] = GetSafeDicValue(mDicReplacements, "TxPd.BnkBrnch." + iPos);
				sVals[2] = GetSafeDicValue(mDicReplacements, "TxPd.BnkBsr." + iPos);
				string sTemp = GetSafeDicValue(mDicReplacements, "TxPd.Chln_Dt_Str." + iPos);
				sVals[3] = UtilsDate.DateToXml(UtilsDate.StringToDate(sTemp), true);
				sVals[4] = GetSafeDicValue(mDicReplacements, "TxPd.Chln_SrlNo." + iPos);
				sVals[5] = GetSomeDicValue(mDicReplacements, "TxPd.Tot_Amt." + iPos + ".0");
				//
				mWriter.WriteStartElement("ITRForm:TaxPayment");
				mWriter.WriteStartElement("ITRForm:NameOfBankAndBranch");
				mWriter.WriteElementString("ITRForm:NameOfBank", sVals[0]);
				if (UtilsString.HasContent(sVals[1])) { mWriter.WriteElementString("ITRForm:NameOfBranch", sVals[1]); }
				mWriter.WriteEndElement();
				mWriter.WriteElementString("ITRForm:BSRCode", sVals[2]);
				mWriter.WriteElementString("ITRForm:DateDep", sVals[3]);
				mWriter.WriteElementString("ITRForm:SrlNoOfChaln", sVals[4]);
				mWriter.WriteElementString("ITRForm:Amt", sVals[5]);
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule AIR"
		protected void Sch_Air(eModules pModule)
		{
			mWriter.WriteComment("========== S h e e t :'Schedule AIR' ==========");
			// Unlike the other repeating schedules, AIR_Sz is parsed before any presence test, so
			// it must always be numeric text: Convert.ToInt16 throws FormatException on an empty
			// string.
			int iSzI = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "AIR_Sz"));
			// ScheduleAIR is written when the count is above zero, and always for Itx_Indv_P1,
			// even with a count of 0.
			if (iSzI > 0 || pModule == eModules.Itx_Indv_P1)
			{
				mWriter.WriteStartElement("ITRForm:ScheduleAIR");
				Sch_Air_Each();
				mWriter.WriteEndElement();
			}
		}

		private void Sch_Air_Each()
		{
			// Writes a single AIRInfo with eight fixed codes, Code001 to Code008, each from its
			// own .0 key. The count does not repeat anything here.
			mWriter.WriteStartElement("ITRForm:AIRInfo");
			mWriter.WriteElementString("ITRForm:Code001", GetSomeDicValue(mDicReplacements, "Code001.0"));
			mWriter.WriteElementString("ITRForm:Code002", GetSomeDicValue(mDicReplacements, "Code002.0"));
			mWriter.WriteElementString("ITRForm:Code003", GetSomeDicValue(mDicReplacements, "Code003.0"));
			mWriter.WriteElementString("ITRForm:Code004", GetSomeDicValue(mDicReplacements, "Code004.0"));
			mWriter.WriteElementString("ITRForm:Code005", GetSomeDicValue(mDicReplacements, "Code005.0"));
			mWriter.WriteElementString("ITRForm:Code006", GetSomeDicValue(mDicReplacements, "Code006.0"));
			mWriter.WriteElementString("ITRForm:Code007", GetSomeDicValue(mDicReplacements, "Code007.0"));
			mWriter.WriteElementString("ITRForm:Code008", GetSomeDicValue(mDicReplacements, "Code008.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule TI"
		protected void Sch_CG_4_5(eModules pModu)
		{
			// The capital gains schedule is shaped by the module. Short-term and long-term parts
			// come first, then the head total, then the quarterly breakdown of long-term and
			// short-term gains.
			mWriter.WriteComment("========== S h e e t :'Schedule CG' ==========");
			// sFor4 is first "For4" or "" for the schedule name, then reused as "s" or "" for the
			// head total. Itx_Indv_P1 gets ScheduleCGFor4 and IncChargeableHeadCapGains; other
			// modules get ScheduleCG and IncChargeableHeadCapGain.
			string sFor4 = pModu == eModules.Itx_Indv_P1 ? "For4" : "";
			// As in Sch_STTR, quarterly amounts below zero become "0" unless CG_Qtr_Nve is exactly
			// "Y".
			bool bIfNveZero = GetSafeDicValue(mDicReplacements, "CG_Qtr_Nve") == "Y" ? false : true;
			mWriter.WriteStartElement("ITRForm:ScheduleCG" + sFor4);
			//
			Sch_ST_4_5(pModu);
			Sch_LT_4_5(pModu);
			//
			sFor4 = pModu == eModules.Itx_Indv_P1 ? "s" : "";
			mWriter.WriteElementString("ITRForm:IncChargeableHeadCapGain" + sFor4, GetSomeDicValue(mDicReplacements, "Fv.s71_Org_AllCG.0"));
			//
			mWriter.WriteStartElement("ITRForm:AccruOrRecOfCG");
			mWriter.WriteStartElement("ITRForm:Long-Term");
			mWriter.WriteStartElement("ITRForm:DateRange");
			// Only the first date range name changes: Upto15Of9 for Itx_Indv_P1, Up16Of6To15Of9
			// otherwise; the other three ranges share their names. For example, with CG_Qtr_Nve
			// empty and Fv.CGLT_Q15D.0 at "-5000", Up16Of9To15Of12 under Long-Term is written as
			// "0".
			string sNodeN = pModu == eModules.Itx_Indv_P1 ? "Upto15Of9" : "Up16Of6To15Of9";
			mWriter.WriteElementString("ITRForm:" + sNodeN, GiveZeroIfMinus("Fv.CGLT_Q15S.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of9To15Of12", GiveZeroIfMinus("Fv.CGLT_Q15D.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of12To15Of3", GiveZeroIfMinus("Fv.CGLT_Q15M.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of3To31Of3", GiveZeroIfMinus("Fv.CGLT_Q31M.0", bIfNveZero));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			mWriter.WriteStartElement("ITRForm:Short-Term");
			mWriter.WriteStartElement("ITRForm:DateRange");
			// The same choice is made again for the short-term ranges, whose keys use the CGST
			// prefix instead of CGLT.
			sNodeN = pModu == eModules.Itx_Indv_P1 ? "Upto15Of9" : "Up16Of6To15Of9";
			mWriter.WriteElementString("ITRForm:" + sNodeN, GiveZeroIfMinus("Fv.CGST_Q15S.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of9To15Of12", GiveZeroIfMinus("Fv.CGST_Q15D.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of12To15Of3", GiveZeroIfMinus("Fv.CGST_Q15M.0", bIfNveZero));
			mWriter.WriteElementString("ITRForm:Up16Of3To31Of3", GiveZeroIfMinus("Fv.CGST_Q31M.0", bIfNveZero));
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
			//
			mWriter.WriteEndElement();
			mWriter.WriteEndElement();
		}

		private void Sch_ST_4_5(eModules pModu)
		{
			// Short-term gains come in four parts: the slump sale block, the NRI asset line, other
			// assets with section 48 deductions, and the deemed and split totals. The element is
			// ShortTermCapGainFor4 for Itx_Indv_P1 and ShortTermCapGain otherwise.
			string sFor4 = pModu == eModules.Itx_Indv_P1 ? "For4" : "";
			mWriter.WriteStartElement("ITRForm:ShortTermCapGain" + sFor4);
			//
			mWriter.WriteStartElement("ITRForm:CapGainSlumpSale");
			mWriter.WriteElementString("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.ST_SsTotSale.0"));
			mWriter.WriteElementString("ITRForm:NetWorthOfUTDivn", GetSomeDicValue(mDicReplacements, "Fv.ST_SsNetW.0"));
			mWriter.WriteElementString("ITRForm:CGSlumpSale", GetSomeDicValue(mDicReplacements, "ST_SsGain.0"));
			mWriter.WriteElementString("ITRForm:DednUs54s", GetSomeDicValue(mDicReplacements, "Fv.ST_SsDed.0"));
			mWriter.WriteElementString("ITRForm:NetCGSlumpSale", GetSomeDicValue(mDicReplacements, "ST_SsNetGn.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:NRIAssetSec48", GetSomeDicValue(mDicReplacements, "ST_NRI.0"));
			//
			mWriter.WriteStartElement("ITRForm:OtherAsset");
			mWriter.WriteElementString("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.ST_TotSale.0"));
			mWriter.WriteStartElement("ITRForm:DeductSec48");
			mWriter.WriteElementString("ITRForm:AquisitCost", GetSomeDicValue(mDicReplacements, "Fv.ST_TotCost.0"));
			mWriter.WriteElementString("ITRForm:ImproveCost", GetSomeDicValue(mDicReplacements, "Fv.ST_TotImprvmtCost.0"));
			mWriter.WriteElementString("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.ST_TotExpnse.0"));
			mWriter.WriteElementString("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "StTotDed48.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "StBalAftr_Ded.0"));
			mWriter.WriteElementString("ITRForm:LossSec94of7Or94of8", GetSomeDicValue(mDicReplacements, "ST_LossIgnrd.0"));
			mWriter.WriteElementString("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.ST_TotDedctn.0"));
			// The balance after exemption is named BalCG for Itx_Indv_P1 and BalSCG for other
			// modules; the key is the same.
			mWriter.WriteElementString("ITRForm:Bal" + (pModu == eModules.Itx_Indv_P1 ? "CG" : "SCG"), GetSomeDicValue(mDicReplacements, "StGnAftrXmptn.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteElementString("ITRForm:DeemedSTCGDeprAsset", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_STDeemI.0"));
			// The deemed lines and the split into section 111A and non-111A gains come after
			// OtherAsset closes, directly inside the short-term element.
			mWriter.WriteElementString("ITRForm:AmtDeemedCGSec54", GetSomeDicValue(mDicReplacements, "Fv.ST_TotDmdIncm.0"));
			mWriter.WriteElementString("ITRForm:TotalSTCG", GetSomeDicValue(mDicReplacements, "StBalAftr_DmdI.0"));
			mWriter.WriteElementString("ITRForm:STCGSec111A", GetSomeDicValue(mDicReplacements, "Fv.ST_10pcTot.0"));
			mWriter.WriteElementString("ITRForm:STCGNotSec111A", GetSomeDicValue(mDicReplacements, "St_Wo111A.0"));
			mWriter.WriteEndElement();
		}

		private void Sch_LT_4_5(eModules pModu)
		{
			// The suffix here is "4", not "For4", so Itx_Indv_P1 gives LongTermCapGain4 while
			// other modules get LongTermCapGain.
			string sFor4 = pModu == eModules.Itx_Indv_P1 ? "4" : "";
			mWriter.WriteStartElement("ITRForm:LongTermCapGain" + sFor4);
			//
			if (pModu == eModules.Itx_Indv_P1)
			{
				// The NRI asset line moves with the module: before the slump sale block for
				// Itx_Indv_P1, after it for Itx_Comp_P1 and Itx_Corp_P1, and not at all for any
				// other module.
				mWriter.WriteElementString("ITRForm:NRIAssetSec48", GetSomeDicValue(mDicReplacements, "LT_NRI.0"));
			}
			//
			mWriter.WriteStartElement("ITRForm:CapGainSlumpSale");
			mWriter.WriteElementString("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.LT_SsTotSale.0"));
			mWriter.WriteElementString("ITRForm:NetWorthOfUTDivn", GetSomeDicValue(mDicReplacements, "Fv.LT_SsNetW.0"));
			mWriter.WriteElementString("ITRForm:CGSlumpSale", GetSomeDicValue(mDicReplacements, "LT_SsGain.0"));
			mWriter.WriteElementString("ITRForm:DednUs54s", GetSomeDicValue(mDicReplacements, "Fv.LT_SsDed.0"));
			mWriter.WriteElementString("ITRForm:NetCGSlumpSale", GetSomeDicValue(mDicReplacements, "LT_SsNetGn.0"));
			mWriter.WriteEndElement();
			if (pModu == eModules.Itx_Comp_P1 || pModu == eModules.Itx_Corp_P1)
			{
				mWriter.WriteElementString("ITRForm:NRIAssetSec48", GetSomeDicValue(mDicReplacements, "LT_NRI.0"));
			}
			//
			mWriter.WriteStartElement("ITRForm:OtherAssetNoProviso112");
			// The no-proviso block reads the LT_Prprty keys with indexed costs, and the
			// proviso-112 block after it reads the LT_Shre keys without indexing. Each closes its
			// own DeductSec48 before its balance lines.
			mWriter.WriteElementString("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotSale.0"));
			mWriter.WriteStartElement("ITRForm:DeductSec48");
			mWriter.WriteElementString("ITRForm:AquisitCostIndexed", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotICost.0"));
			mWriter.WriteElementString("ITRForm:ImproveCostIndexed", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotImprvmt.0"));
			mWriter.WriteElementString("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotExpnse.0"));
			mWriter.WriteElementString("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "LtPTotDed48.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "LtPBalAftrDed.0"));
			mWriter.WriteElementString("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotDed.0"));
			mWriter.WriteElementString("ITRForm:BalLTCGNo112", GetSomeDicValue(mDicReplacements, "LtPNetBal.0"));
			mWriter.WriteEndElement();
			//
			mWriter.WriteStartElement("ITRForm:OtherAssetProviso112");
			mWriter.WriteElementString("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotSale.0"));
			mWriter.WriteStartElement("ITRForm:DeductSec48");
			mWriter.WriteElementString("ITRForm:AquisitCostNoIndex", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotICost.0"));
			mWriter.WriteElementString("ITRForm:ImproveCostNoIndex", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotImprvmt.0"));
			mWriter.WriteElementString("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotExpns.0"));
			mWriter.WriteElementString("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "LtSTotDed48.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "LtSBalAftrDed.0"));
			mWriter.WriteElementString("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotDed.0"));
			mWriter.WriteElementString("ITRForm:BalLTCG112", GetSomeDicValue(mDicReplacements, "LtSNetBal.0"));
			mWriter.WriteEndElement();
			// The deemed amount and the total follow both asset blocks, inside the long-term
			// element.
			mWriter.WriteElementString("ITRForm:AmtDeemedCGSec54", GetSomeDicValue(mDicReplacements, "Fv.LT_TotDmdIncm.0"));
			mWriter.WriteElementString("ITRForm:TotalLTCG", GetSomeDicValue(mDicReplacements, "LtBalAftr_DmdI.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule 80G"
		protected void Sch_80G()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule 80G' ==========");
			// The three donation groups are written in a fixed order: 100 percent, 50 percent
			// without approval, then 50 percent with approval. Each group is skipped when its
			// count is 0. The overall total Fv.062_80G.0 is always written, so Schedule80G appears
			// even with no donations.
			mWriter.WriteStartElement("ITRForm:Schedule80G");
			//
			Sch_80G_100_Each();
			Sch_80G_Wo_Each();
			Sch_80G_W_Each();
			//
			mWriter.WriteElementString("ITRForm:TotalDonationsUs80G", GetSomeDicValue(mDicReplacements, "Fv.062_80G.0"));
			mWriter.WriteEndElement();
		}

		private void Sch_80G_100_Each()
		{
			// G80_F must be numeric text. For a count of 2, it writes DoneeDetail rows from the
			// Qful keys with index 0 and 1, then TotDon100Percent from 062_G3Tot.0, all inside
			// Don100Percent.
			int iSchSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "G80_F"));
			if (iSchSz > 0)
			{
				mWriter.WriteStartElement("ITRForm:Don100Percent");
				for (int iPos = 0; iPos < iSchSz; iPos++)
				{
					mWriter.WriteStartElement("ITRForm:DoneeDetail");
					mWriter.WriteElementString("ITRForm:DoneeName", GetSafeDicValue(mDicReplacements, "Qful.Nm." + iPos));
					mWriter.WriteStartElement("ITRForm:AddressDetail");
					mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "Qful.Addrs." + iPos));
					mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "Qful.City." + iPos));
					mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "Qful.State." + iPos)));
					mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "Qful.Pin." + iPos));
					mWriter.WriteEndElement();
					mWriter.WriteElementString("ITRForm:DonationAmt", GetSomeDicValue(mDicReplacements, "Qful.Amt." + iPos + ".0"));
					mWriter.WriteEndElement();
				}
				mWriter.WriteElementString("ITRForm:TotDon100Percent", GetSomeDicValue(mDicReplacements, "062_G3Tot.0"));
				mWriter.WriteEndElement();
			}
		}

		private void Sch_80G_Wo_Each()
		{
			// Same shape as the 100 percent group, under the Qwo prefix, with count G80_Wo and
			// total 062_G2Tot.0.
			int iSchSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "G80_Wo"));
			if (iSchSz > 0)
			{
				mWriter.WriteStartElement("ITRForm:Don50PercentNoApprReqd");
				for (int iPos = 0; iPos < iSchSz; iPos++)
				{
					mWriter.WriteStartElement("ITRForm:DoneeDetail");
					mWriter.WriteElementString("ITRForm:DoneeName", GetSafeDicValue(mDicReplacements, "Qwo.Nm." + iPos));
					mWriter.WriteStartElement("ITRForm:AddressDetail");
					mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "Qwo.Addrs." + iPos));
					mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "Qwo.City." + iPos));
					mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "Qwo.State." + iPos)));
					mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "Qwo.Pin." + iPos));
					mWriter.WriteEndElement();
					mWriter.WriteElementString("ITRForm:DonationAmt", GetSomeDicValue(mDicReplacements, "Qwo.Amt." + iPos + ".0"));
					mWriter.WriteEndElement();
				}
				mWriter.WriteElementString("ITRForm:TotDon50PercentNoApprReqd", GetSomeDicValue(mDicReplacements, "062_G2Tot.0"));
				mWriter.WriteEndElement();
			}
		}

		private void Sch_80G_W_Each()
		{
			// Rows here are DoneeWithPan and also carry the donee PAN, which is always written,
			// from Qwth.Pan.<index>. The count is G80_W and the total is 062_G1Tot.0.
			int iSchSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "G80_W"));
			if (iSchSz > 0)
			{
				mWriter.WriteStartElement("ITRForm:Don50PercentApprReqd");
				for (int iPos = 0; iPos < iSchSz; iPos++)
				{
					mWriter.WriteStartElement("ITRForm:DoneeWithPan");
					mWriter.WriteElementString("ITRForm:DoneeWithPanName", GetSafeDicValue(mDicReplacements, "Qwth.Nm." + iPos));
					mWriter.WriteElementString("ITRForm:DoneePAN", GetSafeDicValue(mDicReplacements, "Qwth.Pan." + iPos));
					mWriter.WriteStartElement("ITRForm:AddressDetail");
					mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, "Qwth.Addrs." + iPos));
					mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, "Qwth.City." + iPos));
					mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(GetSafeDicValue(mDicReplacements, "Qwth.State." + iPos)));
					mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, "Qwth.Pin." + iPos));
					mWriter.WriteEndElement();
					mWriter.WriteElementString("ITRForm:DonationAmt", GetSomeDicValue(mDicReplacements, "Qwth.Amt." + iPos + ".0"));
					mWriter.WriteEndElement();
				}
				mWriter.WriteElementString("ITRForm:TotDon50PercentApprReqd", GetSomeDicValue(mDicReplacements, "062_G1Tot.0"));
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule 80IA, 80IB, 80IC"
		protected void Sch_80I()
		{
			// One sheet comment covers all three schedules; 80-IA, 80-IB and 80-IC then each
			// decide separately whether to appear.
			mWriter.WriteComment("========== S h e e t :'Schedule 80IA,IB,IC' ==========");
			Sch_80IA();
			Sch_80IB();
			Sch_80IC();
		}

		private void Sch_80IA()
		{
			string sVal = GetSomeDicValue(mDicReplacements, "Fv.062_80IA");
			// The schedule is written only when the test value is non-null, not "0" and not empty.
			if (sVal != null && sVal != "0" && sVal != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:Schedule80_IA");
				// The first sub-line and the total both come from Fv.062_80IA.0, and the four
				// lines between them are the literal "0", so the total always equals the first
				// line.
				mWriter.WriteElementString("ITRForm:DeductProfUs80_IA_4_i", GetSomeDicValue(mDicReplacements, "Fv.062_80IA.0"));
				mWriter.WriteElementString("ITRForm:DeductProfUs80_IA_4_ii", "0");
				mWriter.WriteElementString("ITRForm:DeductProfUs80_IA_4_iii", "0");
				mWriter.WriteElementString("ITRForm:DeductProfUs80_IA_4_iv", "0");
				mWriter.WriteElementString("ITRForm:DeductProfUs80_IA_4_v", "0");
				mWriter.WriteElementString("ITRForm:TotSchedule80_IA", GetSomeDicValue(mDicReplacements, "Fv.062_80IA.0"));
				mWriter.WriteEndElement();
			}
		}

		private void Sch_80IB()
		{
			string sVal = GetSomeDicValue(mDicReplacements, "Fv.062_80IB");
			if (sVal != null && sVal != "0" && sVal != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:Schedule80_IB");
				// All of the stored 80-IB amount goes to the 80-IB(3) line and the total; the
				// twelve other lines are the literal "0".
				mWriter.WriteElementString("ITRForm:DeductSSIUs80_IB_3", GetSomeDicValue(mDicReplacements, "Fv.062_80IB.0"));
				mWriter.WriteElementString("ITRForm:DeductJKLocUs80_IB_4", "0");
				mWriter.WriteElementString("ITRForm:DeductBackStatesUs80_IB_4", "0");
				mWriter.WriteElementString("ITRForm:DeductBackDisttUs80_IB_5", "0");
				mWriter.WriteElementString("ITRForm:DeductMultiplexUs80_IB_7A", "0");
				mWriter.WriteElementString("ITRForm:DeductConvCentUs80_IB_7B", "0");
				mWriter.WriteElementString("ITRForm:DeductScientificResUs80_IB_8A", "0");
				mWriter.WriteElementString("ITRForm:DeductMinOilUs80_IB_9", "0");
				mWriter.WriteElementString("ITRForm:DeductHousUs80_IB_10", "0");
				mWriter.WriteElementString("ITRForm:DeductColdChainUs80_IB_11", "0");
				mWriter.WriteElementString("ITRForm:DeductFruitVegUs80_IB_11A", "0");
				mWriter.WriteElementString("ITRForm:DeductFoodGrainUs80_IB_11A", "0");
				mWriter.WriteElementString("ITRForm:DeductRurHospUs80_IB_11B", "0");
				mWriter.WriteElementString("ITRForm:TotSchedule80_IB", GetSomeDicValue(mDicReplacements, "Fv.062_80IB.0"));
				mWriter.WriteEndElement();
			}
		}

		private void Sch_80IC()
		{
			string sVal = GetSomeDicValue(mDicReplacements, "Fv.062_80IC");
			if (sVal != null && sVal != "0" && sVal != String.Empty)
			{
				mWriter.WriteStartElement("ITRForm:Schedule80_IC");
				// The stored amount goes to DeductInSikkim and to the total. The other lines,
				// including the whole DeductInNorthEast group and its own total, are the literal
				// "0".
				mWriter.WriteElementString("ITRForm:DeductInSikkim", GetSomeDicValue(mDicReplacements, "Fv.062_80IC.0"));
				mWriter.WriteElementString("ITRForm:DeductInHimachalP", "0");
				mWriter.WriteElementString("ITRForm:DeductInUttaranchal", "0");
				mWriter.WriteStartElement("ITRForm:DeductInNorthEast");
				mWriter.WriteElementString("ITRForm:Assam", "0");
				mWriter.WriteElementString("ITRForm:ArunachalPradesh", "0");
				mWriter.WriteElementString("ITRForm:Manipur", "0");
				mWriter.WriteElementString("ITRForm:Mizoram", "0");
				mWriter.WriteElementString("ITRForm:Meghalaya", "0");
				mWriter.WriteElementString("ITRForm:Nagaland", "0");
				mWriter.WriteElementString("ITRForm:Tripura", "0");
				mWriter.WriteElementString("ITRForm:TotDeductInNorthEast", "0");
				mWriter.WriteEndElement();
				mWriter.WriteElementString("ITRForm:TotSchedule80_IC", GetSomeDicValue(mDicReplacements, "Fv.062_80IC.0"));
				mWriter.WriteEndElement();
			}
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule EI"
		protected void Sch_EI()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule EI' ==========");
			mWriter.WriteStartElement("ITRForm:ScheduleEI");
			mWriter.WriteElementString("ITRForm:InterestInc", GetSomeDicValue(mDicReplacements, "Fv.XI_TotInt.0"));
			mWriter.WriteElementString("ITRForm:DividendInc", GetSomeDicValue(mDicReplacements, "Fv.XI_TotDiv.0"));
			// This line is always clamped, because true is passed directly: a negative stored
			// value becomes "0" whatever CG_Qtr_Nve holds. The other lines, including
			// TotalExemptInc, are written as stored.
			mWriter.WriteElementString("ITRForm:LTCGWhereSTTPaid", GiveZeroIfMinus("Fv.FnlOrg_XLT.0", true));
			mWriter.WriteElementString("ITRForm:NetAgriIncOrOthrIncRule7", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_AgrI.0"));
			mWriter.WriteElementString("ITRForm:ShareOfProfitFirmAOP", GetSomeDicValue(mDicReplacements, "Fv.Bp_Spf_10_2A.0"));
			mWriter.WriteElementString("ITRForm:Others", GetSomeDicValue(mDicReplacements, "Fv.XI_TotOthrs.0"));
			mWriter.WriteElementString("ITRForm:TotalExemptInc", GetSomeDicValue(mDicReplacements, "Fv.XI_TotXiAgri.0"));
			mWriter.WriteEndElement();
		}
		#endregion


		#region "XmlRetBase - Sheets - Schedule QD"
		protected void Sch_QD()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule QD' ==========");
			//
			string sVarTyn = GetSafeDicValue(mDicReplacements, "Qd_Trdg_YN");
			// Three flags decide the layout, and "No_XML" in a flag suppresses its part. PARTA_QD
			// appears when any of the three differs from "No_XML".
			string sVarRyn = GetSafeDicValue(mDicReplacements, "Qd_MfrgRm_YN");
			string sVarFyn = GetSafeDicValue(mDicReplacements, "Qd_MfrgFg_YN");
			if (sVarTyn != "No_XML" || sVarRyn != "No_XML" || sVarFyn != "No_XML")
			{
				mWriter.WriteStartElement("ITRForm:PARTA_QD");
				if (sVarTyn != "No_XML")
				{
					// TradingConcern holds the trading rows, built by Sch_QD_Each from the QdT
					// prefix and the QdT_Sz count.
					mWriter.WriteStartElement("ITRForm:TradingConcern");
					Sch_QD_Each("QdT", "QdT_Sz");
					mWriter.WriteEndElement();
				}
				if (sVarRyn != "No_XML" || sVarFyn != "No_XML")
				{
					// ManfactrConcern appears when the raw material flag or the finished product
					// flag is not "No_XML", and it holds whichever of those two parts are enabled.
					mWriter.WriteStartElement("ITRForm:ManfactrConcern");
					//	
					if (sVarRyn != "No_XML")
					{
						mWriter.WriteStartElement("ITRForm:RawMaterial");
						// Raw material rows are written inline instead of through Sch_QD_Each
						// because they carry two extra elements, yldFinisProd and PercentYld,
						// between ClgStock and AnyShortExces. QdR_Sz must be numeric text.
						int iRmSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "QdR_Sz"));
						string sFx = "QdR";
						for (int iPos = 0; iPos < iRmSz; iPos++)
						{
							mWriter.WriteStartElement("ITRForm:QuantitDet");
							mWriter.WriteElementString("ITRForm:ItemName", GetSafeDicValue(mDicReplacements, sFx + ".Itm_Name." + iPos));
							mWriter.WriteElementString("ITRForm:UnitOfMeasure", GetSafeDicValue(mDicReplacements, sFx + ".Itm_Unit." + iPos));
							mWriter.WriteElementString("ITRForm:OpeningStock", GetSomeDicValue(mDicReplacements, sFx + ".Opng_Stk." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:PurchaseQty", GetSomeDicValue(mDicReplacements, sFx + ".Prchs_Prv." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:PrevYrConsum", GetSomeDicValue(mDicReplacements, sFx + ".Prvs_Cnsmptn." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:SaleQty", GetSomeDicValue(mDicReplacements, sFx + ".Sales." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:ClgStock", GetSomeDicValue(mDicReplacements, sFx + ".Clsg_Stk." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:yldFinisProd", GetSomeDicValue(mDicReplacements, sFx + ".Yld_Fp." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:PercentYld", GetSomeDicValue(mDicReplacements, sFx + ".Yld_Pc." + iPos + ".0"));
							mWriter.WriteElementString("ITRForm:AnyShortExces", GetSomeDicValue(mDicReplacements, sFx + ".Shortg_Xcs." + iPos + ".0"));
							mWriter.WriteEndElement();
						}
						mWriter.WriteEndElement();
					}
					//
					if (sVarFyn != "No_XML")
					{
						mWriter.WriteStartElement("ITRForm:FinishrByProd");
						// Finished and by-products reuse Sch_QD_Each with the QdF prefix and the
						// QdF_Sz count.
						Sch_QD_Each("QdF", "QdF_Sz"); 
						mWriter.WriteEndElement();
					}
					mWriter.WriteEndElement();
				}

				mWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Reads the row count from the key named by pSzVar and writes one QuantitDet per row, with
		/// eight elements from keys &lt;pPfx&gt;.&lt;field&gt;.&lt;index&gt;, where quantities add
		/// .0. For example, pPfx "QdT" and row 1 read QdT.Itm_Name.1 and QdT.Opng_Stk.1.0. It
		/// writes no wrapper, so the caller opens TradingConcern or FinishrByProd.
		/// </summary>
		private void Sch_QD_Each(string pPfx, string pSzVar)
		{
			int iTrdgSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, pSzVar));
			for (int iPos = 0; iPos < iTrdgSz; iPos++)
			{
				mWriter.WriteStartElement("ITRForm:QuantitDet");
				mWriter.WriteElementString("ITRForm:ItemName", GetSafeDicValue(mDicReplacements, pPfx + ".Itm_Name." + iPos));
				mWriter.WriteElementString("ITRForm:UnitOfMeasure", GetSafeDicValue(mDicReplacements, pPfx + ".Itm_Unit." + iPos));
				mWriter.WriteElementString("ITRForm:OpeningStock", GetSomeDicValue(mDicReplacements, pPfx + ".Opng_Stk." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:PurchaseQty", GetSomeDicValue(mDicReplacements, pPfx + ".Prchs_Prv." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:PrevYrConsum", GetSomeDicValue(mDicReplacements, pPfx + ".Prvs_Cnsmptn." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:SaleQty", GetSomeDicValue(mDicReplacements, pPfx + ".Sales." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:ClgStock", GetSomeDicValue(mDicReplacements, pPfx + ".Clsg_Stk." + iPos + ".0"));
				mWriter.WriteElementString("ITRForm:AnyShortExces", GetSomeDicValue(mDicReplacements, pPfx + ".Shortg_Xcs." + iPos + ".0"));
				mWriter.WriteEndElement();
			}
		}
		#endregion

		#endregion
	}
}
