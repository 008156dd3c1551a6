/*
 * Serializable container that gathers many record groups into one object so they can travel
 * together. The groups come from the ITax0809, Fa0809 and eTds0809 data namespaces, alongside
 * client master records. Every single-object member starts null, while ClyM_Categ and FnlVals
 * start as empty arrays, so a reader has to treat a null member as not supplied.
 */
using System;

using BrileNex.Fa0809.Data;
using BrileNex.eTds0809.Data;
using BrileNex.ITax0809.Data;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class SingleFileInfo
    {
        // Common
        public Boolean CopyData = true;
        /// <summary>
        /// The client group and client office records sit beside ClyM_Categ, an array of further
        /// Mst_Cly_Group records that starts empty rather than null.
        /// </summary>
        public Mst_Cly_Group ClyM_Grp = null;
        public Mst_Cly_Off Client = null;
        public Mst_Cly_Group[] ClyM_Categ = new Mst_Cly_Group[0];

        public GiClyInfo ClyGiInfo = null;
        public SalaryInfo Salary = null;
        /// <summary>
        /// Fields declared in pairs, such as HpS/HpO, Cur/Nxt and Curr/Next, hold two separate
        /// instances of the same type, one for each suffix.
        /// </summary>
        public HpInfo HpS = null, HpO = null;
        public BpInfo Bp = null;
        public SpecInfo SpecI_Cur = null, SpecI_Nxt = null;
        public PtnrBInfo PntrBenf = null;
        public SpfInfo Spf = null;
        public PiInfo PrsmIncm = null;

        public CgInfo CgCur = null, CgNxt = null;
        public CgDiInfo CgDi = null;
        public IfosInfo Ifos = null;
        public D6aInfo Duc6a = null;
        public XmptIncmInfo Xi = null;
        public Xmpt11Info Xi11 = null;
        public AgrAopInfo AgriAop = null;
        public MinorInfo Minor = null;

        // Common
        public AstPdInfo Ast_Tax = null;
        public TdsSalInfo Tds_Salary = null;
        public ChllnInfo Chlln = null;
        public DocsInfo DocsList = null;
        public AdvTxCalInfo AdvCal = null;
        public UalInfo UnAbsLoss = null;
        /// <summary>
        /// Starts as an empty array, unlike the single-object members around it, which start null.
        /// </summary>
        public Anx_Fnl_Vals[] FnlVals = new Anx_Fnl_Vals[0];
        public DstrbtProfInfo CoDpInfo = null;
        public ItFaInfo ItFaCurr = null, ItFaNext = null;
        public InOutInfo InwOutw = null;
        public FbtInfo FbtCur = null, FbtNxt = null;
        /// <summary>
        /// Has the same ChllnInfo type as Chlln but is a separate slot that is filled on its own.
        /// </summary>
        public ChllnInfo FbtChlln = null;

        // STax
        public STaxMstInfo STaxMst = null;
        public STaxChllnInfo STaxChln = null;
        public SrvcTaxRetInfo STaxRet = null;

        // FA
        public FaMiscInfo FaClyMiscCur = null, FaClyMiscNxt = null;
        /// <summary>
        /// Each FA group has a Cur slot and a Nxt slot of the same type, mirroring FaClyMiscCur and
        /// FaClyMiscNxt above.
        /// </summary>
        public FaClyGrpInfo FaClyGrpCur = null, FaClyGrpNxt = null;
        public FaClyAccInfo FaClyAccCur = null, FaClyAccNxt = null;
        public TranInfo FaClyTranCur = null, FaClyTranNxt = null;

        // ETds
        public Tds_MstDdctrInfo TdsMDdctrInfo = null;
        public Tds_MstDdcteesInfo TdsMDdcteesInfo = null;
        public Tds_ChllnInfo TdsChln_Info = null;
        public Tds_DataNtryInfo TdsDe_Info = null;
        public Tds_DataIntInfo TdsInt_Info = null;
        public Tds_Data_SalInfo TdsSal_Info = null;
    } // end public class SingleFileInfo
} // end namespace BrileNex.Apps0809.Data
