/*
 * Builds the ITR-1 income tax return as XML by streaming elements through the writer inherited
 * from XmlRetBase. GenerateReport runs three steps in order: CreateRootNode opens the document,
 * declares the namespace prefixes and opens two elements; CreateContents writes every section
 * inside them; CloseRootNode finishes. Nearly all values are read by key from mDicReplacements,
 * which the base class holds, so this class only chooses element names, nesting and order.
 * Sections shared with other return forms come from base helpers called with eModules.Itr1_C.
 */
using System;
using System.Xml;

using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	internal class XmlRet1: XmlRetBase, iXmlReport
	{
		/// <summary>
		/// Holds the options given to the constructor; the same object is also passed to the base
		/// constructor.
		/// </summary>
		private RoRetForms mOptions = null;

		public XmlRet1(RoRetForms pOptions, System.Xml.XmlWriter pWriter, iTaxRLogic pLogic): base(pOptions, pWriter, pLogic)
		{
			mOptions = pOptions;
		}

		/// <summary>
		/// The three calls must stay in this order, because CreateRootNode leaves ITRETURN:ITR and
		/// ITR1FORM:ITR1 open and every section is written inside them before the closing step.
		/// </summary>
		public override void GenerateReport(abstraction.reporting.iPage pReportPage)
		{
			CreateRootNode();
			CreateContents();
			CloseRootNode();
		}

		/// <summary>
		/// Namespace declarations must be written straight after the root start element and before
		/// any child, because the writer only accepts attributes while a start tag is still open.
		/// </summary>
		private void CreateRootNode()
		{
			// The true argument writes standalone="yes" in the XML declaration.
			mWriter.WriteStartDocument(true);

			mWriter.WriteStartElement("ITRETURN:ITR");
			
			// Each call declares one prefix as an xmlns attribute on the root; the prefixes used
			// in element names further down (ITR1FORM, ITRETURN, ITRForm) rely on these
			// declarations.
			mWriter.WriteAttributeString("xmlns", "ITR1FORM" , null, "http://incometaxindiaefiling.gov.in/ITR1");
			mWriter.WriteAttributeString("xmlns", "ITR2FORM" , null, "http://incometaxindiaefiling.gov.in/ITR2");
			mWriter.WriteAttributeString("xmlns", "ITR3FORM" , null, "http://incometaxindiaefiling.gov.in/ITR3");
			mWriter.WriteAttributeString("xmlns", "ITR4FORM" , null, "http://incometaxindiaefiling.gov.in/ITR4");
			mWriter.WriteAttributeString("xmlns", "ITRETURN" , null, "http://incometaxindiaefiling.gov.in/main");
			mWriter.WriteAttributeString("xmlns", "ITRForm"  , null, "http://incometaxindiaefiling.gov.in/master");

			mWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
			// The schemaLocation value pairs the main namespace with the ITRMain08.xsd schema
			// file, and it depends on the xsi prefix declared on the line before.
			mWriter.WriteAttributeString("xsi", "schemaLocation", null , "http://incometaxindiaefiling.gov.in/main ITRMain08.xsd");
	
			// This element is left open on purpose, so that the creation info and all of
			// CreateContents become its children.
			mWriter.WriteStartElement("ITR1FORM:ITR1");
			Create_Info();
		}

		private void Create_Info()
		{
			mWriter.WriteStartElement("ITRForm:CreationInfo");
			mWriter.WriteElementString("ITRForm:SWVersionNo", "A2");
			mWriter.WriteElementString("ITRForm:SWCreatedBy", "DIT");
			mWriter.WriteElementString("ITRForm:XMLCreatedBy", "DITEXCEL");
			// The creation date is taken from the clock when the report is generated, not from any
			// stored value.
			mWriter.WriteElementString("ITRForm:XMLCreationDate", UtilsDate.DateToXml(DateTime.Now));
			mWriter.WriteElementString("ITRForm:IntermediaryCity", "Delhi");
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// The call order sets the order of sections in the output, and a schema-checked return
		/// expects its elements in sequence, so the order should not be changed freely.
		/// </summary>
		private void CreateContents()
		{
			Form_Name();
			PersnlInfo();
			FilingStatus();
			IncomeDed();
			TaxCompute();
			TaxPaid();
			Refund(eModules.Itr1_C);
			Tds1(eModules.Itr1_C);
			Tds2(eModules.Itr1_C);
			Tax_ItSa(eModules.Itr1_C);
			Air_Info();
			Verify(eModules.Itr1_C);
			TaxRetPrprr();
		}

		private void Form_Name()
		{
			mWriter.WriteStartElement("ITRForm:Form_ITR1");

			mWriter.WriteElementString("ITRForm:FormName", "ITR-1");
			mWriter.WriteElementString("ITRForm:Description", "For Indls having Income from Salary, Pension, family pension and Interest");
			mWriter.WriteElementString("ITRForm:AssessmentYear", ConstXml.AssYr);
			mWriter.WriteElementString("ITRForm:SchemaVer", "Ver1.0");
			mWriter.WriteElementString("ITRForm:FormVer", "Ver1.0");
		
			mWriter.WriteEndElement();
		}

		private void PersnlInfo()
		{
			mWriter.WriteStartElement("ITRForm:PersonalInfo");

			// The name comes from the shared base helper and must come before the PAN, address and
			// other master fields inside PersonalInfo.
			ASSEE_Name(eModules.Itr1_C);	
			CreateMaster();

			mWriter.WriteEndElement();
		}

		private void CreateMaster()
		{
			mWriter.WriteElementString("ITRForm:PAN", GetSafeDicValue(mDicReplacements,"Mst_Cly_Off.Pan_No"));
			
			// Address is a wrapper element; ASSEE_Addrs and PhoneEml write its children, so both
			// calls must stay between its start and end.
			mWriter.WriteStartElement("ITRForm:Address");
			ASSEE_Addrs();
			PhoneEml();
			mWriter.WriteEndElement();
			
			mWriter.WriteElementString("ITRForm:DOB", Give_DOB_Incorptn());
			
			mWriter.WriteElementString("ITRForm:EmployerCategory", GetSafeDicValue(mDicReplacements,"Emp_Categ"));
			
			// Only "1" and "2" are kept; anything else, including an empty value or "3", becomes
			// "0". The result indexes Sex.sXml, so for example "2" selects sXml[2] and "3" selects
			// sXml[0].
			string lSex = GetSafeDicValue(mDicReplacements, "Mst_Cly_Prsnl.Sex");
			lSex = lSex =="1" || lSex =="2" ? lSex : "0";
			mWriter.WriteElementString("ITRForm:Gender", Sex.sXml[Convert.ToInt16(lSex)]);
			mWriter.WriteElementString("ITRForm:Status", "I");
		}

		private void FilingStatus()
		{
			mWriter.WriteStartElement("ITRForm:FilingStatus");
			string lVal;
			
			lVal = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Desgntn_AO");
			// The designation element is written only when the value has content; otherwise it is
			// left out entirely instead of being written empty.
			if (UtilsString.HasContent(lVal))
			{
				mWriter.WriteElementString("ITRForm:DesigOfficerWardorCircle", lVal);
			}
			
			lVal = GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Sectn");
			mWriter.WriteElementString("ITRForm:ReturnFileSec", lVal);
			lVal = GetSafeDicValue(mDicReplacements, "RET_ORGNL_RVSD_Xml");
			mWriter.WriteElementString("ITRForm:ReturnType", lVal);
			// For a return of type "R", the receipt number and the original filing date follow
			// ReturnType; for any other type both elements are left out.
			if (lVal=="R")
			{
			    mWriter.WriteElementString("ITRForm:ReceiptNo", GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_No"));
				string lOrigFilingDt = GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_Dt");
				// The stored receipt date string is parsed to a date and then formatted for XML.
				mWriter.WriteElementString("ITRForm:OrigRetFiledDate", UtilsDate.DateToXml(UtilsDate.StringToDate(lOrigFilingDt), true));
			}

			lVal = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Res_Status");
			// The residential status code is parsed with Convert.ToInt16 and used as an index into
			// ResdntlStatus.sXml, so a value that is not numeric throws, and a number outside the
			// table fails on the lookup.
			mWriter.WriteElementString("ITRForm:ResidentialStatus",ResdntlStatus.sXml[Convert.ToInt16(lVal)]);

			mWriter.WriteEndElement();
		}

		private void IncomeDed()
		{
			// The XML comment marks which input sheet the following figures come from; the same
			// pattern is used before each later section.
			mWriter.WriteComment("========== S h e e t :'Incomes' ==========");
			mWriter.WriteStartElement("ITRForm:IncomeDeductions");
			mWriter.WriteElementString("ITRForm:IncomeFromSal", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_Sal.0"));

			// Other-source income is a nested element, and it is closed before GrossTotIncome so
			// that the gross total sits directly under IncomeDeductions.
			mWriter.WriteStartElement("ITRForm:IncomeOthSrc");
			mWriter.WriteElementString("ITRForm:FamPension", GetSomeDicValue(mDicReplacements ,"Fv.Os_FmlyPnsn.0"));
			mWriter.WriteElementString("ITRForm:IndInterest", GetSomeDicValue(mDicReplacements, "OsWoFlyPnsn.0"));
			mWriter.WriteElementString("ITRForm:IncomeFromOS", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os_I.0"));
			mWriter.WriteEndElement();

			mWriter.WriteElementString("ITRForm:GrossTotIncome", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_GTI.0"));
			// The Chapter VI-A block is written between the gross total and the total income,
			// inside IncomeDeductions, and that position follows the return's layout.
			Ded_6a();
			mWriter.WriteElementString("ITRForm:TotalIncome", GetSomeDicValue(mDicReplacements, "Fv.SI_TotIncmAf6A.0"));
			mWriter.WriteElementString("ITRForm:NetAgriculturalIncome", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_AgrI.0"));
			mWriter.WriteElementString("ITRForm:AggregateIncome", GetSomeDicValue(mDicReplacements, "Fv.SI_TIwthAgri_Rate.0"));
			mWriter.WriteEndElement();
		}

		private void Ded_6a()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule 6A' ==========");
			mWriter.WriteStartElement("ITRForm:DeductUndChapVIA");
			mWriter.WriteElementString("ITRForm:Section80C", GetSomeDicValue(mDicReplacements, "Fv.80C_Total.0"));
			mWriter.WriteElementString("ITRForm:Section80CCC", GetSomeDicValue(mDicReplacements, "Fv.062_80CCC.0"));
			mWriter.WriteElementString("ITRForm:Section80CCD", GetSomeDicValue(mDicReplacements, "Fv.062_80CCD.0"));
			mWriter.WriteElementString("ITRForm:Section80D", GetSomeDicValue(mDicReplacements, "Fv.062_80D.0"));
			mWriter.WriteElementString("ITRForm:Section80DD", GetSomeDicValue(mDicReplacements, "Fv.062_80DD.0"));
			mWriter.WriteElementString("ITRForm:Section80DDB", GetSomeDicValue(mDicReplacements, "Fv.062_80DDB.0"));
			mWriter.WriteElementString("ITRForm:Section80E", GetSomeDicValue(mDicReplacements, "Fv.062_80E.0"));
			mWriter.WriteElementString("ITRForm:Section80G", GetSomeDicValue(mDicReplacements, "Fv.062_80G.0"));
			mWriter.WriteElementString("ITRForm:Section80GG", GetSomeDicValue(mDicReplacements, "Fv.062_80GG.0"));
			mWriter.WriteElementString("ITRForm:Section80GGA", GetSomeDicValue(mDicReplacements, "Fv.062_80GGA.0"));
			mWriter.WriteElementString("ITRForm:Section80GGC", GetSomeDicValue(mDicReplacements, "Fv.062_80GGC.0"));
			mWriter.WriteElementString("ITRForm:Section80U", GetSomeDicValue(mDicReplacements, "Fv.062_80U.0"));
			mWriter.WriteElementString("ITRForm:TotalChapVIADeductions", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_D6A.0"));
			mWriter.WriteEndElement();
		}

		private void TaxCompute()
		{
			mWriter.WriteComment("========== S h e e t :'Tax Computation' ==========");
			mWriter.WriteStartElement("ITRForm:TaxComputation");
			mWriter.WriteElementString("ITRForm:TaxOnAggregateInc", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxB4Reb.0"));
			mWriter.WriteElementString("ITRForm:RebateOnAgriInc", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_AgrI.0"));
			mWriter.WriteElementString("ITRForm:TotalTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxAfReb.0"));
			mWriter.WriteElementString("ITRForm:SurchargeOnTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_SurCharge.0"));
			mWriter.WriteElementString("ITRForm:EducationCess", GetSomeDicValue(mDicReplacements, "Fv.SI_TotEduCs.0"));
			mWriter.WriteElementString("ITRForm:GrossTaxLiability", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxWthEduC.0"));
			mWriter.WriteElementString("ITRForm:Section89", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_Rlf89.0"));
			mWriter.WriteElementString("ITRForm:Section90and91", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_Rlf90.0"));
			mWriter.WriteElementString("ITRForm:NetTaxLiability", GetSomeDicValue(mDicReplacements, "Fv.SI_TaxAfRlf.0"));
			// Interest under 234A, 234B and 234C is grouped with its total in IntrstPay, which is
			// closed before the combined tax-plus-interest figure.
			mWriter.WriteStartElement("ITRForm:IntrstPay");
			mWriter.WriteElementString("ITRForm:IntrstPayUs234A", GetSomeDicValue(mDicReplacements, "Fv.SI_234A.0"));
			mWriter.WriteElementString("ITRForm:IntrstPayUs234B", GetSomeDicValue(mDicReplacements, "Fv.SI_234B.0"));
			mWriter.WriteElementString("ITRForm:IntrstPayUs234C", GetSomeDicValue(mDicReplacements, "Fv.SI_234C.0"));
			mWriter.WriteElementString("ITRForm:TotalIntrstPay", GetSomeDicValue(mDicReplacements, "Fv.SI_234Tot.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:TotTaxPlusIntrstPay", GetSomeDicValue(mDicReplacements, "AggrgtTaxLiab.0"));
			mWriter.WriteEndElement();
		}

		private void TaxPaid()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule IT-Adv/Sa' ==========");
			mWriter.WriteStartElement("ITRForm:TaxPaid");
			// TaxesPaid nests the individual payments and their total; BalTaxPayable follows it as
			// a sibling inside TaxPaid.
			mWriter.WriteStartElement("ITRForm:TaxesPaid");
			mWriter.WriteElementString("ITRForm:AdvanceTax", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_AdvTx.0"));
			mWriter.WriteElementString("ITRForm:TDS", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_Tds.0"));
			mWriter.WriteElementString("ITRForm:SelfAssessmentTax", GetSomeDicValue(mDicReplacements, "Fv.SaTax_Tot.0"));
			mWriter.WriteElementString("ITRForm:TotalTaxesPaid", GetSomeDicValue(mDicReplacements, "TotTaxPd.0"));
			mWriter.WriteEndElement();
			mWriter.WriteElementString("ITRForm:BalTaxPayable", GetSomeDicValue(mDicReplacements, "Fv.SI_FnlTaxPybl.0"));
			mWriter.WriteEndElement();
		}

		/// <summary>
		/// The AIR block is optional, and unlike the other sections it is protected, not private.
		/// </summary>
		protected void Air_Info()
		{
			mWriter.WriteComment("========== S h e e t :'Schedule AIR' ==========");
			// The count is parsed with Convert.ToInt16, so a value that is not numeric throws
			// here. When the count is zero or less, only the XML comment is written and AIRInfo is
			// left out; for example, "0" writes nothing more, while "2" writes all eight code
			// elements.
			int lAir_Sz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "AIR_Sz"));
			if (lAir_Sz>0)
			{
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

		}

	}
}
