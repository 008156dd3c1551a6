/*
 * Builds one ITR-6 return as XML by streaming elements into the inherited XmlWriter in a fixed
 * order. GenerateReport writes the declaration and opens two root elements, CreateContents calls
 * each part and schedule writer in turn, and CloseRootNode closes what is still open. Most values
 * come from the shared mDicReplacements dictionary by string key, and many keys are reused across
 * parts, so one stored figure can appear in several places. Counts stored in the dictionary drive
 * repeating blocks whose keys carry a row index. Flag values such as "Y", "R" or "No_XML" switch
 * optional blocks on or off. Because the writer is forward-only, each method must close exactly
 * what it opens, except where its caller opens a wrapper around it.
 */
using System;
using System.Xml;

using closed = BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Reports;
using BrileNex.Apps0809.Library;

using abstraction.reporting;
using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Writes the ITR-6 return as XML through the inherited writer, reading every value by key from
    /// mDicReplacements and doing no tax arithmetic itself. Each method appends at the writer's
    /// current position, so the call order is the output order.
    /// </summary>
    internal class XmlRet6:XmlRetBase, iXmlReport
    {
        #region GENERATE_XML
        private RoRetForms mOptions = null;
        /// <summary>
        /// Passes all three arguments to XmlRetBase and also keeps pOptions in mOptions.
        /// </summary>
        public XmlRet6(RoRetForms pOptions, System.Xml.XmlWriter pWriter, iTaxRLogic pLogic) : base(pOptions, pWriter, pLogic) { mOptions = pOptions; }
        //	==========================================================================
        //	Function:	GenerateReport
        //	Notes: 		Main function for that class.
        //	==========================================================================
        public override void GenerateReport(iPage pReportPage)
        {
            // The three steps must run in this order. The elements opened first enclose every
            // schedule, so closing them before CreateContents would put the schedules outside the
            // root.
            CreateRootNode();
            // CreateContents runs with no try or catch around it. A FormatException from a stored
            // count, or an exception from the residential status lookup, escapes GenerateReport
            // before CloseRootNode runs. The writer is then left with unclosed elements, and the
            // caller decides what to do with that partial output.
            CreateContents();
            CloseRootNode();
        }//GenerateReport()

        //	==========================================================================
        //	Function:	CreateRootNode
        //	Notes: 		Create the start of an xml-file
        //	==========================================================================
        private void CreateRootNode()
        {
            // WriteStartDocument(true) emits the XML declaration with standalone="yes". It must be
            // the first call on the writer, before any element.
            mWriter.WriteStartDocument(true);
            // The prefixes used in element names throughout this class (ITRETURN, ITR6FORM,
            // ITRForm) are bound by the xmlns attributes written below. Renaming a prefix means
            // changing both the declaration and every element name that uses it.
            mWriter.WriteStartElement("ITRETURN:ITR");
            // XmlWriter accepts attributes only while a start tag is still open. All namespace
            // declarations must therefore be written here, before ITR6FORM:ITR6 is started.
            mWriter.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            // This call must come after the xmlns:xsi declaration. It passes the xsi prefix with a
            // null namespace, so the writer has to find that prefix's namespace among the
            // declarations already written.
            mWriter.WriteAttributeString("xsi", "schemaLocation", null, "http://incometaxindiaefiling.gov.in/main CorpITRMain.xsd");
            // ITRFORM and ITRForm differ only in case, yet they are separate prefixes bound to
            // separate namespace values. Element names in this class use the mixed-case ITRForm,
            // so every tag must keep that exact case.
            mWriter.WriteAttributeString("xmlns", "ITRFORM", null, "http://incometaxindiaefiling.gov.in/ITR5");
            mWriter.WriteAttributeString("xmlns", "ITR6FORM", null, "http://incometaxindiaefiling.gov.in/ITR6");
            mWriter.WriteAttributeString("xmlns", "ITR8FORM", null, "http://incometaxindiaefiling.gov.in/ITR8");
            mWriter.WriteAttributeString("xmlns", "ITRETURN", null, "http://incometaxindiaefiling.gov.in/main");
            mWriter.WriteAttributeString("xmlns", "ITRForm", null, "http://incometaxindiaefiling.gov.in/Corpmaster");
            // This element and ITRETURN:ITR stay open for everything CreateContents writes.
            // GenerateReport calls CloseRootNode only after all schedules are written.
            mWriter.WriteStartElement("ITR6FORM:ITR6");
            // Called while ITR6FORM:ITR6 is open, so CreationInfo becomes its first child, ahead
            // of the Form_ITR6 block that CreateContents writes next. Moving this call after
            // Form_Name would swap the two blocks.
            Create_Info();
        }
        /// <summary>
        /// Writes the CreationInfo block from four string literals and the generation timestamp. No
        /// value here is read from mDicReplacements, so the block is the same for every company
        /// apart from the date. It opens and closes its own wrapper.
        /// </summary>
        private void Create_Info()
        {
            mWriter.WriteStartElement("ITRForm:CreationInfo");
            // The software version, creator and XML-creator values are compiled into this class.
            // Changing them means editing these lines, not the data.
            mWriter.WriteElementString("ITRForm:SWVersionNo", "H19");
            mWriter.WriteElementString("ITRForm:SWCreatedBy", "DIT");
            mWriter.WriteElementString("ITRForm:XMLCreatedBy", "DITEXCEL");
            // Stamped from the local clock at generation time, so two runs over identical data
            // produce different files.
            mWriter.WriteElementString("ITRForm:XMLCreationDate", UtilsDate.DateToXml(System.DateTime.Now));
            // Also a literal rather than a dictionary value, so every return generated here
            // carries the same intermediary city whatever the company's own address.
            mWriter.WriteElementString("ITRForm:IntermediaryCity", "Delhi");
            mWriter.WriteEndElement(); /*ITRForm:CreationInfo*/
        }
        private void CreateContents()
        {
            // The call order fixes the order of sections in the output, so moving a call moves its
            // element. Several of these calls, such as Sch_QD, Verify, Bank_Info, Sch_HP and the
            // Tax_ItSa group, are not defined in this class but write into the same writer at the
            // current position.
            Form_Name();
                // OrgFirmInfo and FilingStatus are both wrapped in PartA_GEN1. That wrapper is
                // opened and closed here rather than inside either method.
                mWriter.WriteStartElement("ITRForm:PartA_GEN1");
                    // PersnlInfo must run before FilingStatus so that OrgFirmInfo comes before
                    // FilingStatus inside PartA_GEN1. Both methods close everything they open,
                    // which lets the single WriteEndElement below close the wrapper.
                    PersnlInfo();
                    FilingStatus();
                mWriter.WriteEndElement();
            // Unlike GEN1, PartA_Gen2 opens and closes its own PartA_GEN2For6 wrapper, so it is
            // called bare.
            PartA_Gen2();
            // The balance sheet, profit and loss, and other-information parts follow the general
            // parts directly. Each writes an XML comment line first and then one top-level
            // element.
            Sch_BS();
            Sch_PL();

            Sch_OI();

            Sch_QD();

            // PartB_TI and PartB_TTI read many of the same Fv. keys that the later CYLA, MAT and
            // MATC schedules read. The totals shown here and in those schedules therefore come
            // from one stored value each.
            PartB_TI();
            PartB_TTI();
            // PartC_Fbt writes the PartCAnd8B element directly after the tax computation part.
            PartC_Fbt();
            // Every call in this sequence that takes a module argument gets the same
            // closed.eModules.CoIT value. ASSEE_Name and Relief, called further down the class,
            // receive it too.
            Verify(closed.eModules.CoIT);
            Bank_Info();
            Sch_HP();
            Sch_BP(closed.eModules.CoIT);
            Sch_Dpr_PM(closed.eModules.CoIT);
            Sch_Dpr_Othr(closed.eModules.CoIT);
            Sch_Dpr_Smry();
            Sch_Dpr_SmryOthr("CG");
            Sch_ESR();
            Sch_CG_4_5(closed.eModules.CoIT);
            Sch_Os(closed.eModules.CoIT);

            // CYLA, BFLA and CFL stay in this order. BFLA's opening column reads the same keys
            // that CYLA writes as its closing column, and CFL's current-year row reuses a CYLA
            // key, so the figures appear in the file in the sequence they flow.
            Sch_CYLA();
            Sch_BFLA();
            Sch_CFL();

            // Sch_10 writes four top-level elements in one call, Schedule10A through Schedule10BA.
            Sch_10();
            Sch_80G();
            Sch_80I();

            // Ded_6a, Sch_CFL, Sch_Ddt and Sch_DdtTax can each emit only their XML comment line
            // and no element, depending on a flag or count in the data.
            Ded_6a();
            Sch_STTC();
            Sch_SI();
            Sch_EI();
            Sch_Mat();
            Sch_MatC();

            // Sch_Ddt is placed before the FBT schedules, while its tax-paid companion Sch_DdtTax
            // is the very last call, so the two DDT blocks end up far apart in the output.
            Sch_Ddt();
            Sch_FBI_568();
            Sch_FB();

            // Tds2 and Tcs follow Tax_ItSa with the same module argument. The deeper indentation
            // is layout only.
            Tax_ItSa(closed.eModules.CoIT);
                Tds2(closed.eModules.CoIT);
                Tcs(closed.eModules.CoIT);
            Sch_Fbt_AdvSa();
            // This is the last call before GenerateReport closes the root elements, so anything
            // appended after it still lands inside ITR6FORM:ITR6.
            Sch_DdtTax();
        }

        /// <summary>
        /// Writes the Form_ITR6 identification block. Apart from AssessmentYear, which comes from
        /// ConstXml.AssYr, every value is a literal. The form name, description and both version
        /// strings change only by editing this method.
        /// </summary>
        private void Form_Name()
        {
            mWriter.WriteStartElement("ITRForm:Form_ITR6");
            mWriter.WriteElementString("ITRForm:FormName", "ITR-6");
            mWriter.WriteElementString("ITRForm:Description", "For Companies other than companies claiming exemption under section 11");
            mWriter.WriteElementString("ITRForm:AssessmentYear", ConstXml.AssYr);
            mWriter.WriteElementString("ITRForm:SchemaVer", "Ver1.0");
            mWriter.WriteElementString("ITRForm:FormVer", "Ver1.0");
            mWriter.WriteEndElement(); /*ITRForm:Form_ITR6*/
        }

        /// <summary>
        /// Opens OrgFirmInfo and fills it with two helpers in turn: ASSEE_Name writes the name
        /// part, then CreateMaster appends PAN, address and incorporation data. CreateMaster has no
        /// wrapper of its own and relies on OrgFirmInfo still being open.
        /// </summary>
        private void PersnlInfo()
        {
            mWriter.WriteStartElement("ITRForm:OrgFirmInfo");
            ASSEE_Name(closed.eModules.CoIT);
                CreateMaster();
            mWriter.WriteEndElement();
        }
        /// <summary>
        /// Writes a flat run of siblings into whatever element is open, normally OrgFirmInfo. Its
        /// only nested element is Address, which it opens and closes itself.
        /// </summary>
        private void CreateMaster()
        {
            // The PAN key belongs to the Mst_Cly_Off group, unlike the Mst_Cly_Gi keys that most
            // general-information blocks read.
            mWriter.WriteElementString("ITRForm:PAN", GetSafeDicValue(mDicReplacements, "Mst_Cly_Off.Pan_No"));
                // ASSEE_Addrs and PhoneEml both write into this Address element, address lines
                // first and contact details after. Each must leave the element open for the
                // WriteEndElement that follows.
                mWriter.WriteStartElement("ITRForm:Address");
                ASSEE_Addrs();
                    PhoneEml();
                mWriter.WriteEndElement();
            // Give_DOB_Incorptn supplies the date text directly, instead of the StringToDate and
            // DateToXml pair used for the other dates in this class.
            mWriter.WriteElementString("ITRForm:DateOFFormOrIncorp", Give_DOB_Incorptn());
            // StatusF6 and IsDomesticCo are written exactly as stored. No mapping or check happens
            // here.
            mWriter.WriteElementString("ITRForm:StatusOrCompanyType", GetSafeDicValue(mDicReplacements, "StatusF6"));
            mWriter.WriteElementString("ITRForm:DomesticCompFlg", GetSafeDicValue(mDicReplacements, "IsDomesticCo"));
        }
            
        /// <summary>
        /// Writes FilingStatus in a fixed sequence: section codes, the part written by
        /// DesignationAO_568, the return type with optional original-return details, residential
        /// status, the NRI_PE flag, and the representative flag with its optional block.
        /// </summary>
        private void FilingStatus()
        {
            mWriter.WriteStartElement("ITRForm:FilingStatus");
                    // ReturnFileSec is a short wrapper holding just the income-tax and FBT section
                    // codes. It is closed before DesignationAO_568, so that helper writes beside
                    // it rather than inside it.
                    mWriter.WriteStartElement("ITRForm:ReturnFileSec");
                    // lst is reused below for the return type, residential status and
                    // representative flag. Each use reads a fresh value before it is tested.
                    string lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Misc.Ret_Sectn");
                    mWriter.WriteElementString("ITRForm:IncomeTaxSec", lst);
                    mWriter.WriteElementString("ITRForm:FBTSec", GetSafeDicValue(mDicReplacements, @"RetFilingSecnCd_FBT"));
                    mWriter.WriteEndElement();
                // DesignationAO_568 writes into FilingStatus between ReturnFileSec and ReturnType,
                // and must close whatever it opens.
                DesignationAO_568();
                lst = GetSafeDicValue(mDicReplacements, @"RET_ORGNL_RVSD_Xml");
                mWriter.WriteElementString("ITRForm:ReturnType", lst);
                // Only a return typed "R" carries the receipt number and the original filing date.
                // Any other value, including lower-case "r", writes neither element.
                if (lst == "R")
                {
                    // When lst is "R", the receipt number and the original filing date are placed
                    // between ReturnType and ResidentialStatus. The receipt number is written as
                    // stored.
                    mWriter.WriteElementString("ITRForm:ReceiptNo", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Misc.Ret_Rcpt_No"));
                    string lst1 = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Misc.Ret_Rcpt_Dt");
                    // The stored receipt date string is parsed with StringToDate and rendered
                    // again with DateToXml. The audit, DDT, carried-forward and challan dates go
                    // through the same two-step conversion.
                    mWriter.WriteElementString("ITRForm:OrigRetFiledDate", UtilsDate.DateToXml(
                        UtilsDate.StringToDate(lst1), true));
                }
                lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Off.Res_Status");
                // Res_Status is parsed to a number and used directly as an index into
                // ResdntlStatus.sXml. Non-numeric text throws FormatException and a number outside
                // the array throws IndexOutOfRangeException. Either one leaves the document half
                // written.
                mWriter.WriteElementString("ITRForm:ResidentialStatus", ResdntlStatus.sXml[(int)Convert.ToInt16(lst)]);
                // NRI_PE passes "1" to GiveMstClyGiValue, whereas the NatureOfComp flags pass "2".
                mWriter.WriteElementString("ITRForm:NRI_PE", uITR.GiveMstClyGiValue(mDicReplacements, @"Mst_Cly_Gi.Num1.PE.0", "1", "Y", "N"));
                lst = GetSafeDicValue(mDicReplacements, @"RetByRepAssee");
                mWriter.WriteElementString("ITRForm:AsseseeRepFlg", lst);
                // The representative block is written only for "Y". The flag itself is written
                // either way.
                if (lst == "Y")
                {
                // RepName, RepAddress and RepPAN read Str1, Str2 and Str4 of RRA row 0. Str3 of
                // that row is not read here.
                mWriter.WriteStartElement("ITRForm:AssesseeRep");
                mWriter.WriteElementString("ITRForm:RepName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.RRA.0"));
                mWriter.WriteElementString("ITRForm:RepAddress", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str2.RRA.0"));
                mWriter.WriteElementString("ITRForm:RepPAN", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str4.RRA.0"));
                mWriter.WriteEndElement();}
            // Closes FilingStatus. PartA_GEN1, which encloses it, is closed by CreateContents.
            mWriter.WriteEndElement();
        }
        /// <summary>
        /// Fills PartA_GEN2For6 in this order: the two audit-liability flags with the optional
        /// audit block, holding status, business reorganisation, key persons, shareholders, nature
        /// of company and the business list. Each helper writes its own elements and must leave
        /// PartA_GEN2For6 open.
        /// </summary>
        private void PartA_Gen2()
        {
            string lst;
            mWriter.WriteStartElement("ITRForm:PartA_GEN2For6");
            // The 44AA flag is written as stored and never tested, so unlike the 44AB flag below
            // it switches nothing on or off.
            mWriter.WriteElementString("ITRForm:LiableSec44AAflg", GetSafeDicValue(mDicReplacements, @"Flag_44AA"));

            lst = GetSafeDicValue(mDicReplacements, @"Flag_44AB");
            mWriter.WriteElementString("ITRForm:LiableSec44ABflg", lst);
            // AuditInfo appears only when the 44AB flag is exactly "Y". The flag element is always
            // written.
            if (lst == "Y")
            {
                mWriter.WriteStartElement("ITRForm:AuditInfo");
                // Auditor details read Str1, Str3, Str4 and Str5 of 44AB row 0. Str2 is not read.
                mWriter.WriteElementString("ITRForm:AuditorName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.44AB.0"));
                mWriter.WriteElementString("ITRForm:AuditorMemNo", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.44AB.0"));
                mWriter.WriteElementString("ITRForm:AudFrmName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str4.44AB.0"));
                mWriter.WriteElementString("ITRForm:AudFrmPAN", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str5.44AB.0"));
                lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Date1_Str.44AB.0");
                // Uses the same string-to-date conversion as the original-return date in
                // FilingStatus.
                mWriter.WriteElementString("ITRForm:AuditDate", UtilsDate.DateToXml(UtilsDate.StringToDate(lst), true));
                mWriter.WriteEndElement();
            }
            Holding_Stat();  
            Busnss_Org();
            Md_Dsp_Dtls();
            ShrHolder_Info();
            Nature_Co();
                // BsnsNature_Each writes only the Business children, so the NatOfBus wrapper is
                // opened and closed here, after NatureOfComp.
                mWriter.WriteStartElement("ITRForm:NatOfBus"); //one per line
                BsnsNature_Each();
                mWriter.WriteEndElement();
            // Closes PartA_GEN2For6, which was opened at the top of this method.
            mWriter.WriteEndElement();
        }
            /// <summary>
            /// Writes HoldingStatus from HS row 0. The flag written first is the same value that
            /// decides whether the nested company detail follows, so the code and its consequence
            /// sit together in the file.
            /// </summary>
            private void Holding_Stat()
            {
                mWriter.WriteStartElement("ITRForm:HoldingStatus");
                string lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.HS.0");
                mWriter.WriteElementString("ITRForm:NatOfCompFlg", lst);
                // Only nature codes "2" and "3" carry holding-company details. For any other code,
                // HoldingStatus holds just the flag.
                if (lst == "2" || lst == "3")
                {
                    // Opens two wrappers, HoldingCompDetail and CompDetails. The three
                    // WriteEndElement calls after the pin code close AddressDetail, CompDetails
                    // and HoldingCompDetail, in that order.
                    mWriter.WriteStartElement("ITRForm:HoldingCompDetail");
                    mWriter.WriteStartElement("ITRForm:CompDetails");
                        // The HS key numbering does not follow element order: the name is Str4,
                        // the PAN is Str3 and the address is Str2.
                        mWriter.WriteElementString("ITRForm:CompName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str4.HS.0"));
                        mWriter.WriteElementString("ITRForm:CompPAN", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.HS.0"));
                            mWriter.WriteStartElement("ITRForm:AddressDetail");
                            mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str2.HS.0"));
                            mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_City.HS.0"));
                            lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_State.HS.0");
                            // The stored state value is not written directly: States.GetXml_Cd
                            // turns it into the text written to StateCode. The KeyPersons and
                            // ShareHolderInfo addresses use the same mapping.
                            mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(lst));
                            mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_Pin.HS.0"));
                            mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                }
                // Closes HoldingStatus on both paths, so the flag-only case still produces a
                // complete element.
                mWriter.WriteEndElement();
            }
            /// <summary>
            /// Writes zero to four BusOrganisation elements, all as direct children of the open
            /// PartA_GEN2For6, with no wrapper around the group.
            /// </summary>
            private void Busnss_Org()
            {
                // Co_BOrg_Sz is tested for exactly 1, not used as a loop count. Any other number,
                // 0 or 5 alike, writes no BusOrganisation element. Convert.ToInt16 throws on
                // non-numeric text.
                int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, @"Co_BOrg_Sz"));
                // Example: with Co_BOrg_Sz "1", an AMALGAMATING name "X" and the other three names
                // empty, one BusOrganisation is written, with BusOrgType AMALGAMATING and CompName
                // X. A null size text converts to 0 under Convert.ToInt16 and writes nothing,
                // while an empty text throws FormatException.
                if (lnSz == 1)
                {
                    // The four types are written in this fixed order regardless of the Str
                    // numbering of their keys (Str3, Str1, Str5, Str4). Each one is skipped on its
                    // own when its name has no content.
                    Busnss_Org_Each("AMALGAMATING", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.BRO.0"));
                    Busnss_Org_Each("AMALGAMATED", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.BRO.0"));
                    Busnss_Org_Each("DEMERGED", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str5.BRO.0"));
                    Busnss_Org_Each("RESULTING", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str4.BRO.0"));
                }
            }
                /// <summary>
                /// Writes one self-contained BusOrganisation element. pType is written verbatim as
                /// BusOrgType, so the four literal type names in Busnss_Org are the values that
                /// reach the file.
                /// </summary>
                void Busnss_Org_Each(string pType, string pCoNm)
                {
                    // Names without content are dropped here. A company with only an amalgamating
                    // partner therefore yields one BusOrganisation element, not four.
                    if (pCoNm.HasContent())
                    {
                        mWriter.WriteStartElement("ITRForm:BusOrganisation");
                        mWriter.WriteElementString("ITRForm:BusOrgType", pType);
                        mWriter.WriteElementString("ITRForm:CompName", pCoNm);
                        mWriter.WriteEndElement();
                    }
                }
            /// <summary>
            /// Writes the KeyPersons elements directly into PartA_GEN2For6, with no wrapper around
            /// the group.
            /// </summary>
            private void Md_Dsp_Dtls()
            {
                // Md_DSP_Sz sets how many KeyPersons blocks are written. The index j is appended
                // to every key, so person 0 reads "Mst_Cly_Gi.Str1.PMD.0" and person 1 reads
                // "Mst_Cly_Gi.Str1.PMD.1". A count of 0 writes none. Convert.ToInt16 throws on
                // non-numeric text and above 32767.
                int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, @"Md_DSP_Sz"));
                // A negative count also writes nothing, because the loop condition fails at once.
                for (int j = 0; j < lnSz; j++)
                {
                    mWriter.WriteStartElement("ITRForm:KeyPersons");
                    // Elements are written as name, designation, address, PAN. This is not the
                    // order of the keys: Str1 is the name, Str3 the designation, Str2 the address
                    // and Str4 the PAN.
                    mWriter.WriteElementString("ITRForm:PersonName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.PMD." + j));
                        mWriter.WriteElementString("ITRForm:Designation", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.PMD." + j));
                            // AddressDetail has the same four-child shape as in HoldingStatus and
                            // ShareHolderInfo. Here it reads the address, city, state and pin keys
                            // of PMD row j.
                            mWriter.WriteStartElement("ITRForm:AddressDetail");
                            mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str2.PMD." + j));
                            mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_City.PMD." + j));
                            string lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_State.PMD." + j);
                            mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(lst));
                            mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_Pin.PMD." + j));
                            mWriter.WriteEndElement();
                        // KeyPerPAN is written after AddressDetail closes, so it is the last child
                        // of KeyPersons.
                        mWriter.WriteElementString("ITRForm:KeyPerPAN", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str4.PMD." + j));
                    mWriter.WriteEndElement();
                }
            }
            /// <summary>
            /// Writes ShareHolderInfo rows directly into PartA_GEN2For6, again with no group
            /// wrapper, using the row index j the same way Md_Dsp_Dtls does.
            /// </summary>
            private void ShrHolder_Info()
            {
                // Same pattern as KeyPersons: ShrHolder_Sz rows, with the index j appended to each
                // PBO key. A count of 0 writes no ShareHolderInfo.
                int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "ShrHolder_Sz"));
                // Example: ShrHolder_Sz "2" writes rows 0 and 1, reading Mst_Cly_Gi.Str1.PBO.0 and
                // then Mst_Cly_Gi.Str1.PBO.1 for the names.
                for (int j = 0; j < lnSz; j++)
                {
                    mWriter.WriteStartElement("ITRForm:ShareHolderInfo");
                    mWriter.WriteElementString("ITRForm:ShareHolderInfoName", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.PBO." + j));
                        mWriter.WriteStartElement("ITRForm:AddressDetail");
                        mWriter.WriteElementString("ITRForm:AddrDetail", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str2.PBO." + j));
                        mWriter.WriteElementString("ITRForm:CityOrTownOrDistrict", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_City.PBO." + j));
                        string lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_State.PBO." + j);
                        mWriter.WriteElementString("ITRForm:StateCode", States.GetXml_Cd(lst));
                        mWriter.WriteElementString("ITRForm:PinCode", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Gi_Pin.PBO." + j));
                        mWriter.WriteEndElement();
                    // Unlike the other PBO keys, this one has a trailing ".10" after the index;
                    // row 2 reads "Mst_Cly_Gi.Num1.PBO.2.10". The suffix is part of the key text.
                    mWriter.WriteElementString("ITRForm:PercentageOfShare", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Num1.PBO." + j + ".10"));
                    // The shareholder PAN comes from Str3 of the PBO row, whereas KeyPersons reads
                    // its PAN from Str4 of the PMD row.
                    mWriter.WriteElementString("ITRForm:ShareHolderPAN", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.PBO." + j));
                    mWriter.WriteEndElement();
                }
            }
            /// <summary>
            /// Writes the seven NatureOfComp flags from Str1 through Str7 of NCO row 0. Each goes
            /// through uITR.GiveMstClyGiValue with the same trailing arguments "2", "Y" and "N".
            /// The element order follows the Str numbering one to one.
            /// </summary>
            private void Nature_Co()
            {
                mWriter.WriteStartElement("ITRForm:NatureOfComp");
                mWriter.WriteElementString("ITRForm:PubSectCompUs2_36AFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str1.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:RBICompFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str2.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:CompLes40PercSharGovRBIFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str3.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:BankCompUs5Flg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str4.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:SchedBankOfRBIActFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str5.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:CompWithIRDARegisterFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str6.NCO.0","2","Y","N" ));
                mWriter.WriteElementString("ITRForm:NonBankFIICompFlg",uITR.GiveMstClyGiValue(mDicReplacements, "Mst_Cly_Gi.Str7.NCO.0","2","Y","N" ));
                mWriter.WriteEndElement();
            }
            /// <summary>
            /// Fills the NatOfBus wrapper that PartA_Gen2 opens around it. Each row j becomes one
            /// Business element holding a Code and a Trade element.
            /// </summary>
            private void BsnsNature_Each()
            {
                // Writes one Business element per row up to Nature_Sz. A count of 0 leaves
                // NatOfBus empty.
                int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, @"Nature_Sz"));
                for (int j = 0; j < lnSz; j++)
                {
                    mWriter.WriteStartElement("ITRForm:Business");
                    // Code is written as stored from Str1 of MBP row j.
                    mWriter.WriteElementString("ITRForm:Code", GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str1.MBP." + j));
                        // Trade is always opened, so a row with neither text still gets an empty
                        // Trade element.
                        mWriter.WriteStartElement("ITRForm:Trade");
                        // Str3 is checked before Str2. When both have content,
                        // TradeNameOrDescription appears twice, with the Str3 text first.
                        string lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str3.MBP." + j);
                        if (lst.HasContent()) mWriter.WriteElementString("ITRForm:TradeNameOrDescription", lst);
                        lst = GetSafeDicValue(mDicReplacements, @"Mst_Cly_Gi.Str2.MBP." + j);
                        if (lst.HasContent()) mWriter.WriteElementString("ITRForm:TradeNameOrDescription", lst);
                        mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                }
            }
        /// <summary>
        /// Writes the whole balance sheet as PARTA_BSFor6 with two main branches, FundSrc and
        /// FundApply. Every amount, each Tot element included, is read from its own key and nothing
        /// is summed here. A wrong total must be corrected where the TotBs_ keys are produced.
        /// </summary>
        private void Sch_BS()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule BS' ==========");
            // Every WriteStartElement below must be matched by exactly one WriteEndElement, and
            // the indentation does not always show the real depth. The trailing numbered notes
            // mark item positions and have no XML meaning.
            mWriter.WriteStartElement("ITRForm:PARTA_BSFor6");
                // FundSrc holds ShareHolderFund, LoanFunds, DeferredTaxLiability and TotFundSrc,
                // in that order.
                mWriter.WriteStartElement("ITRForm:FundSrc");//(i)
                    mWriter.WriteStartElement("ITRForm:ShareHolderFund");//(i)+(ii)
                        mWriter.WriteStartElement("ITRForm:ShareCapital");//(i)+(ii)+(iii)
                        mWriter.WriteElementString("ITRForm:Authorised", GetSomeDicValue(mDicReplacements,"Bs.ItBsCptlAthrsd.0"));//1
                        mWriter.WriteElementString("ITRForm:IssuedSubsPaidUp", GetSomeDicValue(mDicReplacements,"Bs.ItBsCptl.0"));//2
                        mWriter.WriteElementString("ITRForm:ShareAppMoney", GetSomeDicValue(mDicReplacements,"Bs.ItBsCptlSAM.0"));//3
                        // TotShareCapital is the last child of ShareCapital. In this method each
                        // Tot element follows its detail items within the same parent.
                        mWriter.WriteElementString("ITRForm:TotShareCapital", GetSomeDicValue(mDicReplacements,"TotBs_ShrCptl.0"));//4
                        mWriter.WriteEndElement();//(i)+(ii)+(iii)
                    // BS_Rsrvs writes a complete ResrNSurp element between ShareCapital and
                    // TotShareHolderFund. It must stay between them and must leave nothing open.
                    BS_Rsrvs();
                    mWriter.WriteElementString("ITRForm:TotShareHolderFund", GetSomeDicValue(mDicReplacements,"TotBs_CptlFund.0"));//2
                    mWriter.WriteEndElement();//(i)+(ii)
                // LoanFunds is opened only after ShareHolderFund closes, which makes it a sibling
                // inside FundSrc. It holds SecrLoan, UnsecrLoan and TotLoanFund.
                mWriter.WriteStartElement("ITRForm:LoanFunds");//(i)+(iii)
                    mWriter.WriteStartElement("ITRForm:SecrLoan");//(i)+(iii)+(a)
                    mWriter.WriteElementString("ITRForm:Debentures", GetSomeDicValue(mDicReplacements,"Bs.ItBsSlDeb.0"));//1
                    mWriter.WriteElementString("ITRForm:ForeignCurrLoan", GetSomeDicValue(mDicReplacements,"Bs.ItBsSlFc.0"));//2
                        // RupeeLoan nests inside SecrLoan after the debenture and foreign-currency
                        // items. TotSecrLoan follows once RupeeLoan closes.
                        mWriter.WriteStartElement("ITRForm:RupeeLoan"); //(i)+(iii)+(a)+(3)
                        mWriter.WriteElementString("ITRForm:FrmBank", GetSomeDicValue(mDicReplacements,"Bs.ItBsSlRBnk.0"));//i
                        mWriter.WriteElementString("ITRForm:FrmOthrs", GetSomeDicValue(mDicReplacements,"Bs.ItBsSlROthr.0"));//ii
                        mWriter.WriteElementString("ITRForm:TotRupeeLoan", GetSomeDicValue(mDicReplacements, "TotBs_SecRsL.0"));//iii
                        mWriter.WriteEndElement();////ITRForm:RupeeLoan
                    mWriter.WriteElementString("ITRForm:TotSecrLoan", GetSomeDicValue(mDicReplacements,"TotBs_SecLoan.0"));//4
                    mWriter.WriteEndElement();////ITRForm:SecrLoan
                    // UnsecrLoan mirrors SecrLoan with two sub-groups, LongTermLoan and
                    // ShortTermLoan, each holding bank, other and total items.
                    mWriter.WriteStartElement("ITRForm:UnsecrLoan");//(i)+(iii)+(b)
                        mWriter.WriteStartElement("ITRForm:LongTermLoan");//(i)+(iii)+(b)+(1)
                        mWriter.WriteElementString("ITRForm:FrmBank", GetSomeDicValue(mDicReplacements,"Bs.ItBsUlLtBnk.0"));//i
                        mWriter.WriteElementString("ITRForm:FrmOthrs", GetSomeDicValue(mDicReplacements,"Bs.ItBsUlLtOthr.0"));//ii
                        mWriter.WriteElementString("ITRForm:TotLongTermLoan", GetSomeDicValue(mDicReplacements, "TotBs_UnSecLt.0"));//iii
                        mWriter.WriteEndElement();//ITRForm:LongTermLoan
                        mWriter.WriteStartElement("ITRForm:ShortTermLoan");//(i)+(iii)+(b)+(2)
                        mWriter.WriteElementString("ITRForm:FrmBank", GetSomeDicValue(mDicReplacements,"Bs.ItBsUlStBnk.0"));//i
                        mWriter.WriteElementString("ITRForm:FrmOthrs", GetSomeDicValue(mDicReplacements,"Bs.ItBsUlStOthr.0"));//ii
                        mWriter.WriteElementString("ITRForm:TotShortTermLoan", GetSomeDicValue(mDicReplacements, "TotBs_UnSecSt.0"));//iii
                        mWriter.WriteEndElement();//ITRForm:ShortTermLoan
                    // TotUnSecrLoan is written before UnsecrLoan closes, so despite its
                    // indentation it sits inside UnsecrLoan, after ShortTermLoan.
                    mWriter.WriteElementString("ITRForm:TotUnSecrLoan", GetSomeDicValue(mDicReplacements,"TotBs_UnSecLn.0"));//7
                        mWriter.WriteEndElement();//ITRForm:UnsecrLoan
                    mWriter.WriteElementString("ITRForm:TotLoanFund", GetSomeDicValue(mDicReplacements,"TotBs_LoanFnd.0"));
                    // Closes LoanFunds. TotLoanFund above belongs inside it, after UnsecrLoan.
                    mWriter.WriteEndElement();
                // DeferredTaxLiability and TotFundSrc sit directly in FundSrc, outside LoanFunds.
                mWriter.WriteElementString("ITRForm:DeferredTaxLiability", GetSomeDicValue(mDicReplacements,"Bs.ItBsDfrdTax.0"));
                mWriter.WriteElementString("ITRForm:TotFundSrc", GetSomeDicValue(mDicReplacements,"TotBs_SrcFnd.0"));
                mWriter.WriteEndElement();//ITRForm:FundSrc
                // FundApply is a sibling of FundSrc under PARTA_BSFor6. It holds FixedAsset,
                // Investments, CurrAssetLoanAdv, MiscAdjust and TotFundApply.
                mWriter.WriteStartElement("ITRForm:FundApply");
                    mWriter.WriteStartElement("ITRForm:FixedAsset");
                    mWriter.WriteElementString("ITRForm:GrossBlock", GetSomeDicValue(mDicReplacements, "Bs.ItBsFaGross.0"));//1
                    mWriter.WriteElementString("ITRForm:Depreciation", GetSomeDicValue(mDicReplacements, "Bs.ItBsFaDpr.0"));//2
                        // NetBlock reads a stored total rather than subtracting Depreciation from
                        // GrossBlock in code. The trailing note has no effect.
                        mWriter.WriteElementString("ITRForm:NetBlock", GetSomeDicValue(mDicReplacements,"TotBs_FaNet.0"));//1-2
                    mWriter.WriteElementString("ITRForm:CapWrkProg", GetSomeDicValue(mDicReplacements,"Bs.ItBsFaCWinP.0"));//3
                    mWriter.WriteElementString("ITRForm:TotFixedAsset", GetSomeDicValue(mDicReplacements,"TotBs_FaTot.0"));//4
                    mWriter.WriteEndElement();
                // Investments holds the LongTermInv and TradeInv groups, followed by
                // TotInvestments.
                mWriter.WriteStartElement("ITRForm:Investments");
                    mWriter.WriteStartElement("ITRForm:LongTermInv");
                    mWriter.WriteElementString("ITRForm:GovtOthSecQuoted", GetSomeDicValue(mDicReplacements,"Bs.ItBsIvLiQtd.0"));//1
                    mWriter.WriteElementString("ITRForm:GovOthSecUnQoted", GetSomeDicValue(mDicReplacements,"Bs.ItBsIvLiUQtd.0"));//2
                    mWriter.WriteElementString("ITRForm:TotLongTermInv", GetSomeDicValue(mDicReplacements, "TotBs_InvLt.0"));
                    mWriter.WriteEndElement(); ////ITRForm:LongTermInv
                    mWriter.WriteStartElement("ITRForm:TradeInv");
                    mWriter.WriteElementString("ITRForm:EquityShares", GetSomeDicValue(mDicReplacements,"Bs.ItBsIvTiEqty.0"));//i
                    mWriter.WriteElementString("ITRForm:PreferShares", GetSomeDicValue(mDicReplacements,"Bs.ItBsIvTiPrfc.0"));//ii
                    mWriter.WriteElementString("ITRForm:Debenture", GetSomeDicValue(mDicReplacements,"Bs.ItBsIvTiDeb.0"));//iii
                    mWriter.WriteElementString("ITRForm:TotTradeInv", GetSomeDicValue(mDicReplacements, "TotBs_InvTrd.0"));//iv
                    mWriter.WriteEndElement(); ////ITRForm:TradeInv
                    mWriter.WriteElementString("ITRForm:TotInvestments", GetSomeDicValue(mDicReplacements,"TotBs_InvTot.0"));
                    mWriter.WriteEndElement();////ITRForm:Investments
                // CurrAssetLoanAdv is the deepest branch. It holds CurrAsset with three nested
                // groups and two loose items, then LoanAdv, TotCurrAssetLoanAdv,
                // CurrLiabilitiesProv and NetCurrAsset.
                mWriter.WriteStartElement("ITRForm:CurrAssetLoanAdv");
                    mWriter.WriteStartElement("ITRForm:CurrAsset");
                        mWriter.WriteStartElement("ITRForm:Inventories");
                        mWriter.WriteElementString("ITRForm:StoresConsumables", GetSomeDicValue(mDicReplacements,"Bs.ItBsStkStore.0"));//i
                        mWriter.WriteElementString("ITRForm:RawMatl", GetSomeDicValue(mDicReplacements,"Bs.ItBsStkRawM.0"));//ii
                        mWriter.WriteElementString("ITRForm:StkInProcess", GetSomeDicValue(mDicReplacements,"Bs.ItBsStkSip.0"));//iii
                        mWriter.WriteElementString("ITRForm:FinOrTradGood", GetSomeDicValue(mDicReplacements,"Bs.ItBsStkFgTg.0"));//iv
                        mWriter.WriteElementString("ITRForm:TotInventries", GetSomeDicValue(mDicReplacements, "TotBs_StkTot.0"));//v
                        mWriter.WriteEndElement(); ////ITRForm:Inventories
                        mWriter.WriteStartElement("ITRForm:SundryDebtors");
                        mWriter.WriteElementString("ITRForm:OverSixMonthSD", GetSomeDicValue(mDicReplacements,"Bs.ItBsSDrSix.0"));//i
                        mWriter.WriteElementString("ITRForm:OthSD", GetSomeDicValue(mDicReplacements,"Bs.ItBsSDrOthr.0"));//ii
                        mWriter.WriteElementString("ITRForm:TotSundryDebtors", GetSomeDicValue(mDicReplacements, "TotBs_SDr.0"));//iii
                        mWriter.WriteEndElement(); ////ITRForm:SundryDebtors
                        mWriter.WriteStartElement("ITRForm:CashOrBankBal");
                        mWriter.WriteElementString("ITRForm:CashinHand", GetSomeDicValue(mDicReplacements,"Bs.ItBsBalCash.0"));//i
                        mWriter.WriteElementString("ITRForm:BankBal", GetSomeDicValue(mDicReplacements,"Bs.ItBsBalBank.0"));//ii
                        mWriter.WriteElementString("ITRForm:TotCashOrBankBal", GetSomeDicValue(mDicReplacements, "TotBs_CshBnk.0"));//iii
                        mWriter.WriteEndElement(); ////ITRForm:CashOrBankBal
                        // OthCurrAsset and TotCurrAsset are written after CashOrBankBal closes, so
                        // they are loose items of CurrAsset.
                        mWriter.WriteElementString("ITRForm:OthCurrAsset", GetSomeDicValue(mDicReplacements,"Bs.ItBsOthrCAsst.0"));//iv
                        mWriter.WriteElementString("ITRForm:TotCurrAsset", GetSomeDicValue(mDicReplacements,"TotBs_CaTot.0"));//v
                        mWriter.WriteEndElement(); ////ITRForm:CurrAsset
                        mWriter.WriteStartElement("ITRForm:LoanAdv");
                        mWriter.WriteElementString("ITRForm:LoanToSubsComp", GetSomeDicValue(mDicReplacements,"Bs.ItBsAdvSCo.0"));//1
                        mWriter.WriteElementString("ITRForm:AdvRecoverable", GetSomeDicValue(mDicReplacements,"Bs.ItBsAdvRcvrbl.0"));//2
                        mWriter.WriteElementString("ITRForm:Deposits", GetSomeDicValue(mDicReplacements,"Bs.ItBsAdvDepost.0"));//3
                        mWriter.WriteElementString("ITRForm:BalWithRevAuth", GetSomeDicValue(mDicReplacements,"Bs.ItBsAdvRvnuA.0"));//4
                        mWriter.WriteElementString("ITRForm:TotLoanAdv", GetSomeDicValue(mDicReplacements, "TotBs_AdvL.0"));//5
                        mWriter.WriteEndElement(); ////ITRForm:LoanAdv
                        // Written after LoanAdv closes but while CurrAssetLoanAdv is still open,
                        // so it sits beside CurrAsset and LoanAdv. CurrLiabilitiesProv and
                        // NetCurrAsset, which follow, are in the same parent.
                        mWriter.WriteElementString("ITRForm:TotCurrAssetLoanAdv", GetSomeDicValue(mDicReplacements,"TotBs_CalaTot.0"));
                    // CurrLiabilitiesProv holds CurrLiabilities and Provisions, each ending with
                    // its own total, and then TotCurrLiabilitiesProvision.
                    mWriter.WriteStartElement("ITRForm:CurrLiabilitiesProv");
                        mWriter.WriteStartElement("ITRForm:CurrLiabilities");
                        mWriter.WriteElementString("ITRForm:SundryCred", GetSomeDicValue(mDicReplacements,"Bs.ItBsClSndryCr.0"));//1
                        mWriter.WriteElementString("ITRForm:LiabForLeasedAsset", GetSomeDicValue(mDicReplacements,"Bs.ItBsClLsdAsst.0"));//2
                        mWriter.WriteElementString("ITRForm:UnpaidDividend", GetSomeDicValue(mDicReplacements,"Bs.ItBsClUnpdDiv.0"));//3
                        mWriter.WriteElementString("ITRForm:UnpaidMatureDebenture", GetSomeDicValue(mDicReplacements,"Bs.ItBsClUnpdMd.0"));//4
                        mWriter.WriteElementString("ITRForm:UnpaidCallMoney", GetSomeDicValue(mDicReplacements,"Bs.ItBsClUnpdCm.0"));//5
                        mWriter.WriteElementString("ITRForm:AccrInterest", GetSomeDicValue(mDicReplacements,"Bs.ItBsClIntAccrd.0"));//6
                        mWriter.WriteElementString("ITRForm:AccrInterestNotDue", GetSomeDicValue(mDicReplacements,"Bs.ItBsClIntUndue.0"));//7
                        mWriter.WriteElementString("ITRForm:TotCurrLiabilities", GetSomeDicValue(mDicReplacements, "TotBs_LiabTot.0"));//8
                        mWriter.WriteEndElement(); //ITRForm:CurrLiabilities
                        mWriter.WriteStartElement("ITRForm:Provisions");
                        mWriter.WriteElementString("ITRForm:ITProvision", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvIt.0"));//1
                        mWriter.WriteElementString("ITRForm:FBTProvision", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvFbt.0"));//2
                        mWriter.WriteElementString("ITRForm:WTProvision", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvWt.0"));//3
                        mWriter.WriteElementString("ITRForm:ELSuperAnnGratProvision", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvLSG.0"));//4
                        mWriter.WriteElementString("ITRForm:OthProvision", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvOthr.0"));//5
                        mWriter.WriteElementString("ITRForm:ProposedDividend", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvPDiv.0"));//6
                        mWriter.WriteElementString("ITRForm:TaxOnDividend", GetSomeDicValue(mDicReplacements,"Bs.ItBsProvTDiv.0"));//7
                        mWriter.WriteElementString("ITRForm:TotProvisions", GetSomeDicValue(mDicReplacements, "TotBs_ProvTot.0"));//8
                        mWriter.WriteEndElement(); ////ITRForm:Provisions
                        mWriter.WriteElementString("ITRForm:TotCurrLiabilitiesProvision", GetSomeDicValue(mDicReplacements,"TotBs_CLTot.0"));
                        mWriter.WriteEndElement(); //ITRForm:CurrLiabilitiesProv
                    // NetCurrAsset is written after CurrLiabilitiesProv closes, as the last child
                    // of CurrAssetLoanAdv.
                    mWriter.WriteElementString("ITRForm:NetCurrAsset", GetSomeDicValue(mDicReplacements, "TotBs_NetCA.0"));
                    mWriter.WriteEndElement(); ////ITRForm:CurrAssetLoanAdv
                // MiscAdjust is opened after CurrAssetLoanAdv closes, so it is a child of
                // FundApply.
                mWriter.WriteStartElement("ITRForm:MiscAdjust");
                        mWriter.WriteElementString("ITRForm:MiscExpndr", GetSomeDicValue(mDicReplacements,"Bs.ItBsMiscExp.0"));//1
                        mWriter.WriteElementString("ITRForm:DefferTaxAsset", GetSomeDicValue(mDicReplacements,"Bs.ItBsDfrdTxA.0"));//2
                        mWriter.WriteElementString("ITRForm:ProfLossAcnt", GetSomeDicValue(mDicReplacements,"Bs.ItBsPLacc.0"));//3
                        mWriter.WriteElementString("ITRForm:TotMiscAdjust", GetSomeDicValue(mDicReplacements, "TotBs_Misc.0"));//4
                        mWriter.WriteEndElement(); //ITRForm:MiscAdjust
                    // TotFundApply is the last child of FundApply.
                    mWriter.WriteElementString("ITRForm:TotFundApply", GetSomeDicValue(mDicReplacements,"TotBs_AppFund.0"));
                    // Closes FundApply. The next call closes PARTA_BSFor6.
                    mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
        }
            /// <summary>
            /// Opens and closes ResrNSurp itself, so it can be called anywhere one whole element is
            /// expected.
            /// </summary>
            private void BS_Rsrvs()
            {
                // The eight reserve items read Bs.ItBsRsrv keys and are followed by TotResrNSurp,
                // read from its own total key. None of them is summed here.
                mWriter.WriteStartElement("ITRForm:ResrNSurp");
                mWriter.WriteElementString("ITRForm:RevResr", GetSomeDicValue(mDicReplacements,"Bs.ItBsRsrvReval.0"));//1
                mWriter.WriteElementString("ITRForm:CapResr", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvCaptl.0"));//2
                mWriter.WriteElementString("ITRForm:CapRedempResr", GetSomeDicValue(mDicReplacements,"Bs.ItBsRsrvRdmtn.0"));//3
                mWriter.WriteElementString("ITRForm:SecurPremResr", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvSecPrm.0"));//4
                mWriter.WriteElementString("ITRForm:DebunRedResr", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvDebRdm.0"));//5
                mWriter.WriteElementString("ITRForm:StatResr", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvStatry.0"));//6
                mWriter.WriteElementString("ITRForm:GenResr", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvGnrl.0"));//7
                mWriter.WriteElementString("ITRForm:PLAccount", GetSomeDicValue(mDicReplacements, "Bs.ItBsRsrvPL.0"));//8
                mWriter.WriteElementString("ITRForm:TotResrNSurp", GetSomeDicValue(mDicReplacements,"TotBs_RsrvSrpls.0"));//9
                mWriter.WriteEndElement();
            }
        /// <summary>
        /// Writes the profit and loss part as PARTA_PLFor6 with two children, CreditsToPL and
        /// DebitsToPLFor6. As in the balance sheet, every total and profit line is read from a
        /// stored key and no arithmetic happens here.
        /// </summary>
        void Sch_PL()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule PL' ==========");
            mWriter.WriteStartElement("ITRForm:PARTA_PLFor6");
            mWriter.WriteStartElement("ITRForm:CreditsToPL");
            mWriter.WriteElementString("ITRForm:BusinessReceipts", GetSomeDicValue(mDicReplacements,"Pl.ItPlSales.0"));//i
            // ExciseCustomsVAT stays open until the WriteEndElement after TotExciseCustomsVAT, so
            // that total is inside the element even though it is indented like a sibling.
            mWriter.WriteStartElement("ITRForm:ExciseCustomsVAT");
                mWriter.WriteElementString("ITRForm:UnionExciseDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxRued.0"));//1
                mWriter.WriteElementString("ITRForm:ServiceTax", GetSomeDicValue(mDicReplacements, "Pl.ItPlTxRstx.0"));//2
                mWriter.WriteElementString("ITRForm:VATorSaleTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxRvat.0"));//3
                mWriter.WriteElementString("ITRForm:OthDutyTaxCess", GetSomeDicValue(mDicReplacements, "Pl.ItPlTxRothr.0"));//4
            mWriter.WriteElementString("ITRForm:TotExciseCustomsVAT", GetSomeDicValue(mDicReplacements, "TotPl_IncmTax.0"));//5
                mWriter.WriteEndElement();

                // OthIncome is a sibling of ExciseCustomsVAT inside CreditsToPL. It holds ten
                // income items and TotOthIncome.
                mWriter.WriteStartElement("ITRForm:OthIncome");
                mWriter.WriteElementString("ITRForm:RentInc", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiRent.0"));
                mWriter.WriteElementString("ITRForm:Comissions", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiComsn.0"));
                mWriter.WriteElementString("ITRForm:Dividends", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiDiv.0"));
                mWriter.WriteElementString("ITRForm:InterestInc", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiInt.0"));
                mWriter.WriteElementString("ITRForm:ProfitOnSaleFixedAsset", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiPonFa.0"));
                mWriter.WriteElementString("ITRForm:ProfitOnInvChrSTT", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiPonSTT.0"));
                mWriter.WriteElementString("ITRForm:ProfitOnOthInv", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiPonInv.0"));
                mWriter.WriteElementString("ITRForm:ProfitOnCurrFluct", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiPonCf.0"));
                mWriter.WriteElementString("ITRForm:ProfitOnAgriIncome", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiAgri.0"));
                mWriter.WriteElementString("ITRForm:MiscOthIncome", GetSomeDicValue(mDicReplacements,"Pl.ItPlOiOthr.0"));
                mWriter.WriteElementString("ITRForm:TotOthIncome", GetSomeDicValue(mDicReplacements,"TotPl_IncmOthr.0"));
                mWriter.WriteEndElement();
            mWriter.WriteElementString("ITRForm:ClosingStock", GetSomeDicValue(mDicReplacements,"Pl.ItPlClsgStk.0"));//6
            mWriter.WriteElementString("ITRForm:TotCreditsToPL", GetSomeDicValue(mDicReplacements, "TotPl_IncmTot.0"));//7;


            // Closes CreditsToPL. ClosingStock and TotCreditsToPL above belong inside it.
            mWriter.WriteEndElement();

            // DebitsToPLFor6 stays open through DebitPlAcnt and TaxProvApprFor6, and is closed
            // near the end of this method.
            mWriter.WriteStartElement("ITRForm:DebitsToPLFor6");
            // DebitPlAcnt holds the long list of expense items, the nested duty, employee,
            // insurance and rates groups, and the profit lines PBIDTA and PBT.
            mWriter.WriteStartElement("ITRForm:DebitPlAcnt");
            mWriter.WriteElementString("ITRForm:OpeningStock", GetSomeDicValue(mDicReplacements,"Pl.ItPlOpngStk.0"));
            mWriter.WriteElementString("ITRForm:Purchases", GetSomeDicValue(mDicReplacements,"Pl.ItPlPurchase.0"));
                // ExciseCustomsVAT appears here under DutyTaxPay, and also under CreditsToPL and
                // RatesTaxesPays, each reading its own Pl keys. Only this copy has customs,
                // countervailing and special duty, and only the RatesTaxesPays copy has Cess.
                mWriter.WriteStartElement("ITRForm:DutyTaxPay");
                    mWriter.WriteStartElement("ITRForm:ExciseCustomsVAT");
                    mWriter.WriteElementString("ITRForm:CustomDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPcd.0"));
                    mWriter.WriteElementString("ITRForm:CounterVailDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPcvd.0"));
                    mWriter.WriteElementString("ITRForm:SplAddDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPsad.0"));
                    mWriter.WriteElementString("ITRForm:UnionExciseDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPued.0"));
                    mWriter.WriteElementString("ITRForm:ServiceTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPstx.0"));
                    mWriter.WriteElementString("ITRForm:VATorSaleTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPvat.0"));
                    mWriter.WriteElementString("ITRForm:OthDutyTaxCess", GetSomeDicValue(mDicReplacements,"Pl.ItPlTxPothr.0"));
                    mWriter.WriteElementString("ITRForm:TotExciseCustomsVAT", GetSomeDicValue(mDicReplacements,"TotPl_TaxPd.0"));
                    mWriter.WriteEndElement();
                // Closes DutyTaxPay, whose only child is its ExciseCustomsVAT group.
                mWriter.WriteEndElement();
            // Freight through RepairMach are direct children of DebitPlAcnt.
            mWriter.WriteElementString("ITRForm:Freight", GetSomeDicValue(mDicReplacements,"Pl.ItPlFrghtIn.0"));
            mWriter.WriteElementString("ITRForm:ConsumptionOfStores", GetSomeDicValue(mDicReplacements,"Pl.ItPlConsmptnSSP.0"));
            mWriter.WriteElementString("ITRForm:PowerFuel", GetSomeDicValue(mDicReplacements,"Pl.ItPlPower.0"));
            mWriter.WriteElementString("ITRForm:RentExpdr", GetSomeDicValue(mDicReplacements,"Pl.ItPlRent.0"));
            mWriter.WriteElementString("ITRForm:RepairsBldg", GetSomeDicValue(mDicReplacements,"Pl.ItPlRepairBldg.0"));
            mWriter.WriteElementString("ITRForm:RepairMach", GetSomeDicValue(mDicReplacements,"Pl.ItPlRepairMchnry.0"));
                // EmployeeComp ends with FBTPay and then its stored total.
                mWriter.WriteStartElement("ITRForm:EmployeeComp");
                mWriter.WriteElementString("ITRForm:SalsWages", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eSalWgs.0"));
                mWriter.WriteElementString("ITRForm:Bonus", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eBonus.0"));
                mWriter.WriteElementString("ITRForm:MedExpReimb", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eRme.0"));
                mWriter.WriteElementString("ITRForm:LeaveEncash", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eLnEncsh.0"));
                mWriter.WriteElementString("ITRForm:LeaveTravelBenft", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eLvTB.0"));
                mWriter.WriteElementString("ITRForm:ContToSuperAnnFund", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eAsf.0"));
                mWriter.WriteElementString("ITRForm:ContToPF", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eRpf.0"));
                mWriter.WriteElementString("ITRForm:ContToGratFund", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eRgf.0"));
                mWriter.WriteElementString("ITRForm:ContToOthFund", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eOthrF.0"));
                mWriter.WriteElementString("ITRForm:OthEmpBenftExpdr", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eOthrB.0"));
                mWriter.WriteElementString("ITRForm:FBTPay", GetSomeDicValue(mDicReplacements,"Pl.ItPlC2eFbt.0"));
                mWriter.WriteElementString("ITRForm:TotEmployeeComp", GetSomeDicValue(mDicReplacements,"TotPl_C2Eyee.0"));
                mWriter.WriteEndElement();

                // Insurances groups four premiums and their stored total.
                mWriter.WriteStartElement("ITRForm:Insurances");
                mWriter.WriteElementString("ITRForm:MedInsur", GetSomeDicValue(mDicReplacements,"Pl.ItPlInsMdcl.0"));
                mWriter.WriteElementString("ITRForm:LifeInsur", GetSomeDicValue(mDicReplacements,"Pl.ItPlInsLife.0"));
                mWriter.WriteElementString("ITRForm:KeyManInsur", GetSomeDicValue(mDicReplacements,"Pl.ItPlInsKeym.0"));
                mWriter.WriteElementString("ITRForm:OthInsur", GetSomeDicValue(mDicReplacements,"Pl.ItPlInsOthr.0"));
                mWriter.WriteElementString("ITRForm:TotInsurances", GetSomeDicValue(mDicReplacements,"TotPl_Insrnc.0"));
                mWriter.WriteEndElement();

            // StaffWelfareExp through Donation are direct children of DebitPlAcnt, each read from
            // its own Pl key. Adding or reordering one changes the element order in the file.
            mWriter.WriteElementString("ITRForm:StaffWelfareExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlWSwelfare.0"));
            mWriter.WriteElementString("ITRForm:Entertainment", GetSomeDicValue(mDicReplacements,"Pl.ItPlEntrtnmt.0"));
            mWriter.WriteElementString("ITRForm:Hospitality", GetSomeDicValue(mDicReplacements,"Pl.ItPlHsptlty.0"));
            mWriter.WriteElementString("ITRForm:Conference", GetSomeDicValue(mDicReplacements,"Pl.ItPlConfrnc.0"));
            mWriter.WriteElementString("ITRForm:SalePromoExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlSalesPromtn.0"));
            mWriter.WriteElementString("ITRForm:Advertisement", GetSomeDicValue(mDicReplacements,"Pl.ItPlAdvrtsmnt.0"));
            mWriter.WriteElementString("ITRForm:CommissionExpdr", GetSomeDicValue(mDicReplacements,"Pl.ItPlCommssn.0"));
            mWriter.WriteElementString("ITRForm:HotelBoardLodge", GetSomeDicValue(mDicReplacements,"Pl.ItPlHotel.0"));
            mWriter.WriteElementString("ITRForm:TravelExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlTavelExp.0"));
            mWriter.WriteElementString("ITRForm:ConveyanceExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlConvy.0"));
            mWriter.WriteElementString("ITRForm:TelephoneExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlTele.0"));
            mWriter.WriteElementString("ITRForm:GuestHouseExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlGustHs.0"));
            mWriter.WriteElementString("ITRForm:ClubExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlClub.0"));
            mWriter.WriteElementString("ITRForm:FestivalCelebExp", GetSomeDicValue(mDicReplacements,"Pl.ItPlFstvl.0"));
            mWriter.WriteElementString("ITRForm:Scholarship", GetSomeDicValue(mDicReplacements,"Pl.ItPlSchlrshp.0"));
            mWriter.WriteElementString("ITRForm:Gift", GetSomeDicValue(mDicReplacements,"Pl.ItPlGift.0"));
            mWriter.WriteElementString("ITRForm:Donation", GetSomeDicValue(mDicReplacements,"Pl.ItPlDonatn.0"));

                // RatesTaxesPays wraps a single ExciseCustomsVAT. The two WriteEndElement calls
                // below close that group and then RatesTaxesPays.
                mWriter.WriteStartElement("ITRForm:RatesTaxesPays");
                    mWriter.WriteStartElement("ITRForm:ExciseCustomsVAT");
                    mWriter.WriteElementString("ITRForm:UnionExciseDuty", GetSomeDicValue(mDicReplacements,"Pl.ItPlRtPued.0"));
                    mWriter.WriteElementString("ITRForm:ServiceTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlRtPstx.0"));
                    mWriter.WriteElementString("ITRForm:VATorSaleTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlRtPvat.0"));
                    mWriter.WriteElementString("ITRForm:OthDutyTaxCess", GetSomeDicValue(mDicReplacements,"Pl.ItPlRtPothr.0"));
                    mWriter.WriteElementString("ITRForm:Cess", GetSomeDicValue(mDicReplacements,"Pl.ItPlRtPcss.0"));
                    mWriter.WriteElementString("ITRForm:TotExciseCustomsVAT", GetSomeDicValue(mDicReplacements,"TotPl_Tax2Govt.0"));
                    mWriter.WriteEndElement();
                mWriter.WriteEndElement();

            mWriter.WriteElementString("ITRForm:AuditFee", GetSomeDicValue(mDicReplacements,"Pl.ItPlAudtFee.0"));
            mWriter.WriteElementString("ITRForm:OtherExpenses", GetSomeDicValue(mDicReplacements,"Pl.ItPlOthrExp.0"));
            mWriter.WriteElementString("ITRForm:BadDebt", GetSomeDicValue(mDicReplacements,"Pl.ItPlBadDebts.0"));
            mWriter.WriteElementString("ITRForm:ProvForBadDoubtDebt", GetSomeDicValue(mDicReplacements,"Pl.ItPlProvBadD.0"));
            mWriter.WriteElementString("ITRForm:OthProvisionsExpdr", GetSomeDicValue(mDicReplacements,"Pl.ItPlOthrProv.0"));
            // PBIDTA and PBT are stored totals, read like the other figures, with InterestExpdr
            // and DepreciationAmort written between them.
            mWriter.WriteElementString("ITRForm:PBIDTA", GetSomeDicValue(mDicReplacements,"TotPl_GnB4Dpr.0"));
            mWriter.WriteElementString("ITRForm:InterestExpdr", GetSomeDicValue(mDicReplacements,"Pl.ItPlInterest.0"));
            mWriter.WriteElementString("ITRForm:DepreciationAmort", GetSomeDicValue(mDicReplacements,"Pl.ItPlDprctn.0"));
            mWriter.WriteElementString("ITRForm:PBT", GetSomeDicValue(mDicReplacements,"TotPl_GnB4Tax.0"));
            // Closes DebitPlAcnt only. DebitsToPLFor6 stays open for TaxProvApprFor6.
            mWriter.WriteEndElement();

            // Opened while DebitsToPLFor6 is still open, so tax provisions and appropriations nest
            // inside DebitsToPLFor6, beside DebitPlAcnt.
            mWriter.WriteStartElement("ITRForm:TaxProvApprFor6");
            // TaxProvApprFor6 starts with the tax provisions and the profit-after-tax line, then
            // gives the brought-forward balance and the amount available for appropriation.
            mWriter.WriteElementString("ITRForm:ProvForCurrTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlProvCurTx.0"));
            mWriter.WriteElementString("ITRForm:ProvFBT", GetSomeDicValue(mDicReplacements,"Pl.ItPlProvFbt.0"));
            mWriter.WriteElementString("ITRForm:ProvDefTax", GetSomeDicValue(mDicReplacements,"Pl.ItPlProvDfrdTx.0"));
            mWriter.WriteElementString("ITRForm:ProfitAfterTax", GetSomeDicValue(mDicReplacements,"TotPl_GnAftrTax.0"));
            mWriter.WriteElementString("ITRForm:BalBFPrevYr", GetSomeDicValue(mDicReplacements,"Pl.ItPlBalBfd.0"));
            mWriter.WriteElementString("ITRForm:AmtAvlAppr", GetSomeDicValue(mDicReplacements,"TotPl_Amt4Appr.0"));

                // Appropriations groups the four uses of profit and their stored total.
                mWriter.WriteStartElement("ITRForm:Appropriations");
                mWriter.WriteElementString("ITRForm:TrfToReserves", GetSomeDicValue(mDicReplacements,"Pl.ItPlAppRSrpls.0"));
                mWriter.WriteElementString("ITRForm:ProposedDividend", GetSomeDicValue(mDicReplacements,"Pl.ItPlAppPDiv.0"));
                mWriter.WriteElementString("ITRForm:TaxOnDividend", GetSomeDicValue(mDicReplacements,"Pl.ItPlAppTxDiv.0"));
                mWriter.WriteElementString("ITRForm:AnyOtherAppr", GetSomeDicValue(mDicReplacements,"Pl.ItPlAppDivEYr.0"));
                mWriter.WriteElementString("ITRForm:TotAppropriations", GetSomeDicValue(mDicReplacements,"TotPl_ApprTot.0"));
                mWriter.WriteEndElement();

            // BalToBalSheet is the last child of TaxProvApprFor6. The next call closes
            // TaxProvApprFor6.
            mWriter.WriteElementString("ITRForm:BalToBalSheet", GetSomeDicValue(mDicReplacements,"TotPl_Bal2BS.0"));
            mWriter.WriteEndElement();

            // Closes DebitsToPLFor6. The final call closes PARTA_PLFor6.
            mWriter.WriteEndElement();//ITRForm:DebitsToPLFor6

            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes PARTA_OI in this order: the accounting-method flags, the optional stock-valuation
        /// block, amounts not credited to profit and loss, the AmtDisallUs36, Us37, Us40, Us40A and
        /// two 43B groups, outstanding duties, and three loose amounts. Flags are read through
        /// GetSafeDicValue and amounts through GetSomeDicValue.
        /// </summary>
        void Sch_OI()
        {
            string lst;
            mWriter.WriteComment("========== S h e e t :'Schedule Other Info' ==========");
            mWriter.WriteStartElement("ITRForm:PARTA_OI");
            mWriter.WriteElementString("ITRForm:MethodOfAcct", GetSafeDicValue(mDicReplacements,"Oi_MthdAccg"));
            mWriter.WriteElementString("ITRForm:ChangeInAcctMethFlg", GetSafeDicValue(mDicReplacements, "Oi_AccMthdChng"));
            mWriter.WriteElementString("ITRForm:ProfDeviatDueAcctMeth", GetSomeDicValue(mDicReplacements,"Oi.ItOiPlDvtn.0"));

            lst = GetSafeDicValue(mDicReplacements, "OI_MthdClsgStkVal");
            // The value "No_XML" suppresses the whole MethodOfValClgStk block. Any other value
            // writes it.
            if (lst != "No_XML")
            {
                mWriter.WriteStartElement("ITRForm:MethodOfValClgStk");
                mWriter.WriteElementString("ITRForm:ValRawMaterial", GetSomeDicValue(mDicReplacements,"Oi.ItOiClsgStkRM.0"));
                mWriter.WriteElementString("ITRForm:ValFinishedGoods", GetSomeDicValue(mDicReplacements,"Oi.ItOiClsgStkFG.0"));
                // ChngStockValMetFlg is the one flag inside this block and is read through
                // GetSafeDicValue. The two valuations and EffectOnPL around it use
                // GetSomeDicValue.
                mWriter.WriteElementString("ITRForm:ChngStockValMetFlg", GetSafeDicValue(mDicReplacements, "Oi_StkValnChng"));
                mWriter.WriteElementString("ITRForm:EffectOnPL", GetSomeDicValue(mDicReplacements,"Oi.ItOiPlDvtn2.0"));
                mWriter.WriteEndElement();
            }
            // NoCredToPLAmt is written whether or not the stock-valuation block was suppressed.
            mWriter.WriteStartElement("ITRForm:NoCredToPLAmt");
            mWriter.WriteElementString("ITRForm:Section28Items", GetSomeDicValue(mDicReplacements,"Oi.ItOiSec28Itms.0"));
            mWriter.WriteElementString("ITRForm:ProformaCreditsDue", GetSomeDicValue(mDicReplacements,"Oi.ItOiPrfrmaCr.0"));
            mWriter.WriteElementString("ITRForm:PrevYrEscalClaim", GetSomeDicValue(mDicReplacements, "Oi.ItOiEscltnClaim.0"));
            mWriter.WriteElementString("ITRForm:OthItemInc", GetSomeDicValue(mDicReplacements,"Oi.ItOiIncmOI.0"));
            mWriter.WriteElementString("ITRForm:CapReceipt", GetSomeDicValue(mDicReplacements,"Oi.ItOiCaptlRcpt.0"));
            mWriter.WriteElementString("ITRForm:TotNoCredToPLAmt", GetSomeDicValue(mDicReplacements,"TotOi_PlNotCr.0"));
            mWriter.WriteEndElement();

            // The items in this group read Bp.0321_36 keys, while the group total reads
            // Fv.BpGT_DisaPl36.0. The total comes from its own key, not from these items.
            mWriter.WriteStartElement("ITRForm:AmtDisallUs36");
            mWriter.WriteElementString("ITRForm:StkInsurPrem", GetSomeDicValue(mDicReplacements,"Bp.0321_36InsDmg.0"));
            mWriter.WriteElementString("ITRForm:EmpHealthInsurPrem", GetSomeDicValue(mDicReplacements,"Bp.0321_36InsHlth.0"));
            mWriter.WriteElementString("ITRForm:EmpBonusCommSum", GetSomeDicValue(mDicReplacements,"Bp.0321_36EyBonus.0"));
            mWriter.WriteElementString("ITRForm:IntOnBorrCap", GetSomeDicValue(mDicReplacements,"Bp.0321_36IntBc.0"));
            mWriter.WriteElementString("ITRForm:ZeroCoupBondDisc", GetSomeDicValue(mDicReplacements,"Bp.0321_36ZeroCb.0"));
            mWriter.WriteElementString("ITRForm:RecogPFContribAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_36Rpf.0"));
            mWriter.WriteElementString("ITRForm:AppSuperAnnFundAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_36Asf.0"));
            mWriter.WriteElementString("ITRForm:AppGratFundAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_36Gratty.0"));
            mWriter.WriteElementString("ITRForm:OthFundAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_36OthrF.0"));
            mWriter.WriteElementString("ITRForm:BadDebtDoubtAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_36BdDebt.0"));
            mWriter.WriteElementString("ITRForm:BadDebtDoubtProvn", GetSomeDicValue(mDicReplacements,"Bp.0321_36ProvBdd.0"));
            mWriter.WriteElementString("ITRForm:SpecResrvTranfr", GetSomeDicValue(mDicReplacements,"Bp.0321_36SpclRsrv.0"));
            mWriter.WriteElementString("ITRForm:FamPlanPromoExp", GetSomeDicValue(mDicReplacements,"Bp.0321_36FlyPlng.0"));
            mWriter.WriteElementString("ITRForm:EmpContributionCredits", GetSomeDicValue(mDicReplacements,"Bp.0321_36Esi.0"));
            mWriter.WriteElementString("ITRForm:AnyOthDisallowance", GetSomeDicValue(mDicReplacements,"Bp.0321_36OthrDa.0"));
            mWriter.WriteElementString("ITRForm:TotAmtDisallUs36", GetSomeDicValue(mDicReplacements,"Fv.BpGT_DisaPl36.0"));
            mWriter.WriteEndElement();

            // AmtDisallUs37 follows the same pattern: items from Bp.0321_37 keys and the total
            // from Fv.BpGT_DisaPl37.0.
            mWriter.WriteStartElement("ITRForm:AmtDisallUs37");
            mWriter.WriteElementString("ITRForm:PersonalExp", GetSomeDicValue(mDicReplacements,"Bp.0321_37Prsnl.0"));
            mWriter.WriteElementString("ITRForm:PoliticPartyExp", GetSomeDicValue(mDicReplacements,"Bp.0321_37Advtsmt.0"));
            mWriter.WriteElementString("ITRForm:LawVoilatPenalExp", GetSomeDicValue(mDicReplacements,"Bp.0321_37FineL.0"));
            mWriter.WriteElementString("ITRForm:OthPenalFineExp", GetSomeDicValue(mDicReplacements,"Bp.0321_37FineOthr.0"));
            mWriter.WriteElementString("ITRForm:OffenceExp", GetSomeDicValue(mDicReplacements,"Bp.0321_37Offns.0"));
            mWriter.WriteElementString("ITRForm:ContigentLiability", GetSomeDicValue(mDicReplacements,"Bp.0321_37Contgnt.0"));
            mWriter.WriteElementString("ITRForm:AmtNotPartTotInc", GetSomeDicValue(mDicReplacements,"Bp.0321_37NotTI.0"));
            mWriter.WriteElementString("ITRForm:OthAmtNotAllowUs37", GetSomeDicValue(mDicReplacements,"Bp.0321_37OthrNa.0"));
            mWriter.WriteElementString("ITRForm:TotAmtDisallUs37", GetSomeDicValue(mDicReplacements,"Fv.BpGT_DisaPl37.0"));
            mWriter.WriteEndElement();

            mWriter.WriteStartElement("ITRForm:AmtDisallUs40");
            mWriter.WriteElementString("ITRForm:NonCompChapXVIIBAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_40ProvChap.0"));
            mWriter.WriteElementString("ITRForm:STTAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_40Stt.0"));
            mWriter.WriteElementString("ITRForm:FBTAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_40Fbt.0"));
            mWriter.WriteElementString("ITRForm:TaxAmtOnProfits", GetSomeDicValue(mDicReplacements,"Bp.0321_40OnProfit.0"));
            mWriter.WriteElementString("ITRForm:WTAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_40Wtx.0"));
            mWriter.WriteElementString("ITRForm:IntSalBonPartner", GetSomeDicValue(mDicReplacements,"Bp.0321_40Isbc.0"));
            mWriter.WriteElementString("ITRForm:AnyOthDisallowance", GetSomeDicValue(mDicReplacements,"Bp.0321_40OthrDa.0"));
            mWriter.WriteElementString("ITRForm:TotAmtDisallUs40", GetSomeDicValue(mDicReplacements, "Fv.BpGT_DisaPl40.0"));
            // AnyAmtOfSec40AllowPrevYr is written after the group total and is still inside
            // AmtDisallUs40. This is the only disallowance group here with an element after its
            // total.
            mWriter.WriteElementString("ITRForm:AnyAmtOfSec40AllowPrevYr", GetSomeDicValue(mDicReplacements, "Fv.BpGT_40PrvsYr.0"));
            mWriter.WriteEndElement();

            // AmtDisallUs40A has five items from Bp.0321_40a keys and a total from
            // Fv.BpGT_DisaPl40A.0.
            mWriter.WriteStartElement("ITRForm:AmtDisallUs40A");
            mWriter.WriteElementString("ITRForm:AmtPaidUs40A2b", GetSomeDicValue(mDicReplacements,"Bp.0321_40aPersn.0"));
            mWriter.WriteElementString("ITRForm:AmtGT20kCash", GetSomeDicValue(mDicReplacements,"Bp.0321_40aXcs20K.0"));
            mWriter.WriteElementString("ITRForm:ProvPmtGrat", GetSomeDicValue(mDicReplacements,"Bp.0321_40aGraty.0"));
            mWriter.WriteElementString("ITRForm:ContToSetupTrust", GetSomeDicValue(mDicReplacements,"Bp.0321_40aAopBoi.0"));
            mWriter.WriteElementString("ITRForm:AnyOthDisallowance", GetSomeDicValue(mDicReplacements,"Bp.0321_40aOthrDa.0"));
            mWriter.WriteElementString("ITRForm:TotAmtDisallUs40A", GetSomeDicValue(mDicReplacements,"Fv.BpGT_DisaPl40A.0"));
            mWriter.WriteEndElement();

            // This block and AmtDisall43B below share the same AmtUs43B children and element
            // names. They differ only in their keys: the second set carries "Dr", e.g.
            // "Bp.0321_43bDrTdcf.0" against "Bp.0321_43bTdcf.0".
            mWriter.WriteStartElement("ITRForm:AmtDisallUs43BPyNowAll");
                mWriter.WriteStartElement("ITRForm:AmtUs43B");
                mWriter.WriteElementString("ITRForm:TaxDutyCesAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_43bTdcf.0"));
                mWriter.WriteElementString("ITRForm:ContToEmpPFSFGF", GetSomeDicValue(mDicReplacements,"Bp.0321_43bPfSf.0"));
                mWriter.WriteElementString("ITRForm:EmpBonusComm", GetSomeDicValue(mDicReplacements,"Bp.0321_43bBonus.0"));
                mWriter.WriteElementString("ITRForm:IntPayaleToFI", GetSomeDicValue(mDicReplacements,"Bp.0321_43bLoanInt.0"));
                mWriter.WriteElementString("ITRForm:IntPayaleToFISchBank", GetSomeDicValue(mDicReplacements,"Bp.0321_43bIntBank.0"));
                mWriter.WriteElementString("ITRForm:LeaveEncashPayable", GetSomeDicValue(mDicReplacements,"Bp.0321_43bLvEncsh.0"));
                mWriter.WriteElementString("ITRForm:TotAmtUs43b", GetSomeDicValue(mDicReplacements,"Fv.BpGT_Disa43B.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();

            // This second 43B group is written after AmtDisallUs43BPyNowAll. Its outer element
            // name differs and its keys carry "Dr".
            mWriter.WriteStartElement("ITRForm:AmtDisall43B");
                mWriter.WriteStartElement("ITRForm:AmtUs43B");
                mWriter.WriteElementString("ITRForm:TaxDutyCesAmt", GetSomeDicValue(mDicReplacements,"Bp.0321_43bDrTdcf.0"));
                mWriter.WriteElementString("ITRForm:ContToEmpPFSFGF", GetSomeDicValue(mDicReplacements,"Bp.0321_43bDrPfSf.0"));
                mWriter.WriteElementString("ITRForm:EmpBonusComm", GetSomeDicValue(mDicReplacements,"Bp.0321_43bDrBonus.0"));
                mWriter.WriteElementString("ITRForm:IntPayaleToFI", GetSomeDicValue(mDicReplacements,"Bp.0321_43bDrLoanInt.0"));
                mWriter.WriteElementString("ITRForm:IntPayaleToFISchBank", GetSomeDicValue(mDicReplacements, "Bp.0321_43bDrIntBank.0"));
                mWriter.WriteElementString("ITRForm:LeaveEncashPayable", GetSomeDicValue(mDicReplacements,"Bp.0321_43bDrLvEncsh.0"));
                mWriter.WriteElementString("ITRForm:TotAmtUs43b", GetSomeDicValue(mDicReplacements,"Fv.BpGT_DrPl43B.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();

            // Another ExciseCustomsVAT group, here under AmtExciseCustomsVATOutstanding. It reads
            // Oi.ItOiCr keys and has the same four items as the CreditsToPL copy.
            mWriter.WriteStartElement("ITRForm:AmtExciseCustomsVATOutstanding");
            mWriter.WriteStartElement("ITRForm:ExciseCustomsVAT");
            mWriter.WriteElementString("ITRForm:UnionExciseDuty", GetSomeDicValue(mDicReplacements, "Oi.ItOiCrUed.0"));
            mWriter.WriteElementString("ITRForm:ServiceTax", GetSomeDicValue(mDicReplacements,"Oi.ItOiCrStx.0"));
            mWriter.WriteElementString("ITRForm:VATorSaleTax", GetSomeDicValue(mDicReplacements, "Oi.ItOiCrVat.0"));
            mWriter.WriteElementString("ITRForm:OthDutyTaxCess", GetSomeDicValue(mDicReplacements, "Oi.ItOiCrOthr.0"));
            mWriter.WriteElementString("ITRForm:TotExciseCustomsVAT", GetSomeDicValue(mDicReplacements, "TotOi_CrOtsdg.0"));
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();
            // After both wrappers close, these three amounts are direct children of PARTA_OI.
            mWriter.WriteElementString("ITRForm:DeemedProfUs33ABs", GetSomeDicValue(mDicReplacements, "Oi.ItOiPG33.0"));
            mWriter.WriteElementString("ITRForm:ProfTaxAmtUs41", GetSomeDicValue(mDicReplacements, "Oi.ItOiTax41.0"));
            mWriter.WriteElementString("ITRForm:PriorAmtIncCrDrPL", GetSomeDicValue(mDicReplacements, "Oi.ItOiIE_DrCr.0"));

            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes PartB-TI, the summary of income heads and totals. The head values reuse Fv. keys
        /// that Schedule CYLA also reads. Several lines read Print_ keys that no other method in
        /// this class reads.
        /// </summary>
        void PartB_TI()
        {
            mWriter.WriteComment("========== S h e e t :'PART B - TI' ==========");
            // The element name uses a hyphen, PartB-TI, while the next part uses an underscore,
            // PartB_TTI. Both are valid XML names and must be kept exactly as written.
            mWriter.WriteStartElement("ITRForm:PartB-TI");

            mWriter.WriteElementString("ITRForm:IncomeFromHP", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Hp_I.0")); 
                // ProfBusGain gives the non-speculative and speculative business figures, each
                // from a Print_ key, and then their stored total.
                mWriter.WriteStartElement("ITRForm:ProfBusGain");
                mWriter.WriteElementString("ITRForm:ProfGainNoSpecBus", GetSomeDicValue(mDicReplacements,"Print_BP.0"));
                mWriter.WriteElementString("ITRForm:ProfGainSpecBus", GetSomeDicValue(mDicReplacements,"Print_Spc.0"));
                mWriter.WriteElementString("ITRForm:TotProfBusGain", GetSomeDicValue(mDicReplacements,"Print_BpSpc.0"));
                mWriter.WriteEndElement();

                // CapGain holds a ShortTerm group with its own total, then LongTerm and
                // TotalCapGains as plain children.
                mWriter.WriteStartElement("ITRForm:CapGain");
                mWriter.WriteStartElement("ITRForm:ShortTerm");
                mWriter.WriteElementString("ITRForm:ShortTermUs111A", GetSomeDicValue(mDicReplacements,"Fv.ST_10pcTot.0"));
                mWriter.WriteElementString("ITRForm:ShortTermOther", GetSomeDicValue(mDicReplacements,"St_Wo111A.0"));
                mWriter.WriteElementString("ITRForm:TotalShortTerm", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_St_I.0"));
                mWriter.WriteEndElement();
            mWriter.WriteElementString("ITRForm:LongTerm", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Lt_I.0"));
            mWriter.WriteElementString("ITRForm:TotalCapGains", GetSomeDicValue(mDicReplacements,"Fv.s71_Org_AllCG.0"));
                mWriter.WriteEndElement();

                // IncFromOS separates race-horse income from other sources. Its total reads
                // Fv.s71_CI_Os_I.0, the same key as the other-sources row in CYLA.
                mWriter.WriteStartElement("ITRForm:IncFromOS");
                mWriter.WriteElementString("ITRForm:OtherSrcThanOwnRaceHorse", GetSomeDicValue(mDicReplacements,"Print_OSOthr.0"));
                mWriter.WriteElementString("ITRForm:FromOwnRaceHorse", GetSomeDicValue(mDicReplacements,"Os_HrIncmBal.0"));
                mWriter.WriteElementString("ITRForm:TotIncFromOS", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Os_I.0"));
                mWriter.WriteEndElement();
            // From TotalTI onward the elements are loose children of PartB-TI. They run from gross
            // figures through set-off, deductions and aggregate income.
            mWriter.WriteElementString("ITRForm:TotalTI", GetSomeDicValue(mDicReplacements,"Print_GTincome.0"));
            mWriter.WriteElementString("ITRForm:CurrentYearLoss", GetSomeDicValue(mDicReplacements,"Print_CL_HpBpOs.0"));
            mWriter.WriteElementString("ITRForm:BalanceAfterSetoffLosses", GetSomeDicValue(mDicReplacements,"BalAftrCurLoss.0"));
            mWriter.WriteElementString("ITRForm:BroughtFwdLossesSetoff", GetSomeDicValue(mDicReplacements,"TLBfd_OthrDpr_Setof.0"));

            mWriter.WriteElementString("ITRForm:GrossTotalIncome", GetSomeDicValue(mDicReplacements,"Fv.FnlCal_GTI.0"));
            mWriter.WriteElementString("ITRForm:DeductionsUnderScheduleVIA", GetSomeDicValue(mDicReplacements,"Fv.FnlCal_D6A.0"));
            mWriter.WriteElementString("ITRForm:TotalIncome", GetSomeDicValue(mDicReplacements,"Fv.SI_TotIncmAf6A.0"));
            mWriter.WriteElementString("ITRForm:NetAgricultureIncomeOrOtherIncomeForRate", GetSomeDicValue(mDicReplacements,"Fv.FnlOrg_AgrI.0"));
            mWriter.WriteElementString("ITRForm:AggregateIncome", GetSomeDicValue(mDicReplacements,"Fv.SI_TIwthAgri_Rate.0"));
            mWriter.WriteElementString("ITRForm:LossesOfCurrentYearCarriedFwd", GetSomeDicValue(mDicReplacements,"Print_BalCYL.0"));
            // Uses the same key as BookProfUs115JB in Schedule MAT, but reads it through
            // GiveZeroIfMinus instead of GetSomeDicValue.
            mWriter.WriteElementString("ITRForm:DeemedTotIncSec115JB", GiveZeroIfMinus("Fv.FnlOrg_BpBukProf.0",true));
            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes PartB_TTI with two groups, ComputationOfTaxLiability and TaxPaid, followed by
        /// RefundsDue. The tax figures are read from stored keys in the order of the computation,
        /// and no arithmetic is done here.
        /// </summary>
        void PartB_TTI()
        {
            mWriter.WriteComment("========== S h e e t :'PART B - TTI' ==========");
            mWriter.WriteStartElement("ITRForm:PartB_TTI");
                mWriter.WriteStartElement("ITRForm:ComputationOfTaxLiability");//(i)+(ii)
                // These keys are shared with Schedule MAT and MATC. Fv.SI_TaxMatOrgl.0 also feeds
                // TaxPayableUs115JB and TaxUs115JBCurrAssYr, and Fv.SI_NrmlTxCmprdWthMatTx.0 feeds
                // TaxOthProvCurrAssYr, so these figures match across schedules by construction.
                mWriter.WriteElementString("ITRForm:TaxOnDeemedTotIncSec115JB", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxMatOrgl.0"));

                    // TaxPayableOnTI groups tax at normal and special rates and their stored
                    // total.
                    mWriter.WriteStartElement("ITRForm:TaxPayableOnTI");
                    mWriter.WriteElementString("ITRForm:TaxAtNormalRates", GetSomeDicValue(mDicReplacements,"Fv.SI_NrmlTxCmprdWthMatTx.0"));
                    mWriter.WriteElementString("ITRForm:TaxAtSpecialRates", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxSpcl.0"));
                    mWriter.WriteElementString("ITRForm:TaxPayableOnTotInc", GetSomeDicValue(mDicReplacements,"Fv.SI_TxNrmlSpclAftrAgr.0"));
                    mWriter.WriteEndElement();
                // GrossTaxPayable reads Bp_Highr_TxMat.0, a Bp_ key without the Fv. prefix that
                // most surrounding lines use.
                mWriter.WriteElementString("ITRForm:GrossTaxPayable", GetSomeDicValue(mDicReplacements,"Bp_Highr_TxMat.0"));
                // Same key as AmtTaxCredUs115JAA in Schedule MATC.
                mWriter.WriteElementString("ITRForm:CredUs115JAATaxPaid", GetSomeDicValue(mDicReplacements,"Bp_BukP_TxCr115JAA.0"));
                mWriter.WriteElementString("ITRForm:TaxPayableAfterCredUs115JAA", GetSomeDicValue(mDicReplacements,"Bp_BukP_TaxAftrCr.0"));
                // Same key as RebateUs88E in Schedule STTC.
                mWriter.WriteElementString("ITRForm:RebateUs88E", GetSomeDicValue(mDicReplacements,"Fv.FnlCal_88E.0"));

                // This is the computation-side BalTaxPayable, read from Fv.SI_TxNrmlSpclAftrReb.0.
                mWriter.WriteElementString("ITRForm:BalTaxPayable", GetSomeDicValue(mDicReplacements,"Fv.SI_TxNrmlSpclAftrReb.0"));
                mWriter.WriteElementString("ITRForm:SurchargeOnTaxPayable", GetSomeDicValue(mDicReplacements,"Fv.SI_SurCharge.0"));
                mWriter.WriteElementString("ITRForm:EducationCess", GetSomeDicValue(mDicReplacements,"Fv.SI_TotEduCs.0"));
                mWriter.WriteElementString("ITRForm:GrossTaxLiability", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxWthEduC.0"));

                // Relief writes its elements between GrossTaxLiability and NetTaxLiability, inside
                // ComputationOfTaxLiability. It must leave that element open.
                Relief(closed.eModules.CoIT);
                mWriter.WriteElementString("ITRForm:NetTaxLiability", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxAfRlf.0"));

                // IntrstPay is opened while ComputationOfTaxLiability is still open, so it nests
                // there. It holds the three interest amounts and their stored total.
                mWriter.WriteStartElement("ITRForm:IntrstPay");//(ii)
                    mWriter.WriteElementString("ITRForm:IntrstPayUs234A", GetSomeDicValue(mDicReplacements,"Fv.SI_234A.0"));//1
                    mWriter.WriteElementString("ITRForm:IntrstPayUs234B", GetSomeDicValue(mDicReplacements,"Fv.SI_234B.0"));//2
                    mWriter.WriteElementString("ITRForm:IntrstPayUs234C", GetSomeDicValue(mDicReplacements,"Fv.SI_234C.0"));//3
                    mWriter.WriteElementString("ITRForm:TotalIntrstPay", GetSomeDicValue(mDicReplacements,"Fv.SI_234Tot.0"));//1+2+3
                    mWriter.WriteEndElement();
                // AggregateTaxInterestLiability is the last child of ComputationOfTaxLiability,
                // which the next call closes.
                mWriter.WriteElementString("ITRForm:AggregateTaxInterestLiability", GetSomeDicValue(mDicReplacements,"AggrgtTaxLiab.0"));
                mWriter.WriteEndElement();//(i)+(ii)

                // TaxPaid wraps TaxesPaid, with its four payment kinds and total, and then a
                // BalTaxPayable of its own.
                mWriter.WriteStartElement("ITRForm:TaxPaid");//(iii)
                mWriter.WriteStartElement("ITRForm:TaxesPaid");//(iii)+(a)
                mWriter.WriteElementString("ITRForm:AdvanceTax", GetSomeDicValue(mDicReplacements,"Fv.FnlOrg_AdvTx.0"));
                mWriter.WriteElementString("ITRForm:TDS", GetSomeDicValue(mDicReplacements,"Fv.FnlOrg_Tds.0"));
                mWriter.WriteElementString("ITRForm:TCS", GetSomeDicValue(mDicReplacements,"Fv.FnlOrg_Tcs.0"));
                mWriter.WriteElementString("ITRForm:SelfAssessmentTax", GetSomeDicValue(mDicReplacements,"Fv.SaTax_Tot.0"));
                mWriter.WriteElementString("ITRForm:TotalTaxesPaid", GetSomeDicValue(mDicReplacements,"TotTaxPd.0"));
                mWriter.WriteEndElement();//(iii)+(a)
                    // This BalTaxPayable sits inside TaxPaid and is separate from the one in
                    // ComputationOfTaxLiability.
                    mWriter.WriteElementString("ITRForm:BalTaxPayable", GetSomeDicValue(mDicReplacements,"Fv.SI_FnlTaxPybl.0"));
                    // Closes TaxPaid, so RefundsDue below sits outside it.
                    mWriter.WriteEndElement();//(iii)
                // RefundsDue reads the stored refundable figure and is a direct child of
                // PartB_TTI.
                mWriter.WriteElementString("ITRForm:RefundsDue", GetSomeDicValue(mDicReplacements,"Fv.SI_FnlTaxRfndbl.0"));
            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the fringe-benefit tax part as PartCAnd8B: quarterly values, the liability lines,
        /// an interest group, the aggregate liability, a taxes-paid group, and the final balance
        /// and refund.
        /// </summary>
        void PartC_Fbt()
        {
            mWriter.WriteComment("========== S h e e t :'PART C - Fbt' ==========");
            mWriter.WriteStartElement("ITRForm:PartCAnd8B");
                // Writes four quarterly values in fixed first-to-fourth order, then their stored
                // total.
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
                // FBTInterestPayable holds two interest amounts and their total, written after
                // TotFBTLiability.
                mWriter.WriteStartElement("ITRForm:FBTInterestPayable");
                mWriter.WriteElementString("ITRForm:DefaultPayUs115WJ3", GetSomeDicValue(mDicReplacements, "Fv.FBT_115WJ.0"));
                mWriter.WriteElementString("ITRForm:DefaultFileUs115WK", GetSomeDicValue(mDicReplacements, "Fv.FBT_115WK.0"));
                mWriter.WriteElementString("ITRForm:TotFBTInterestPayable", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotInt115.0"));
                mWriter.WriteEndElement();

            // AggreFBTLiability reads Fbt_Tax_AdvTx.0, a key without the Fv. prefix that the other
            // lines of this part use.
            mWriter.WriteElementString("ITRForm:AggreFBTLiability", GetSomeDicValue(mDicReplacements, "Fbt_Tax_AdvTx.0"));


                // FBTTaxesPaid groups the advance and self-assessment payments with their total.
                mWriter.WriteStartElement("ITRForm:FBTTaxesPaid");
                mWriter.WriteElementString("ITRForm:AdvanceFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotAdvTxPd.0"));
                mWriter.WriteElementString("ITRForm:SelfAssessmentFBT", GetSomeDicValue(mDicReplacements, "Fv.FBT_TotSaTxPd.0"));
                mWriter.WriteElementString("ITRForm:TotalTaxesPaid", GetSomeDicValue(mDicReplacements,"Fv.FBT_TotAdvSa.0"));
                mWriter.WriteEndElement();

            mWriter.WriteElementString("ITRForm:BalFBTLiability", GetSomeDicValue(mDicReplacements, "Fv.FBT_FnlTaxPybl.0"));
            // RefundFBT goes through GivePositive rather than the plain lookup used for the rest
            // of this part.
            mWriter.WriteElementString("ITRForm:RefundFBT", GivePositive("Fv.FBT_FnlTaxRfndbl.0"));
            mWriter.WriteEndElement();
        }
        /// <summary>
        /// Writes Schedule CYLA as five income-head rows, each an IncCYLA group, followed by three
        /// total groups. Set-off keys follow one pattern with the loss head first and the income
        /// head last. The HP row's BusLossSetoff reads Fv.s71_CL_Bp_Hp.0, and the STCG row's reads
        /// Fv.s71_CL_Bp_St.0.
        /// </summary>
        private void Sch_CYLA()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule CYLA' ==========");
            mWriter.WriteStartElement("ITRForm:ScheduleCYLA");

            // The HP row has no HPlossCurYrSetoff element, only the business and other-source
            // columns.
            mWriter.WriteStartElement("ITRForm:HP");
                mWriter.WriteStartElement("ITRForm:IncCYLA");
                // IncOfCurYrUnderThatHead reads the "_I" key, e.g. Fv.s71_CI_Hp_I.0, and
                // IncOfCurYrAfterSetOff reads the same name without "_I". PartB-TI reads these
                // same "_I" keys for house property, capital gains and other sources.
                mWriter.WriteElementString("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp_I.0"));
                mWriter.WriteElementString("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Bp_Hp.0"));
                mWriter.WriteElementString("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Os_Hp.0"));
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Hp.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:HP

            // The business row has all three set-off columns, unlike the HP row above.
            mWriter.WriteStartElement("ITRForm:BusProfInclSpecProf");
                mWriter.WriteStartElement("ITRForm:IncCYLA");
                mWriter.WriteElementString("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Bp_I.0"));
                mWriter.WriteElementString("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Hp_Bp.0"));
                    // This row is the business head itself, so its own business-loss column is a
                    // fixed "0" rather than a dictionary value. The other-sources row does the
                    // same for its own column.
                    mWriter.WriteElementString("ITRForm:BusLossSetoff", "0");
                mWriter.WriteElementString("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Os_Bp.0"));
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Bp.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:BusProfInclSpecProf

            // The STCG and LTCG rows read all three set-off values from their keys, with no fixed
            // zeros.
            mWriter.WriteStartElement("ITRForm:STCG");
                mWriter.WriteStartElement("ITRForm:IncCYLA");
                mWriter.WriteElementString("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_St_I.0"));
                mWriter.WriteElementString("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Hp_St.0"));
                mWriter.WriteElementString("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Bp_St.0"));
                mWriter.WriteElementString("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Os_St.0"));
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_St.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:STCG

            mWriter.WriteStartElement("ITRForm:LTCG");
                mWriter.WriteStartElement("ITRForm:IncCYLA");
                mWriter.WriteElementString("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Lt_I.0"));
                mWriter.WriteElementString("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Hp_Lt.0"));
                mWriter.WriteElementString("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Bp_Lt.0"));
                mWriter.WriteElementString("ITRForm:OthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Os_Lt.0"));
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Lt.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:LTCG

            mWriter.WriteStartElement("ITRForm:OthSrcInclRaceHorse");
                mWriter.WriteStartElement("ITRForm:IncCYLA");
                mWriter.WriteElementString("ITRForm:IncOfCurYrUnderThatHead", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Os_I.0"));
                mWriter.WriteElementString("ITRForm:HPlossCurYrSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Hp_Os.0"));
                mWriter.WriteElementString("ITRForm:BusLossSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Bp_Os.0"));
                    mWriter.WriteElementString("ITRForm:OthSrcLossNoRaceHorseSetoff", "0");
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOff", GetSomeDicValue(mDicReplacements,"Fv.s71_CI_Os.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:OthSrcInclRaceHorse

            // TotalCurYr holds the three current-year loss totals by head, read from the
            // Fv.s71_Org_CL keys.
            mWriter.WriteStartElement("ITRForm:TotalCurYr");
            mWriter.WriteElementString("ITRForm:TotHPlossCurYr", GetSomeDicValue(mDicReplacements,"Fv.s71_Org_CL_Hp.0"));
            mWriter.WriteElementString("ITRForm:TotBusLoss", GetSomeDicValue(mDicReplacements,"Fv.s71_Org_CL_Bp.0"));
            mWriter.WriteElementString("ITRForm:TotOthSrcLossNoRaceHorse", GetSomeDicValue(mDicReplacements,"Fv.s71_Org_CL_Os.0"));
            mWriter.WriteEndElement();
            // TotalLossSetOff holds the column totals, read from the _Tot keys.
            mWriter.WriteStartElement("ITRForm:TotalLossSetOff");
            mWriter.WriteElementString("ITRForm:TotHPlossCurYrSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Hp_Tot.0"));
            mWriter.WriteElementString("ITRForm:TotBusLossSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Bp_Tot.0"));
            mWriter.WriteElementString("ITRForm:TotOthSrcLossNoRaceHorseSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_CL_Os_Tot.0"));
            mWriter.WriteEndElement();

            // LossRemAftSetOff holds what is left of each loss. The business figure is also read
            // by the CurrentAYloss row of Schedule CFL.
            mWriter.WriteStartElement("ITRForm:LossRemAftSetOff");
            mWriter.WriteElementString("ITRForm:BalHPlossCurYrAftSetoff", GetSomeDicValue(mDicReplacements,"CYLA_HpLossRmng.0"));
            mWriter.WriteElementString("ITRForm:BalBusLossAftSetoff", GetSomeDicValue(mDicReplacements,"CYLA_BpLossRmng.0"));
            mWriter.WriteElementString("ITRForm:BalOthSrcLossNoRaceHorseAftSetoff", GetSomeDicValue(mDicReplacements,"CYLA_OsLossRmng.0"));
            mWriter.WriteEndElement();

            mWriter.WriteEndElement();//ITRForm:ScheduleCYLA
        }

        /// <summary>
        /// Writes Schedule BFLA as five IncBFLA rows and a totals group, then the income left after
        /// both set-offs. Each row reads four Fv.s71 keys whose last part names its head (Hp, Bp,
        /// St, Lt or Os) and one FnlCal71 result key.
        /// </summary>
        private void Sch_BFLA()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule BFLA' ==========");
            mWriter.WriteStartElement("ITRForm:ScheduleBFLA");

            mWriter.WriteStartElement("ITRForm:HP");
                mWriter.WriteStartElement("ITRForm:IncBFLA");
                // Each head's opening figure reads the key that Schedule CYLA wrote as
                // IncOfCurYrAfterSetOff, e.g. Fv.s71_CI_Hp.0, so BFLA starts where CYLA ended for
                // every head.
                mWriter.WriteElementString("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Hp.0"));
                // The brought-forward loss, unabsorbed depreciation and BFAllUs35Cl4Setoff columns
                // read Fv.s71_TL_Bfd, Fv.s71_Dpr_Bfd and Fv.s71_A35_Bfd keys for this head.
                mWriter.WriteElementString("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_TL_Bfd_Hp.0"));
                mWriter.WriteElementString("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_Hp.0"));
                mWriter.WriteElementString("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_Hp.0"));
                mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_HP.0"));
                mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:HP

            // The business row follows the same five-element pattern with _Bp keys. Its
            // indentation differs from the HP row, but the nesting is the same.
            mWriter.WriteStartElement("ITRForm:BusProfInclSpecProf");
                mWriter.WriteStartElement("ITRForm:IncBFLA");
            mWriter.WriteElementString("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Bp.0"));
            mWriter.WriteElementString("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_TL_Bfd_Bp.0"));
            mWriter.WriteElementString("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_Bp.0"));
            mWriter.WriteElementString("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_Bp.0"));
            mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_BP.0"));
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:BusProfInclSpecProf

            mWriter.WriteStartElement("ITRForm:STCG");
            mWriter.WriteStartElement("ITRForm:IncBFLA");
            mWriter.WriteElementString("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_St.0"));
            mWriter.WriteElementString("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_TL_Bfd_St.0"));
            mWriter.WriteElementString("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_St.0"));
            mWriter.WriteElementString("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_St.0"));
            mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_ST.0"));
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:STCG

            mWriter.WriteStartElement("ITRForm:LTCG");
            mWriter.WriteStartElement("ITRForm:IncBFLA");
            mWriter.WriteElementString("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Lt.0"));
            mWriter.WriteElementString("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_TL_Bfd_Lt.0"));
            mWriter.WriteElementString("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_Lt.0"));
            mWriter.WriteElementString("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_Lt.0"));
            mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_LT.0"));
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:LTCG

            mWriter.WriteStartElement("ITRForm:OthSrcInclRaceHorse");
            mWriter.WriteStartElement("ITRForm:IncBFLA");
            mWriter.WriteElementString("ITRForm:IncOfCurYrUndHeadFromCYLA", GetSomeDicValue(mDicReplacements, "Fv.s71_CI_Os.0"));
            mWriter.WriteElementString("ITRForm:BFlossPrevYrUndSameHeadSetoff", GetSomeDicValue(mDicReplacements,"Fv.s71_TL_Bfd_Os.0"));
            mWriter.WriteElementString("ITRForm:BFUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements, "Fv.s71_Dpr_Bfd_Os.0"));
            mWriter.WriteElementString("ITRForm:BFAllUs35Cl4Setoff", GetSomeDicValue(mDicReplacements, "Fv.s71_A35_Bfd_Os.0"));
            mWriter.WriteElementString("ITRForm:IncOfCurYrAfterSetOffBFLosses", GetSomeDicValue(mDicReplacements, "Fv.FnlCal71_OS.0"));
            mWriter.WriteEndElement();
            mWriter.WriteEndElement();//ITRForm:OthSrcInclRaceHorse

            // TotalBFLossSetOff holds the brought-forward loss and depreciation totals, read from
            // their own keys.
            mWriter.WriteStartElement("ITRForm:TotalBFLossSetOff");
            mWriter.WriteElementString("ITRForm:TotBFLossSetoff", GetSomeDicValue(mDicReplacements, "TL_Bfd_Setoff.0"));
            mWriter.WriteElementString("ITRForm:TotUnabsorbedDeprSetoff", GetSomeDicValue(mDicReplacements,"TL_BfdDpr_Setoff.0"));
            mWriter.WriteElementString("ITRForm:TotAllUs35cl4Setoff", "0");
            mWriter.WriteEndElement();

            // IncomeOfCurrYrAftCYLABFLA is a direct child of ScheduleBFLA, written after the
            // totals group.
            mWriter.WriteElementString("ITRForm:IncomeOfCurrYrAftCYLABFLA", GetSomeDicValue(mDicReplacements,"Fv.FnlCal71_Tot.0"));

            mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes Schedule CFL unless XML_CFL is No_XML. The body, all summary rows included, is
        /// written by Sch_CFL_Each.
        /// </summary>
        void Sch_CFL()
        {
            
            mWriter.WriteComment("========== S h e e t :'Schedule CFL' ==========");
            string lst = GetSafeDicValue(mDicReplacements, "XML_CFL");
            // The value "No_XML" drops the whole ScheduleCFL element. The comment line above is
            // still written.
            if (lst != "No_XML")
            {
                mWriter.WriteStartElement("ITRForm:ScheduleCFL");
                Sch_CFL_Each();
                mWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Writes the per-year carried-forward blocks and then four summary rows. It expects
        /// ScheduleCFL to be open already and leaves it open for the caller to close.
        /// </summary>
        void Sch_CFL_Each()
        {
            // Index 0 is a placeholder, so toks[j] lines up with the 1-based slot number j used in
            // the UL keys.
            string[] toks = {"", "YrToAY",  "2ndYearFromAY",   "3rdYearFromAY",  "4thYearFromAY",  "5thYearFromAY",  "6thYearFromAY",  "7thYearFromAY",  "8thYearFromAY"};
            
                // Walks the eight slots from index 8 down to 1, so when several are present the
                // block from slot 8 comes first and slot 1 comes last. Index 0 is never used. The
                // tag is "ITRForm:LossCFFromPrev" plus toks[j]: j = 1 gives
                // "ITRForm:LossCFFromPrevYrToAY" and j = 3 gives
                // "ITRForm:LossCFFromPrev3rdYearFromAY".
                for (int j = 8; j > 0; j--)
                {
                    // The filing-date key ends with the slot number and no ".0", as in
                    // UL.Rtrn_Filed_Dt.3, while the loss amounts below use keys such as
                    // UL.Hp_L.3.0.
                    string lst = GetSafeDicValue(mDicReplacements, @"UL.Rtrn_Filed_Dt." + j);
                    string lstxsd = UtilsDate.DateToXml(UtilsDate.StringToDate(lst), true);
                    // A slot is written only when its filing date converts to non-empty XML date
                    // text. A slot without such a date writes no block at all.
                    if (lstxsd != null && lstxsd != String.Empty)
                    {
                        // Example: if only slots 2 and 5 have dates, the output holds
                        // LossCFFromPrev5thYearFromAY and then LossCFFromPrev2ndYearFromAY.
                        string tag = @"ITRForm:LossCFFromPrev" + toks[j];
                        mWriter.WriteStartElement(tag);
                        mWriter.WriteStartElement("ITRForm:CarryFwdLossDetail");

                        // Repeats the conversion tested above, so the written date is the same
                        // text that passed the check.
                        mWriter.WriteElementString("ITRForm:DateOfFiling", UtilsDate.DateToXml(UtilsDate.StringToDate(lst), true));
                        // Each slot has six loss columns, each read from a UL key with the slot
                        // number in the middle.
                        mWriter.WriteElementString("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements, @"UL.Hp_L." + j + ".0"));
                        mWriter.WriteElementString("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements, @"UL.Busns_L." + j + ".0"));
                        mWriter.WriteElementString("ITRForm:LossFrmSpecBusCF", GetSomeDicValue(mDicReplacements, @"UL.Spec_L." + j + ".0"));
                        mWriter.WriteElementString("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements, @"UL.S_Term_L." + j + ".0"));
                        mWriter.WriteElementString("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements, @"UL.L_Term_L." + j + ".0"));
                        mWriter.WriteElementString("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements, @"UL.R_Horse_L." + j + ".0"));
                        mWriter.WriteEndElement();
                        mWriter.WriteEndElement();
                    }
                }
                // The four summary groups after the loop are written whether or not any slot block
                // was. Each holds one LossSummaryDetail with the same six columns.
                mWriter.WriteStartElement("ITRForm:TotalOfBFLossesEarlierYrs");
                    mWriter.WriteStartElement("ITRForm:LossSummaryDetail");
                        mWriter.WriteElementString("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements,("UL.TotHp.0")));
                        mWriter.WriteElementString("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements,("UL.TotBp.0")));
                        mWriter.WriteElementString("ITRForm:LossFrmSpecBusCF", GetSomeDicValue(mDicReplacements,("UL.TotSpec.0")));
                        mWriter.WriteElementString("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements,("UL.TotSt.0")));
                        mWriter.WriteElementString("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements,("UL.TotLt.0")));
                        mWriter.WriteElementString("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements,("UL.TotRH.0")));
                        mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                mWriter.WriteStartElement("ITRForm:AdjTotBFLossInBFLA");
                    mWriter.WriteStartElement("ITRForm:LossSummaryDetail");
                        // The adjusted row reuses the BFLA same-head loss keys (Fv.s71_TL_Bfd_...)
                        // for house property and capital gains. The business column reads
                        // CFL_AdjstdBpDpr.0 instead.
                        mWriter.WriteElementString("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_TL_Bfd_Hp.0")));
                        mWriter.WriteElementString("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements,("CFL_AdjstdBpDpr.0")));
                        mWriter.WriteElementString("ITRForm:LossFrmSpecBusCF", GetSomeDicValue(mDicReplacements,("Fv.s71_TL_Bfd_Spec.0")));
                        mWriter.WriteElementString("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_TL_Bfd_St.0")));
                        mWriter.WriteElementString("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_TL_Bfd_Lt.0")));
                        mWriter.WriteElementString("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements,("Fv.s71_TL_Bfd_Rh.0")));
                        mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                // CurrentAYloss mixes key families: Fv.s71_CurLoss for house property and capital
                // gains, Fv.SI_CurLoss_Spc for speculative business and Fv.Os_HorseLoss for race
                // horses.
                mWriter.WriteStartElement("ITRForm:CurrentAYloss");
                    mWriter.WriteStartElement("ITRForm:LossSummaryDetail");
                        mWriter.WriteElementString("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_CurLoss_Hp.0")));
                        // Same key as BalBusLossAftSetoff in Schedule CYLA.
                        mWriter.WriteElementString("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements,("CYLA_BpLossRmng.0")));
                        mWriter.WriteElementString("ITRForm:LossFrmSpecBusCF", GetSomeDicValue(mDicReplacements,("Fv.SI_CurLoss_Spc.0")));
                        mWriter.WriteElementString("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_CurLoss_St.0")));
                        mWriter.WriteElementString("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements,("Fv.s71_CurLoss_Lt.0")));
                        mWriter.WriteElementString("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements,("Fv.Os_HorseLoss.0")));
                        mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
                // TotalLossCFSummary reads the UL.Tot..._Cfd keys, which are separate from the
                // UL.Tot keys used in TotalOfBFLossesEarlierYrs.
                mWriter.WriteStartElement("ITRForm:TotalLossCFSummary");
                    mWriter.WriteStartElement("ITRForm:LossSummaryDetail");
                        mWriter.WriteElementString("ITRForm:HPLossCF", GetSomeDicValue(mDicReplacements,("UL.TotHpL_Cfd.0")));
                        mWriter.WriteElementString("ITRForm:BusLossOthThanSpecLossCF", GetSomeDicValue(mDicReplacements,("UL.TotBpL_Cfd.0")));
                        mWriter.WriteElementString("ITRForm:LossFrmSpecBusCF", GetSomeDicValue(mDicReplacements,("UL.TotSpecL_Cfd.0")));
                        mWriter.WriteElementString("ITRForm:STCGLossCF", GetSomeDicValue(mDicReplacements,("UL.TotStL_Cfd.0")));
                        mWriter.WriteElementString("ITRForm:LTCGLossCF", GetSomeDicValue(mDicReplacements,("UL.TotLtL_Cfd.0")));
                        mWriter.WriteElementString("ITRForm:OthSrcLossRaceHorseCF", GetSomeDicValue(mDicReplacements,("UL.TotRHL_Cfd.0")));
                        mWriter.WriteEndElement();
                    mWriter.WriteEndElement();
        }
        /// <summary>
        /// Writes four sibling elements, Schedule10A, 10AA, 10B and 10BA, each filled by
        /// Sch_10_Each. Only Schedule10A holds several blocks and a grand total.
        /// </summary>
        private void Sch_10()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule 10A,AA,B,BA' ==========");
            mWriter.WriteStartElement("ITRForm:Schedule10A");
                // The counts passed here (5 for STP, 3 for the others) set how many undertaking
                // entries each block carries.
                Sch_10_Each("DeductSTP", "0319_Ded_10aStp", 5, "0319_Ded_10aStp.Tot");
                Sch_10_Each("DeductEHTP", "0319_Ded_10aEhtp", 3, "0319_Ded_10aEhtp.Tot");
                    Sch_10_Each("DeductFTZ", "0319_Ded_10aFtz", 3, "0319_Ded_10aFtz.Tot");
                Sch_10_Each("DeductEPZ", "0319_Ded_10aEpz", 3, "0319_Ded_10aEpz.Tot");
                Sch_10_Each("DeductSEZ", "0319_Ded_10aSez", 3, "0319_Ded_10aSez.Tot");
                // The Schedule10A grand total reads BpGT_Ded10A.0 and is not derived from the five
                // sub-totals written above it.
                mWriter.WriteElementString("ITRForm:TotalDedUs10A", GetSomeDicValue(mDicReplacements, "BpGT_Ded10A.0"));
                mWriter.WriteEndElement();

                mWriter.WriteStartElement("ITRForm:Schedule10AA");
                // Schedules 10AA, 10B and 10BA each hold a single block and no separate total
                // element. The block's sub-total comes from the BpGT_ key passed here.
                Sch_10_Each("DeductSEZ", "0319_Ded_10aa", 3, "BpGT_Ded10AA");
                mWriter.WriteEndElement();

                mWriter.WriteStartElement("ITRForm:Schedule10B");
                // Schedule10B and Schedule10BA carry five undertaking entries each. Their
                // sub-totals read BpGT_Ded10B.0 and BpGT_Ded10BA.0, because Sch_10_Each appends
                // the ".0".
                Sch_10_Each("DeductEOU", "0319_Ded_10b", 5, "BpGT_Ded10B");
                mWriter.WriteEndElement();

                mWriter.WriteStartElement("ITRForm:Schedule10BA");
                Sch_10_Each("DeductHandWoodArt", "0319_Ded_10ba", 5, "BpGT_Ded10BA");
                mWriter.WriteEndElement();
        }
        /// <summary>
        /// Writes exactly pCtr DedFromUndertaking entries with 1-based keys, then a sub-total. For
        /// ("DeductSTP", "0319_Ded_10aStp", 5, "0319_Ded_10aStp.Tot") it reads
        /// "0319_Ded_10aStp.1.0" through "0319_Ded_10aStp.5.0", and the total from
        /// "0319_Ded_10aStp.Tot.0". pTotKy is passed without ".0"; the suffix is appended here.
        /// </summary>
        private void Sch_10_Each(string pHdg, string pFxCd, int pCtr, string pTotKy)
        {
            // pHdg gets the ITRForm: prefix here, so callers pass the bare element name.
            mWriter.WriteStartElement(@"ITRForm:" + pHdg);
                mWriter.WriteStartElement("ITRForm:DedUs10Detail");
                // The count comes from the caller, not from the data, so every entry is written
                // whatever its value.
                for (int j = 0; j < pCtr; j++)
                    mWriter.WriteElementString("ITRForm:DedFromUndertaking", GetSomeDicValue(mDicReplacements, pFxCd + "." + (j + 1) + ".0"));
                // The sub-total is read, not summed from the entries above, so it matches them
                // only if the stored total does.
                mWriter.WriteElementString("ITRForm:TotalDedUs10Sub", GetSomeDicValue(mDicReplacements, pTotKy + ".0"));
                mWriter.WriteEndElement();
                // Closes DedUs10Detail and then the pHdg element, leaving the caller's schedule
                // element open.
                mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes ScheduleVIA with one DeductUndChapVIA group of twelve section amounts and a
        /// total, unless XML_6A is No_XML.
        /// </summary>
        private void Ded_6a()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule 6A' ==========");
            string lst = GetSafeDicValue(mDicReplacements, @"XML_6A");
            // The value "No_XML" drops the whole ScheduleVIA element. The comment line above is
            // still written.
            if (lst != "No_XML")
            {
                mWriter.WriteStartElement("ITRForm:ScheduleVIA");
                mWriter.WriteStartElement("ITRForm:DeductUndChapVIA");
                // Each section amount reads Fv.062_ plus the section text in the element name. For
                // example, Section80IA reads Fv.062_80IA.0.
                mWriter.WriteElementString("ITRForm:Section80G", GetSomeDicValue(mDicReplacements, "Fv.062_80G.0"));
                    mWriter.WriteElementString("ITRForm:Section80GGA", GetSomeDicValue(mDicReplacements, "Fv.062_80GGA.0"));
                    mWriter.WriteElementString("ITRForm:Section80GGB", GetSomeDicValue(mDicReplacements, "Fv.062_80GGB.0"));
                    mWriter.WriteElementString("ITRForm:Section80GGC", GetSomeDicValue(mDicReplacements, "Fv.062_80GGC.0"));
                    mWriter.WriteElementString("ITRForm:Section80IA", GetSomeDicValue(mDicReplacements, "Fv.062_80IA.0"));
                    mWriter.WriteElementString("ITRForm:Section80IAB", GetSomeDicValue(mDicReplacements, "Fv.062_80IAB.0"));
                    mWriter.WriteElementString("ITRForm:Section80IB", GetSomeDicValue(mDicReplacements, "Fv.062_80IB.0"));
                    mWriter.WriteElementString("ITRForm:Section80IC", GetSomeDicValue(mDicReplacements, "Fv.062_80IC.0"));
                    mWriter.WriteElementString("ITRForm:Section80JJA", GetSomeDicValue(mDicReplacements, "Fv.062_80JJA.0"));
                    mWriter.WriteElementString("ITRForm:Section80JJAA", GetSomeDicValue(mDicReplacements, "Fv.062_80JJAA.0"));
                    mWriter.WriteElementString("ITRForm:Section80LA", GetSomeDicValue(mDicReplacements, "Fv.062_80LA.0"));
                    mWriter.WriteElementString("ITRForm:Section80P", GetSomeDicValue(mDicReplacements, "Fv.062_80P.0"));
                    // The total is read from Fv.FnlOrg_D6A.0, not summed from the twelve amounts
                    // above.
                    mWriter.WriteElementString("ITRForm:TotalChapVIADeductions", GetSomeDicValue(mDicReplacements, "Fv.FnlOrg_D6A.0"));
                mWriter.WriteEndElement();
                mWriter.WriteEndElement();
            }

        }
        /// <summary>
        /// Writes ScheduleSTTC: an IncChrgSTT group with two income parts and their total, then the
        /// tax at average rate, the STT paid and the rebate.
        /// </summary>
        void Sch_STTC()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule STTC' ==========");
            mWriter.WriteStartElement("ITRForm:ScheduleSTTC");
                mWriter.WriteStartElement("ITRForm:IncChrgSTT");
                mWriter.WriteElementString("ITRForm:STTNonSpecBusUsA34", GetSomeDicValue(mDicReplacements,"Fv.Bp_SecTranIncm.0"));
                mWriter.WriteElementString("ITRForm:STTSpecBusUsB38", GetSomeDicValue(mDicReplacements,"Fv.Si_SecTranIncm.0"));
                    mWriter.WriteElementString("ITRForm:TotChrgAmtSTT", GetSomeDicValue(mDicReplacements,"Fv.Tot_SecTranIncm.0"));
                    mWriter.WriteEndElement();

                // These three lines are direct children of ScheduleSTTC, written after IncChrgSTT
                // closes.
                mWriter.WriteElementString("ITRForm:TaxPaySTTAvgRate", GetSomeDicValue(mDicReplacements, "Fv.SI_Tax_Avg88E.0"));
                mWriter.WriteElementString("ITRForm:STTPaid", GetSomeDicValue(mDicReplacements, "Fv.88E_Bp_SpecI.0"));
                mWriter.WriteElementString("ITRForm:RebateUs88E", GetSomeDicValue(mDicReplacements, "Fv.FnlCal_88E.0"));
                mWriter.WriteEndElement();
        }


        /// <summary>
        /// Writes ScheduleMAT: two flags, profit before tax, an Additions group and a Deducts group
        /// each with its own total, then the book profit and the tax on it.
        /// </summary>
        private void Sch_Mat()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule MAT' ==========");
            mWriter.WriteStartElement("ITRForm:ScheduleMAT");
            // The two MAT flags are read through GetSafeDicValue like the other flag values, while
            // the amounts use GetSomeDicValue.
            mWriter.WriteElementString("ITRForm:PLAcntPrepSchedVICompAct", GetSafeDicValue(mDicReplacements,"Bp_BukP_Sch6"));
            mWriter.WriteElementString("ITRForm:PLAcntPrepAsperAGM", GetSafeDicValue(mDicReplacements,"Bp_BukP_ChngPL"));
            mWriter.WriteElementString("ITRForm:ProfBeforeTaxPLAcnt", GetSomeDicValue(mDicReplacements,"Fv.BpTotBukP.0"));
                // Additions reads eight Fv.BpGtBukA keys and a total from Fv.BpTotBukP_Add.0.
                mWriter.WriteStartElement("ITRForm:Additions");
                mWriter.WriteElementString("ITRForm:ITPaidNoFBT", GetSomeDicValue(mDicReplacements,"Fv.BpGtBukA_ItxPd.0"));
                mWriter.WriteElementString("ITRForm:ResvrNo33AC", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_Rsrve.0"));
                mWriter.WriteElementString("ITRForm:ProvUncertainLiab", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_ProvUL.0"));
                mWriter.WriteElementString("ITRForm:ProvLossOfSubsComp", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_ProvLosSc.0"));
                mWriter.WriteElementString("ITRForm:DividendPaidOrProposed", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_DivPd.0"));
                mWriter.WriteElementString("ITRForm:ExpendExempIncUs10s", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_Exp10.0"));
                mWriter.WriteElementString("ITRForm:DepreciatAttribToRevalAsset", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_Dprctn.0"));
                mWriter.WriteElementString("ITRForm:Others", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukA_Othr.0"));
                mWriter.WriteElementString("ITRForm:TotAdditions", GetSomeDicValue(mDicReplacements, "Fv.BpTotBukP_Add.0"));
                mWriter.WriteEndElement();

                // Deducts reads six Fv.BpGtBukD keys and a total from Fv.BpTotBukP_Ded.0.
                mWriter.WriteStartElement("ITRForm:Deducts");
                mWriter.WriteElementString("ITRForm:AmtWithdrawFromResvrIfCredPL", GetSomeDicValue(mDicReplacements,"Fv.BpGtBukD_WthdrwRsrv.0"));
                mWriter.WriteElementString("ITRForm:IncExempIncUs10s", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukD_Xmpt10.0"));
                mWriter.WriteElementString("ITRForm:AmtWithdrawFromResvrIfCredPLNoAttrib", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukD_WthdrwRrDpr.0"));
                mWriter.WriteElementString("ITRForm:UnAbsorbedDepreciat", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukD_UnabsDpr.0"));
                mWriter.WriteElementString("ITRForm:ProSickIndustryOrExcedAccumLos", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukD_SickIndlCo.0"));
                mWriter.WriteElementString("ITRForm:Others", GetSomeDicValue(mDicReplacements, "Fv.BpGtBukD_Othr.0"));
                mWriter.WriteElementString("ITRForm:TotDeducts", GetSomeDicValue(mDicReplacements, "Fv.BpTotBukP_Ded.0"));
                mWriter.WriteEndElement();

            // BookProfUs115JB reads Fv.FnlOrg_BpBukProf.0 through GetSomeDicValue.
            mWriter.WriteElementString("ITRForm:BookProfUs115JB", GetSomeDicValue(mDicReplacements,"Fv.FnlOrg_BpBukProf.0"));
            mWriter.WriteElementString("ITRForm:TaxPayableUs115JB", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxMatOrgl.0"));
            mWriter.WriteEndElement();
        }
        /// <summary>
        /// Writes ScheduleMATC as a flat list of nine credit figures. Some of its keys are shared
        /// with PartB_TTI and ScheduleMAT.
        /// </summary>
        private void Sch_MatC()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule MAT Computation' ==========");
                mWriter.WriteStartElement("ITRForm:ScheduleMATC");
                // The previous-year figures come from Bp_BukP keys. The current-year tax figures
                // come from the Fv.SI keys that PartB_TTI also reads.
                mWriter.WriteElementString("ITRForm:TaxUs115JBPrevAssYr", GetSomeDicValue(mDicReplacements,"Bp_BukP_PrvTx115.0"));
                mWriter.WriteElementString("ITRForm:TaxOthProvPrevAssYr", GetSomeDicValue(mDicReplacements,"Bp_BukP_PrvTxNrml.0"));
                mWriter.WriteElementString("ITRForm:AmtMATLiabAllAssYrAvailSubseqYr", GetSomeDicValue(mDicReplacements,"Bp_BukP_PrvMatLblty.0"));
                mWriter.WriteElementString("ITRForm:TaxUs115JBCurrAssYr", GetSomeDicValue(mDicReplacements,"Fv.SI_TaxMatOrgl.0"));
                mWriter.WriteElementString("ITRForm:TaxOthProvCurrAssYr", GetSomeDicValue(mDicReplacements,"Fv.SI_NrmlTxCmprdWthMatTx.0"));
                mWriter.WriteElementString("ITRForm:AmtOfTaxCredWithMATLiab", GetSomeDicValue(mDicReplacements,"Bp_BukP_CurAvlbl.0"));
                mWriter.WriteElementString("ITRForm:AmtTaxCredUs115JAA", GetSomeDicValue(mDicReplacements,"Bp_BukP_TxCr115JAA.0"));
                mWriter.WriteElementString("ITRForm:BalMATCredAvlAllPrevAssYr", GetSomeDicValue(mDicReplacements,"Bp_BukP_TxCrPrvYrBal.0"));
                mWriter.WriteElementString("ITRForm:BalMATCredAvlCurrAssYr", GetSomeDicValue(mDicReplacements,"Bp_BukP_TxCrCurYrAvlbl.0"));
                mWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes ScheduleDDT, holding one DDT element per declaration and then the tax-paid and
        /// net-payable totals. The CoDP_Sz count text decides whether the schedule is written at
        /// all.
        /// </summary>
        private void Sch_Ddt()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule DDT' ==========");
            string lst = GetSafeDicValue(mDicReplacements, "CoDP_Sz");
            // The schedule is skipped when the count text is null, "0" or empty. Any other text
            // opens ScheduleDDT, and Sch_Ddt_Each then parses the same key again. Text such as
            // "00" passes this test but parses to 0, which gives a ScheduleDDT holding only the
            // two totals.
            if (lst!=null && lst != "0" && lst!=String.Empty)
            {
                mWriter.WriteStartElement("ITRForm:ScheduleDDT");
                Sch_Ddt_Each();
                // The two totals follow all DDT rows inside ScheduleDDT.
                mWriter.WriteElementString("ITRForm:TaxAndInterestPaid", GetSomeDicValue(mDicReplacements, "Tot_DP_TxPd.0"));
                    mWriter.WriteElementString("ITRForm:NetDDTPayableOrRefund", GetSomeDicValue(mDicReplacements, "Tot_CoDpTaxPyblRfnd.0"));
              mWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Writes CoDP_Sz DDT elements directly into the open ScheduleDDT. Example: count "2"
        /// writes rows 0 and 1, reading CoDp.DivPd.0.0 and then CoDp.DivPd.1.0 for the dividend
        /// amount.
        /// </summary>
        void Sch_Ddt_Each()
        {
            // Convert.ToInt16 throws FormatException on non-numeric count text and
            // OverflowException above 32767. By then ScheduleDDT has already been opened.
            int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "CoDP_Sz"));
            for (int j = 0; j < lnSz; j++)
            {
                mWriter.WriteStartElement("ITRForm:DDT");
                // The declaration-date key ends with the row index and no suffix, as in
                // CoDp.Chq_Dt_Str.1. It is converted like the other dates in this class.
                string lDclrDtStr = GetSafeDicValue(mDicReplacements, @"CoDp.Chq_Dt_Str." + j);
                mWriter.WriteElementString("ITRForm:DateOfDeclareDividProfDomesComp", UtilsDate.DateToXml(UtilsDate.StringToDate(lDclrDtStr), true));
                // Every value in a DDT row, amounts included, is read through GetSafeDicValue. The
                // two schedule totals use GetSomeDicValue.
                mWriter.WriteElementString("ITRForm:RateDividPrevYrType", GetSafeDicValue(mDicReplacements, @"CoDp.I_F." + j));
                // The rate key ends in ".10" where the amount keys end in ".0". Both suffixes are
                // part of the key text.
                mWriter.WriteElementString("ITRForm:RateDividPrevYr", GetSafeDicValue(mDicReplacements, @"CoDp.Rate." + j + ".10"));
                    mWriter.WriteElementString("ITRForm:AmtAnyDividDeclarOrPaid", GetSafeDicValue(mDicReplacements, @"CoDp.DivPd." + j + ".0"));
                    // TaxPayOnDividDeclarOrPaid groups the additional tax, surcharge, cess and
                    // their stored total. The interest and the combined amount follow outside it.
                    mWriter.WriteStartElement("ITRForm:TaxPayOnDividDeclarOrPaid");
                    mWriter.WriteElementString("ITRForm:AddLITPayUs115_O", GetSafeDicValue(mDicReplacements, @"CoDp.AddtlTax." + j + ".0"));
                    mWriter.WriteElementString("ITRForm:Surcharge", GetSafeDicValue(mDicReplacements, @"CoDp.Surchg." + j + ".0"));
                    mWriter.WriteElementString("ITRForm:EducationCess", GetSafeDicValue(mDicReplacements, @"CoDp.ECess." + j + ".0"));
                    mWriter.WriteElementString("ITRForm:TotDDTPayable", GetSafeDicValue(mDicReplacements, @"CoDp.TxSurEc." + j + ".0"));
                    mWriter.WriteEndElement();
                mWriter.WriteElementString("ITRForm:IntPayUs115P", GetSafeDicValue(mDicReplacements, @"CoDp.Int115." + j + ".0"));
                mWriter.WriteElementString("ITRForm:AddLITPlusIntrestPayable", GetSafeDicValue(mDicReplacements, @"CoDp.TaxInt." + j + ".0"));
                mWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Writes ScheduleDDTP with one TaxPayment per challan, gated by Ddt_TaxPd_Sz. Unlike the
        /// other writers in this class, this method is protected.
        /// </summary>
        protected void Sch_DdtTax()
        {
            mWriter.WriteComment("========== S h e e t :'Schedule Ddt Tax Paid' ==========");
            string lst = GetSafeDicValue(mDicReplacements, "Ddt_TaxPd_Sz");
            // Same guard as in Schedule DDT, applied to Ddt_TaxPd_Sz, and Sch_DdtTax_Each parses
            // the count again.
            if (lst != null && lst != "0" && lst != String.Empty)
            {
                mWriter.WriteStartElement("ITRForm:ScheduleDDTP");
                Sch_DdtTax_Each();
                mWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads each row's six values into xx first and writes them afterwards, so every lookup
        /// for a row happens before its TaxPayment element is opened.
        /// </summary>
        private void Sch_DdtTax_Each()
        {
            // The six slots are reused for every payment. Each one is overwritten on every pass
            // before it is written, so no value carries over from the previous row.
            string[] xx = { "", "", "", "", "", "" };
            // Convert.ToInt16 throws FormatException on non-numeric text and OverflowException
            // above 32767. Either one leaves the ScheduleDDTP element that the caller opened still
            // open.
            int lnSz = Convert.ToInt16(GetSafeDicValue(mDicReplacements, "Ddt_TaxPd_Sz"));
            for (int j = 0; j < lnSz; j++)
            {
                xx[0] = GetSafeDicValue(mDicReplacements, @"DdtPd.BnkName." + j);
                xx[1] = GetSafeDicValue(mDicReplacements, @"DdtPd.BnkBrnch." + j);
                xx[2] = GetSafeDicValue(mDicReplacements, @"DdtPd.BnkBsr." + j);
                string lst = GetSafeDicValue(mDicReplacements, @"DdtPd.Chln_Dt_Str." + j);
                // The deposit date goes through the same string-to-XML date conversion as the
                // other dates in this class.
                xx[3] = UtilsDate.DateToXml(UtilsDate.StringToDate(lst),true);
                xx[4] = GetSafeDicValue(mDicReplacements, @"DdtPd.Chln_SrlNo." + j);
                // The amount key ends in ".0" after the row index, while the bank, branch, BSR,
                // date and serial keys have no suffix.
                xx[5] = GetSafeDicValue(mDicReplacements, @"DdtPd.Tot_Amt." + j + ".0");
                mWriter.WriteStartElement("ITRForm:TaxPayment");
                    mWriter.WriteStartElement("ITRForm:NameOfBankAndBranch");
                    mWriter.WriteElementString("ITRForm:NameOfBank", xx[0]);
                    // The branch name is optional and is left out when it has no content. The bank
                    // name is always written.
                    if (xx[1].HasContent())
                    {
                        mWriter.WriteElementString("ITRForm:NameOfBranch", xx[1]);
                    }
                    mWriter.WriteEndElement();
                // BSR code, date, serial number and amount follow NameOfBankAndBranch as direct
                // children of TaxPayment.
                mWriter.WriteElementString("ITRForm:BSRCode", xx[2]);
                mWriter.WriteElementString("ITRForm:DateDep", xx[3]);
                mWriter.WriteElementString("ITRForm:SrlNoOfChaln", xx[4]);
                mWriter.WriteElementString("ITRForm:Amt", xx[5]);
                mWriter.WriteEndElement();
            }
        }//Sch_DdtTax_Each()
        #endregion
    }
}
