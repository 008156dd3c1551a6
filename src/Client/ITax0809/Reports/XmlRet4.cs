/*
 * Streams one ITR-4 return as XML through the XmlWriter held by the base class, reading every
 * value from the inherited mDicReplacements lookup by string key. GenerateReport is the single
 * entry point: it writes the declaration and opens the two outer elements, lets CreateContents
 * emit each schedule in a fixed order, then closes them. Sections come from private methods here
 * and from inherited helpers, some of which take eModules.ITR4 or another argument, and all of
 * them append to the same open writer. Nothing is buffered or reordered, so output order is
 * exactly call order, and correct nesting depends on every WriteStartElement being paired with a
 * WriteEndElement.
 */
namespace BrileNex.ITax0809.Reports
{
    using BrileNex.Apps0809.Data;
    using BrileNex.Apps0809.Library;
    using BrileNex.Apps0809.Reports;
    using BrileNex.ITax0809.Data;
    using System;
    using abstraction.reporting;
    using System.Xml;
        
    /// <summary>
    /// Report writer for the ITR-4 layout, exposed to the reporting framework through iXmlReport
    /// and reusing the writer, the lookup dictionary and the shared section writers that XmlRetBase
    /// provides. It keeps no state of its own beyond the options reference, so each GenerateReport
    /// run depends on what the inherited members hold at that moment, plus the clock reading used
    /// for the creation date.
    /// </summary>
    internal
    class XmlRet4 : XmlRetBase,
                    iXmlReport
    {
    #region "==================== V a r i a b l e s ===================="                

       /// <summary>
       /// Options object handed to the constructor, kept here under its concrete RoRetForms type;
       /// the same reference is also passed to the base constructor.
       /// </summary>
       private RoRetForms mOptions = null;
    #endregion        
        
        /// <summary>
        /// All three arguments are forwarded to the base constructor; this class itself only stores
        /// pOptions. Because GenerateReport begins with WriteStartDocument, the writer it ends up
        /// using must not have written anything yet, since XmlWriter throws
        /// InvalidOperationException when a document start comes after other content.
        /// </summary>
        public
        XmlRet4 ( RoRetForms pOptions , XmlWriter pWriter , iTaxRLogic pLogic ):
            base ( pOptions , pWriter , pLogic )
        {
            // Assigned after the base constructor has already run, so the base never sees this
            // field, only its own copy of the argument.
            mOptions = pOptions;
        }

        /// <summary>
        /// Produces the full return in three steps whose order is fixed: CreateRootNode writes the
        /// declaration and opens the wrapping elements, CreateContents writes every section inside
        /// them, and CloseRootNode runs last. Calling CreateContents without CreateRootNode first
        /// would place the schedule elements at document level instead of inside the return
        /// element.
        /// </summary>
        public override
        void GenerateReport ( iPage pReportPage )
        {
            // Must run first: it leaves ITRETURN:ITR and ITR4FORM:ITR4 open so that everything
            // CreateContents writes becomes their content.
            CreateRootNode ();
            CreateContents ();
            // Runs only after every section is written; any section added later has to be called
            // before this line to end up inside the return.
            CloseRootNode ();
        }

        #region "================ R o o t   &   I n f o ================"
        /// <summary>
        /// Writes the XML declaration with standalone set to yes, opens ITRETURN:ITR, declares on
        /// it the namespace prefixes that every later element name uses, then opens ITR4FORM:ITR4
        /// and writes CreationInfo as its first child. Both outer elements are deliberately left
        /// open when the method returns.
        /// </summary>
        private
        void CreateRootNode ()
        {            
            // The true argument makes the declaration carry standalone="yes"; this call has to be
            // the very first write on the writer.
            mWriter.WriteStartDocument ( true );
            mWriter.WriteStartElement ( "ITRETURN:ITR" );
            // The prefix declarations are written as attributes of the root start tag; XmlWriter
            // accepts attributes only while that start tag is still open, so these calls must stay
            // directly after WriteStartElement and before any child element.
            mWriter.WriteAttributeString ( "xmlns" , "ITR1FORM" , null , "http://incometaxindiaefiling.gov.in/ITR1" );
            mWriter.WriteAttributeString ( "xmlns" , "ITR2FORM" , null , "http://incometaxindiaefiling.gov.in/ITR2" );
            mWriter.WriteAttributeString ( "xmlns" , "ITR3FORM" , null , "http://incometaxindiaefiling.gov.in/ITR3" );
            mWriter.WriteAttributeString ( "xmlns" , "ITR4FORM" , null , "http://incometaxindiaefiling.gov.in/ITR4" );
            mWriter.WriteAttributeString ( "xmlns" , "ITRETURN" , null , "http://incometaxindiaefiling.gov.in/main" );
            mWriter.WriteAttributeString ( "xmlns" , "ITRForm" , null , "http://incometaxindiaefiling.gov.in/master" );
            // xsi is declared before the next line because the schemaLocation attribute uses that
            // prefix; schemaLocation pairs the main namespace with the schema file name.
            mWriter.WriteAttributeString ( "xmlns" , "xsi" , null , "http://www.w3.org/2001/XMLSchema-instance" );
            mWriter.WriteAttributeString ( "xsi" , "schemaLocation" , null , "http://incometaxindiaefiling.gov.in/main ITRMain08.xsd" );
            // Opened here and not closed in this method; it stays the parent of CreationInfo and
            // of all sections that CreateContents writes.
            mWriter.WriteStartElement   ( "ITR4FORM:ITR4" );

            // Called after ITR4FORM:ITR4 is opened, so CreationInfo becomes its first child rather
            // than a sibling.
            Create_Info ();
        }//CreateRootNode()

        /// <summary>
        /// Writes the CreationInfo block. Every value except the creation date is a fixed literal,
        /// so two runs over the same data differ only in that date.
        /// </summary>
        private
        void Create_Info ()
        {
            // The whole block is written for every return; none of its children depend on the
            // lookup dictionary.
            mWriter.WriteStartElement  ( "ITRForm:CreationInfo" );

            mWriter.WriteElementString ( "ITRForm:SWVersionNo" , "R1" );
            mWriter.WriteElementString ( "ITRForm:SWCreatedBy" , "DIT" );
            mWriter.WriteElementString ( "ITRForm:XMLCreatedBy" , "DITEXCEL" );
            // The timestamp is taken from the local clock at generation time, not from the return
            // data, and formatted by UtilsDate.DateToXml with its single-argument form.
            mWriter.WriteElementString ( "ITRForm:XMLCreationDate" , UtilsDate.DateToXml ( DateTime.Now ) );
            mWriter.WriteElementString ( "ITRForm:IntermediaryCity" , "Delhi" );

            // Closes only CreationInfo; ITR4FORM:ITR4 above it remains open for the contents.
            mWriter.WriteEndElement    (); // CreationInfo
        }//Create_Info
        #endregion 

        
        /// <summary>
        /// Emits every section in the order the output needs. Most calls are inherited section
        /// writers; those taking eModules.ITR4 are shared writers told which form they serve.
        /// PartA_GEN1 is the only wrapper opened directly here, around the personal information and
        /// filing status; every other section opens and closes its own element. Since each call
        /// appends to the same writer, moving a line moves that section in the file.
        /// </summary>
        private
        void CreateContents ()
        {        
            Form_Name       ();
            // PartA_General and PartA_Gen must both run between this start and the matching end so
            // that PersonalInfo and FilingStatus come out as siblings inside PartA_GEN1.
            mWriter.WriteStartElement ( "ITRForm:PartA_GEN1" );
            PartA_General   ();
            PartA_Gen       ();
            mWriter.WriteEndElement (); // 'ITRForm:PartA_GEN1'
            // PartA_Gen2 runs after PartA_GEN1 is closed, so PartA_GEN2 is a sibling of it rather
            // than a child.
            PartA_Gen2      ();
            
            // Part A schedules: balance sheet, profit and loss, other information and the schedule
            // written by Sch_QD, in that order.
            Sch_BS          ();
            Sch_PL          ();
            Sch_OI          ();
            Sch_QD          ();
            // Part B totals and the tax computation come next, followed by the verification and
            // preparer blocks from inherited writers.
            PartB_TI        ();
            PartB_TTI       ();
            Verify          ( eModules.ITR4 );
            TaxRetPrprr     ();
            // Income-head schedules follow: salary, house property, business and the depreciation
            // group, then the writers named Sch_ESR, Sch_CG_4_5 and Sch_Os.
            Sch_Sal         ();
            Sch_HP          ();
            Sch_BP          ( eModules.ITR4 );
            Sch_Dpr_PM      ( eModules.ITR4 );
            Sch_Dpr_Othr    ( eModules.ITR4 );
            Sch_Dpr_Smry    ();
            // Sch_Dpr_SmryOthr receives the literal "CG"; what that argument selects is decided
            // inside that method.
            Sch_Dpr_SmryOthr ( "CG" );
            Sch_ESR         ();
            Sch_CG_4_5      ( eModules.ITR4 );
            Sch_Os          ( eModules.ITR4 );
            
            // Loss schedules in the order current-year adjustment, brought-forward adjustment,
            // carry forward; all three are defined in this class and chain by lookup key, as noted
            // on each.
            Sch_CYLA        ();
            Sch_BFLA        ();
            Sch_CFL         ();
            // Deduction and special-income schedules; Sch_10, Ded_6a, Sch_STTR and Sch_IF are
            // defined in this class, the others are inherited.
            Sch_10          ();
            Sch_80G         ();
            Sch_80I         ();
            Ded_6a          ();
            Sch_STTR        ();
            Sch_SPI         ();
            Sch_SI          ();
            Sch_IF          ();
            Sch_EI          ();
            Sch_Air         ( eModules.ITR4 );

            // Tax payment detail closes the contents: the block written by Tax_ItSa, the two TDS
            // blocks and TCS, all through inherited writers given eModules.ITR4.
            Tax_ItSa        ( eModules.ITR4 );
            Tds1            ( eModules.ITR4 );
            Tds2            ( eModules.ITR4 );
            Tcs             ( eModules.ITR4 );
        }//CreateContents()

        /// <summary>
        /// Writes the Form_ITR4 identification block. Only AssessmentYear varies, taken from
        /// ConstXml.AssYr; the form name, description and both version strings are literals.
        /// </summary>
        private
        void Form_Name ()
        {
            mWriter.WriteStartElement  ( "ITRForm:Form_ITR4" );
            mWriter.WriteElementString ( "ITRForm:FormName" , "ITR-4" );
            mWriter.WriteElementString ( "ITRForm:Description" , "For indls and HUFs having income from  a proprietory business or profession" );
            // The assessment year is a constant from ConstXml rather than a lookup value, so it
            // cannot differ between returns produced by this build.
            mWriter.WriteElementString ( "ITRForm:AssessmentYear" , ConstXml.AssYr );
            mWriter.WriteElementString ( "ITRForm:SchemaVer" , "Ver1.0" );
            mWriter.WriteElementString ( "ITRForm:FormVer" , "Ver1.0" );
            mWriter.WriteEndElement    (); // Form_ITR_4
        }//Form_Name()

        /// <summary>
        /// Opens PersonalInfo, lets the inherited ASSEE_Name write the name fields for ITR-4, then
        /// PersonalInfo appends the remaining fields before the element is closed. The name has to
        /// come first because elements appear in call order.
        /// </summary>
        private
        void PartA_General ()
        {
            mWriter.WriteStartElement ( "ITRForm:PersonalInfo" );
            ASSEE_Name ( eModules.ITR4 );
            PersonalInfo ();
            mWriter.WriteEndElement (); // 'ITRForm:PersonalInfo        
        }//PartA_General()

        /// <summary>
        /// Writes PAN, the Address block, date of birth, employer category, gender and status from
        /// the lookup. It opens no element of its own, so it must run while the caller's
        /// PersonalInfo element is open.
        /// </summary>
        private
        void PersonalInfo ()
        {
            // Uses GetSafeDicValue, as all text fields in this method do, while the schedule
            // amounts further down use GetSomeDicValue.
            mWriter.WriteElementString ( "ITRForm:PAN" , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Off.Pan_No" ) );

            // Address wraps two inherited writers: ASSEE_Addrs for the address lines and PhoneEml,
            // whose output therefore also lands inside Address.
            mWriter.WriteStartElement  ( "ITRForm:Address" );
            ASSEE_Addrs ();
            PhoneEml ();
            mWriter.WriteEndElement (); // Address

            // Give_DOB_Incorptn supplies the date text directly; no lookup key is passed for it
            // here.
            mWriter.WriteElementString ( "ITRForm:DOB"                , Give_DOB_Incorptn () );
            mWriter.WriteElementString ( "ITRForm:EmployerCategory"   , GetSafeDicValue ( mDicReplacements , "Emp_Categ" ) );

            string sex = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Prsnl.Sex" );
            // Normalises the stored value to an index into Sex.sXml: "1" and "2" pass through,
            // anything else, including an empty or missing entry, becomes "0". A stored "2"
            // selects Sex.sXml[2], while "M" selects Sex.sXml[0]. This keeps Convert.ToInt16 from
            // failing and the index within the first three slots.
            sex = ( sex == "1" || sex == "2" ) ? sex : "0";
            mWriter.WriteElementString ( "ITRForm:Gender"             , Sex.sXml [ Convert.ToInt16 ( sex ) ] );            
            mWriter.WriteElementString ( "ITRForm:Status"             , GetSafeDicValue ( mDicReplacements , "ASSE_STATUS" ) );
        }//PersonalInfo()

        /// <summary>
        /// Writes FilingStatus. Two parts are conditional: the original-return receipt details
        /// appear only when ReturnType is "R", and the representative block appears only when
        /// AsseseeRepFlg is "Y". The inner braces are plain C# blocks that mirror the XML nesting
        /// and limit the scope of value.
        /// </summary>
        private
        void PartA_Gen ()
        {
            mWriter.WriteStartElement ( "ITRForm:FilingStatus" );
            {
                string value = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Off.Desgntn_AO" );
                // The ward or circle element is written only when the lookup value has content, so
                // it is left out entirely rather than written empty.
                if ( UtilsString.HasContent ( value ) )
                {
                    mWriter.WriteElementString ( "ITRForm:DesigOfficerWardorCircle"     , value );
                }//if

                // ReturnFileSec is written unconditionally, whatever the lookup yields.
                value = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Misc.Ret_Sectn" );
                mWriter.WriteElementString ( "ITRForm:ReturnFileSec"     , value );

                // value now holds the return type code; the check below reads it before value is
                // reused.
                value = GetSafeDicValue ( mDicReplacements , "RET_ORGNL_RVSD_Xml" );
                mWriter.WriteElementString ( "ITRForm:ReturnType" , value );
               
                // Only for "R" are the original receipt number and filing date added; any other
                // code, including an empty one, omits both elements.
                if ( value == "R" )
                {
                    mWriter.WriteElementString ( "ITRForm:ReceiptNo"          , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Misc.Ret_Rcpt_No" ) );
                
                    string date = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Misc.Ret_Rcpt_Dt" );
                    // The stored date string is parsed with UtilsDate.StringToDate and reformatted
                    // with DateToXml, the same two-step conversion used for the audit date and the
                    // loss-year filing dates.
                    mWriter.WriteElementString ( "ITRForm:OrigRetFiledDate"     , UtilsDate.DateToXml ( UtilsDate.StringToDate ( date ) , true ) );
                }//if

                value = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Off.Res_Status" );
                // The stored value is used directly as an index into ResdntlStatus.sXml: it must
                // parse as a whole number, since Convert.ToInt16 throws FormatException otherwise,
                // and must lie within the array's bounds.
                mWriter.WriteElementString ( "ITRForm:ResidentialStatus"          , ResdntlStatus.sXml [ Convert.ToInt16 ( value ) ] );

                // The flag itself is always written; its value then decides whether the
                // representative details follow it.
                value = GetSafeDicValue ( mDicReplacements , "RetByRepAssee" );
                mWriter.WriteElementString ( "ITRForm:AsseseeRepFlg"          , value );
                {
                    // With "Y" the representative name, address and PAN are read from keys ending
                    // in .RRA.0 and wrapped in AssesseeRep; any other value writes no AssesseeRep
                    // element.
                    if ( value == "Y" )
                    {
                        mWriter.WriteStartElement ( "ITRForm:AssesseeRep" );
                        {                    
                            mWriter.WriteElementString ( "ITRForm:RepName"      , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str1.RRA.0" ) );                    
                            mWriter.WriteElementString ( "ITRForm:RepAddress"   , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str2.RRA.0" ) );                   
                            mWriter.WriteElementString ( "ITRForm:RepPAN"       , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str4.RRA.0" ) );
                        }
                        mWriter.WriteEndElement (); // AssesseeRep
                    }//if
                }
            }

            // Ends FilingStatus; the caller then closes PartA_GEN1 around it.
            mWriter.WriteEndElement (); // 'ITRForm:FilingStatus'
        }//PartA_Gen()

        /// <summary>
        /// Writes PartA_GEN2 with two children: AuditInfo, holding the 44AA and 44AB flags and,
        /// when the latter is "Y", the auditor details, and NatOfBus, holding one Business entry
        /// per nature-of-business row.
        /// </summary>
        private
        void PartA_Gen2 ()
        {
            mWriter.WriteStartElement ( "ITRForm:PartA_GEN2" );
            {
                mWriter.WriteStartElement ( "ITRForm:AuditInfo" );
                {                                    
                    // The 44AA flag is written as read, with nothing depending on it.
                    mWriter.WriteElementString ( "ITRForm:LiableSec44AAflg" , GetSafeDicValue ( mDicReplacements , "Flag_44AA" ) );
                    string value = GetSafeDicValue ( mDicReplacements , "Flag_44AB" );
                    mWriter.WriteElementString ( "ITRForm:LiableSec44ABflg" , value );
                    {
                        // Auditor name, membership number, firm name, firm PAN and audit date are
                        // written only for "Y". value is reused for the date string inside this
                        // branch, so the flag text is gone past this point.
                        if ( value == "Y" )
                        {
                            mWriter.WriteElementString ( "ITRForm:AuditorName"    , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str1.44AB.0" ) );
                            mWriter.WriteElementString ( "ITRForm:AuditorMemNo"   , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str3.44AB.0" ) );
                            mWriter.WriteElementString ( "ITRForm:AudFrmName"     , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str4.44AB.0" ) );
                            mWriter.WriteElementString ( "ITRForm:AudFrmPAN"      , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str5.44AB.0" ) );
                            value = GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Date1_Str.44AB.0" );
                            mWriter.WriteElementString ( "ITRForm:AuditDate"      , UtilsDate.DateToXml ( UtilsDate.StringToDate ( value ) , true ) );
                        }//if
                    }
                }
                mWriter.WriteEndElement (); //'ITRForm:AuditInfo'

                // NatOfBus is always written; when BsnsNature_Each finds a count of zero it stays
                // empty.
                mWriter.WriteStartElement ( "ITRForm:NatOfBus" );
                {                
                    BsnsNature_Each ();
                }
                mWriter.WriteEndElement (); // 'ITRForm:NatOfBus'
            }
            mWriter.WriteEndElement (); // 'ITRForm:PartA_GEN2'
        }//PartA_Gen2()

        /// <summary>
        /// Writes one Business element per row, the row count coming from Nature_Sz. For row i the
        /// code key is Mst_Cly_Gi.Str1.MBP.i and the trade name key Mst_Cly_Gi.Str3.MBP.i; with
        /// Nature_Sz = 2 it reads the .MBP.0 and .MBP.1 variants of each.
        /// </summary>
        private
        void BsnsNature_Each ()
        {
            // Convert.ToInt16 returns 0 for a null string but throws FormatException for text that
            // is not a whole number, so the count entry must be numeric or null. A count of zero
            // or below writes no Business elements.
            int num = Convert.ToInt16 ( GetSafeDicValue ( mDicReplacements , "Nature_Sz" ) );

            for ( int i1 = 0 ; i1 < num ; i1++ )
            {
                mWriter.WriteStartElement  ( "ITRForm:Business");
                {
                    mWriter.WriteElementString ( "ITRForm:Code" , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str1.MBP." + i1 ) );
                
                    // Trade wraps the name so each Business holds Code followed by one Trade
                    // child.
                    mWriter.WriteStartElement ( "ITRForm:Trade" );
                    {
                        mWriter.WriteElementString ( "ITRForm:TradeName" , GetSafeDicValue ( mDicReplacements , "Mst_Cly_Gi.Str3.MBP." + i1 ) );
                    }
                    mWriter.WriteEndElement (); //'ITRForm:Trade'
                }
                mWriter.WriteEndElement (); // 'ITRForm:Business'
            }
        }//BsnsNature_Each()

        /// <summary>
        /// Writes the balance sheet as PARTA_BS with three children: FundSrc, FundApply and
        /// NoBooksOfAccBS. Every amount comes from GetSomeDicValue with a key ending in .0; keys
        /// starting Bs. supply line items and keys starting TotBs_ supply most totals. Totals are
        /// written as read; nothing here adds up the parts, so a total and its parts agree only if
        /// the lookup already holds matching values.
        /// </summary>
        private
        void Sch_BS ()
        {
            // XML comments carry no data, so this line only labels the output; each schedule
            // method in this class starts with a similar marker.
            mWriter.WriteComment ( "========== S h e e t :'Schedule BS' ==========" );

            mWriter.WriteStartElement ( "ITRForm:PARTA_BS" );
            {
                mWriter.WriteStartElement ( "ITRForm:FundSrc" );
                {
                    // Proprietor's fund: capital, then the reserves block from BS_Rsrvs, then its
                    // total; BS_Rsrvs has to be called between the two so ResrNSurp sits in that
                    // position.
                    mWriter.WriteStartElement ( "ITRForm:PropFund" );
                    {
                        mWriter.WriteElementString ( "ITRForm:PropCap"  , GetSomeDicValue ( mDicReplacements , "Bs.ItBsCptl.0" ) );

                        BS_Rsrvs ();
                        
                        mWriter.WriteElementString ( "ITRForm:TotPropFund"    , GetSomeDicValue ( mDicReplacements , "TotBs_CptlFund.0" ) );
                    }                    
                    mWriter.WriteEndElement(); // "ITRForm:PropFund"

                    // Loan funds nest two levels: secured loans, with a rupee-loan sub-block of
                    // bank, others and total, then unsecured loans, then the overall loan total.
                    mWriter.WriteStartElement ( "ITRForm:LoanFunds" );
                    {
                        mWriter.WriteStartElement ( "ITRForm:SecrLoan" );
                        {
                            mWriter.WriteElementString ( "ITRForm:ForeignCurrLoan"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsSlFc.0" ) );

                            mWriter.WriteStartElement ( "ITRForm:RupeeLoan" );
                            {
                                mWriter.WriteElementString ( "ITRForm:FrmBank"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsSlRBnk.0" ) );

                                mWriter.WriteElementString ( "ITRForm:FrmOthrs"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsSlROthr.0" ) );

                                mWriter.WriteElementString ( "ITRForm:TotRupeeLoan"    , GetSomeDicValue ( mDicReplacements , "TotBs_SecRsL.0" ) );
                            }
                            mWriter.WriteEndElement (); // "ITRForm:RupeeLoan"

                            mWriter.WriteElementString ( "ITRForm:TotSecrLoan"    , GetSomeDicValue ( mDicReplacements , "TotBs_SecLoan.0" ) );

                        }
                        mWriter.WriteEndElement(); // "ITRForm:SecrLoan"

                        mWriter.WriteStartElement ( "ITRForm:UnsecrLoan" );
                        {
                            // The unsecured bank and other amounts are read from TotBs_ keys,
                            // whereas the secured line items above come from Bs. keys.
                            mWriter.WriteElementString ( "ITRForm:FrmBank"    , GetSomeDicValue ( mDicReplacements , "TotBs_UnSecBnk.0" ) );

                            mWriter.WriteElementString ( "ITRForm:FrmOthrs"    , GetSomeDicValue ( mDicReplacements , "TotBs_UnSecOthr.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotUnSecrLoan"    , GetSomeDicValue ( mDicReplacements , "TotBs_UnSecLt.0" ) );

                        }
                        mWriter.WriteEndElement(); // "ITRForm:UnsecrLoan"

                        mWriter.WriteElementString ( "ITRForm:TotLoanFund"    , GetSomeDicValue ( mDicReplacements , "TotBs_LoanFnd.0" ) );

                    }
                    mWriter.WriteEndElement(); // "ITRForm:LoanFunds"

                    // Deferred tax and total sources come after LoanFunds is closed, so they sit
                    // directly under FundSrc.
                    mWriter.WriteElementString ( "ITRForm:DeferredTax"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsDfrdTax.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotFundSrc"    , GetSomeDicValue ( mDicReplacements , "TotBs_SrcFnd.0" ) );
                }
                mWriter.WriteEndElement(); // "ITRForm:FundSrc"


                // FundApply covers fixed assets, investments, current assets with loans and
                // advances net of current liabilities, miscellaneous adjustments, and the overall
                // total.
                mWriter.WriteStartElement ( "ITRForm:FundApply" );
                {
                    mWriter.WriteStartElement ( "ITRForm:FixedAsset" );
                    {
                        mWriter.WriteElementString ( "ITRForm:GrossBlock"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsFaGross.0" ) );

                        mWriter.WriteElementString ( "ITRForm:Depreciation"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsFaDpr.0" ) );

                        mWriter.WriteElementString ( "ITRForm:NetBlock"    , GetSomeDicValue ( mDicReplacements , "TotBs_FaNet.0" ) );
                        
                        mWriter.WriteElementString ( "ITRForm:CapWrkProg"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsFaCWinP.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotFixedAsset"    , GetSomeDicValue ( mDicReplacements , "TotBs_FaTot.0" ) );
                    }
                    mWriter.WriteEndElement(); // "ITRForm:FixedAsset"

                    mWriter.WriteStartElement ( "ITRForm:Investments" );
                    {
                        // Investments holds a long-term block and a trade block, each with its own
                        // total, then TotInvestments once both are closed.
                        mWriter.WriteStartElement ( "ITRForm:LongTermInv" );
                        {
                            mWriter.WriteElementString ( "ITRForm:GovtOthSecQuoted"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsIvLiQtd.0" ) );

                            mWriter.WriteElementString ( "ITRForm:GovOthSecUnQoted"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsIvLiUQtd.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotLongTermInv"    , GetSomeDicValue ( mDicReplacements , "TotBs_InvLt.0" ) );

                        }
                        mWriter.WriteEndElement(); // "ITRForm:LongTermInv"

                        mWriter.WriteStartElement ( "ITRForm:TradeInv" );
                        {
                            mWriter.WriteElementString ( "ITRForm:EquityShares"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsIvTiEqty.0" ) );

                            mWriter.WriteElementString ( "ITRForm:PreferShares"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsIvTiPrfc.0" ) );

                            mWriter.WriteElementString ( "ITRForm:Debenture"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsIvTiDeb.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotTradeInv"    , GetSomeDicValue ( mDicReplacements , "TotBs_InvTrd.0" ) );

                        }
                        mWriter.WriteEndElement(); // "ITRForm:TradeInv"

                        mWriter.WriteElementString ( "ITRForm:TotInvestments"    , GetSomeDicValue ( mDicReplacements , "TotBs_InvTot.0" ) );

                    }
                    mWriter.WriteEndElement(); // "ITRForm:Investments"

                    // CurrAssetLoanAdv is the deepest part: CurrAsset (inventories, debtors, cash
                    // and bank, other), LoanAdv, their combined total, CurrLiabilitiesProv, and
                    // finally NetCurrAsset. Each inner WriteEndElement has to stay in place;
                    // losing one would push every later element one level deeper and shift all
                    // closing calls by one.
                    mWriter.WriteStartElement ( "ITRForm:CurrAssetLoanAdv" );
                    {
                        mWriter.WriteStartElement ( "ITRForm:CurrAsset" );
                        {
                            mWriter.WriteStartElement ( "ITRForm:Inventories" );
                            {
                                mWriter.WriteElementString ( "ITRForm:StoresConsumables"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsStkStore.0" ) );
                               
                                mWriter.WriteElementString ( "ITRForm:RawMatl"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsStkRawM.0" ) );
                               
                                mWriter.WriteElementString ( "ITRForm:StkInProcess"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsStkSip.0" ) );
                               
                                mWriter.WriteElementString ( "ITRForm:FinOrTradGood"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsStkFgTg.0" ) );
                               
                                mWriter.WriteElementString ( "ITRForm:TotInventries"    , GetSomeDicValue ( mDicReplacements , "TotBs_StkTot.0" ) );
                            }
                            mWriter.WriteEndElement(); // "ITRForm:Inventories"

                            // Sundry debtors is a single value between the Inventories and
                            // CashOrBankBal blocks, read from a TotBs_ key.
                            mWriter.WriteElementString ( "ITRForm:SndryDebtors"    , GetSomeDicValue ( mDicReplacements , "TotBs_SDr.0" ) );

                            mWriter.WriteStartElement ( "ITRForm:CashOrBankBal" );
                            {
                                mWriter.WriteElementString ( "ITRForm:CashinHand"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsBalCash.0" ) );

                                mWriter.WriteElementString ( "ITRForm:BankBal"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsBalBank.0" ) );

                                mWriter.WriteElementString ( "ITRForm:TotCashOrBankBal"    , GetSomeDicValue ( mDicReplacements , "TotBs_CshBnk.0" ) );
                            }
                            mWriter.WriteEndElement (); // "ITRForm:CashOrBankBal"


                            mWriter.WriteElementString ( "ITRForm:OthCurrAsset"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsOthrCAsst.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotCurrAsset"    , GetSomeDicValue ( mDicReplacements , "TotBs_CaTot.0" ) );
                        }
                        mWriter.WriteEndElement (); // "ITRForm:CurrAsset"


                        mWriter.WriteStartElement ( "ITRForm:LoanAdv" );
                        {
                            mWriter.WriteElementString ( "ITRForm:AdvRecoverable"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsAdvRcvrbl.0" ) );

                            mWriter.WriteElementString ( "ITRForm:Deposits"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsAdvDepost.0" ) );

                            mWriter.WriteElementString ( "ITRForm:BalWithRevAuth"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsAdvRvnuA.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotLoanAdv"    , GetSomeDicValue ( mDicReplacements , "TotBs_AdvL.0" ) );
                        }
                        mWriter.WriteEndElement (); // "ITRForm:LoanAdv"


                        // The combined total is written after both CurrAsset and LoanAdv are
                        // closed, directly under CurrAssetLoanAdv.
                        mWriter.WriteElementString ( "ITRForm:TotCurrAssetLoanAdv"    , GetSomeDicValue ( mDicReplacements , "TotBs_CalaTot.0" ) );

                        // Current liabilities and provisions are each a block with its own total,
                        // followed by their joint total.
                        mWriter.WriteStartElement ( "ITRForm:CurrLiabilitiesProv" );
                        {
                            mWriter.WriteStartElement ( "ITRForm:CurrLiabilities" );
                            {
                                mWriter.WriteElementString ( "ITRForm:SundryCred"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsClSndryCr.0" ) );

                                mWriter.WriteElementString ( "ITRForm:LiabForLeasedAsset"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsClLsdAsst.0" ) );

                                mWriter.WriteElementString ( "ITRForm:AccrIntonLeasedAsset"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsClIntAccrd.0" ) );

                                mWriter.WriteElementString ( "ITRForm:AccrIntNotDue"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsClIntUndue.0" ) );

                                mWriter.WriteElementString ( "ITRForm:TotCurrLiabilities"    , GetSomeDicValue ( mDicReplacements , "TotBs_LiabTot.0" ) );
                            }
                            mWriter.WriteEndElement (); // "ITRForm:CurrLiabilities"


                            mWriter.WriteStartElement ( "ITRForm:Provisions" );
                            {
                                mWriter.WriteElementString ( "ITRForm:ITProvision"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsProvIt.0" ) );

                                mWriter.WriteElementString ( "ITRForm:WTProvision"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsProvWt.0" ) );

                                mWriter.WriteElementString ( "ITRForm:ELSuperAnnGratProvision"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsProvLSG.0" ) );

                                mWriter.WriteElementString ( "ITRForm:OthProvision"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsProvOthr.0" ) );

                                mWriter.WriteElementString ( "ITRForm:TotProvisions"    , GetSomeDicValue ( mDicReplacements , "TotBs_ProvTot.0" ) );
                            }
                            mWriter.WriteEndElement (); // "ITRForm:Provisions"


                            mWriter.WriteElementString ( "ITRForm:TotCurrLiabilitiesProvision"    , GetSomeDicValue ( mDicReplacements , "TotBs_CLTot.0" ) );
                        }
                        mWriter.WriteEndElement (); // "ITRForm:CurrLiabilitiesProv"


                        // NetCurrAsset comes after CurrLiabilitiesProv is closed; its value is
                        // read from TotBs_NetCA.0, not computed from the blocks above.
                        mWriter.WriteElementString ( "ITRForm:NetCurrAsset"    , GetSomeDicValue ( mDicReplacements , "TotBs_NetCA.0" ) );
                    }
                    mWriter.WriteEndElement (); // "ITRForm:CurrAssetLoanAdv"

                    // MiscAdjust holds miscellaneous expenditure, deferred tax asset, accumulated
                    // losses and their total.
                    mWriter.WriteStartElement ( "ITRForm:MiscAdjust" );
                    {
                        mWriter.WriteElementString ( "ITRForm:MiscExpndr"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsMiscExp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:DefTaxAsset"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsDfrdTxA.0" ) );

                        mWriter.WriteElementString ( "ITRForm:AccumaltedLosses"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsPLacc.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotMiscAdjust"    , GetSomeDicValue ( mDicReplacements , "TotBs_Misc.0" ) );
                    }
                    mWriter.WriteEndElement (); // "ITRForm:MiscAdjust"

                    mWriter.WriteElementString ( "ITRForm:TotFundApply"    , GetSomeDicValue ( mDicReplacements , "TotBs_AppFund.0" ) );
                
                }
                mWriter.WriteEndElement (); // "ITRForm:FundApply"

                // NoBooksOfAccBS is written for every return, with sundry debtors, creditors,
                // stock in trade and cash balance amounts, regardless of what the blocks above
                // hold.
                mWriter.WriteStartElement ( "ITRForm:NoBooksOfAccBS" );
                {    
                    mWriter.WriteElementString ( "ITRForm:TotSundryDbtAmt"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsTotSDr.0" ) );
               
                    mWriter.WriteElementString ( "ITRForm:TotSundryCrdAmt"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsTotSCr.0" ) );
           
                    mWriter.WriteElementString ( "ITRForm:TotStkInTradAmt"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsTotSinT.0" ) );
           
                    mWriter.WriteElementString ( "ITRForm:CashBalAmt"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsCashBal.0" ) );
                }
                mWriter.WriteEndElement (); //'ITRForm:NoBooksOfAccBS'
            }
            mWriter.WriteEndElement(); // "ITRForm:PARTA_BS"
        }//Sch_BS()

        /// <summary>
        /// Writes ResrNSurp with four reserve amounts and their total. It writes one complete
        /// element and relies on Sch_BS to call it while PropFund is open.
        /// </summary>
        private
        void BS_Rsrvs ()
        {
            mWriter.WriteStartElement ( "ITRForm:ResrNSurp" );
            {
                mWriter.WriteElementString ( "ITRForm:RevResr"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsRsrvReval.0" ) );
               
                mWriter.WriteElementString ( "ITRForm:CapResr"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsRsrvCaptl.0" ) );
               
                mWriter.WriteElementString ( "ITRForm:StatResr"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsRsrvStatry.0" ) );
               
                mWriter.WriteElementString ( "ITRForm:OthResr"    , GetSomeDicValue ( mDicReplacements , "Bs.ItBsRsrvOthr.0" ) );
               
                mWriter.WriteElementString ( "ITRForm:TotResrNSurp"    , GetSomeDicValue ( mDicReplacements , "TotBs_RsrvSrpls.0" ) );
            }
            mWriter.WriteEndElement (); //"ITRForm:ResrNSurp"
        }//BS_Rsrvs()



        /// <summary>
        /// Writes PARTA_PL: credits, debits, tax provision and appropriation, then NoBooksOfAccPL.
        /// As in the balance sheet, every total and derived figure (PBIDTA, PBT, profit after tax)
        /// is read from a TotPl_ key rather than computed. The element name ExciseCustomsVAT
        /// appears in four places here with different child sets and keys, so each occurrence is
        /// identified only by its parent.
        /// </summary>
        private
        void Sch_PL ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule PL' ==========" );

            mWriter.WriteStartElement ( "ITRForm:PARTA_PL" );
            {
                mWriter.WriteStartElement ( "ITRForm:CreditsToPL" );
                {
                    // Business receipts lead the credits, followed by duties collected, other
                    // income, closing stock and the credit total.
                    mWriter.WriteElementString ( "ITRForm:BusinessReceipts"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlSales.0" ) );

                    // Duties on the credit side: excise, service tax, VAT or sales tax, other, and
                    // a total, read from keys starting Pl.ItPlTxR and TotPl_IncmTax.0.
                    mWriter.WriteStartElement ( "ITRForm:ExciseCustomsVAT" );
                    {
                        mWriter.WriteElementString ( "ITRForm:UnionExciseDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxRued.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ServiceTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxRstx.0" ) );

                        mWriter.WriteElementString ( "ITRForm:VATorSaleTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxRvat.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthDutyTaxCess"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxRothr.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotExciseCustomsVAT"    , GetSomeDicValue ( mDicReplacements , "TotPl_IncmTax.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:ExciseCustomsVAT'



                    // Ten other-income lines and a total, all under OthIncome.
                    mWriter.WriteStartElement ( "ITRForm:OthIncome" );
                    {
                        mWriter.WriteElementString ( "ITRForm:RentInc"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiRent.0" ) );
                    
                        mWriter.WriteElementString ( "ITRForm:Comissions"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiComsn.0" ) );
                    
                        mWriter.WriteElementString ( "ITRForm:Dividends"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiDiv.0" ) );

                        mWriter.WriteElementString ( "ITRForm:InterestInc"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiInt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ProfitOnSaleFixedAsset"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiPonFa.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ProfitOnInvChrSTT"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiPonSTT.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ProfitOnOthInv"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiPonInv.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ProfitOnCurrFluct"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiPonCf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ProfitOnAgriIncome"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiAgri.0" ) );

                        mWriter.WriteElementString ( "ITRForm:MiscOthIncome"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOiOthr.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotOthIncome"    , GetSomeDicValue ( mDicReplacements , "TotPl_IncmOthr.0" ) );
                    }
                    mWriter.WriteEndElement(); // 'ITRForm:OthIncome'

                    mWriter.WriteElementString ( "ITRForm:ClosingStock"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlClsgStk.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotCreditsToPL"    , GetSomeDicValue ( mDicReplacements , "TotPl_IncmTot.0" ) );
                }

                mWriter.WriteEndElement (); // 'ITRForm:CreditsToPL'


                // DebitsToPL runs from opening stock and purchases through duties paid, operating
                // expenses, employee costs, insurance, individual expense lines, rates and taxes
                // and provisions, then PBIDTA, interest, depreciation and PBT.
                mWriter.WriteStartElement ( "ITRForm:DebitsToPL" );
                {
                    mWriter.WriteElementString ( "ITRForm:OpeningStock"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOpngStk.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Purchases"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlPurchase.0" ) );


                    // DutyTaxPay wraps its own ExciseCustomsVAT, which adds customs,
                    // countervailing and special additional duty lines ahead of the four lines
                    // shared with the credit side.
                    mWriter.WriteStartElement ( "ITRForm:DutyTaxPay" );
                    {
                        mWriter.WriteStartElement ( "ITRForm:ExciseCustomsVAT" );
                        {
                            mWriter.WriteElementString ( "ITRForm:CustomDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPcd.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:CounterVailDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPcvd.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:SplAddDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPsad.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:UnionExciseDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPued.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:ServiceTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPstx.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:VATorSaleTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPvat.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:OthDutyTaxCess"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTxPothr.0" ) );
                        
                            mWriter.WriteElementString ( "ITRForm:TotExciseCustomsVAT"    , GetSomeDicValue ( mDicReplacements , "TotPl_TaxPd.0" ) );
                        }
                        mWriter.WriteEndElement (); // 'ITRForm:ExciseCustomsVAT'
                    }
                    mWriter.WriteEndElement (); //'ITRForm:DutyTaxPay'

                    mWriter.WriteElementString ( "ITRForm:Freight"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlFrghtIn.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ConsumptionOfStores"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlConsmptnSSP.0" ) );
                
                    mWriter.WriteElementString ( "ITRForm:PowerFuel"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlPower.0" ) );
                
                    mWriter.WriteElementString ( "ITRForm:RentExpdr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRent.0" ) );
                
                    mWriter.WriteElementString ( "ITRForm:RepairsBldg"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRepairBldg.0" ) );
                
                    mWriter.WriteElementString ( "ITRForm:RepairMach"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRepairMchnry.0" ) );


                    // EmployeeComp lists ten cost lines and a total read from TotPl_C2Eyee.0.
                    mWriter.WriteStartElement ( "ITRForm:EmployeeComp" );
                    {
                        mWriter.WriteElementString ( "ITRForm:SalsWages"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eSalWgs.0" ) );

                        mWriter.WriteElementString ( "ITRForm:Bonus"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eBonus.0" ) );

                        mWriter.WriteElementString ( "ITRForm:MedExpReimb"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eRme.0" ) );

                        mWriter.WriteElementString ( "ITRForm:LeaveEncash"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eLnEncsh.0" ) );

                        mWriter.WriteElementString ( "ITRForm:LeaveTravelBenft"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eLvTB.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToSuperAnnFund"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eAsf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToPF"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eRpf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToGratFund"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eRgf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToOthFund"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eOthrF.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthEmpBenftExpdr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlC2eOthrB.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotEmployeeComp"    , GetSomeDicValue ( mDicReplacements , "TotPl_C2Eyee.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:EmployeeComp'


                    mWriter.WriteStartElement ( "ITRForm:Insurances" );
                    {
                        mWriter.WriteElementString ( "ITRForm:MedInsur"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlInsMdcl.0" ) );

                        mWriter.WriteElementString ( "ITRForm:LifeInsur"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlInsLife.0" ) );

                        mWriter.WriteElementString ( "ITRForm:KeyManInsur"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlInsKeym.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthInsur"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlInsOthr.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotInsurances"    , GetSomeDicValue ( mDicReplacements , "TotPl_Insrnc.0" ) );
                    }
                    // Closes Insurances; the expense lines that follow sit directly under
                    // DebitsToPL.
                    mWriter.WriteEndElement ();





                    mWriter.WriteElementString ( "ITRForm:StaffWelfareExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlWSwelfare.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Entertainment"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlEntrtnmt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Hospitality"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlHsptlty.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Conference"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlConfrnc.0" ) );

                    mWriter.WriteElementString ( "ITRForm:SalePromoExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlSalesPromtn.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Advertisement"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlAdvrtsmnt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:CommissionExpdr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlCommssn.0" ) );

                    mWriter.WriteElementString ( "ITRForm:HotelBoardLodge"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlHotel.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TravelExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTavelExp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ConveyanceExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlConvy.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TelephoneExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlTele.0" ) );

                    mWriter.WriteElementString ( "ITRForm:GuestHouseExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlGustHs.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ClubExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlClub.0" ) );

                    mWriter.WriteElementString ( "ITRForm:FestivalCelebExp"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlFstvl.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Scholarship"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlSchlrshp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Gift"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlGift.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Donation"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlDonatn.0" ) );



                    // RatesTaxesPays carries another ExciseCustomsVAT variant that adds a Cess
                    // line before the total.
                    mWriter.WriteStartElement ( "ITRForm:RatesTaxesPays" );
                    {
                        mWriter.WriteStartElement ( "ITRForm:ExciseCustomsVAT" );
                        {
                            mWriter.WriteElementString ( "ITRForm:UnionExciseDuty"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRtPued.0" ) );

                            mWriter.WriteElementString ( "ITRForm:ServiceTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRtPstx.0" ) );

                            mWriter.WriteElementString ( "ITRForm:VATorSaleTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRtPvat.0" ) );

                            mWriter.WriteElementString ( "ITRForm:OthDutyTaxCess"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRtPothr.0" ) );

                            mWriter.WriteElementString ( "ITRForm:Cess"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlRtPcss.0" ) );

                            mWriter.WriteElementString ( "ITRForm:TotExciseCustomsVAT"    , GetSomeDicValue ( mDicReplacements , "TotPl_Tax2Govt.0" ) );
                        }
                        mWriter.WriteEndElement (); // 'ITRForm:ExciseCustomsVAT'
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:RatesTaxesPays'

                    mWriter.WriteElementString ( "ITRForm:AuditFee"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlAudtFee.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OtherExpenses"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOthrExp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BadDebt"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlBadDebts.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProvForBadDoubtDebt"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlProvBadD.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthProvisionsExpdr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlOthrProv.0" ) );

                    // PBIDTA sits between the provisions and the interest line, so interest and
                    // depreciation follow it and PBT comes last in DebitsToPL.
                    mWriter.WriteElementString ( "ITRForm:PBIDTA"    , GetSomeDicValue ( mDicReplacements , "TotPl_GnB4Dpr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:InterestExpdr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlInterest.0" ) );

                    mWriter.WriteElementString ( "ITRForm:DepreciationAmort"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlDprctn.0" ) );

                    mWriter.WriteElementString ( "ITRForm:PBT"    , GetSomeDicValue ( mDicReplacements , "TotPl_GnB4Tax.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:DebitsToPL'




                // TaxProvAppr: current and deferred tax provisions, profit after tax, balance
                // brought forward, amount available, transfer to reserves and the balance moved to
                // the proprietor's account.
                mWriter.WriteStartElement ( "ITRForm:TaxProvAppr" );
                {
                    mWriter.WriteElementString ( "ITRForm:ProvForCurrTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlProvCurTx.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProvDefTax"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlProvDfrdTx.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProfitAfterTax"    , GetSomeDicValue ( mDicReplacements , "TotPl_GnAftrTax.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BalBFPrevYr"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlBalBfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AmtAvlAppr"    , GetSomeDicValue ( mDicReplacements , "TotPl_Amt4Appr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TrfToReserves"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlAppRSrpls.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProprietorAccBalTrf"    , GetSomeDicValue ( mDicReplacements , "TotPl_Bal2BS.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:TaxProvAppr'






                // NoBooksOfAccPL is always written, with gross receipts, gross profit, expenses
                // and net profit.
                mWriter.WriteStartElement ( "ITRForm:NoBooksOfAccPL" );                    
                {
                    mWriter.WriteElementString ( "ITRForm:GrossReceipt"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlGRcpts.0" ) );

                    mWriter.WriteElementString ( "ITRForm:GrossProfit"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlGProfit.0" ) );

                    mWriter.WriteElementString ( "ITRForm:Expenses"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlExpns.0" ) );

                    mWriter.WriteElementString ( "ITRForm:NetProfit"    , GetSomeDicValue ( mDicReplacements , "Pl.ItPlNetProfit.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:NoBooksOfAccPL'
            }
            mWriter.WriteEndElement(); // "ITRForm:PARTA_PL"
        }//Sch_PL()

        /// <summary>
        /// Writes PARTA_OI, the other-information schedule, unless the OI_Details entry equals
        /// "No_XML". The accounting method and change flag use GetSafeDicValue, the amounts
        /// GetSomeDicValue. The disallowance blocks named after sections 36, 37, 40, 40A and 43B
        /// read Bp. keys for their lines and Fv. keys for their totals.
        /// </summary>
        private
        void Sch_OI ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule Other Info' ==========" );
            // The marker comment above is written even when the schedule is skipped; with "No_XML"
            // the method returns before PARTA_OI is opened, so no empty element appears.
            if ( GetSafeDicValue ( mDicReplacements , "OI_Details" ) == "No_XML" )
            {
                return;
            }//if

            mWriter.WriteStartElement ( "ITRForm:PARTA_OI" );
            {
                mWriter.WriteElementString ( "ITRForm:MethodOfAcct"    , GetSafeDicValue ( mDicReplacements , "Oi_MthdAccg" ) );

                mWriter.WriteElementString ( "ITRForm:ChangeInAcctMethFlg"    , GetSafeDicValue ( mDicReplacements , "Oi_AccMthdChng" ) );

                mWriter.WriteElementString ( "ITRForm:ProfDeviatDueAcctMeth"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiPlDvtn.0" ) );
                


                // Amounts not credited to profit and loss, five lines and a total.
                mWriter.WriteStartElement ( "ITRForm:NoCredToPLAmt" );
                {                                        
                    mWriter.WriteElementString ( "ITRForm:Section28Items"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiSec28Itms.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProformaCreditsDue"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiPrfrmaCr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:PrevYrEscalClaim"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiEscltnClaim.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthItemInc"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiIncmOI.0" ) );

                    mWriter.WriteElementString ( "ITRForm:CapReceipt"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiCaptlRcpt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotNoCredToPLAmt"    , GetSomeDicValue ( mDicReplacements , "TotOi_PlNotCr.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:NoCredToPLAmt'
                
                


                mWriter.WriteStartElement ( "ITRForm:AmtDisallUs36" );
                {                                        
                    mWriter.WriteElementString ( "ITRForm:StkInsurPrem"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36InsDmg.0" ) );

                    mWriter.WriteElementString ( "ITRForm:EmpHealthInsurPrem"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36InsHlth.0" ) );

                    mWriter.WriteElementString ( "ITRForm:EmpBonusCommSum"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36EyBonus.0" ) );

                    mWriter.WriteElementString ( "ITRForm:IntOnBorrCap"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36IntBc.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ZeroCoupBondDisc"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36ZeroCb.0" ) );

                    mWriter.WriteElementString ( "ITRForm:RecogPFContribAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36Rpf.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AppSuperAnnFundAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36Asf.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AppGratFundAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36Gratty.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthFundAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36OthrF.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BadDebtDoubtAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36BdDebt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BadDebtDoubtProvn"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36ProvBdd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:SpecResrvTranfr"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36SpclRsrv.0" ) );

                    mWriter.WriteElementString ( "ITRForm:FamPlanPromoExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36FlyPlng.0" ) );

                    mWriter.WriteElementString ( "ITRForm:EmpContributionCredits"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36Esi.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthDisallowances"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_36OthrDa.0" ) );
                   
                    // The section 36 total comes from an Fv. key, not from summing the fifteen
                    // lines above.
                    mWriter.WriteElementString ( "ITRForm:TotAmtDisallUs36"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_DisaPl36.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisallUs36'


               
                
                // Section 37 block: eight lines and a total from Fv.BpGT_DisaPl37.0.
                mWriter.WriteStartElement ( "ITRForm:AmtDisallUs37" );
                {                                        
                    mWriter.WriteElementString ( "ITRForm:PersonalExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37Prsnl.0" ) );

                    mWriter.WriteElementString ( "ITRForm:PoliticPartyExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37Advtsmt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LawVoilatPenalExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37FineL.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthPenalFineExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37FineOthr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OffenceExp"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37Offns.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ContigentLiability"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37Contgnt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AmtNotPartTotInc"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37NotTI.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthAmtNotAllowUs37"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_37OthrNa.0" ) );
                   
                    mWriter.WriteElementString ( "ITRForm:TotAmtDisallUs37"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_DisaPl37.0" ) );                    
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisallUs37'



                
                // The section 40 block ends with two totals: TotAmtDisallUs40 and
                // AmtDisallUs40PyNowAll, the latter read from Fv.BpGT_40PrvsYr.0.
                mWriter.WriteStartElement ( "ITRForm:AmtDisallUs40" );
                {                                        
                    mWriter.WriteElementString ( "ITRForm:NonCompChapXVIIBAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40ProvChap.0" ) );

                    mWriter.WriteElementString ( "ITRForm:STTAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40Stt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:FBTAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40Fbt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TaxAmtOnProfits"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40OnProfit.0" ) );

                    mWriter.WriteElementString ( "ITRForm:WTAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40Wtx.0" ) );

                    mWriter.WriteElementString ( "ITRForm:IntSalBonPartner"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40Isbc.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthDisallow"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40OthrDa.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotAmtDisallUs40"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_DisaPl40.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AmtDisallUs40PyNowAll"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_40PrvsYr.0" ) );
                    
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisallUs40'




                // Section 40A block: five lines and a total.
                mWriter.WriteStartElement ( "ITRForm:AmtDisallUs40A" );
                {                                        
                    mWriter.WriteElementString ( "ITRForm:AmtPaidUs40A2b"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40aPersn.0" ) );

                    mWriter.WriteElementString ( "ITRForm:AmtGT20kCash"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40aXcs20K.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProvPmtGrat"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40aGraty.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ContToSetupTrust"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40aAopBoi.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthDisallow"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_40aOthrDa.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotAmtDisallUs40A"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_DisaPl40A.0" ) );

                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisallUs40A'


                
                
                // Two 43B blocks share the inner AmtUs43B shape. The first,
                // AmtDisallUs43BPyNowAll, reads keys starting Bp.0321_43b; the second,
                // AmtDisall43B, reads the matching keys starting Bp.0321_43bDr. Swapping the
                // blocks would swap which key set each wrapper reports.
                mWriter.WriteStartElement ( "ITRForm:AmtDisallUs43BPyNowAll" );
                {
                    mWriter.WriteStartElement ( "ITRForm:AmtUs43B" );                        
                    {
                        mWriter.WriteElementString ( "ITRForm:TaxDutyCesAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bTdcf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToEmpPFSFGF"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bPfSf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:EmpBonusComm"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bBonus.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntPayaleToFI"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bLoanInt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntPayaleToFISchBank"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bIntBank.0" ) );

                        mWriter.WriteElementString ( "ITRForm:LeaveEncashPayable"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bLvEncsh.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotAmtUs43b"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_Disa43B.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:AmtUs43B'
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisallUs43BPyNowAll'

                mWriter.WriteStartElement ( "ITRForm:AmtDisall43B" );
                {
                    mWriter.WriteStartElement ( "ITRForm:AmtUs43B" );
                    {
                        mWriter.WriteElementString ( "ITRForm:TaxDutyCesAmt"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrTdcf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ContToEmpPFSFGF"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrPfSf.0" ) );

                        mWriter.WriteElementString ( "ITRForm:EmpBonusComm"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrBonus.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntPayaleToFI"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrLoanInt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntPayaleToFISchBank"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrIntBank.0" ) );

                        mWriter.WriteElementString ( "ITRForm:LeaveEncashPayable"    , GetSomeDicValue ( mDicReplacements , "Bp.0321_43bDrLvEncsh.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotAmtUs43b"    , GetSomeDicValue ( mDicReplacements , "Fv.BpGT_DrPl43B.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:AmtUs43B'
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtDisall43B'
                
                
                
                
                
                // Outstanding duties use the four-line ExciseCustomsVAT shape with TotOi_CrOtsdg.0
                // as the total.
                mWriter.WriteStartElement ( "ITRForm:AmtExciseCustomsVATOutstanding" );
                {
                    mWriter.WriteStartElement ( "ITRForm:ExciseCustomsVAT" );
                    {
                        mWriter.WriteElementString ( "ITRForm:UnionExciseDuty"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiCrUed.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ServiceTax"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiCrStx.0" ) );

                        mWriter.WriteElementString ( "ITRForm:VATorSaleTax"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiCrVat.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthDutyTaxCess"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiCrOthr.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotExciseCustomsVAT"    , GetSomeDicValue ( mDicReplacements , "TotOi_CrOtsdg.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:ExciseCustomsVAT'
                }
                mWriter.WriteEndElement (); // 'ITRForm:AmtExciseCustomsVATOutstanding'





                // The last three amounts sit directly under PARTA_OI, after all the blocks.
                mWriter.WriteElementString ( "ITRForm:DeemedProfUs33ABs"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiPG33.0" ) );

                mWriter.WriteElementString ( "ITRForm:ProfTaxAmtUs41"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiTax41.0" ) );

                mWriter.WriteElementString ( "ITRForm:PriorAmtIncCrDrPL"    , GetSomeDicValue ( mDicReplacements , "Oi.ItOiIE_DrCr.0" ) );

            }
            mWriter.WriteEndElement(); // "ITRForm:PARTA_OI"
        }//Sch_OI()

        /// <summary>
        /// Writes PartB-TI, the total income computation: each income head, then gross total
        /// income, Chapter VI-A deductions, total income, income counted only for rate, aggregate
        /// income and current-year losses to carry forward. Business profit, capital gains and
        /// other sources each get a breakdown block with their own total. The braces around the
        /// body are only a C# block; the element itself opens and closes inside them.
        /// </summary>
        private
        void PartB_TI ()
        {
            mWriter.WriteComment ( "========== S h e e t :'PART B - TI' ==========" );
            {
                mWriter.WriteStartElement ( "ITRForm:PartB-TI" );

                mWriter.WriteElementString ( "ITRForm:Salaries"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_Sal.0" ) );

                mWriter.WriteElementString ( "ITRForm:IncomeFromHP"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Hp_I.0" ) );

                mWriter.WriteStartElement ( "ITRForm:ProfBusGain" );
                {
                    mWriter.WriteElementString ( "ITRForm:ProfGainNoSpecBus"    , GetSomeDicValue ( mDicReplacements , "Print_BP.0" ) );

                    mWriter.WriteElementString ( "ITRForm:ProfGainSpecBus"    , GetSomeDicValue ( mDicReplacements , "Print_Spc.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotProfBusGain"    , GetSomeDicValue ( mDicReplacements , "Print_BpSpc.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:ProfBusGain'


                // Capital gains: a ShortTerm block split into the section 111A part and the rest
                // with a total, then long-term and the overall capital gains total.
                mWriter.WriteStartElement ( "ITRForm:CapGain" );
                {
                    mWriter.WriteStartElement ( "ITRForm:ShortTerm" );
                    {
                        mWriter.WriteElementString ( "ITRForm:ShortTermUs111A"    , GetSomeDicValue ( mDicReplacements , "Fv.ST_10pcTot.0" ) );

                        mWriter.WriteElementString ( "ITRForm:ShortTermOther"    , GetSomeDicValue ( mDicReplacements , "St_Wo111A.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotalShortTerm"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_St_I.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:ShortTerm'

                    // Fv.s71_CI_Lt_I.0 is also the LTCG income key that Sch_CYLA reads for its
                    // long-term row.
                    mWriter.WriteElementString ( "ITRForm:LongTerm"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Lt_I.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotalCapGains"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Org_AllCG.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:CapGain'


                mWriter.WriteStartElement ( "ITRForm:IncFromOS" );
                {
                    mWriter.WriteElementString ( "ITRForm:OtherSrcThanOwnRaceHorse"    , GetSomeDicValue ( mDicReplacements , "Print_OSOthr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:FromOwnRaceHorse"    , GetSomeDicValue ( mDicReplacements , "Os_HrIncmBal.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotIncFromOS"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Os_I.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:IncFromOS'

                // From here the lines follow the set-off steps in order: total of heads,
                // current-year loss set off, balance, brought-forward losses set off, gross total
                // income.
                mWriter.WriteElementString ( "ITRForm:TotalTI"    , GetSomeDicValue ( mDicReplacements , "Print_GTincome.0" ) );

                mWriter.WriteElementString ( "ITRForm:CurrentYearLoss"    , GetSomeDicValue ( mDicReplacements , "Print_CL_HpBpOs.0" ) );

                mWriter.WriteElementString ( "ITRForm:BalanceAfterSetoffLosses"    , GetSomeDicValue ( mDicReplacements , "BalAftrCurLoss.0" ) );

                mWriter.WriteElementString ( "ITRForm:BroughtFwdLossesSetoff"    , GetSomeDicValue ( mDicReplacements , "TLBfd_OthrDpr_Setof.0" ) );

                mWriter.WriteElementString ( "ITRForm:GrossTotalIncome"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal_GTI.0" ) );

                mWriter.WriteElementString ( "ITRForm:DeductionsUnderScheduleVIA"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal_D6A.0" ) );

                mWriter.WriteElementString ( "ITRForm:TotalIncome"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TotIncmAf6A.0" ) );

                mWriter.WriteElementString ( "ITRForm:NetAgricultureIncomeOrOtherIncomeForRate"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_AgrI.0" ) );

                mWriter.WriteElementString ( "ITRForm:AggregateIncome"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TIwthAgri_Rate.0" ) );

                mWriter.WriteElementString ( "ITRForm:LossesOfCurrentYearCarriedFwd"    , GetSomeDicValue ( mDicReplacements , "Print_BalCYL.0" ) );

                mWriter.WriteEndElement (); //'ITRForm:PartB-TI'
            }
        }//PartB_TI()

        /// <summary>
        /// Writes PartB_TTI in three parts: ComputationOfTaxLiability, TaxPaid, and the refund
        /// block from the inherited Refund. The liability part runs from tax on total income
        /// through rebate, surcharge, education cess, gross liability, relief, net liability and
        /// interest to the aggregate; every figure is read, none recomputed.
        /// </summary>
        private
        void PartB_TTI ()
        {
            mWriter.WriteComment ( "========== S h e e t :'PART B - TTI' ==========" );

            mWriter.WriteStartElement ( "ITRForm:PartB_TTI" );
            {
                mWriter.WriteStartElement ( "ITRForm:ComputationOfTaxLiability" );
                {
                    mWriter.WriteStartElement ( "ITRForm:TaxPayableOnTI" );
                    {                        
                        mWriter.WriteElementString ( "ITRForm:TaxAtNormalRatesOnAggrInc"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TaxNrml.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TaxAtSpecialRates"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TaxSpcl.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TaxOnAggregateInc"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TaxB4Reb.0" ) );

                        mWriter.WriteElementString ( "ITRForm:RebateOnAgriInc"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal_AgrI.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TaxPayableOnTotInc"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TxNrmlSpclAftrAgr.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:TaxPayableOnTI'

                    // Reads Fv.FnlCal_88E.0, the same key Sch_STTR writes as its own RebateUs88E,
                    // so both places always show the same amount.
                    mWriter.WriteElementString ( "ITRForm:RebateUs88E"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal_88E.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BalTaxPayable"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TxNrmlSpclAftrReb.0" ) );

                    mWriter.WriteElementString ( "ITRForm:SurchargeOnTaxPayable"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_SurCharge.0" ) );

                    mWriter.WriteElementString ( "ITRForm:EducationCess"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TotEduCs.0" ) );

                    mWriter.WriteElementString ( "ITRForm:GrossTaxLiability"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TaxWthEduC.0" ) );

                    // Relief is written by the inherited helper at exactly this point, between
                    // gross and net liability, so whatever it emits lands inside
                    // ComputationOfTaxLiability.
                    Relief ( eModules.ITR4 );

                    mWriter.WriteElementString ( "ITRForm:NetTaxLiability"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_TaxAfRlf.0" ) );


                    
                    // Interest under 234A, 234B and 234C plus their total.
                    mWriter.WriteStartElement ( "ITRForm:IntrstPay" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IntrstPayUs234A"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_234A.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntrstPayUs234B"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_234B.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IntrstPayUs234C"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_234C.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotalIntrstPay"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_234Tot.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IntrstPay'

                    mWriter.WriteElementString ( "ITRForm:AggregateTaxInterestLiability"    , GetSomeDicValue ( mDicReplacements , "AggrgtTaxLiab.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:ComputationOfTaxLiability'



                // TaxPaid nests TaxesPaid (advance tax, TDS, TCS, self-assessment tax, total) and
                // then the balance payable.
                mWriter.WriteStartElement ( "ITRForm:TaxPaid" );
                {
                    mWriter.WriteStartElement ( "ITRForm:TaxesPaid" );
                    {
                        mWriter.WriteElementString ( "ITRForm:AdvanceTax"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_AdvTx.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TDS"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_Tds.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TCS"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_Tcs.0" ) );

                        mWriter.WriteElementString ( "ITRForm:SelfAssessmentTax"    , GetSomeDicValue ( mDicReplacements , "Fv.SaTax_Tot.0" ) );

                        mWriter.WriteElementString ( "ITRForm:TotalTaxesPaid"    , GetSomeDicValue ( mDicReplacements , "TotTaxPd.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:TaxesPaid'

                    mWriter.WriteElementString ( "ITRForm:BalTaxPayable"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_FnlTaxPybl.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:TaxPaid'

                // Refund runs after TaxPaid is closed and before PartB_TTI is, so its output is
                // the last child of PartB_TTI.
                Refund ( eModules.ITR4 );
            }
            mWriter.WriteEndElement (); // PartB_TTI'
        }//PartB_TTI()






        /// <summary>
        /// Writes ScheduleCYLA, the current-year loss adjustment. Each income head gets an IncCYLA
        /// row: income of the head, losses from other heads set off against it, and the result.
        /// Keys follow Fv.s71_CI_X_I.0 for income, Fv.s71_CL_Y_X.0 for loss of head Y set off
        /// against head X, and Fv.s71_CI_X.0 for the result; the house-property row, for instance,
        /// reads business loss from Fv.s71_CL_Bp_Hp.0. Loss totals before set-off, set off and
        /// remaining follow the rows.
        /// </summary>
        private
        void Sch_CYLA ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule CYLA' ==========" );

            mWriter.WriteStartElement ( "ITRForm:ScheduleCYLA" );
            {
                // The salary row has no business-loss line; only house-property and other-source
                // losses appear against it.
                mWriter.WriteStartElement ( "ITRForm:Salary" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Sal_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_Sal.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_Sal.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Sal.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:Salary'




                // The house-property row lists business and other-source losses set off, but no
                // house-property loss line of its own.
                mWriter.WriteStartElement ( "ITRForm:HP" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Hp_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BusLossSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Bp_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Hp.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:HP'








                mWriter.WriteStartElement ( "ITRForm:BusProfInclSpecProf" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Bp_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_Bp.0" ) );

                        // The business row writes BusLossSetoff as the literal "0" instead of a
                        // looked-up value.
                        mWriter.WriteElementString ( "ITRForm:BusLossSetoff"    , "0" );

                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_Bp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Bp.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:BusProfInclSpecProf'



                mWriter.WriteStartElement ( "ITRForm:STCG" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_St_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BusLossSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Bp_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_St.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:STCG'


                mWriter.WriteStartElement ( "ITRForm:LTCG" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Lt_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BusLossSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Bp_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Lt.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:LTCG'


                mWriter.WriteStartElement ( "ITRForm:OthSrcInclRaceHorse" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncCYLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUnderThatHead"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Os_I.0" ) );

                        mWriter.WriteElementString ( "ITRForm:HPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_Os.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BusLossSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Bp_Os.0" ) );

                        // The other-sources row likewise writes its own-head loss line as the
                        // literal "0".
                        mWriter.WriteElementString ( "ITRForm:OthSrcLossNoRaceHorseSetoff" , "0" );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Os.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncCYLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:OthSrcInclRaceHorse'





                // Totals per loss head before set-off, from keys starting Fv.s71_Org_CL_.
                mWriter.WriteStartElement ( "ITRForm:TotalCurYr" );
                {
                    mWriter.WriteElementString ( "ITRForm:TotHPlossCurYr"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Org_CL_Hp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotBusLoss"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Org_CL_Bp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotOthSrcLossNoRaceHorse"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Org_CL_Os.0" ) );

                }
                mWriter.WriteEndElement (); // 'ITRForm:TotalCurYr'



                mWriter.WriteStartElement ( "ITRForm:TotalLossSetOff" );
                {
                    mWriter.WriteElementString ( "ITRForm:TotHPlossCurYrSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Hp_Tot.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotBusLossSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Bp_Tot.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotOthSrcLossNoRaceHorseSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CL_Os_Tot.0" ) );

                }
                mWriter.WriteEndElement (); // 'ITRForm:TotalLossSetOff'



                // Losses left after set-off come from CYLA_ keys; CYLA_BpLossRmng.0 is read again
                // by Sch_CFL_Each as the current-year business loss.
                mWriter.WriteStartElement ( "ITRForm:LossRemAftSetOff" );
                {
                    mWriter.WriteElementString ( "ITRForm:BalHPlossCurYrAftSetoff"    , GetSomeDicValue ( mDicReplacements , "CYLA_HpLossRmng.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BalBusLossAftSetoff"    , GetSomeDicValue ( mDicReplacements , "CYLA_BpLossRmng.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BalOthSrcLossNoRaceHorseAftSetoff"    , GetSomeDicValue ( mDicReplacements , "CYLA_OsLossRmng.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:LossRemAftSetOff'
            }
            mWriter.WriteEndElement (); //'ITRForm:ScheduleCYLA'
        }//Sch_CYLA()

        
        /// <summary>
        /// Writes ScheduleBFLA, set-off of brought-forward losses. Each head's IncBFLA row starts
        /// from its after-CYLA income, reading the same Fv.s71_CI_X.0 key Sch_CYLA writes as
        /// IncOfCurYrAfterSetOff, so the two schedules chain by key. It then writes brought-forward
        /// loss, unabsorbed depreciation and section 35 clause 4 amounts set off, and the income
        /// left from Fv.FnlCal71_X.0. There is no salary row here.
        /// </summary>
        private
        void Sch_BFLA ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule BFLA' ==========" );
            mWriter.WriteStartElement ( "ITRForm:ScheduleBFLA" );
            {
                mWriter.WriteStartElement ( "ITRForm:HP" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Dpr_Bfd_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFAllUs35Cl4Setoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_A35_Bfd_Hp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_HP.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncBFLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:HP'


                mWriter.WriteStartElement ( "ITRForm:BusProfInclSpecProf" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Bp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Bp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Dpr_Bfd_Bp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFAllUs35Cl4Setoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_A35_Bfd_Bp.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_BP.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncBFLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:BusProfInclSpecProf'


                mWriter.WriteStartElement ( "ITRForm:STCG" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Dpr_Bfd_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFAllUs35Cl4Setoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_A35_Bfd_St.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_ST.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncBFLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:STCG'


                mWriter.WriteStartElement ( "ITRForm:LTCG" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Dpr_Bfd_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFAllUs35Cl4Setoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_A35_Bfd_Lt.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_LT.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncBFLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:LTCG'


                mWriter.WriteStartElement ( "ITRForm:OthSrcInclRaceHorse" );
                {
                    mWriter.WriteStartElement ( "ITRForm:IncBFLA" );
                    {
                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrUndHeadFromCYLA"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CI_Os.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFlossPrevYrUndSameHeadSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Os.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_Dpr_Bfd_Os.0" ) );

                        mWriter.WriteElementString ( "ITRForm:BFAllUs35Cl4Setoff"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_A35_Bfd_Os.0" ) );

                        mWriter.WriteElementString ( "ITRForm:IncOfCurYrAfterSetOffBFLosses"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_OS.0" ) );
                    }
                    mWriter.WriteEndElement (); // 'ITRForm:IncBFLA'
                }
                mWriter.WriteEndElement (); // 'ITRForm:OthSrcInclRaceHorse'

                // The section 35(4) total is the literal "0", while the other two totals are read
                // from TL_ keys.
                mWriter.WriteStartElement ( "ITRForm:TotalBFLossSetOff" );
                {
                    mWriter.WriteElementString ( "ITRForm:TotBFLossSetoff"    , GetSomeDicValue ( mDicReplacements , "TL_Bfd_Setoff.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotUnabsorbedDeprSetoff"    , GetSomeDicValue ( mDicReplacements , "TL_BfdDpr_Setoff.0" ) );

                    mWriter.WriteElementString ( "ITRForm:TotAllUs35cl4Setoff" , "0" );
                }
                mWriter.WriteEndElement (); // 'ITRForm:TotalBFLossSetOff'


                // Income after both adjustments, written directly under ScheduleBFLA once the
                // totals block is closed.
                mWriter.WriteElementString ( "ITRForm:IncomeOfCurrYrAftCYLABFLA"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal71_Tot.0" ) );

            }
            mWriter.WriteEndElement (); //'ITRForm:ScheduleBFLA'
        }//Sch_BFLA()

        /// <summary>
        /// Wraps the output of Sch_CFL_Each in ScheduleCFL; every row and summary comes from that
        /// method.
        /// </summary>
        private
        void Sch_CFL ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule CFL' ==========" );
            mWriter.WriteStartElement ( "ITRForm:ScheduleCFL" );
            {
                Sch_CFL_Each ();                
            }
            mWriter.WriteEndElement (); // 'ITRForm:ScheduleCFL'
        }//Sch_CFL()

        /// <summary>
        /// Writes the carried-forward loss rows and four summary blocks. Up to eight earlier-year
        /// rows are written, one per index i from 8 down to 1, each only if that year's filing date
        /// converts to a non-empty XML date. The summaries (earlier totals, adjusted totals,
        /// current-year loss, overall carry forward) are always written.
        /// </summary>
        private
        void Sch_CFL_Each ()
        {
            // Indexed by year number; slot 0 is empty because the loop never reaches 0, so
            // xnames[i] lines up with i. For i = 1 the wrapper is ITRForm:LossCFFromPrevYrToAY,
            // for i = 8 ITRForm:LossCFFromPrev8thYearFromAY.
            string [] xnames = new string [] { string.Empty , "YrToAY" , "2ndYearFromAY" , "3rdYearFromAY" , "4thYearFromAY" , "5thYearFromAY" , 
                                        "6thYearFromAY" , "7thYearFromAY" , "8thYearFromAY" 
            };
            
            // Counts down, so the row for index 8 is written first and index 1 last; reversing the
            // loop reverses the row order in the output.
            for ( int i = 8 ; i > 0 ; i-- )
            {
                // Per-year keys append the index: for i = 3 the date key is UL.Rtrn_Filed_Dt.3 and
                // the loss keys look like UL.Hp_L.3.0.
                string prtndt = GetSafeDicValue ( mDicReplacements , "UL.Rtrn_Filed_Dt." + i );                
                string value  = UtilsDate.DateToXml ( UtilsDate.StringToDate ( prtndt ) , true );
                

                // A year whose date converts to null or an empty string is skipped entirely,
                // wrapper included, so missing years leave no empty element.
                if ( value   == null ) continue;
                if ( value   == string.Empty ) continue;

                string blok = "ITRForm:LossCFFromPrev" + xnames [ i ];

                mWriter.WriteStartElement  ( blok );
            
                mWriter.WriteStartElement ( "ITRForm:CarryFwdLossDetail" );
                {                                                                                
                    // The date is converted again from prtndt with the same calls, yielding the
                    // same text already checked in value.
                    mWriter.WriteElementString ( "ITRForm:DateOfFiling"                , UtilsDate.DateToXml ( UtilsDate.StringToDate ( prtndt ) , true ) );
                    mWriter.WriteElementString ( "ITRForm:HPLossCF"                    , GetSomeDicValue ( mDicReplacements , "UL.Hp_L." + i + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.Busns_L." + i + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:LossFrmSpecBusCF"            , GetSomeDicValue ( mDicReplacements , "UL.Spec_L." + i + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:STCGLossCF"                  , GetSomeDicValue ( mDicReplacements , "UL.S_Term_L." + i + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:LTCGLossCF"                  , GetSomeDicValue ( mDicReplacements , "UL.L_Term_L." + i + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF"       , GetSomeDicValue ( mDicReplacements , "UL.R_Horse_L." + i + ".0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:CarryFwdLossDetail'

            // Closes the year wrapper inside the loop, keeping each year's start and end paired.
            mWriter.WriteEndElement (); // blok

            }//for--------------BF details

            
            // Totals of earlier-year losses per head, read from UL.Tot keys rather than summed
            // from the rows above.
            mWriter.WriteStartElement ( "ITRForm:TotalOfBFLossesEarlierYrs" );
            {                
                mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
                {
                    mWriter.WriteElementString ( "ITRForm:HPLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotHp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotBp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LossFrmSpecBusCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotSpec.0" ) );

                    mWriter.WriteElementString ( "ITRForm:STCGLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotSt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LTCGLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotLt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotRH.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:LossSummaryDetail'
            }
            mWriter.WriteEndElement (); // 'ITRForm:TotalOfBFLossesEarlierYrs'




            // Adjusted totals: the house-property and capital-gain lines read the same
            // Fv.s71_TL_Bfd_ keys Sch_BFLA reports as set off, while the business line reads
            // CFL_AdjstdBpDpr.0.
            mWriter.WriteStartElement ( "ITRForm:AdjTotBFLossInBFLA" );
            {
                mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
                {
                    mWriter.WriteElementString ( "ITRForm:HPLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Hp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF"    , GetSomeDicValue ( mDicReplacements , "CFL_AdjstdBpDpr.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LossFrmSpecBusCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Spec.0" ) );

                    mWriter.WriteElementString ( "ITRForm:STCGLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_St.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LTCGLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Lt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_TL_Bfd_Rh.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:LossSummaryDetail'
            }
            mWriter.WriteEndElement (); // 'ITRForm:AdjTotBFLossInBFLA'




            // Current-year losses: the business line reads CYLA_BpLossRmng.0, the business loss
            // left after the current-year set-off.
            mWriter.WriteStartElement ( "ITRForm:CurrentAYloss" );
            {
                mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
                {
                    mWriter.WriteElementString ( "ITRForm:HPLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CurLoss_Hp.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF"    , GetSomeDicValue ( mDicReplacements , "CYLA_BpLossRmng.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LossFrmSpecBusCF"    , GetSomeDicValue ( mDicReplacements , "Fv.SI_CurLoss_Spc.0" ) );

                    mWriter.WriteElementString ( "ITRForm:STCGLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CurLoss_St.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LTCGLossCF"    , GetSomeDicValue ( mDicReplacements , "Fv.s71_CurLoss_Lt.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF"    , GetSomeDicValue ( mDicReplacements , "Fv.Os_HorseLoss.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:LossSummaryDetail'
            }
            mWriter.WriteEndElement (); // 'ITRForm:CurrentAYloss'




            // Overall carry-forward totals per head, read from UL.Tot..._Cfd keys.
            mWriter.WriteStartElement ( "ITRForm:TotalLossCFSummary" );
            {
                mWriter.WriteStartElement ( "ITRForm:LossSummaryDetail" );
                {
                    mWriter.WriteElementString ( "ITRForm:HPLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotHpL_Cfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:BusLossOthThanSpecLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotBpL_Cfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LossFrmSpecBusCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotSpecL_Cfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:STCGLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotStL_Cfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:LTCGLossCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotLtL_Cfd.0" ) );

                    mWriter.WriteElementString ( "ITRForm:OthSrcLossRaceHorseCF"    , GetSomeDicValue ( mDicReplacements , "UL.TotRHL_Cfd.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:LossSummaryDetail'
            }
            mWriter.WriteEndElement (); // 'ITRForm:TotalLossCFSummary'
        }//Sch_CFL_Each()

        /// <summary>
        /// Writes four schedules. Schedule10A holds five sub-blocks with their own totals plus
        /// TotalDedUs10A; 10AA, 10B and 10BA hold one sub-block each. Every row goes through
        /// Sch_10_Each with a fixed slot count, so the number of DedFromUndertaking elements never
        /// depends on the data.
        /// </summary>
        private
        void Sch_10 ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule 10A,AA,B,BA' ==========" );

            mWriter.WriteStartElement ( "ITRForm:Schedule10A" );
            {
                // STP gets five undertaking slots, the other four 10A sub-blocks three each; these
                // total keys already carry .Tot and gain .0, e.g. 0319_Ded_10aStp.Tot.0.
                Sch_10_Each ( "DeductSTP" , "0319_Ded_10aStp" , 5 , "0319_Ded_10aStp.Tot" );
                Sch_10_Each ( "DeductEHTP" , "0319_Ded_10aEhtp" , 3 , "0319_Ded_10aEhtp.Tot" );
                Sch_10_Each ( "DeductFTZ" , "0319_Ded_10aFtz" , 3 , "0319_Ded_10aFtz.Tot" );
                Sch_10_Each ( "DeductEPZ" , "0319_Ded_10aEpz" , 3 , "0319_Ded_10aEpz.Tot" );
                Sch_10_Each ( "DeductSEZ" , "0319_Ded_10aSez" , 3 , "0319_Ded_10aSez.Tot" );
                // The 10A grand total is written after all five sub-blocks, directly under
                // Schedule10A.
                mWriter.WriteElementString ( "ITRForm:TotalDedUs10A"    , GetSomeDicValue ( mDicReplacements , "BpGT_Ded10A.0" ) );
            }
            mWriter.WriteEndElement (); // 'ITRForm:Schedule10A'

            mWriter.WriteStartElement ( "ITRForm:Schedule10AA" );
            {
                // For 10AA, 10B and 10BA the total key is a BpGT_ key, so the total read is e.g.
                // BpGT_Ded10AA.0.
                Sch_10_Each ( "DeductSEZ" , "0319_Ded_10aa" , 3 , "BpGT_Ded10AA" );
            }
            mWriter.WriteEndElement (); // 'ITRForm:Schedule10AA'

            mWriter.WriteStartElement ( "ITRForm:Schedule10B" );
            {                
                Sch_10_Each ( "DeductEOU" , "0319_Ded_10b" , 5 , "BpGT_Ded10B" );                
            }
            mWriter.WriteEndElement (); // 'ITRForm:Schedule10B'
            mWriter.WriteStartElement ( "ITRForm:Schedule10BA" );
            {                
                Sch_10_Each ( "DeductHandWoodArt" , "0319_Ded_10ba" , 5 , "BpGT_Ded10BA" );                
            }
            mWriter.WriteEndElement (); // 'ITRForm:Schedule10BA'

        }//Sch_10()

        /// <summary>
        /// Writes ITRForm:pHdg containing DedUs10Detail, which holds an Undertaking element with
        /// pCtr DedFromUndertaking lines followed by TotalDedUs10Sub. Slots are numbered from 1:
        /// with pFxCd 0319_Ded_10aFtz and pCtr 3 the keys are 0319_Ded_10aFtz.1.0, .2.0 and .3.0.
        /// pTotKy gets .0 appended. A pCtr of 0 or less leaves Undertaking empty.
        /// </summary>
        private
        void Sch_10_Each ( string pHdg , string pFxCd , int pCtr , string pTotKy )
        {            
            mWriter.WriteStartElement ( "ITRForm:" + pHdg );
            mWriter.WriteStartElement ( "ITRForm:DedUs10Detail" );
            {
                mWriter.WriteStartElement ( "ITRForm:Undertaking" );

                for ( int i1 = 0 ; i1 < pCtr ; i1++ )
                {
                    mWriter.WriteElementString ( "ITRForm:DedFromUndertaking" , GetSomeDicValue ( mDicReplacements , pFxCd + "." + ( i1 + 1 ) + ".0" ) );
                }//for--------------

                mWriter.WriteEndElement (); //'ITRForm:Undertaking'

                mWriter.WriteElementString ( "ITRForm:TotalDedUs10Sub"    , GetSomeDicValue ( mDicReplacements , pTotKy + ".0" ) );
            }
            // The two ends close DedUs10Detail and then pHdg, reversing the two starts at the top.
            mWriter.WriteEndElement (); // 'ITRForm:DedUs10Detail'
            mWriter.WriteEndElement (); // pHdg
        }//Sch_10_Each()

        /// <summary>
        /// Writes ScheduleVIA with one amount per deduction section and a total from
        /// Fv.FnlOrg_D6A.0. Apart from 80C, which reads Fv.80C_Total.0, each section reads an
        /// Fv.062_ key carrying the section name.
        /// </summary>
        private 
        void Ded_6a ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule 6A' ==========" );
            mWriter.WriteStartElement ( "ITRForm:ScheduleVIA" );
            {
                mWriter.WriteStartElement ( "ITRForm:DeductUndChapVIA" );
                {
                    mWriter.WriteElementString ( "ITRForm:Section80C"    , GetSomeDicValue ( mDicReplacements , "Fv.80C_Total.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80CCC"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80CCC.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80CCD"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80CCD.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80D"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80D.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80DD"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80DD.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80DDB"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80DDB.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80E"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80E.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80G"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80G.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80GG"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80GG.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80GGC"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80GGC.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80U"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80U.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80RRB"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80RRB.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80QQB"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80QQB.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80IA"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80IA.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80IAB"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80IAB.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80IB"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80IB.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80IC"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80IC.0" ) );
                    mWriter.WriteElementString ( "ITRForm:Section80JJA"    , GetSomeDicValue ( mDicReplacements , "Fv.062_80JJA.0" ) );


                    mWriter.WriteElementString ( "ITRForm:TotalChapVIADeductions"    , GetSomeDicValue ( mDicReplacements , "Fv.FnlOrg_D6A.0" ) );
                }
                mWriter.WriteEndElement (); //'ITRForm:DeductUndChapVIA'
            }
            mWriter.WriteEndElement (); // 'ITRForm:ScheduleVIA'

        }//Ded_6a

        /// <summary>
        /// Writes ScheduleSTTR: income chargeable to securities transaction tax, split by business
        /// type, then tax at the average rate, STT paid and the 88E rebate. The
        /// speculative-business line goes through GiveZeroIfMinus with blnNegv instead of a direct
        /// lookup.
        /// </summary>
        private
        void Sch_STTR ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule STTR' ==========" );
            mWriter.WriteStartElement ( "ITRForm:ScheduleSTTR" );
            {
                // blnNegv is true whenever CG_Qtr_Nve is anything but "Y", including empty or
                // missing; only an exact "Y" makes it false.
                bool blnNegv = GetSafeDicValue ( mDicReplacements , "CG_Qtr_Nve" ) != "Y";
                
                mWriter.WriteStartElement ( "ITRForm:IncChrgSTT" );
                {
                    mWriter.WriteElementString ( "ITRForm:STTNonSpecBus" , GetSomeDicValue ( mDicReplacements , "Fv.Bp_SecTranIncm.0" ) );
                    mWriter.WriteElementString ( "ITRForm:STTSpecBus" , GiveZeroIfMinus ( "Fv.Si_SecTranIncm.0" , blnNegv ) );
                    mWriter.WriteElementString ( "ITRForm:TotChrgAmtSTT" , GetSomeDicValue ( mDicReplacements , "Fv.Tot_SecTranIncm.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:IncChrgSTT'

                mWriter.WriteElementString ( "ITRForm:TaxPaySTTAvgRate" , GetSomeDicValue ( mDicReplacements , "Fv.SI_Tax_Avg88E.0" ) );
                mWriter.WriteElementString ( "ITRForm:STTPaid" , GetSomeDicValue ( mDicReplacements , "Fv.88E_Bp_SpecI.0" ) );
                // Same key as RebateUs88E in PartB_TTI, so both report one figure.
                mWriter.WriteElementString ( "ITRForm:RebateUs88E" , GetSomeDicValue ( mDicReplacements , "Fv.FnlCal_88E.0" ) );
            }
            mWriter.WriteEndElement (); // 'ITRForm:ScheduleSTTR'
        }//Sch_STTR()

        /// <summary>
        /// Writes ScheduleIF only when Partner_Sz is above zero; with no partnership the element
        /// and its totals are absent and only the marker comment appears. Rows come from
        /// Sch_IF_Each, followed by total profit share and total capital.
        /// </summary>
        private
        void Sch_IF ()
        {
            mWriter.WriteComment ( "========== S h e e t :'Schedule IF' ==========" );
            // This count only decides whether the schedule is written; Sch_IF_Each reads
            // Partner_Sz again for its row count.
            int num = Convert.ToInt16 ( GetSomeDicValue ( mDicReplacements , "Partner_Sz" ) );
            if ( num > 0 )
            {
                mWriter.WriteStartElement ( "ITRForm:ScheduleIF" );
                {                    
                    Sch_IF_Each ();
                    mWriter.WriteElementString ( "ITRForm:TotalProfitShareAmt"    , GetSomeDicValue ( mDicReplacements , "Spf.TotProfit.0" ) );
                    mWriter.WriteElementString ( "ITRForm:TotalFirmCapBalOn31Mar"    , GetSomeDicValue ( mDicReplacements , "Spf.TotCaptl.0" ) );
                }
                mWriter.WriteEndElement (); // 'ITRForm:ScheduleIF'
            }//if
        }//Sch_IF()

        /// <summary>
        /// Writes one PartnerFirmDetails per firm, i1 from 0 to Partner_Sz minus 1. Name and PAN
        /// keys end in the index alone, e.g. Spf.PName.0 for the first firm, while percent, profit
        /// and capital keys add .0, e.g. Spf.Profit.0.0. Text fields and the percentage use
        /// GetSafeDicValue, the two amounts GetSomeDicValue.
        /// </summary>
        private
        void Sch_IF_Each ()
        {
            // Convert.ToInt16 throws FormatException on non-numeric text, so a present Partner_Sz
            // entry must be a whole number.
            int num = Convert.ToInt16 ( GetSafeDicValue ( mDicReplacements , "Partner_Sz" ) );
            
            for ( int i1 = 0 ; i1 < num ; i1++ )
            {
                mWriter.WriteStartElement ( "ITRForm:PartnerFirmDetails" );
                {
                    mWriter.WriteElementString ( "ITRForm:FirmName"    , GetSafeDicValue ( mDicReplacements , "Spf.PName." + i1 ) );
                    mWriter.WriteElementString ( "ITRForm:FirmPAN"    , GetSafeDicValue ( mDicReplacements , "Spf.PPAN." + i1 ) );
                    mWriter.WriteElementString ( "ITRForm:ProfitSharePercent"    , GetSafeDicValue ( mDicReplacements , "Spf.ProfPc." + i1 + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:ProfitShareAmt"    , GetSomeDicValue ( mDicReplacements , "Spf.Profit." + i1 + ".0" ) );
                    mWriter.WriteElementString ( "ITRForm:FirmCapBalOn31Mar"    , GetSomeDicValue ( mDicReplacements , "Spf.CaptlBal." + i1 + ".0" ) );
                }
                mWriter.WriteEndElement (); //'ITRForm:PartnerFirmDetails'
            }//for------------------
        }//Sch_IF_Each()
    }
}
