/*
 * Writes an ITR-2 return as one XML document through the XmlWriter passed to the constructor,
 * taking most values by key from the mDicReplacements dictionary. GenerateReport drives a single
 * pass. CreateRootNode opens the document, the root element and the ITR2 form element, then writes
 * the creation info. CreateContents then emits every schedule in a fixed sequence, and
 * CloseRootNode runs last. Each helper pairs its own WriteStartElement and WriteEndElement calls,
 * so the nesting of the output depends on call order alone. Some blocks appear only under
 * conditions: revised-return and representative details, carry-forward rows for years that have a
 * filing date, and Schedule VIA unless its flag is "No_XML".
 */
using System;
using System.Xml;
using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
	/// <summary>
	/// XML report generator class for ITR-2 returns
	/// </summary>
	internal class XmlRet2 : XmlRetBase, Apps0809.Reports.iXmlReport
	{
		/// <summary>
		/// Keeps the options object handed to the constructor; the same object also goes to the
		/// base class.
		/// </summary>
		private RoRetForms mOptions = null;
		
		/// <summary>
		/// The writer must still be in its start state, because CreateRootNode calls
		/// WriteStartDocument, and XmlWriter throws InvalidOperationException if anything was
		/// already written.
		/// </summary>
		public XmlRet2( RoRetForms pOptions, System.Xml.XmlWriter pWriter, iTaxRLogic pLogic )
			: base( pOptions, pWriter, pLogic )
		{
			// Stored after the base constructor has run, so the base sees the options first.
			mOptions = pOptions;
		}

		/// <summary>
		/// Creates the XML
		/// </summary>
		/// <param name="pReportPage"></param>
		public override void GenerateReport( iPage pReportPage )
		{
			// The order is fixed: CreateContents writes children into the two elements that
			// CreateRootNode leaves open, so swapping these calls would misplace or break the
			// nesting.
			CreateRootNode(); 
			CreateContents(); 
			// Must run last, since CreateRootNode opens the root and the ITR2 form elements
			// without closing either.
			CloseRootNode();
		}

		/// <summary>
		/// Creates the root element
		/// </summary>
		private void CreateRootNode()
		{
			// The true argument makes the XML declaration carry standalone="yes".
			mWriter.WriteStartDocument( true );
			// Element names carry their namespace prefix inside the string. The xmlns attributes
			// that declare those prefixes must be written right here, before any child content,
			// because XmlWriter accepts attributes only while the start tag is still open.
			mWriter.WriteStartElement( "ITRETURN:ITR" ); 
			// A prefix of "xmlns" with a null namespace argument writes a namespace declaration
			// instead of an ordinary attribute; the same pattern repeats for each prefix below.
			mWriter.WriteAttributeString( "xmlns", "ITR1FORM", null, "http://incometaxindiaefiling.gov.in/ITR1" ); 

			mWriter.WriteAttributeString( "xmlns", "ITR2FORM", null, "http://incometaxindiaefiling.gov.in/ITR2" ); 
			mWriter.WriteAttributeString( "xmlns", "ITR3FORM", null, "http://incometaxindiaefiling.gov.in/ITR3" ); 
			mWriter.WriteAttributeString( "xmlns", "ITR4FORM", null, "http://incometaxindiaefiling.gov.in/ITR4" ); 
			mWriter.WriteAttributeString( "xmlns", "ITRETURN", null, "http://incometaxindiaefiling.gov.in/main" ); 
			mWriter.WriteAttributeString( "xmlns", "ITRForm", null, "http://incometaxindiaefiling.gov.in/master" ); 
			mWriter.WriteAttributeString( "xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance" ); 
			// Uses the xsi prefix declared on the line above, so these two attribute calls cannot
			// swap places.
			mWriter.WriteAttributeString( "xsi", "schemaLocation", null, "http://incometaxindiaefiling.gov.in/main ITRMain08.xsd" );

			// Opened inside the root and left open through CreateContents, so every schedule
			// becomes its child.
			mWriter.WriteStartElement( "ITR2FORM:ITR2" );
			// Creation info is the first child of the form element, ahead of the Form_ITR2 block
			// that CreateContents writes.
			Create_Info();
		}

		private void Create_Info()
		{
			// All fields are constants except the creation date, which is stamped from
			// DateTime.Now at generation time, so two runs on the same data differ only here.
			mWriter.WriteStartElement ( "ITRForm:CreationInfo" );
			mWriter.WriteElementString ( "ITRForm:SWVersionNo", "R1");
			mWriter.WriteElementString ( "ITRForm:SWCreatedBy", "DIT");
			mWriter.WriteElementString ( "ITRForm:XMLCreatedBy", "DITEXCEL");
			mWriter.WriteElementString ( "ITRForm:XMLCreationDate", UtilsDate.DateToXml( DateTime.Now ) );
			mWriter.WriteElementString ( "ITRForm:IntermediaryCity", "Delhi");
			mWriter.WriteEndElement ( );
		}

		private void CreateContents()
		{
			// Form identification comes first, before Part A.
			Form_Name();

			//Sheet1:Part A
			mWriter.WriteComment ( "========== S h e e t :'PART A' ==========" );
			// Part A holds personal info followed by filing status, and both helpers write inside
			// this one element.
			mWriter.WriteStartElement ( "ITRForm:PartA_GEN1" );	
			PersnlInfo ();
			FilingStatus ();
			mWriter.WriteEndElement ();

			//Sheet2:Sch TI
			PartB_TI ();

			//Sheet3:Sch TTI
			PartB_TTI ();

			//Sheet4:Sch VERIFY
			Verify ( eModules.All );

			TaxRetPrprr ();

			//Sheet5:Sch SAL
			Sch_Sal ();

			//Sheet6:Sch HP
			Sch_HP ();

			//Sheet7: Sch CG
			Sch_CG ();

			//Sheet8: Sch OS
			Sch_Os ( eModules.All );

			//Sheet 9: Sch CYLA
			Sch_CYLA ();

			//Sheet 10: Sch BFLA
			Sch_BFLA ();

			//Sheet 11: Sch CFL
			Sch_CFL ();

			//Sheet 12: Sch 6A
			Ded_6a ();

			//Sheet 13: Sch SPI
			Sch_SPI ();

			//Sheet 14: Sch SI
			Sch_SI ();

			//Sheet 15: Sch EI
			Sch_EI ();

			//Sheet 16: Sch AIR
			Sch_Air ( eModules.All );

			//Sheet 17: Sch ITSA			
			Tax_ItSa ( eModules.All );

			//Sheet 18: Sch Tds1
			Tds1 ( eModules.All );

			//Sheet 18: Sch Tds2
			Tds2 ( eModules.All );
		}

		/// <summary>
		/// Writes a fixed identification block. Only AssessmentYear comes from elsewhere, the
		/// constant ConstXml.AssYr; nothing here reads the dictionary.
		/// </summary>
		private void Form_Name()
		{
			mWriter.WriteStartElement ( "ITRForm:Form_ITR2" );		
			mWriter.WriteElementString ( "ITRForm:FormName", "ITR-2");
			mWriter.WriteElementString ( "ITRForm:Description", "For Indls and  HUFs not having Income from Business or Profession");
			mWriter.WriteElementString ( "ITRForm:AssessmentYear", ConstXml.AssYr );
			mWriter.WriteElementString ( "ITRForm:SchemaVer", "Ver1.0");
			mWriter.WriteElementString ( "ITRForm:FormVer", "Ver1.0");	
			mWriter.WriteEndElement ();
		}

		/// <summary>
		/// The name block from ASSEE_Name comes before the PAN, address and other master fields
		/// that CreateMaster adds inside the same PersonalInfo element.
		/// </summary>
		private void PersnlInfo()
		{
			mWriter.WriteStartElement ( "ITRForm:PersonalInfo" );  			
			ASSEE_Name ( eModules.All );
			CreateMaster();
			mWriter.WriteEndElement (); 
		}

		#region Master Class
		/// <summary>
		/// Writes the master fields in the order the element sequence needs: PAN, address, DOB,
		/// employer category, gender and status.
		/// </summary>
		private void CreateMaster()
		{
			mWriter.WriteElementString ( "ITRForm:PAN" , GetSafeDicValue( mDicReplacements, "Mst_Cly_Off.Pan_No" ) );
			
			//Address
			mWriter.WriteStartElement ( "ITRForm:Address" ); 			
			// Address lines and then phone and email both go inside the single Address element
			// opened above.
			ASSEE_Addrs ();
			PhoneEml ();		
			mWriter.WriteEndElement (); 

			string sDOB = Give_DOB_Incorptn();
			mWriter.WriteElementString ( "ITRForm:DOB", sDOB );

			string sEmployerCategory = GetSafeDicValue( mDicReplacements , "Emp_Categ" );
			// When UtilsString.HasContent rejects the stored category, the literal "NA" is written
			// instead.
			sEmployerCategory = ( UtilsString.HasContent( sEmployerCategory ) ) ? sEmployerCategory : "NA" ;
			mWriter.WriteElementString ( "ITRForm:EmployerCategory", sEmployerCategory );

			string sSexID = GetSafeDicValue( mDicReplacements , "Mst_Cly_Prsnl.Sex" );
			// Only "1" or "2" pass through; any other value, including an empty or missing one,
			// becomes "0". This keeps Convert.ToInt16 from seeing non-numeric text and keeps the
			// index in the range 0 to 2. For example, a stored "M" becomes "0" and writes
			// Sex.sXml[0].
			sSexID = ( sSexID == "1" || sSexID == "2" ) ? sSexID : "0";
			mWriter.WriteElementString ( "ITRForm:Gender", Sex.sXml[ Convert.ToInt16( sSexID ) ] );
			
			mWriter.WriteElementString ( "ITRForm:Status", GetSafeDicValue( mDicReplacements , "ASSE_STATUS" ) );  
		}
		#endregion

		#region Master Class
		private void FilingStatus()
		{
			mWriter.WriteStartElement ( "ITRForm:FilingStatus" ); 

			//send AO designation if present
			string sAoTypeId = GetSafeDicValue( mDicReplacements, "Mst_Cly_Off.Desgntn_AO" );
			// The officer designation element is left out entirely when there is no value; it is
			// not written as an empty element.
			if ( UtilsString.HasContent( sAoTypeId ) )
			{
				mWriter.WriteElementString ( "ITRForm:DesigOfficerWardorCircle", sAoTypeId );
			}

			string sRetFile = GetSafeDicValue( mDicReplacements, "Mst_Cly_Misc.Ret_Sectn" );
			// Written even when the value is empty, unlike the designation above.
			mWriter.WriteElementString ( "ITRForm:ReturnFileSec", sRetFile );

			string sRetType = GetSafeDicValue( mDicReplacements, "RET_ORGNL_RVSD_Xml" );
			mWriter.WriteElementString ( "ITRForm:ReturnType", sRetType );
			
			// Only the exact value "R" adds the receipt number and original filing date. Any other
			// value, including an empty one, leaves out both elements.
			if ( sRetType == "R" )
			{
				
				mWriter.WriteElementString ( "ITRForm:ReceiptNo", GetSafeDicValue( mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_No" ) );
				string sDate = GetSafeDicValue( mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_Dt" );
				// The stored text is parsed with UtilsDate.StringToDate and then formatted with
				// the extra true argument, the same pairing used for filing dates in Sch_CFL_Each.
				mWriter.WriteElementString ( "ITRForm:OrigRetFiledDate", UtilsDate.DateToXml( UtilsDate.StringToDate( sDate ), true ) ); 
			}

			string sResStatus = GetSafeDicValue( mDicReplacements , "Mst_Cly_Off.Res_Status" );
			// Unlike gender, this value is not normalized first. It must be a numeric index within
			// ResdntlStatus.sXml; otherwise Convert.ToInt16 throws FormatException, or the array
			// index throws IndexOutOfRangeException.
			mWriter.WriteElementString ( "ITRForm:ResidentialStatus", ResdntlStatus.sXml[ Convert.ToInt16( sResStatus ) ] );


			string sRetRep = GetSafeDicValue( mDicReplacements , "RetByRepAssee" );
			// The flag is written as stored. Only "Y" adds the AssesseeRep block that follows.
			mWriter.WriteElementString ( "ITRForm:AsseseeRepFlg", sRetRep );

			if ( sRetRep == "Y" )
			{
				mWriter.WriteStartElement ( "ITRForm:AssesseeRep" );
				
				mWriter.WriteElementString ( "ITRForm:RepName", GetSafeDicValue( mDicReplacements , "Mst_Cly_Gi.Str1.RRA.0" ) );
				mWriter.WriteElementString ( "ITRForm:RepAddress", GetSafeDicValue( mDicReplacements , "Mst_Cly_Gi.Str2.RRA.0" ) );
				mWriter.WriteElementString ( "ITRForm:RepPAN", GetSafeDicValue( mDicReplacements , "Mst_Cly_Gi.Str4.RRA.0" ) );
				mWriter.WriteEndElement ();
			}			
			mWriter.WriteEndElement (); 
		}
		#endregion

		#region Sheet: ScheduleTI
		/// <summary>
		/// Copies figures the calculation has already worked out into Schedule TI. No arithmetic
		/// happens here, so each total is exactly what its key holds, whether or not it matches the
		/// components written beside it.
		/// </summary>
		private void PartB_TI()
		{
			// Each schedule writes an XML comment just before its element, so the comment sits in
			// the output as that element's preceding sibling.
			mWriter.WriteComment ( "========== S h e e t :'Schedule TI' ==========" );
			mWriter.WriteStartElement ( "ITRForm:PartB-TI" );

			mWriter.WriteElementString ( "ITRForm:Salaries", GetSomeDicValue( mDicReplacements, "Fv.FnlOrg_Sal.0" ) ); 
			mWriter.WriteElementString ( "ITRForm:IncomeFromHP", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Hp_I.0" ) ); 

			// ShortTerm is nested inside CapGain and must be closed before LongTerm is written, or
			// LongTerm would become a child of ShortTerm.
			mWriter.WriteStartElement ( "ITRForm:CapGain" );
			mWriter.WriteStartElement ( "ITRForm:ShortTerm" );

			// Reads the same key as STCGSec111A in Sch_ST, and the next line reads the same key as
			// STCGNotSec111A, so the two schedules always report matching figures.
			mWriter.WriteElementString ( "ITRForm:ShortTermUs111A", GetSomeDicValue( mDicReplacements, "Fv.ST_10pcTot.0" ) );
			mWriter.WriteElementString ( "ITRForm:ShortTermOther", GetSomeDicValue( mDicReplacements, "St_Wo111A.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalShortTerm", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_St_I.0" ) );
			mWriter.WriteEndElement (); //ShortTerm

			mWriter.WriteElementString ( "ITRForm:LongTerm", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Lt_I.0" ) );
			// Reads the same key as TotScheduleCGFor23 in Sch_CG.
			mWriter.WriteElementString ( "ITRForm:TotalCapGains", GetSomeDicValue( mDicReplacements, "Fv.s71_Org_AllCG.0" ) );
			mWriter.WriteEndElement ();//CapGain

			mWriter.WriteStartElement ( "ITRForm:IncFromOS" );
			
			mWriter.WriteElementString ( "ITRForm:OtherSrcThanOwnRaceHorse", GetSomeDicValue( mDicReplacements, "Print_OSOthr.0" ) );
			mWriter.WriteElementString ( "ITRForm:FromOwnRaceHorse", GetSomeDicValue( mDicReplacements, "Os_HrIncmBal.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotIncFromOS", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Os_I.0" ) );

			mWriter.WriteEndElement ();//incFromOS


			mWriter.WriteElementString ( "ITRForm:TotalTI", GetSomeDicValue( mDicReplacements, "Print_GTincome.0" ) );
			mWriter.WriteElementString ( "ITRForm:CurrentYearLoss", GetSomeDicValue( mDicReplacements, "Print_CL_HpBpOs.0" ) );
			mWriter.WriteElementString ( "ITRForm:BalanceAfterSetoffLosses", GetSomeDicValue( mDicReplacements, "BalAftrCurLoss.0" ) );
			mWriter.WriteElementString ( "ITRForm:BroughtFwdLossesSetoff", GetSomeDicValue( mDicReplacements, "TLBfd_OthrDpr_Setof.0" ) );
			mWriter.WriteElementString ( "ITRForm:GrossTotalIncome", GetSomeDicValue( mDicReplacements, "Fv.FnlCal_GTI.0" ) );
			// Reads the FnlCal key. The TotalChapVIADeductions element in Ded_6a reads the
			// separate FnlOrg key, so the two figures come from different entries.
			mWriter.WriteElementString ( "ITRForm:DeductionsUnderScheduleVIA", GetSomeDicValue( mDicReplacements, "Fv.FnlCal_D6A.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalIncome", GetSomeDicValue( mDicReplacements, "Fv.SI_TotIncmAf6A.0" ) );
			mWriter.WriteElementString ( "ITRForm:NetAgricultureIncomeOrOtherIncomeForRate", GetSomeDicValue( mDicReplacements, "Fv.FnlOrg_AgrI.0" ) );
			mWriter.WriteElementString ( "ITRForm:AggregateIncome", GetSomeDicValue( mDicReplacements, "Fv.SI_TIwthAgri_Rate.0" ) );
			mWriter.WriteElementString ( "ITRForm:LossesOfCurrentYearCarriedFwd", GetSomeDicValue( mDicReplacements, "Print_BalCYL.0" ) );


			mWriter.WriteEndElement (); //PartB-TI
		}
		#endregion

		#region Sheet: ScheduleTTI
		/// <summary>
		/// Builds Schedule TTI as two consecutive subtrees, the liability computation and then
		/// taxes paid, followed by whatever Refund writes.
		/// </summary>
		private void PartB_TTI()
		{
			mWriter.WriteComment ( "========== S h e e t :'Schedule TTI' ==========" );
			mWriter.WriteStartElement ( "ITRForm:PartB_TTI" );

			mWriter.WriteStartElement ( "ITRForm:ComputationOfTaxLiability" );
			mWriter.WriteStartElement ( "ITRForm:TaxPayableOnTI" );
			
			mWriter.WriteElementString ( "ITRForm:TaxAtNormalRatesOnAggrInc", GetSomeDicValue( mDicReplacements, "Fv.SI_TaxNrml.0" ) );
			mWriter.WriteElementString ( "ITRForm:TaxAtSpecialRates", GetSomeDicValue( mDicReplacements, "Fv.SI_TaxSpcl.0" ) );
			mWriter.WriteElementString ( "ITRForm:TaxOnAggregateInc", GetSomeDicValue( mDicReplacements, "Fv.SI_TaxB4Reb.0" ) );
			mWriter.WriteElementString ( "ITRForm:RebateOnAgriInc", GetSomeDicValue( mDicReplacements, "Fv.FnlCal_AgrI.0" ) );
			mWriter.WriteElementString ( "ITRForm:TaxPayableOnTotInc", GetSomeDicValue( mDicReplacements, "Fv.SI_TxNrmlSpclAftrAgr.0" ) );
			
			mWriter.WriteEndElement (); //TaxPayableOnTI

			mWriter.WriteElementString ( "ITRForm:RebateUs88E", GetSomeDicValue( mDicReplacements, "Fv.FnlCal_88E.0" ) );
			mWriter.WriteElementString ( "ITRForm:BalTaxPayable", GetSomeDicValue( mDicReplacements, "Fv.SI_TxNrmlSpclAftrReb.0" ) );
			
			mWriter.WriteElementString ( "ITRForm:SurchargeOnTaxPayable", GetSomeDicValue( mDicReplacements, "Fv.SI_SurCharge.0" ) );			
			mWriter.WriteElementString ( "ITRForm:EducationCess", GetSomeDicValue( mDicReplacements, "Fv.SI_TotEduCs.0" ) );
			mWriter.WriteElementString ( "ITRForm:GrossTaxLiability", GetSomeDicValue( mDicReplacements, "Fv.SI_TaxWthEduC.0" ) );
			
			// Called while ComputationOfTaxLiability is still open, so anything Relief writes
			// lands inside it, between GrossTaxLiability and NetTaxLiability.
			Relief ( eModules.All );
			
			mWriter.WriteElementString ( "ITRForm:NetTaxLiability", GetSomeDicValue( mDicReplacements, "Fv.SI_TaxAfRlf.0" ) );
			
			mWriter.WriteStartElement ( "ITRForm:IntrstPay" );
			mWriter.WriteElementString ( "ITRForm:IntrstPayUs234A", GetSomeDicValue( mDicReplacements, "Fv.SI_234A.0" ) );
			mWriter.WriteElementString ( "ITRForm:IntrstPayUs234B", GetSomeDicValue( mDicReplacements, "Fv.SI_234B.0" ) );
			mWriter.WriteElementString ( "ITRForm:IntrstPayUs234C", GetSomeDicValue( mDicReplacements, "Fv.SI_234C.0" ) );			
			mWriter.WriteElementString ( "ITRForm:TotalIntrstPay", GetSomeDicValue( mDicReplacements, "Fv.SI_234Tot.0" ) );
			mWriter.WriteEndElement (); //IntrstPay

			// Still inside ComputationOfTaxLiability; the WriteEndElement that follows closes it
			// before TaxPaid opens.
			mWriter.WriteElementString ( "ITRForm:AggregateTaxInterestLiability", GetSomeDicValue( mDicReplacements, "AggrgtTaxLiab.0" ) );

			mWriter.WriteEndElement (); //ComputationOfTaxLiability

			mWriter.WriteStartElement ( "ITRForm:TaxPaid" );

			mWriter.WriteStartElement ( "ITRForm:TaxesPaid" );
			mWriter.WriteElementString ( "ITRForm:AdvanceTax", GetSomeDicValue( mDicReplacements, "Fv.FnlOrg_AdvTx.0" ) );
			mWriter.WriteElementString ( "ITRForm:TDS", GetSomeDicValue( mDicReplacements, "Fv.FnlOrg_Tds.0" ) );
			mWriter.WriteElementString ( "ITRForm:SelfAssessmentTax", GetSomeDicValue( mDicReplacements, "Fv.SaTax_Tot.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalTaxesPaid", GetSomeDicValue( mDicReplacements, "TotTaxPd.0" ) );
			mWriter.WriteEndElement (); //TaxesPaid

			// The element name repeats the BalTaxPayable written earlier, but under a different
			// parent and from a different key. The earlier one sits under
			// ComputationOfTaxLiability; this one sits under TaxPaid.
			mWriter.WriteElementString ( "ITRForm:BalTaxPayable", GetSomeDicValue( mDicReplacements, "Fv.SI_FnlTaxPybl.0" ) );

			mWriter.WriteEndElement (); //TaxPaid

			// Called after TaxPaid is closed, so the refund output is a direct child of PartB_TTI.
			Refund ( eModules.All );

			mWriter.WriteEndElement (); //PART B_TTI			
		}
		#endregion

		#region Sheet: Sch CG
		/// <summary>
		/// Writes the short-term and long-term detail blocks, the overall total, and then the gains
		/// split by date range for each term.
		/// </summary>
		private void Sch_CG()
		{
			mWriter.WriteComment ( "========== S h e e t :'Schedule CG' ==========" );
			mWriter.WriteStartElement ( "ITRForm:ScheduleCGFor23" );

			// True unless CG_Qtr_Nve is exactly "Y". Every quarterly figure below passes through
			// GiveZeroIfMinus with this flag.
			bool bCgVal = GetSafeDicValue( mDicReplacements, "CG_Qtr_Nve" ) != "Y" ;
			
			Sch_ST ();
			Sch_LT ();

			mWriter.WriteElementString ( "ITRForm:TotScheduleCGFor23", GetSomeDicValue( mDicReplacements, "Fv.s71_Org_AllCG.0" ) );

			mWriter.WriteStartElement ( "ITRForm:AccruOrRecOfCG" );

			mWriter.WriteStartElement ( "ITRForm:Long-Term" );
			mWriter.WriteStartElement ( "ITRForm:DateRange" );
			// Each term gets four date-range elements. The long-term and short-term blocks match
			// except for the CGLT or CGST prefix in their keys.
			mWriter.WriteElementString ( "ITRForm:Upto15Of9", GiveZeroIfMinus( "Fv.CGLT_Q15S.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of9To15Of12", GiveZeroIfMinus( "Fv.CGLT_Q15D.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of12To15Of3", GiveZeroIfMinus( "Fv.CGLT_Q15M.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of3To31Of3", GiveZeroIfMinus( "Fv.CGLT_Q31M.0" , bCgVal ) );
			mWriter.WriteEndElement (); //DateRange
			mWriter.WriteEndElement (); //ITRForm:Long-Term

			// The element names DateRange and its children repeat the long-term ones, but under a
			// different parent element.
			mWriter.WriteStartElement ( "ITRForm:Short-Term" );
			mWriter.WriteStartElement ( "ITRForm:DateRange" );
			mWriter.WriteElementString ( "ITRForm:Upto15Of9", GiveZeroIfMinus( "Fv.CGST_Q15S.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of9To15Of12", GiveZeroIfMinus( "Fv.CGST_Q15D.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of12To15Of3", GiveZeroIfMinus( "Fv.CGST_Q15M.0" , bCgVal ) );
			mWriter.WriteElementString ( "ITRForm:Up16Of3To31Of3", GiveZeroIfMinus( "Fv.CGST_Q31M.0" , bCgVal ) );
			
			mWriter.WriteEndElement (); //DateRange
			mWriter.WriteEndElement (); //ITRForm:Short-Term

			mWriter.WriteEndElement (); //ITRForm:AccruOrRecOfCG

			mWriter.WriteEndElement (); //ITRForm:ScheduleCGFor23
		}

		/// <summary>
		/// Every amount here is a precomputed dictionary value. The deduction total and balances
		/// are read, not derived from the lines beside them.
		/// </summary>
		private void Sch_ST()
		{
			mWriter.WriteStartElement ( "ITRForm:ShortTermCapGainFor23" );
			mWriter.WriteElementString ( "ITRForm:NRIAssetSec48", GetSomeDicValue( mDicReplacements, "ST_NRI.0" ) );
			
			mWriter.WriteStartElement ( "ITRForm:OtherAsset" );
			mWriter.WriteElementString ( "ITRForm:FullConsideration", GetSomeDicValue( mDicReplacements, "Fv.ST_TotSale.0" ) );

			mWriter.WriteStartElement ( "ITRForm:DeductSec48" );
			mWriter.WriteElementString ( "ITRForm:AquisitCost", GetSomeDicValue( mDicReplacements, "Fv.ST_TotCost.0" ) );
			mWriter.WriteElementString ( "ITRForm:ImproveCost", GetSomeDicValue( mDicReplacements, "Fv.ST_TotImprvmtCost.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExpOnTrans", GetSomeDicValue( mDicReplacements, "Fv.ST_TotExpnse.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalDedn", GetSomeDicValue( mDicReplacements, "StTotDed48.0"  ) );
			mWriter.WriteEndElement (); //DeductSec48

			mWriter.WriteElementString ( "ITRForm:BalanceCG", GetSomeDicValue( mDicReplacements, "StBalAftr_Ded.0" ) );
			// This loss line has no counterpart in the long-term blocks of Sch_LT.
			mWriter.WriteElementString ( "ITRForm:LossSec94of7Or94of8", GetSomeDicValue( mDicReplacements,  "ST_LossIgnrd.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExemptionOrDednUs54s", GetSomeDicValue( mDicReplacements, "Fv.ST_TotDedctn.0" ) );
			mWriter.WriteElementString ( "ITRForm:BalCG", GetSomeDicValue( mDicReplacements, "StGnAftrXmptn.0" ) );			
			mWriter.WriteEndElement (); //OtherAsset

			mWriter.WriteElementString ( "ITRForm:AmtDeemedCGSec54", GetSomeDicValue( mDicReplacements, "Fv.ST_TotDmdIncm.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalSTCG", GetSomeDicValue( mDicReplacements, "StBalAftr_DmdI.0" ) );
			mWriter.WriteElementString ( "ITRForm:STCGSec111A", GetSomeDicValue( mDicReplacements, "Fv.ST_10pcTot.0" ) );
			mWriter.WriteElementString ( "ITRForm:STCGNotSec111A", GetSomeDicValue( mDicReplacements, "St_Wo111A.0" ) );
			
			mWriter.WriteEndElement (); //ShortTermCapGainFor23
		}
		
		/// <summary>
		/// Writes two asset groups. The NoProviso112 group reads the LT_Prprty keys, with tag names
		/// marked Indexed; the Proviso112 group reads the LT_Shre keys, with tags marked NoIndex.
		/// </summary>
		private void Sch_LT()
		{
			mWriter.WriteStartElement ( "ITRForm:LongTermCapGain23" );
			mWriter.WriteElementString ( "ITRForm:NRIAssetSec48", GetSomeDicValue( mDicReplacements, "LT_NRI.0" ) );
			
			mWriter.WriteStartElement ( "ITRForm:OtherAssetNoProviso112" );
			mWriter.WriteElementString ( "ITRForm:FullConsideration", GetSomeDicValue( mDicReplacements, "Fv.LT_PrprtyTotSale.0" ) );
			
			mWriter.WriteStartElement ( "ITRForm:DeductSec48" );			
			mWriter.WriteElementString ( "ITRForm:AquisitCostIndexed", GetSomeDicValue( mDicReplacements, "Fv.LT_PrprtyTotICost.0" ) );
			mWriter.WriteElementString ( "ITRForm:ImproveCostIndexed", GetSomeDicValue( mDicReplacements, "Fv.LT_PrprtyTotImprvmt.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExpOnTrans", GetSomeDicValue( mDicReplacements, "Fv.LT_PrprtyTotExpnse.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalDedn", GetSomeDicValue( mDicReplacements, "LtPTotDed48.0" ) );			
			// Closes DeductSec48 and returns to OtherAssetNoProviso112 for its balance lines.
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ( "ITRForm:BalanceCG", GetSomeDicValue( mDicReplacements, "LtPBalAftrDed.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExemptionOrDednUs54s", GetSomeDicValue( mDicReplacements, "Fv.LT_PrprtyTotDed.0" ) );			
			mWriter.WriteElementString ( "ITRForm:BalLTCGNo112", GetSomeDicValue( mDicReplacements, "LtPNetBal.0" ) );

			mWriter.WriteEndElement (); //ITRForm:OtherAssetNoProviso112

			mWriter.WriteStartElement ( "ITRForm:OtherAssetProviso112" );
			mWriter.WriteElementString ( "ITRForm:FullConsideration", GetSomeDicValue( mDicReplacements, "Fv.LT_ShreTotSale.0" ) );

			mWriter.WriteStartElement ( "ITRForm:DeductSec48" );			
			mWriter.WriteElementString ( "ITRForm:AquisitCostNoIndex", GetSomeDicValue( mDicReplacements, "Fv.LT_ShreTotICost.0" ) );
			mWriter.WriteElementString ( "ITRForm:ImproveCostNoIndex", GetSomeDicValue( mDicReplacements, "Fv.LT_ShreTotImprvmt.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExpOnTrans", GetSomeDicValue( mDicReplacements, "Fv.LT_ShreTotExpns.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalDedn", GetSomeDicValue( mDicReplacements, "LtSTotDed48.0" ) );			
			// Closes the second DeductSec48, which belongs to OtherAssetProviso112.
			mWriter.WriteEndElement ();

			mWriter.WriteElementString ( "ITRForm:BalanceCG", GetSomeDicValue( mDicReplacements, "LtSBalAftrDed.0" ) );
			mWriter.WriteElementString ( "ITRForm:ExemptionOrDednUs54s", GetSomeDicValue( mDicReplacements, "Fv.LT_ShreTotDed.0" ) );
			mWriter.WriteElementString ( "ITRForm:BalLTCG112", GetSomeDicValue( mDicReplacements, "LtSNetBal.0" ) );

			mWriter.WriteEndElement (); //OtherAssetProviso112
			
			mWriter.WriteElementString ( "ITRForm:AmtDeemedCGSec54", GetSomeDicValue( mDicReplacements, "Fv.LT_TotDmdIncm.0" ) );
			mWriter.WriteElementString ( "ITRForm:TotalLTCG", GetSomeDicValue( mDicReplacements, "LtBalAftr_DmdI.0" ) );
			mWriter.WriteEndElement (); //ITRForm:LongTermCapGain23
		}
		#endregion

		#region Sheet: Sch CYLA
		/// <summary>
		/// Writes one block per income head. Each block has the head's own income, any losses set
		/// off against it, and the income left after set-off.
		/// </summary>
		private void Sch_CYLA()
		{
			mWriter.WriteComment ( "========== S h e e t :'Schedule CYLA' ==========" );
			mWriter.WriteStartElement ( "ITRForm:ScheduleCYLA" );
			
			//Salary
			mWriter.WriteStartElement ( "ITRForm:Salary" );
				// The deeper indentation mirrors the element nesting: each head wraps a single
				// IncCYLA element.
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					// Keys follow one pattern: Fv.s71_CI_<head>_I before set-off,
					// Fv.s71_CL_<loss>_<head> for a loss set off, and Fv.s71_CI_<head> after
					// set-off. For Salary the before value is Fv.s71_CI_Sal_I.0.
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Sal_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_Sal.0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_Sal.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Sal.0" ) );					
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//House
			mWriter.WriteStartElement ( "ITRForm:HP" );
				// The HP block has no HPlossCurYrSetoff element, and the other-sources block
				// further down has no OthSrcLossNoRaceHorseSetoff.
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Hp_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_Hp.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Hp.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//Profits
			mWriter.WriteStartElement ( "ITRForm:BusProfInclSpecProf" );
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Bp_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_Bp.0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_Bp.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Bp.0" ) );					
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//Stcg
			mWriter.WriteStartElement ( "ITRForm:STCG" );
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_St_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_St.0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_St.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_St.0" ) );					
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//Ltcg
			mWriter.WriteStartElement ( "ITRForm:LTCG" );
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Lt_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_Lt.0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_Lt.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Lt.0" ) );					
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//OS
			mWriter.WriteStartElement ( "ITRForm:OthSrcInclRaceHorse" );
				mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Os_I.0" ) );
					mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_Os.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Os.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//CurYear
			mWriter.WriteStartElement ( "ITRForm:TotalCurYr" );
				// Both current-year totals are the literal "0", not dictionary values.
				mWriter.WriteElementString ( "ITRForm:TotHPlossCurYr", "0" ); 
				mWriter.WriteElementString ( "ITRForm:TotOthSrcLossNoRaceHorse", "0" );
			mWriter.WriteEndElement ();

			//Total
			mWriter.WriteStartElement ( "ITRForm:TotalLossSetOff" );
				// The set-off totals come from the Fv.s71_CL_*_Tot keys and are not summed from
				// the per-head lines above.
				mWriter.WriteElementString ( "ITRForm:TotHPlossCurYrSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Hp_Tot.0" ) );
				mWriter.WriteElementString ( "ITRForm:TotOthSrcLossNoRaceHorseSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CL_Os_Tot.0" ) );
			mWriter.WriteEndElement ();

			mWriter.WriteStartElement ( "ITRForm:LossRemAftSetOff" );
				mWriter.WriteElementString ( "ITRForm:BalHPlossCurYrAftSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CurLoss_Hp.0" ) );  
				mWriter.WriteElementString ( "ITRForm:BalOthSrcLossNoRaceHorseAftSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_CurLoss_Os.0" ) ); 
			mWriter.WriteEndElement ();

			mWriter.WriteEndElement ();
		}
		#endregion

		#region Sheet:ScheduleBFLA
		/// <summary>
		/// Covers each head except salary. For each, it writes the income after the current-year
		/// set-off, the brought-forward loss set off, and what remains.
		/// </summary>
		private void Sch_BFLA()
		{	
			mWriter.WriteComment ( "========== S h e e t :'Schedule BFLA' ==========" );
			mWriter.WriteStartElement ( "ITRForm:ScheduleBFLA" );

			//House
			mWriter.WriteStartElement ( "ITRForm:HP" );
				mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
					// Reads the same key that Sch_CYLA writes as IncOfCurYrAfterSetOff for this
					// head, which links the two schedules.
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Hp.0" ) );
					// The brought-forward keys Fv.s71_TL_Bfd_* are read again by
					// AdjTotBFLossInBFLA in Sch_CFL_Each.
					mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Hp.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_HP.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//Profit
			mWriter.WriteStartElement ( "ITRForm:BusProfInclSpecProf" );
				mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Bp.0" ) );
					mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Bp.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_BP.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//STCG
			mWriter.WriteStartElement ( "ITRForm:STCG" );
				mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_St.0" ) );
					mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_St.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_ST.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//LTCG
			mWriter.WriteStartElement ( "ITRForm:LTCG" );
				mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Lt.0" ) );
					mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Lt.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_LT.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//OS
			mWriter.WriteStartElement ( "ITRForm:OthSrcInclRaceHorse" );
				mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue( mDicReplacements, "Fv.s71_CI_Os.0" ) );
					mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Os.0" ) );
					mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_OS.0" ) );
				mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			//Total BF Setoff
			mWriter.WriteStartElement ( "ITRForm:TotalBFLossSetOff" );
				mWriter.WriteElementString ( "ITRForm:TotBFLossSetoff", GetSomeDicValue( mDicReplacements, "TL_Bfd_Setoff.0" ) );
				mWriter.WriteElementString ( "ITRForm:TotUnabsorbedDeprSetoff", GetSomeDicValue( mDicReplacements, "TL_BfdDpr_Setoff.0" ) );
				// Always the literal "0".
				mWriter.WriteElementString ( "ITRForm:TotAllUs35cl4Setoff", "0" ); //unavail
			mWriter.WriteEndElement ();

			// Comes after TotalBFLossSetOff is closed, so it is a direct child of ScheduleBFLA.
			mWriter.WriteElementString ( "ITRForm:IncomeOfCurrYrAftCYLABFLA", GetSomeDicValue( mDicReplacements, "Fv.FnlCal71_Tot.0" ) );
			mWriter.WriteEndElement (); 
		}
		#endregion

		#region ScheduleCFL
		private void Sch_CFL()
		{
			mWriter.WriteComment ( "========== S h e e t :'Schedule CFL' ==========" );
			mWriter.WriteStartElement ( "ITRForm:ScheduleCFL" );
			// Every element of the schedule comes from Sch_CFL_Each, which writes only balanced
			// pairs, so the single end call here closes ScheduleCFL.
			Sch_CFL_Each();
			mWriter.WriteEndElement (); 
		}

		private void Sch_CFL_Each()
		{
			// Maps a year slot to its tag suffix. Index 0 is never reached because the loop stops
			// at i > 0; for example, i = 2 gives ITRForm:LossCFFromPrev2ndYearFromAY.
			string[] arrXml = { "", "YrToAY", "2ndYearFromAY", "3rdYearFromAY", "4thYearFromAY" ,"5thYearFromAY" ,"6thYearFromAY" , "7thYearFromAY" , "8thYearFromAY" }; 

			// Runs from 8 down to 1, so the rows come out in the order 8thYearFromAY first and
			// YrToAY last.
			for ( int i = 8; i > 0 ; i-- )
			{
				// The key carries the slot number, for example "UL.Rtrn_Filed_Dt.8" on the first
				// pass.
				string sDt = GetSafeDicValue( this.mDicReplacements, "UL.Rtrn_Filed_Dt." + i );
				string sRfFldDt = UtilsDate.DateToXml( UtilsDate.StringToDate( sDt ), true) ;
				// A slot is written only when its formatted filing date is non-empty. A slot
				// without a date is left out even if loss amounts are stored for it.
				if ( sRfFldDt != null && sRfFldDt != string.Empty )
				{
					string sXmlTag = "ITRForm:LossCFFromPrev" +  arrXml[ i ] ;
					mWriter.WriteStartElement ( sXmlTag );
					mWriter.WriteStartElement ( "ITRForm:CarryFwdLossDetail" );
					mWriter.WriteElementString ( "ITRForm:DateOfFiling", UtilsDate.DateToXml( UtilsDate.StringToDate( sDt ), true) );
					// The amount keys embed the slot as well; for i = 3 this reads "UL.Hp_L.3.0".
					mWriter.WriteElementString ( "ITRForm:HPLossCF", GetSomeDicValue( mDicReplacements, "UL.Hp_L." + i + ".0" ) );
					mWriter.WriteElementString ( "ITRForm:STCGLossCF", GetSomeDicValue( mDicReplacements, "UL.S_Term_L." + i + ".0" ) );
					mWriter.WriteElementString ( "ITRForm:LTCGLossCF", GetSomeDicValue( mDicReplacements, "UL.L_Term_L." + i + ".0" ) );
					mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue( mDicReplacements, "UL.R_Horse_L." + i + ".0" ) );
					mWriter.WriteEndElement ();
					mWriter.WriteEndElement ();
				}
			}

			// Written unconditionally, so the totals appear even when no year rows were written.
			mWriter.WriteStartElement ( "ITRForm:TotalOfBFLossesEarlierYrs" );
			mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" ); 
			mWriter.WriteElementString ( "ITRForm:HPLossCF", GetSomeDicValue( mDicReplacements, "UL.TotHp.0" ) );
			mWriter.WriteElementString ( "ITRForm:STCGLossCF", GetSomeDicValue( mDicReplacements, "UL.TotSt.0" ) );
			mWriter.WriteElementString ( "ITRForm:LTCGLossCF", GetSomeDicValue( mDicReplacements, "UL.TotLt.0" ) );
			mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue( mDicReplacements, "UL.TotRH.0" ) );
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();


			//----------------------------------------------------------------------------
			mWriter.WriteStartElement ( "ITRForm:AdjTotBFLossInBFLA" );

			mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
			mWriter.WriteElementString ( "ITRForm:HPLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Hp.0" ) );
			// Only this adjusted summary has the BusLossOthThanSpecLossCF element; the other
			// LossSummaryDetail blocks have just four amounts.
			mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Bp.0" ) );
			mWriter.WriteElementString ( "ITRForm:STCGLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_St.0" ) );
			mWriter.WriteElementString ( "ITRForm:LTCGLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Lt.0" ) );
			mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue( mDicReplacements, "Fv.s71_TL_Bfd_Rh.0" ) );
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
  
			mWriter.WriteStartElement ( "ITRForm:CurrentAYloss" );

			mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
			mWriter.WriteElementString ( "ITRForm:HPLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_CurLoss_Hp.0" ) );
			mWriter.WriteElementString ( "ITRForm:STCGLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_CurLoss_St.0" ) );
			mWriter.WriteElementString ( "ITRForm:LTCGLossCF", GetSomeDicValue( mDicReplacements, "Fv.s71_CurLoss_Lt.0" ) );
			// The race-horse loss reads Fv.Os_HorseLoss.0 rather than an Fv.s71_CurLoss key like
			// the three lines above.
			mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue( mDicReplacements, "Fv.Os_HorseLoss.0" ) );
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();

			// The overall carry-forward totals read the UL.Tot*_Cfd keys; nothing is added up
			// here.
			mWriter.WriteStartElement ( "ITRForm:TotalLossCFSummary" );
			mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
			mWriter.WriteElementString ( "ITRForm:HPLossCF", GetSomeDicValue( mDicReplacements, "UL.TotHpL_Cfd.0") );
			mWriter.WriteElementString ( "ITRForm:STCGLossCF", GetSomeDicValue( mDicReplacements, "UL.TotStL_Cfd.0" ) );
			mWriter.WriteElementString ( "ITRForm:LTCGLossCF", GetSomeDicValue( mDicReplacements, "UL.TotLtL_Cfd.0" ) );
			mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue( mDicReplacements, "UL.TotRHL_Cfd.0" ) );
			mWriter.WriteEndElement ();
			mWriter.WriteEndElement ();
		}
		#endregion

		#region ScheduleVIA
		private void Ded_6a()
		{
			// The sheet comment is written every time, even when the schedule element below is
			// left out.
			mWriter.WriteComment ( "========== S h e e t :'Schedule 6A' ==========" );

			string xml_6A = GetSafeDicValue( mDicReplacements, "XML_6A" ) ;
			// Only the exact text "No_XML" suppresses the schedule. Any other value, including an
			// empty one, writes it.
			if ( xml_6A != "No_XML" )
			{
				mWriter.WriteStartElement ( "ITRForm:ScheduleVIA" );
				mWriter.WriteStartElement ( "ITRForm:DeductUndChapVIA" );
				
				// Every section amount is a separate dictionary entry. Sections without a
				// deduction are still written, with whatever their key holds.
				mWriter.WriteElementString ( "ITRForm:Section80C", GetSomeDicValue( mDicReplacements, "Fv.80C_Total.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80CCC", GetSomeDicValue( mDicReplacements, "Fv.062_80CCC.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80CCD", GetSomeDicValue( mDicReplacements, "Fv.062_80CCD.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80D", GetSomeDicValue( mDicReplacements, "Fv.062_80D.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80DD", GetSomeDicValue( mDicReplacements, "Fv.062_80DD.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80DDB", GetSomeDicValue( mDicReplacements, "Fv.062_80DDB.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80E", GetSomeDicValue( mDicReplacements, "Fv.062_80E.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80G", GetSomeDicValue( mDicReplacements, "Fv.062_80G.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80GG", GetSomeDicValue( mDicReplacements, "Fv.062_80GG.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80GGA", GetSomeDicValue( mDicReplacements, "Fv.062_80GGA.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80GGC", GetSomeDicValue( mDicReplacements, "Fv.062_80GGC.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80U", GetSomeDicValue( mDicReplacements, "Fv.062_80U.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80RRB", GetSomeDicValue( mDicReplacements, "Fv.062_80RRB.0" ) );
				mWriter.WriteElementString ( "ITRForm:Section80QQB", GetSomeDicValue( mDicReplacements, "Fv.062_80QQB.0" ) );
				// The total comes from its own key and is not summed from the sections above.
				mWriter.WriteElementString ( "ITRForm:TotalChapVIADeductions", GetSomeDicValue( mDicReplacements, "Fv.FnlOrg_D6A.0" ) );
				
				mWriter.WriteEndElement (); //ITRForm:DeductUndChapVIA				
				mWriter.WriteEndElement (); //ITRForm:ScheduleVIA
			}
		}
		#endregion
	}
}
