/*
 * Writes a return in the Form '3' layout as one XML document. It streams elements through the
 * XmlWriter held by XmlRetBase and reads every value by key from mDicReplacements. GenerateReport
 * is the entry point: CreateRootNode opens the document, the root and the form element and adds
 * creation info; CreateContents calls each section writer in a fixed order; CloseRootNode ends the
 * file. Each section writer opens its elements, writes leaf values by key and closes what it
 * opened, so the nesting stays balanced from call to call. Section writers not defined in this
 * class, such as Sch_Sal, Verify and Tds1, are inherited from XmlRetBase and share the same writer
 * and lookup.
 */
using System;
using System.Xml;

using abstraction.reporting;
using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>Generator for Form '3' XML file</summary>
	class XmlRet3 :XmlRetBase, iXmlReport
	{
		/// <summary>
		/// Keeps the options passed to the constructor; the same object is also handed to
		/// XmlRetBase.
		/// </summary>
		RoRetForms mOptions = null;

		/// <summary>
		/// pOptions, pWriter and pLogic go straight to XmlRetBase. The writer must not have written
		/// anything yet, since CreateRootNode begins with WriteStartDocument, which an XmlWriter
		/// only accepts as its first call.
		/// </summary>
		public XmlRet3(RoRetForms pOptions, XmlWriter pWriter, iTaxRLogic pLogic) : base (pOptions, pWriter, pLogic)
		{
			mOptions = pOptions;
		}

		/// <summary>
		/// The three steps must run in this order on one writer. The root and form elements opened
		/// first stay open while the contents are written, and the closing step ends them.
		/// </summary>
		public override void GenerateReport (iPage pReportPage)
		{
			//publish the root node & Creation info
			CreateRootNode();

			//Publish Document Content.
			CreateContents();

			//End the xml file
			CloseRootNode();
		}

		/// <summary>
		/// Writes the XML declaration with standalone set to yes, then the ITRETURN:ITR root
		/// carrying the namespace declarations, then opens ITR3FORM:ITR3 and writes CreationInfo as
		/// its first child. Both elements are left open when this method returns.
		/// </summary>
		private void CreateRootNode()
		{
			mWriter.WriteStartDocument (true);
			mWriter.WriteStartElement ("ITRETURN:ITR");
			// Element names carry their prefix inside the string, for example "ITRForm:PAN", so
			// these xmlns attributes on the root are what declare the ITR1FORM through ITRForm and
			// xsi prefixes for a reader of the file. Removing one leaves that prefix undeclared in
			// the output.
			mWriter.WriteAttributeString ("xmlns", "ITR1FORM", null, "http://incometaxindiaefiling.gov.in/ITR1");
			mWriter.WriteAttributeString ("xmlns", "ITR2FORM", null, "http://incometaxindiaefiling.gov.in/ITR2");
			mWriter.WriteAttributeString ("xmlns", "ITR3FORM", null, "http://incometaxindiaefiling.gov.in/ITR3");
			mWriter.WriteAttributeString ("xmlns", "ITR4FORM", null, "http://incometaxindiaefiling.gov.in/ITR4");
			mWriter.WriteAttributeString ("xmlns", "ITRETURN", null, "http://incometaxindiaefiling.gov.in/main" );
			mWriter.WriteAttributeString ("xmlns", "ITRForm", null, "http://incometaxindiaefiling.gov.in/master");
			mWriter.WriteAttributeString ("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
			// Relies on the xsi prefix declared on the line above, so it is written after that
			// declaration.
			mWriter.WriteAttributeString ("xsi", "schemaLocation", null, "http://incometaxindiaefiling.gov.in/main ITRMain08.xsd");

			// Opened here and left open to the end of the document, so it is the parent of
			// CreationInfo and of every section written by CreateContents.
			mWriter.WriteStartElement ("ITR3FORM:ITR3");
			Create_Info();
		}

		/// <summary>
		/// Writes a closed CreationInfo block of fixed text values plus the current local time from
		/// DateTime.Now, formatted by UtilsDate.DateToXml. Two runs on the same data therefore
		/// produce files that differ in XMLCreationDate.
		/// </summary>
		private void Create_Info()
		{
			mWriter.WriteStartElement ("ITRForm:CreationInfo");
			mWriter.WriteElementString ("ITRForm:SWVersionNo", "R2");
			mWriter.WriteElementString ("ITRForm:SWCreatedBy", "DIT");
			mWriter.WriteElementString ("ITRForm:XMLCreatedBy", "DITEXCEL");
			mWriter.WriteElementString ("ITRForm:XMLCreationDate", UtilsDate.DateToXml(DateTime.Now));
			mWriter.WriteElementString ("ITRForm:IntermediaryCity", "Delhi");
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// The writer only moves forward, so the call order here is the element order in the file,
		/// and moving a call moves its section. Form_Name comes first, then PartA_GEN1 wraps
		/// personal info and filing status, and the remaining schedules follow as siblings under
		/// ITR3FORM:ITR3.
		/// </summary>
		private void CreateContents()
		{
			Form_Name();

			//S H E E T :White('Part A')
			mWriter.WriteComment ("========== S h e e t :'PART A' ==========");
			// PartA_GEN1 is closed right after FilingStatus and before PartB_TI starts, which
			// makes Part A and Part B-TI siblings.
			mWriter.WriteStartElement ("ITRForm:PartA_GEN1");
			PersnlInfo();
			FilingStatus();
			mWriter.WriteEndElement ();
			
			//Partial (Schedule-II)
			PartB_TI();

			// Part-B TTI
			PartB_TTI();
			
			// Part-B TTI-Verify
			Verify(eModules.Tax_Sa);


			// Tax Return Preparer:: 2008-04-24
			TaxRetPrprr();

			// Salary Sheet
			Sch_Sal();

			// House Properety
			Sch_HP();

			// Sch.IF
			Sch_IF();

			// Sch.BP (& SPF)
			Sch_BP_Spf();

			// Capital Gains (resued 'Stat'(Gen.Info))
			Sch_CG();


			// Other Sources of Income
			Sch_Os(eModules.Tax_Sa);

			// CYLA
			Sch_CYLA();

			// BFLA
			Sch_BFLA();

			// Sch.CFL
			Sch_CFL();

			// Ded_6a
			Ded_6a();


			// Sch_SPI is written after Schedule VIA and before Sch_SI; like every call here, its
			// place in this list fixes its place in the file.
			Sch_SPI();

			// Short-Income Tax Comp
			Sch_SI();

			// Excepted-Income-Tax Comp
			Sch_EI();


			// Air + Gift Sheet (PrseTax Sheet)
			Sch_Air(eModules.Tax_Sa);


			// DetWrk
			Tax_ItSa(eModules.Tax_Sa);


			// TDS-I
			Tds1(eModules.Tax_Sa);

			// TDS-II
			Tds2(eModules.Tax_Sa);
		}

		/// <summary>
		/// Writes the form identification block: fixed form name, description and version strings,
		/// and the assessment year taken from ConstXml.AssYr. The year therefore changes with that
		/// constant, not in this method.
		/// </summary>
		private void Form_Name()
		{
			mWriter.WriteStartElement ("ITRForm:Form_ITR3");
			mWriter.WriteElementString ("ITRForm:FormName", "ITR-3");
			mWriter.WriteElementString ("ITRForm:Description", "For Indls and HUFs partners in firms and not having any proprietorship");
			mWriter.WriteElementString ("ITRForm:AssessmentYear", ConstXml.AssYr);
			mWriter.WriteElementString ("ITRForm:SchemaVer", "Ver1.0");
			mWriter.WriteElementString ("ITRForm:FormVer", "Ver1.0");
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// ASSEE_Name and CreateMaster both write into the PersonalInfo element opened here, which
		/// is closed once they return.
		/// </summary>
		private void PersnlInfo()
		{
			mWriter.WriteStartElement ("ITRForm:PersonalInfo");
			ASSEE_Name (eModules.Tax_Sa);
			CreateMaster();
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// Writes PAN, an Address block built by ASSEE_Addrs and PhoneEml, date of birth, employer
		/// category, gender and status, in that order. All of them go inside the PersonalInfo
		/// element opened by the caller.
		/// </summary>
		private void CreateMaster()
		{
			mWriter.WriteElementString ("ITRForm:PAN", GetSafeDicValue(mDicReplacements,"Mst_Cly_Off.Pan_No"));

			mWriter.WriteStartElement ("ITRForm:Address");
			ASSEE_Addrs();
			PhoneEml();
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ("ITRForm:DOB",Give_DOB_Incorptn ());

			mWriter.WriteElementString ("ITRForm:EmployerCategory", GetSafeDicValue(mDicReplacements,"Emp_Categ"));
			string sexFlg = GetSafeDicValue(mDicReplacements, "Mst_Cly_Prsnl.Sex");

			// Any value other than "1" or "2", including an empty one, becomes "0", so the line
			// below always indexes Sex.sXml at 0, 1 or 2. For example, "M" gives index 0.
			sexFlg = (sexFlg == "1" || sexFlg=="2") ? sexFlg : "0";
			// Convert.ToInt16 turns the normalised text into 0, 1 or 2, and the SByte cast keeps
			// it as the index into Sex.sXml.
			mWriter.WriteElementString ("ITRForm:Gender", Sex.sXml[(SByte)(Convert.ToInt16(sexFlg))]);
			mWriter.WriteElementString ("ITRForm:Status", GetSafeDicValue(mDicReplacements, "ASSE_STATUS"));
		}
		
		/// <summary>
		/// Writes FilingStatus inside PartA_GEN1 after PersonalInfo. Three parts are conditional:
		/// the officer designation appears only when it has content, the receipt number and
		/// original date only for a return type of "R", and the representative block only when the
		/// flag is "Y".
		/// </summary>
		private void FilingStatus()
		{
			mWriter.WriteStartElement ("ITRForm:FilingStatus");
			string val = "";

			val = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Desgntn_AO");
			// Left out entirely when UtilsString.HasContent reports no content, rather than
			// written as an empty element.
			if (UtilsString.HasContent(val))
			{
				mWriter.WriteElementString ("ITRForm:DesigOfficerWardorCircle", val);
			}

			val = GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Sectn");
			// Written whether or not the key has a value, unlike the designation above.
			mWriter.WriteElementString ("ITRForm:ReturnFileSec", val);

			val = GetSafeDicValue(mDicReplacements, "RET_ORGNL_RVSD_Xml");
			mWriter.WriteElementString ("ITRForm:ReturnType", val);
			// Only the exact text "R" adds the receipt number and original filing date. Any other
			// return type, including an empty one, writes just ReturnType.
			if (val=="R")
			{
				mWriter.WriteElementString ("ITRForm:ReceiptNo", GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_No"));
				string retDut = GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_Dt");				
				// The stored date text goes through UtilsDate.StringToDate and back out through
				// DateToXml with true as the second argument, the same conversion Sch_CFL_Each
				// applies to earlier filing dates.
				mWriter.WriteElementString ("ITRForm:OrigRetFiledDate", UtilsDate.DateToXml (UtilsDate.StringToDate(retDut),true));
			}

			val = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Res_Status");
			// Res_Status is parsed as an integer and used directly as the index into
			// ResdntlStatus.sXml, so it must hold a number within that table's range.
			mWriter.WriteElementString ("ITRForm:ResidentialStatus", ResdntlStatus.sXml[(SByte)(Convert.ToInt16(val))]);
			
			// Return form.
			val = GetSafeDicValue(mDicReplacements, "RetByRepAssee");
			// The flag is written as read. Only the exact value "Y" adds the AssesseeRep block, so
			// "y" or an empty value writes the flag alone.
			mWriter.WriteElementString ("ITRForm:AsseseeRepFlg", val);
			if (val=="Y")
			{
				mWriter.WriteStartElement ("ITRForm:AssesseeRep");
				// The representative's name, address and PAN come from row 0 of three string
				// columns under Mst_Cly_Gi; the keys differ only in the Str number.
				mWriter.WriteElementString ("ITRForm:RepName", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str1.RRA.0"));
				mWriter.WriteElementString ("ITRForm:RepAddress", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str2.RRA.0"));
				mWriter.WriteElementString ("ITRForm:RepPAN", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str4.RRA.0"));
				mWriter.WriteEndElement ();
			}

			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// Writes Part B-TI as a flat run of figures: salaries and house property, a
		/// business-profit group, a capital gains group split into short and long term, income from
		/// other sources, then the set-off, deduction and aggregate totals. Amount keys end in ".0"
		/// and are read through GetSomeDicValue. Nothing is computed here, so each figure must
		/// already agree with the others in the lookup.
		/// </summary>
		private void PartB_TI()
		{
			mWriter.WriteComment ("========== S h e e t :'PART B - TI' ==========");
			mWriter.WriteStartElement ("ITRForm:PartB-TI");
			mWriter.WriteElementString ("ITRForm:Salaries", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Sal.0"));
			mWriter.WriteElementString ("ITRForm:IncomeFromHP", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp_I.0"));

			mWriter.WriteStartElement ("ITRForm:ProfBusGain");
			
			// Both business sub-lines are fixed at "0". Only TotProfBusGain carries a figure,
			// taken from Fv.FnlOrg_BpSPF.0 through GiveZeroIfMinus with true as its flag.
			mWriter.WriteElementString ("ITRForm:ProfGainNoSpecBus", "0");
			mWriter.WriteElementString ("ITRForm:ProfGainSpecBus", "0");
			mWriter.WriteElementString ("ITRForm:TotProfBusGain", GiveZeroIfMinus("Fv.FnlOrg_BpSPF.0",true));
			
			mWriter.WriteEndElement ();

			mWriter.WriteStartElement ("ITRForm:CapGain");

			mWriter.WriteStartElement ("ITRForm:ShortTerm");
			// ShortTermUs111A and ShortTermOther read the same keys that Sch_ST writes as
			// STCGSec111A and STCGNotSec111A, so the two places show equal figures while they
			// share these keys.
			mWriter.WriteElementString ("ITRForm:ShortTermUs111A", GetSomeDicValue(mDicReplacements, "Fv.ST_10pcTot.0"));
			mWriter.WriteElementString ("ITRForm:ShortTermOther", GetSomeDicValue(mDicReplacements, "St_Wo111A.0"));
			mWriter.WriteElementString ("ITRForm:TotalShortTerm", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_St_I.0"));
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ("ITRForm:LongTerm", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Lt_I.0"));
			// TotalCapGains and TotScheduleCGFor23 in Sch_CG both read Fv.s71_Org_AllCG.0.
			mWriter.WriteElementString ("ITRForm:TotalCapGains", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_AllCG.0"));

			mWriter.WriteEndElement ();

			mWriter.WriteStartElement ("ITRForm:IncFromOS");
			mWriter.WriteElementString ("ITRForm:OtherSrcThanOwnRaceHorse", GetSomeDicValue(mDicReplacements, "Print_OSOthr.0"));
			mWriter.WriteElementString ("ITRForm:FromOwnRaceHorse", GetSomeDicValue(mDicReplacements, "Os_HrIncmBal.0"));
			mWriter.WriteElementString ("ITRForm:TotIncFromOS", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os_I.0"));
			mWriter.WriteEndElement ();

			// The remaining lines run in set-off order: gross income, current-year loss, balance
			// after it, brought-forward set-off, gross total, deductions, total income,
			// agricultural income for rate, aggregate income and current-year losses carried
			// forward.
			mWriter.WriteElementString ("ITRForm:TotalTI", GetSomeDicValue(mDicReplacements, "Print_GTincome.0"));
			mWriter.WriteElementString ("ITRForm:CurrentYearLoss", GetSomeDicValue(mDicReplacements, "Print_CL_HpBpOs.0"));
			mWriter.WriteElementString ("ITRForm:BalanceAfterSetoffLosses", GetSomeDicValue(mDicReplacements, "BalAftrCurLoss.0"));
			mWriter.WriteElementString ("ITRForm:BroughtFwdLossesSetoff", GetSomeDicValue(mDicReplacements, "TLBfd_OthrDpr_Setof.0"));
			mWriter.WriteElementString ("ITRForm:GrossTotalIncome", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_GTI.0"));
			mWriter.WriteElementString ("ITRForm:DeductionsUnderScheduleVIA", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_D6A.0"));
			mWriter.WriteElementString ("ITRForm:TotalIncome", GetSomeDicValue(mDicReplacements, "Fv.SI_TotIncmAf6A.0"));
			mWriter.WriteElementString ("ITRForm:NetAgricultureIncomeOrOtherIncomeForRate", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_AgrI.0"));
			mWriter.WriteElementString ("ITRForm:AggregateIncome", GetSomeDicValue(mDicReplacements, "Fv.SI_TIwthAgri_Rate.0"));
			mWriter.WriteElementString ("ITRForm:LossesOfCurrentYearCarriedFwd", GetSomeDicValue(mDicReplacements, "Print_BalCYL.0"));
			
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// Part B-TTI
		/// </summary>
		/// <remarks>
		/// 2009-03-31 Final Tax reduction considere in this API call
		/// </remarks>
		private void PartB_TTI()
		{
			mWriter.WriteComment ("========== S h e e t :'PART B - TTI' ==========");
			// PartB_TTI wraps two blocks, ComputationOfTaxLiability and TaxPaid, followed by
			// whatever Refund writes. The last call of this method ends PartB_TTI itself, so
			// Refund's output lands inside it.
			mWriter.WriteStartElement ("ITRForm:PartB_TTI");
			mWriter.WriteStartElement ("ITRForm:ComputationOfTaxLiability");

			// TaxPayableOnTI groups the tax at normal and special rates, their sum, the
			// agricultural rebate and the tax payable after it. It is closed before the rebate and
			// surcharge lines, which sit directly under ComputationOfTaxLiability.
			mWriter.WriteStartElement ("ITRForm:TaxPayableOnTI");
			mWriter.WriteElementString ("ITRForm:TaxAtNormalRatesOnAggrInc", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxNrml.0"));
			mWriter.WriteElementString ("ITRForm:TaxAtSpecialRates", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxSpcl.0"));
			mWriter.WriteElementString ("ITRForm:TaxOnAggregateInc", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxB4Reb.0"));
			mWriter.WriteElementString ("ITRForm:RebateOnAgriInc", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_AgrI.0"));
			mWriter.WriteElementString ("ITRForm:TaxPayableOnTotInc", GetSomeDicValue(mDicReplacements, "Fv.SI_TxNrmlSpclAftrAgr.0"));
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ("ITRForm:RebateUs88E", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_88E.0"));
			mWriter.WriteElementString ("ITRForm:BalTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_TxNrmlSpclAftrReb.0"));
			mWriter.WriteElementString ("ITRForm:SurchargeOnTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_SurCharge.0"));
			mWriter.WriteElementString ("ITRForm:EducationCess", GetSomeDicValue(mDicReplacements, "Fv.SI_TotEduCs.0"));
			// GrossTaxLiability is followed by whatever Relief writes and then NetTaxLiability.
			// Calling Relief anywhere else would move its elements out of that position.
			mWriter.WriteElementString ("ITRForm:GrossTaxLiability", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxWthEduC.0"));
			// 2009-03-31 Final Tax
			Relief(eModules.Tax_Sa);
			mWriter.WriteElementString ("ITRForm:NetTaxLiability", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxAfRlf.0"));
			
			// The three interest lines and TotalIntrstPay are each read from their own key; the
			// total is not summed here.
			mWriter.WriteStartElement ("ITRForm:IntrstPay");
			mWriter.WriteElementString ("ITRForm:IntrstPayUs234A", GetSomeDicValue(mDicReplacements, "Fv.SI_234A.0"));
			mWriter.WriteElementString ("ITRForm:IntrstPayUs234B", GetSomeDicValue(mDicReplacements, "Fv.SI_234B.0"));
			mWriter.WriteElementString ("ITRForm:IntrstPayUs234C", GetSomeDicValue(mDicReplacements, "Fv.SI_234C.0"));
			mWriter.WriteElementString ("ITRForm:TotalIntrstPay", GetSomeDicValue(mDicReplacements, "Fv.SI_234Tot.0"));
			mWriter.WriteEndElement ();
			
			// Still inside ComputationOfTaxLiability, which the next call closes before TaxPaid
			// opens.
			mWriter.WriteElementString ("ITRForm:AggregateTaxInterestLiability", GetSomeDicValue(mDicReplacements, "AggrgtTaxLiab.0"));
			mWriter.WriteEndElement ();

			// TaxPaid holds the TaxesPaid group and then its own BalTaxPayable. That element name
			// repeats one written earlier, but the parents and the keys differ: Fv.SI_FnlTaxPybl.0
			// here, Fv.SI_TxNrmlSpclAftrReb.0 under ComputationOfTaxLiability.
			mWriter.WriteStartElement ("ITRForm:TaxPaid");
			mWriter.WriteStartElement ("ITRForm:TaxesPaid");
			mWriter.WriteElementString ("ITRForm:AdvanceTax", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_AdvTx.0"));
			mWriter.WriteElementString ("ITRForm:TDS", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Tds.0"));
			mWriter.WriteElementString ("ITRForm:SelfAssessmentTax", GetSomeDicValue(mDicReplacements, "Fv.SaTax_Tot.0"));
			mWriter.WriteElementString ("ITRForm:TotalTaxesPaid", GetSomeDicValue(mDicReplacements, "TotTaxPd.0"));
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ("ITRForm:BalTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_FnlTaxPybl.0"));
			mWriter.WriteEndElement ();

			// Refund
			Refund(eModules.Tax_Sa);

			// Closes PartB_TTI after Refund, so Refund must leave its own elements balanced.
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// Schedule IF is written only when Partner_Sz parses to a positive count; with zero
		/// partners only the XML comment appears. Otherwise it holds one PartnerFirmDetails per
		/// partner, followed by the two totals.
		/// </summary>
		private void Sch_IF()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule IF' ==========");
			int cnt = Convert.ToInt16(GetSomeDicValue(mDicReplacements, "Partner_Sz"));
			if (cnt>0)
			{
				mWriter.WriteStartElement ("ITRForm:ScheduleIF");
				Sch_IF_Each();
				// The totals come from Spf.TotProfit.0 and Spf.TotCaptl.0 and are not added up
				// from the per-partner rows.
				mWriter.WriteElementString ("ITRForm:TotalProfitShareAmt", GetSomeDicValue(mDicReplacements, "Spf.TotProfit.0"));
				mWriter.WriteElementString ("ITRForm:TotalFirmCapBalOn31Mar", GetSomeDicValue(mDicReplacements, "Spf.TotCaptl.0"));
				mWriter.WriteEndElement ();
			}
		}

		private void Sch_IF_Each()
		{
			// Reads Partner_Sz again rather than taking the count from the caller. For "2", i runs
			// 0 and 1: text keys become Spf.PName.0 and Spf.PName.1, and amount keys become
			// Spf.ProfPc.0.0 and Spf.ProfPc.1.0.
			int cnt = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Partner_Sz"));
			for (int i=0; i<cnt; i++)
			{
				mWriter.WriteStartElement ("ITRForm:PartnerFirmDetails");
				mWriter.WriteElementString ("ITRForm:FirmName", GetSafeDicValue(mDicReplacements, "Spf.PName."+i));
				mWriter.WriteElementString ("ITRForm:FirmPAN", GetSafeDicValue(mDicReplacements, "Spf.PPAN."+i));
				mWriter.WriteElementString ("ITRForm:ProfitSharePercent", GetSomeDicValue(mDicReplacements, "Spf.ProfPc."+i+".0"));
				mWriter.WriteElementString ("ITRForm:ProfitShareAmt", GetSomeDicValue(mDicReplacements, "Spf.Profit."+i+".0"));
				mWriter.WriteElementString ("ITRForm:FirmCapBalOn31Mar", GetSomeDicValue(mDicReplacements, "Spf.CaptlBal."+i+".0"));
				mWriter.WriteEndElement ();
			}

		}

		/// <summary>
		/// Unlike Schedule IF, ScheduleBPA is always written; with no partners it contains only the
		/// Total block.
		/// </summary>
		private void Sch_BP_Spf()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule BpSpf' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleBPA");
			Sch_BP_Spf_Each();
			
			mWriter.WriteStartElement ("ITRForm:Total");
			// The aggregates are read from their own Spf.Tot keys, not summed from the
			// PartnerFirmIncomes rows.
			mWriter.WriteElementString ("ITRForm:AggreFirmSalBonComRen", GetSomeDicValue(mDicReplacements, "Spf.TotSalBon.0"));
			mWriter.WriteElementString ("ITRForm:AggreIntFirmCap", GetSomeDicValue(mDicReplacements, "Spf.TotIntR.0"));
			mWriter.WriteElementString ("ITRForm:AggreTotalIncome", GetSomeDicValue(mDicReplacements, "Spf.TotSalInt.0"));
			mWriter.WriteElementString ("ITRForm:AggreExpensesTotal", GetSomeDicValue(mDicReplacements, "Spf.TotExp.0"));
			mWriter.WriteElementString ("ITRForm:AggreNetIncome", GetSomeDicValue(mDicReplacements, "Spf.TotNet.0"));			
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
		}

		private void Sch_BP_Spf_Each()
		{
			// Uses the same Partner_Sz count and index pattern as Sch_IF_Each, so entry i here
			// pairs with entry i there through the shared Spf.PPAN.i key.
			int cnt = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Partner_Sz"));
			for (int i=0; i<cnt; i++)
			{
				mWriter.WriteStartElement ("ITRForm:PartnerFirmIncomes");
				mWriter.WriteElementString ("ITRForm:FirmPAN", GetSafeDicValue(mDicReplacements, "Spf.PPAN."+i));
				mWriter.WriteElementString ("ITRForm:FirmSalBonComRen", GetSomeDicValue(mDicReplacements, "Spf.SalBon."+i+".0"));
				mWriter.WriteElementString ("ITRForm:IntFirmCap", GetSomeDicValue(mDicReplacements, "Spf.IntRcvd."+i+".0"));
				mWriter.WriteElementString ("ITRForm:TotalIncome", GetSomeDicValue(mDicReplacements, "Spf.Tot_SI."+i+".0"));
				mWriter.WriteElementString ("ITRForm:Expenses", GetSomeDicValue(mDicReplacements, "Spf.Exp."+i+".0"));
				mWriter.WriteElementString ("ITRForm:NetIncome", GetSomeDicValue(mDicReplacements, "Spf.NetIncm."+i+".0"));
				mWriter.WriteEndElement ();
			}			
		}

		/// <summary>
		/// Writes ScheduleCGFor23 in this order: the short-term block from Sch_ST, the long-term
		/// block from Sch_LT, the total, then the quarterly accrual breakdown for long term and
		/// short term. Each quarterly figure goes through GiveZeroIfMinus with pbn as its flag.
		/// </summary>
		private void Sch_CG()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule CG' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleCGFor23");

			// After the negation below, pbn ends up true unless CG_Qtr_Nve is exactly "Y". "Y"
			// gives false, while "N", an empty value or anything else gives true.
			bool pbn = (GetSafeDicValue(mDicReplacements, "CG_Qtr_Nve")=="Y") ? true : false;
			pbn = (!pbn);

			// Short-Term-CG
			Sch_ST();

			// Long-Term-CG
			Sch_LT();

			// Consolidation
			mWriter.WriteElementString ("ITRForm:TotScheduleCGFor23", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_AllCG.0"));

			// AccruOrRecOfCG holds Long-Term then Short-Term, each with one DateRange of four
			// quarterly values. Long-Term keys start with Fv.CGLT_ and Short-Term keys with
			// Fv.CGST_, with the same four suffixes.
			mWriter.WriteStartElement ("ITRForm:AccruOrRecOfCG");
			mWriter.WriteStartElement ("ITRForm:Long-Term");
			mWriter.WriteStartElement ("ITRForm:DateRange");

			mWriter.WriteElementString ("ITRForm:Upto15Of9", GiveZeroIfMinus("Fv.CGLT_Q15S.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of9To15Of12", GiveZeroIfMinus("Fv.CGLT_Q15D.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of12To15Of3", GiveZeroIfMinus("Fv.CGLT_Q15M.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of3To31Of3", GiveZeroIfMinus("Fv.CGLT_Q31M.0",pbn));			

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:Short-Term");
			mWriter.WriteStartElement ("ITRForm:DateRange");			

			mWriter.WriteElementString ("ITRForm:Upto15Of9", GiveZeroIfMinus("Fv.CGST_Q15S.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of9To15Of12", GiveZeroIfMinus("Fv.CGST_Q15D.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of12To15Of3", GiveZeroIfMinus("Fv.CGST_Q15M.0",pbn));
			mWriter.WriteElementString ("ITRForm:Up16Of3To31Of3", GiveZeroIfMinus("Fv.CGST_Q31M.0",pbn));

			// These four calls close, in order, the short-term DateRange, Short-Term,
			// AccruOrRecOfCG and ScheduleCGFor23.
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// Writes the short-term block. It has an NRI line and an OtherAsset group, whose
		/// DeductSec48 sub-group lists three cost items and their total, followed by the balances
		/// after deduction and exemption. After OtherAsset come the deemed amount, the total and
		/// its split into the 111A part and the rest.
		/// </summary>
		private void Sch_ST()
		{
			mWriter.WriteStartElement ("ITRForm:ShortTermCapGainFor23");
			mWriter.WriteElementString ("ITRForm:NRIAssetSec48", GetSomeDicValue(mDicReplacements, "ST_NRI.0"));
			mWriter.WriteStartElement ("ITRForm:OtherAsset");
			mWriter.WriteElementString ("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.ST_TotSale.0"));
			mWriter.WriteStartElement ("ITRForm:DeductSec48");
			
			mWriter.WriteElementString ("ITRForm:AquisitCost", GetSomeDicValue(mDicReplacements, "Fv.ST_TotCost.0"));
			mWriter.WriteElementString ("ITRForm:ImproveCost", GetSomeDicValue(mDicReplacements, "Fv.ST_TotImprvmtCost.0"));
			mWriter.WriteElementString ("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.ST_TotExpnse.0"));
			mWriter.WriteElementString ("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "StTotDed48.0"));
			
			mWriter.WriteEndElement ();
			mWriter.WriteElementString ("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "StBalAftr_Ded.0"));
			mWriter.WriteElementString ("ITRForm:LossSec94of7Or94of8", GetSomeDicValue(mDicReplacements, "ST_LossIgnrd.0"));
			mWriter.WriteElementString ("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.ST_TotDedctn.0"));
			mWriter.WriteElementString ("ITRForm:BalCG", GetSomeDicValue(mDicReplacements, "StGnAftrXmptn.0"));
			// Closes OtherAsset; the remaining four lines sit directly under
			// ShortTermCapGainFor23.
			mWriter.WriteEndElement ();
			mWriter.WriteElementString ("ITRForm:AmtDeemedCGSec54", GetSomeDicValue(mDicReplacements, "Fv.ST_TotDmdIncm.0"));
			mWriter.WriteElementString ("ITRForm:TotalSTCG", GetSomeDicValue(mDicReplacements, "StBalAftr_DmdI.0"));
			mWriter.WriteElementString ("ITRForm:STCGSec111A", GetSomeDicValue(mDicReplacements, "Fv.ST_10pcTot.0"));
			mWriter.WriteElementString ("ITRForm:STCGNotSec111A", GetSomeDicValue(mDicReplacements, "St_Wo111A.0"));
			
			mWriter.WriteEndElement ();			
		}

		
		/// <summary>
		/// Writes the long-term block with two asset groups of the same shape.
		/// OtherAssetNoProviso112 reads the Fv.LT_Prprty keys under indexed-cost element names;
		/// OtherAssetProviso112 reads the Fv.LT_Shre keys under non-indexed names. The deemed
		/// amount and overall total follow both groups.
		/// </summary>
		private void Sch_LT()
		{
			mWriter.WriteStartElement ("ITRForm:LongTermCapGain23");
			mWriter.WriteElementString ("ITRForm:NRIAssetSec48", GetSomeDicValue(mDicReplacements, "LT_NRI.0"));
			mWriter.WriteStartElement ("ITRForm:OtherAssetNoProviso112");
			
			mWriter.WriteElementString ("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotSale.0"));
			mWriter.WriteStartElement ("ITRForm:DeductSec48");
			
			mWriter.WriteElementString ("ITRForm:AquisitCostIndexed", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotICost.0"));
			mWriter.WriteElementString ("ITRForm:ImproveCostIndexed", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotImprvmt.0"));
			mWriter.WriteElementString ("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotExpnse.0"));
			mWriter.WriteElementString ("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "LtPTotDed48.0"));

			// Closes DeductSec48 only; BalanceCG and the next two lines still belong to
			// OtherAssetNoProviso112.
			mWriter.WriteEndElement ();
			mWriter.WriteElementString ("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "LtPBalAftrDed.0"));
			mWriter.WriteElementString ("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.LT_PrprtyTotDed.0"));
			mWriter.WriteElementString ("ITRForm:BalLTCGNo112", GetSomeDicValue(mDicReplacements, "LtPNetBal.0"));
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:OtherAssetProviso112");

			mWriter.WriteElementString ("ITRForm:FullConsideration", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotSale.0"));
			mWriter.WriteStartElement ("ITRForm:DeductSec48");

			mWriter.WriteElementString ("ITRForm:AquisitCostNoIndex", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotICost.0"));
			mWriter.WriteElementString ("ITRForm:ImproveCostNoIndex", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotImprvmt.0"));
			mWriter.WriteElementString ("ITRForm:ExpOnTrans", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotExpns.0"));
			mWriter.WriteElementString ("ITRForm:TotalDedn", GetSomeDicValue(mDicReplacements, "LtSTotDed48.0"));
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ("ITRForm:BalanceCG", GetSomeDicValue(mDicReplacements, "LtSBalAftrDed.0"));
			mWriter.WriteElementString ("ITRForm:ExemptionOrDednUs54s", GetSomeDicValue(mDicReplacements, "Fv.LT_ShreTotDed.0"));
			mWriter.WriteElementString ("ITRForm:BalLTCG112", GetSomeDicValue(mDicReplacements, "LtSNetBal.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteElementString ("ITRForm:AmtDeemedCGSec54", GetSomeDicValue(mDicReplacements, "Fv.LT_TotDmdIncm.0"));
			mWriter.WriteElementString ("ITRForm:TotalLTCG", GetSomeDicValue(mDicReplacements, "LtBalAftr_DmdI.0"));

			mWriter.WriteEndElement ();			
		}


		/// <summary>
		/// Writes ScheduleCYLA with one IncCYLA block per head, then the current-year loss totals,
		/// the set-off totals and the losses left over. In each set-off key, the part after
		/// Fv.s71_CL_ matches the loss column and the last part matches the head block. For
		/// example, Fv.s71_CL_Hp_Bp is HPlossCurYrSetoff under BusProfInclSpecProf.
		/// </summary>
		private void Sch_CYLA()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule CYLA' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleCYLA");
			mWriter.WriteStartElement ("ITRForm:Salary");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			// Each head starts with its income before set-off (Fv.s71_CI_<head>_I) and ends with
			// its income after set-off (Fv.s71_CI_<head>). Sch_BFLA reads those after-set-off keys
			// as its starting figures.
			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Sal_I.0"));
			mWriter.WriteElementString ("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_Sal.0"));
			// 2009-03-8' Direct could not give Busines-Profile-Loss in Salary Head
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_Sal.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Sal.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			// The HP block has no house-property loss line, only the business and other-source
			// loss lines.
			mWriter.WriteStartElement ("ITRForm:HP");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp_I.0"));
			mWriter.WriteElementString ("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Bp_Hp.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_Hp.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:BusProfInclSpecProf");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Bp_I.0"));
			mWriter.WriteElementString ("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_Bp.0"));
			// A head's own loss column is written as a fixed "0" rather than read: the business
			// loss here, and the other-source loss under OthSrcInclRaceHorse.
			mWriter.WriteElementString ("ITRForm:BusLossSetoff", "0");
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_Bp.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Bp.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:STCG");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_St_I.0"));
			mWriter.WriteElementString ("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_St.0"));
			mWriter.WriteElementString ("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Bp_St.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_St.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_St.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:LTCG");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Lt_I.0"));
			mWriter.WriteElementString ("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_Lt.0"));
			mWriter.WriteElementString ("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Bp_Lt.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_Lt.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Lt.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:OthSrcInclRaceHorse");
			mWriter.WriteStartElement ("ITRForm:IncCYLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os_I.0"));
			mWriter.WriteElementString ("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_Os.0"));
			mWriter.WriteElementString ("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Bp_Os.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossNoRaceHorseSetoff", "0");
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:TotalCurYr");

			// TotalCurYr, TotalLossSetOff and LossRemAftSetOff each carry one figure for the
			// house-property, business and other-source losses. The Hp and Bp leftover keys are
			// also read by Sch_CFL_Each for CurrentAYloss.
			mWriter.WriteElementString ("ITRForm:TotHPlossCurYr", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_CL_Hp.0"));
			mWriter.WriteElementString ("ITRForm:TotBusLoss", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_CL_Bp.0"));
			mWriter.WriteElementString ("ITRForm:TotOthSrcLossNoRaceHorse", GetSomeDicValue(mDicReplacements, "Fv.s71_Org_CL_Os.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:TotalLossSetOff");

			mWriter.WriteElementString ("ITRForm:TotHPlossCurYrSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Hp_Tot.0"));
			mWriter.WriteElementString ("ITRForm:TotBusLossSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Bp_Tot.0"));
			mWriter.WriteElementString ("ITRForm:TotOthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CL_Os_Tot.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:LossRemAftSetOff");

			mWriter.WriteElementString ("ITRForm:BalHPlossCurYrAftSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Hp.0"));
			mWriter.WriteElementString ("ITRForm:BalBusLossAftSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Bp.0"));
			mWriter.WriteElementString ("ITRForm:BalOthSrcLossNoRaceHorseAftSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Os.0"));
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();			
		}


		/// <summary>
		/// Writes ScheduleBFLA. For the HP, business, STCG, LTCG and other-source heads it lists
		/// the income after CYLA, the brought-forward loss set off and the income after that
		/// set-off (Fv.FnlCal71_ keys). The totals and the overall income after both schedules
		/// follow.
		/// </summary>
		private void Sch_BFLA()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule BFLA' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleBFLA");
			mWriter.WriteStartElement ("ITRForm:HP");
			mWriter.WriteStartElement ("ITRForm:IncBFLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp.0"));
			mWriter.WriteElementString ("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Hp.0"));
			// Only the HP block writes BFUnabsorbedDeprSetoff and BFAllUs35Cl4Setoff. The other
			// heads go straight from the brought-forward loss line to the balance.
			mWriter.WriteElementString ("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_Hp.0"));
			mWriter.WriteElementString ("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_Hp.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_HP.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:BusProfInclSpecProf");
			mWriter.WriteStartElement ("ITRForm:IncBFLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Bp.0"));
			mWriter.WriteElementString ("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Bp.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_BP.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:STCG");
			mWriter.WriteStartElement ("ITRForm:IncBFLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_St.0"));
			mWriter.WriteElementString ("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_St.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_ST.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:LTCG");
			mWriter.WriteStartElement ("ITRForm:IncBFLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Lt.0"));
			mWriter.WriteElementString ("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Lt.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_LT.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:OthSrcInclRaceHorse");
			mWriter.WriteStartElement ("ITRForm:IncBFLA");

			mWriter.WriteElementString ("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os.0"));
			mWriter.WriteElementString ("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Os.0"));
			mWriter.WriteElementString ("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_OS.0"));

            mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:TotalBFLossSetOff");

			mWriter.WriteElementString ("ITRForm:TotBFLossSetoff", GetSomeDicValue(mDicReplacements, "TL_Bfd_Setoff.0"));
			mWriter.WriteElementString ("ITRForm:TotUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "TL_BfdDpr_Setoff.0"));
			mWriter.WriteElementString ("ITRForm:TotAllUs35cl4Setoff","0");
			mWriter.WriteEndElement ();
			// Written after TotalBFLossSetOff closes, directly under ScheduleBFLA.
			mWriter.WriteElementString ("ITRForm:IncomeOfCurrYrAftCYLABFLA", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_Tot.0"));

			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// ScheduleCFL is always written, even when no earlier year has a filing date, because the
		/// summary blocks in Sch_CFL_Each are unconditional.
		/// </summary>
		private void Sch_CFL()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule CFL' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleCFL");
			Sch_CFL_Each();
			mWriter.WriteEndElement ();
		}

		private void Sch_CFL_Each()
		{
            // G=GenericPeriod :: Year From Year To Year
            string[] yearG = {"","YrToAY","2ndYearFromAY","3rdYearFromAY","4thYearFromAY","5thYearFromAY","6thYearFromAY","7thYearFromAY","8thYearFromAY"};
			// Counts down from 8 to 1, so earlier-year blocks appear from index 8 first to index 1
			// last, and index 0 of yearG is never reached. For i = 8 the element is
			// ITRForm:LossCFFromPrev8thYearFromAY; for i = 1 it is ITRForm:LossCFFromPrevYrToAY.
			for (int i=8; i>0; i--)
			{
				string lFiledDtStr = GetSafeDicValue(mDicReplacements, "UL.Rtrn_Filed_Dt."+i);
				// A year is written only when its filing date converts to non-empty XML text. A
				// year with no date is skipped entirely, even if its loss keys hold amounts.
				string lFiledDtXml = UtilsDate.DateToXml (UtilsDate.StringToDate(lFiledDtStr),true);

				if (lFiledDtXml!=null && lFiledDtXml!=string.Empty)
				{
					string part4_1 = "ITRForm:LossCFFromPrev" + yearG[i];
					mWriter.WriteStartElement (part4_1);
					mWriter.WriteStartElement ("ITRForm:CarryFwdLossDetail");

					// This converts the same date again, giving the same text already tested in
					// lFiledDtXml.
					mWriter.WriteElementString ("ITRForm:DateOfFiling", UtilsDate.DateToXml (UtilsDate.StringToDate(lFiledDtStr),true));
					// Loss amounts for year i use keys of the form UL.<column>.i.0, for example
					// UL.Hp_L.3.0 for i = 3.
					mWriter.WriteElementString ("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, "UL.Hp_L."+i+".0"));
					mWriter.WriteElementString ("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, "UL.Busns_L."+i+".0"));
					mWriter.WriteElementString ("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, "UL.S_Term_L."+i+".0"));
					mWriter.WriteElementString ("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, "UL.L_Term_L."+i+".0"));
					mWriter.WriteElementString ("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, "UL.R_Horse_L."+i+".0"));

					mWriter.WriteEndElement ();
					mWriter.WriteEndElement ();
				}
			}

			// After the per-year blocks come four LossSummaryDetail groups in fixed order: totals
			// of earlier years, the amounts adjusted in BFLA, the current-year loss and the total
			// carried forward.
			mWriter.WriteStartElement ("ITRForm:TotalOfBFLossesEarlierYrs");
			mWriter.WriteStartElement ("ITRForm:LossSummaryDetail");

			mWriter.WriteElementString ("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, "UL.TotHp.0"));
			mWriter.WriteElementString ("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, "UL.TotBp.0"));
			mWriter.WriteElementString ("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, "UL.TotSt.0"));
			mWriter.WriteElementString ("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, "UL.TotLt.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, "UL.TotRH.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();			
			mWriter.WriteStartElement ("ITRForm:AdjTotBFLossInBFLA");
			mWriter.WriteStartElement ("ITRForm:LossSummaryDetail");

			// These are the same Fv.s71_TL_Bfd keys that Sch_BFLA writes as
			// BFlossPrevYrUndSameHeadSetoff, so the two schedules report one set of figures.
			mWriter.WriteElementString ("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Hp.0"));
			mWriter.WriteElementString ("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Bp.0"));
			mWriter.WriteElementString ("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_St.0"));
			mWriter.WriteElementString ("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Lt.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, "Fv.s71_TL_Bfd_Rh.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:CurrentAYloss");
			mWriter.WriteStartElement ("ITRForm:LossSummaryDetail");

			mWriter.WriteElementString ("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Hp.0"));
			mWriter.WriteElementString ("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Bp.0"));
			mWriter.WriteElementString ("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_St.0"));
			mWriter.WriteElementString ("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, "Fv.s71_CurLoss_Lt.0"));
			// The race-horse column reads Fv.Os_HorseLoss.0. The other four columns read
			// Fv.s71_CurLoss keys, and the Hp and Bp ones also appear in the LossRemAftSetOff
			// group of Schedule CYLA.
			mWriter.WriteElementString ("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, "Fv.Os_HorseLoss.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
			mWriter.WriteStartElement ("ITRForm:TotalLossCFSummary");
			mWriter.WriteStartElement ("ITRForm:LossSummaryDetail");

			mWriter.WriteElementString ("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, "UL.TotHpL_Cfd.0"));
			mWriter.WriteElementString ("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, "UL.TotBpL_Cfd.0"));
			mWriter.WriteElementString ("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, "UL.TotStL_Cfd.0"));
			mWriter.WriteElementString ("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, "UL.TotLtL_Cfd.0"));
			mWriter.WriteElementString ("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, "UL.TotRHL_Cfd.0"));

			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();			
		}




		/// <summary>
		/// Writes ScheduleVIA as one DeductUndChapVIA group. 80C comes from Fv.80C_Total.0, the
		/// other sections from Fv.062_ keys in fixed order, and the total from Fv.FnlOrg_D6A.0.
		/// Part B-TI reads its deduction line from Fv.FnlCal_D6A.0.
		/// </summary>
		private void Ded_6a()
		{
			mWriter.WriteComment ("========== S h e e t :'Schedule 6A' ==========");
			mWriter.WriteStartElement ("ITRForm:ScheduleVIA");
			mWriter.WriteStartElement ("ITRForm:DeductUndChapVIA");

			mWriter.WriteElementString ("ITRForm:Section80C", GetSomeDicValue(mDicReplacements, "Fv.80C_Total.0"));

			mWriter.WriteElementString ("ITRForm:Section80CCC", GetSomeDicValue(mDicReplacements, "Fv.062_80CCC.0"));
			mWriter.WriteElementString ("ITRForm:Section80CCD", GetSomeDicValue(mDicReplacements, "Fv.062_80CCD.0"));
			mWriter.WriteElementString ("ITRForm:Section80D", GetSomeDicValue(mDicReplacements, "Fv.062_80D.0"));
			mWriter.WriteElementString ("ITRForm:Section80DD", GetSomeDicValue(mDicReplacements, "Fv.062_80DD.0"));
			mWriter.WriteElementString ("ITRForm:Section80DDB", GetSomeDicValue(mDicReplacements, "Fv.062_80DDB.0"));
			mWriter.WriteElementString ("ITRForm:Section80E", GetSomeDicValue(mDicReplacements, "Fv.062_80E.0"));
			mWriter.WriteElementString ("ITRForm:Section80G", GetSomeDicValue(mDicReplacements, "Fv.062_80G.0"));
			mWriter.WriteElementString ("ITRForm:Section80GG", GetSomeDicValue(mDicReplacements, "Fv.062_80GG.0"));
			mWriter.WriteElementString ("ITRForm:Section80GGA", GetSomeDicValue(mDicReplacements, "Fv.062_80GGA.0"));
			mWriter.WriteElementString ("ITRForm:Section80GGC", GetSomeDicValue(mDicReplacements, "Fv.062_80GGC.0"));
			mWriter.WriteElementString ("ITRForm:Section80U", GetSomeDicValue(mDicReplacements, "Fv.062_80U.0"));

			// Special Sheet (80-RRB & 80-QQB)
			mWriter.WriteElementString ("ITRForm:Section80RRB", GetSomeDicValue(mDicReplacements, "Fv.062_80RRB.0"));
			mWriter.WriteElementString ("ITRForm:Section80QQB", GetSomeDicValue(mDicReplacements, "Fv.062_80QQB.0"));

			// The total is read from its own key, not summed from the lines above, so adding a
			// section element here does not change it.
			mWriter.WriteElementString ("ITRForm:TotalChapVIADeductions", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_D6A.0"));
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();			
		}
	}
}
