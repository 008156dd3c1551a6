/*
 * Writes an ITR-8 return as XML through the base class's mWriter, which is a forward-only
 * XmlWriter. Elements therefore appear in exactly the order the methods are called. GenerateReport
 * opens the ITRETURN:ITR root with its namespace declarations, opens ITR8FORM:ITR8, and writes the
 * creation info. CreateContents then emits form details, general info, audit data, the
 * fringe-benefit figures in Part C, bank data, verification and schedules, and CloseRootNode
 * finishes the document. Field values come from mDicReplacements through GetSafeDicValue,
 * GetSomeDicValue and GivePositive. Every WriteStartElement is paired with a WriteEndElement
 * inside the same method, except the two elements left open for CloseRootNode.
 */
using System;
using System.Xml;
using System.Windows.Forms;

using tattva2.forms;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
  internal class XmlRet8 : XmlRetBase, iXmlReport
  {
    RoRetForms mOptions = null;
    public XmlRet8 (RoRetForms pOptions, XmlWriter pWriter, iTaxRLogic pLogic)
      : base (pOptions, pWriter, pLogic)
    {
      mOptions = pOptions;
    }
    public override void GenerateReport(iPage pReportPage)
    {
      // The order is fixed: the root must be open before contents are written, and contents must
      // be written before it is closed.
      CreateRootNode();
      CreateContents();
      CloseRootNode();
    }

    private void CreateRootNode()
    {
      // Writes the XML declaration with standalone="yes".
      mWriter.WriteStartDocument(true);

      mWriter.WriteStartElement("ITRETURN:ITR");
      // Declares the namespace prefixes that the element names below use: xsi, ITRFORM, ITR6FORM,
      // ITR8FORM, ITRETURN and ITRForm.
      mWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
      mWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://incometaxindiaefiling.gov.in/main CorpITRMain.xsd");
      mWriter.WriteAttributeString("xmlns", "ITRFORM", null, "http://incometaxindiaefiling.gov.in/ITR5");
      mWriter.WriteAttributeString("xmlns", "ITR6FORM", null, "http://incometaxindiaefiling.gov.in/ITR6");
      mWriter.WriteAttributeString("xmlns", "ITR8FORM", null, "http://incometaxindiaefiling.gov.in/ITR8");
      mWriter.WriteAttributeString("xmlns", "ITRETURN", null, "http://incometaxindiaefiling.gov.in/main");
      mWriter.WriteAttributeString("xmlns", "ITRForm", null, "http://incometaxindiaefiling.gov.in/Corpmaster");

      // This element stays open, together with ITRETURN:ITR, until CloseRootNode runs after
      // CreateContents, so all content is written inside it.
      mWriter.WriteStartElement("ITR8FORM:ITR8");

      Create_Info();
    }
    private void Create_Info()
    {
      mWriter.WriteStartElement("ITRForm:CreationInfo");

      mWriter.WriteElementString("ITRForm:SWVersionNo", "I1");
      mWriter.WriteElementString("ITRForm:SWCreatedBy", "DIT");
      mWriter.WriteElementString("ITRForm:XMLCreatedBy", "DITEXCEL");
      // Stamps the current local time, so two runs on the same data produce files that differ in
      // this element.
      mWriter.WriteElementString("ITRForm:XMLCreationDate", UtilsDate.DateToXml(System.DateTime.Now));
      mWriter.WriteElementString("ITRForm:IntermediaryCity", "Delhi");

      mWriter.WriteEndElement();
    }

    /// <summary>
    /// Only Form_Name's output and the PartA_GEN1 block, which wraps PersnlInfo and FilingStatus,
    /// are nested by this method. The sections after that are written as siblings in the order of
    /// the calls.
    /// </summary>
    private void CreateContents()
    {
      Form_Name();

      mWriter.WriteStartElement("ITRForm:PartA_GEN1");

      PersnlInfo();
      FilingStatus();

      mWriter.WriteEndElement();

      Audit_Info();
      PartC_Fbt();

      Bank_Info();

      Verify(eModules.USTax_Fbt_Return);

      Sch_FBI_568();
      Sch_FB();

      Sch_Fbt_AdvSa();
    }
    private void Form_Name()
    {
      mWriter.WriteStartElement("ITRForm:Form_ITR8");

      mWriter.WriteElementString("ITRForm:FormName", "ITR-8");
      mWriter.WriteElementString("ITRForm:Description", "Return of Fringe Benefits");
      mWriter.WriteElementString("ITRForm:AssessmentYear", ConstXml.AssYr);
      mWriter.WriteElementString("ITRForm:SchemaVer", "Ver1.0");
      mWriter.WriteElementString("ITRForm:FormVer", "Ver1.0");

      mWriter.WriteEndElement();
    }

    private void PersnlInfo()
    {
      mWriter.WriteStartElement("ITRForm:OrgFirmInfo");

      ASSEE_Name(eModules.USTax_Fbt_Return);

      CreateMaster();

      mWriter.WriteEndElement();
    }
    private void CreateMaster()
    {
      mWriter.WriteElementString("ITRForm:PAN", GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Pan_No"));

      // ASSEE_Addrs and PhoneEml are called while Address is open, so whatever they write lands
      // inside it.
      mWriter.WriteStartElement("ITRForm:Address");
      ASSEE_Addrs();
      PhoneEml();
      mWriter.WriteEndElement();

      mWriter.WriteElementString("ITRForm:DateOFFormOrIncorp", Give_DOB_Incorptn());
      mWriter.WriteElementString("ITRForm:StatusOrCompanyType", "8");
      mWriter.WriteElementString("ITRForm:DomesticCompFlg", GetSafeDicValue(mDicReplacements, "IsDomesticCo"));
    }

    private void FilingStatus()
    {
      mWriter.WriteStartElement("ITRForm:FilingStatus");

      mWriter.WriteStartElement("ITRForm:ReturnFileSec");
        string sFilingSec = GetSafeDicValue(mDicReplacements, "RetFilingSecnCd_FBT");
        mWriter.WriteElementString("ITRForm:FBTSec", sFilingSec);
      mWriter.WriteEndElement();

      DesignationAO_568();

      string sFmt_RET_ORGNL_RVSD_Xml = GetSafeDicValue(mDicReplacements, "RET_ORGNL_RVSD_Xml");
      mWriter.WriteElementString("ITRForm:ReturnType", sFmt_RET_ORGNL_RVSD_Xml);
      // The receipt number and original filing date are written only when the return type is "R";
      // for any other value they are left out.
      if (sFmt_RET_ORGNL_RVSD_Xml == "R")
      {
        mWriter.WriteElementString("ITRForm:ReceiptNo", GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_No"));
        string sFmt_Ret_Rcpt_Dt = GetSafeDicValue(mDicReplacements, "Mst_Cly_Misc.Ret_Rcpt_Dt");
        mWriter.WriteElementString("ITRForm:OrigRetFiledDate", UtilsDate.DateToXml(UtilsDate.StringToDate(sFmt_Ret_Rcpt_Dt), true));
      }
      string sResStatus = GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Res_Status");
      // Converts the stored status text to a number and uses it as an index into
      // ResdntlStatus.sXml, so "1" selects sXml[1]. Non-numeric text throws FormatException, and a
      // number outside the array throws IndexOutOfRangeException.
      mWriter.WriteElementString("ITRForm:ResidentialStatus",
          ResdntlStatus.sXml[Convert.ToInt16(sResStatus)]);

      mWriter.WriteElementString("ITRForm:NRI_PE", GetSafeDicValue(mDicReplacements, "NRI_PeYN"));

      string sFmt_RetByRepAssee = GetSafeDicValue(mDicReplacements, "RetByRepAssee");
      mWriter.WriteElementString("ITRForm:AsseseeRepFlg", sFmt_RetByRepAssee);
      // The AssesseeRep block, with the representative's name, address and PAN, is written only
      // when RetByRepAssee is "Y".
      if (sFmt_RetByRepAssee == "Y")
      {
        mWriter.WriteStartElement("ITRForm:AssesseeRep");

        mWriter.WriteElementString("ITRForm:RepName", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str1.RRA.0"));
        mWriter.WriteElementString("ITRForm:RepAddress", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str2.RRA.0"));
        mWriter.WriteElementString("ITRForm:RepPAN", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str4.RRA.0"));

        mWriter.WriteEndElement();
      }

      mWriter.WriteEndElement();
    }
    private void Audit_Info()
    {
      // The two audit flags use the ITR8FORM prefix, while the AuditInfo block below uses ITRForm.
      mWriter.WriteElementString("ITR8FORM:LiableSec44AAflg", GetSafeDicValue(mDicReplacements, "Flag_44AA"));

      string sFmt_Sec44ABflg = GetSafeDicValue(mDicReplacements, "Flag_44AB");
      mWriter.WriteElementString("ITR8FORM:LiableSec44ABflg", sFmt_Sec44ABflg);

      // Auditor details, including the audit date parsed from its stored string, are written only
      // when Flag_44AB is "Y".
      if (sFmt_Sec44ABflg == "Y")
      {
        mWriter.WriteStartElement("ITRForm:AuditInfo");

        mWriter.WriteElementString("ITRForm:AuditorName", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str1.44AB.0"));
        mWriter.WriteElementString("ITRForm:AuditorMemNo", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str3.44AB.0"));
        mWriter.WriteElementString("ITRForm:AudFrmName", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str4.44AB.0"));
        mWriter.WriteElementString("ITRForm:AudFrmPAN", GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Str5.44AB.0"));
        string sFmt_AuditDate = GetSafeDicValue(mDicReplacements, "Mst_Cly_Gi.Date1_Str.44AB.0");
        mWriter.WriteElementString("ITRForm:AuditDate",
            UtilsDate.DateToXml(UtilsDate.StringToDate(sFmt_AuditDate), true));

        mWriter.WriteEndElement();
      }
    }

    private void PartC_Fbt()
    {
      // Adds an XML comment to the output file ahead of the Part C element.
      mWriter.WriteComment("========== S h e e t :'PART C - Fbt' ==========");
      mWriter.WriteStartElement("ITRForm:PartCAnd8B");

      // ValueOfFBT groups the four quarterly values and their total. The interest and taxes-paid
      // groups further down are each opened and closed in the same way.
      mWriter.WriteStartElement("ITRForm:ValueOfFBT");

      mWriter.WriteElementString("ITRForm:FirstQuarter", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValQ1.0"));
      mWriter.WriteElementString("ITRForm:SecondQuarter", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValQ2.0"));
      mWriter.WriteElementString("ITRForm:ThirdQuarter", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValQ3.0"));
      mWriter.WriteElementString("ITRForm:FourthQuarter", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValQ4.0"));
      mWriter.WriteElementString("ITRForm:TotValueOfFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_ValTot.0"));

      mWriter.WriteEndElement();

      mWriter.WriteElementString("ITRForm:FBTPayable", GetSomeDicValue(mDicReplacements, "Fv.FBT_OrgTaxPybl.0"));
      mWriter.WriteElementString("ITRForm:SurchargeOnFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_SurChrg.0"));
      mWriter.WriteElementString("ITRForm:EducationCess", GetSomeDicValue(mDicReplacements, "Fv.FBT_EduCess.0"));
      mWriter.WriteElementString("ITRForm:TotFBTLiability", GetSomeDicValue(mDicReplacements, "Fv.FBT_TaxPyblB4AdvTx.0"));

      mWriter.WriteStartElement("ITRForm:FBTInterestPayable");

      mWriter.WriteElementString("ITRForm:DefaultPayUs115WJ3", GetSomeDicValue(mDicReplacements, "Fv.FBT_115WJ.0"));
      mWriter.WriteElementString("ITRForm:DefaultFileUs115WK", GetSomeDicValue(mDicReplacements, "Fv.FBT_115WK.0"));
      mWriter.WriteElementString("ITRForm:TotFBTInterestPayable", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotInt115.0"));

      mWriter.WriteEndElement();

      mWriter.WriteElementString("ITRForm:AggreFBTLiability", GetSomeDicValue(mDicReplacements, "Fbt_Tax_AdvTx.0"));

      mWriter.WriteStartElement("ITRForm:FBTTaxesPaid");

      mWriter.WriteElementString("ITRForm:AdvanceFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotAdvTxPd.0"));
      mWriter.WriteElementString("ITRForm:SelfAssessmentFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotSaTxPd.0"));
      mWriter.WriteElementString("ITRForm:TotalTaxesPaid", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotAdvSa.0"));

      mWriter.WriteEndElement();

      mWriter.WriteElementString("ITRForm:BalFBTLiability", GetSomeDicValue(mDicReplacements, "Fv.FBT_FnlTaxPybl.0"));
      // Unlike the other Part C amounts, the refund goes through GivePositive instead of a direct
      // dictionary read.
      mWriter.WriteElementString("ITRForm:RefundFBT", GivePositive("Fv.FBT_FnlTaxRfndbl.0"));

      // Closes PartCAnd8B, which was opened at the start of this method.
      mWriter.WriteEndElement();
    }

  }
}
