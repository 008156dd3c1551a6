/*
 * Declares, as string constants, the codes that name this program's parameters. The codes are laid
 * out in groups that each share a leading string, and the class adds group prefixes, one-letter
 * values and the separator characters used to split configuration strings. Many codes are the
 * leading part of others, and some differ from a prefix or from each other only in letter case. So
 * a StartsWith test, an ordinal equality test and a case-insensitive test can each pick a
 * different set of codes. The class is [Serializable], carries a tattva2.sql Table attribute
 * naming IT0809, and implements iParameterObject. Its instance state is a set of private string
 * fields, an int exposed as P_Order_Field with a Field attribute for an Int column, and an
 * EventHandler field, all starting at null or zero.
 */
using System;
using System.Data;
using tattva2.sql;

namespace BrileNex.ITax0809.Data
{
	[tattva2.sql.Table (typeof(IT0809))]
	[Serializable]
	public partial class Parameter : iParameterObject
	{
		#region PARAMNAME_CONSTANTS
		/// <summary>
		/// Codes come as group prefixes (pc…) and item codes (pfc…), but a prefix does not always
		/// lead the codes of its group. One item code can also be the leading part of another, as
		/// "ST_54" is of "ST_54B". Test group membership against the actual strings, and compare
		/// item codes whole rather than with StartsWith.
		/// </summary>
		public const string pcSalAllcPrefix = "01Al";
		/// <summary>
		/// "01Pq" does not lead the perquisite codes below. Those begin with "01Prk", which is
		/// pcSalPqOthrPrefix.
		/// </summary>
		public const string pcSalPrqPrefix = "01Pq";
		/// <summary>
		/// "01_Mn" leads every "01_Mn_…" code and also "01_MnOthers" and "01_MnAllwc10". It does
		/// not lead "01_Salary".
		/// </summary>
		public const string pcSalMnOthrPrefix = "01_Mn";
		/// <summary>
		/// "01Prk" leads nine item codes, pfcSalPrqRfq through pfcSalPrqOthers. Within them
		/// "01PrkCra" leads four, and "01PrkM" leads both "01PrkMC" and "01PrkMedReImb", so those
		/// must be matched whole.
		/// </summary>
		public const string pcSalPqOthrPrefix = "01Prk";
		/// <summary>
		/// "01Ddn" leads only pfcSalDdnOthr. No code in this class begins with "01Al", so a
		/// membership test on pcSalAllcPrefix finds nothing among these constants.
		/// </summary>
		public const string pcSalDdnOthrPrefix = "01Ddn";
		public const string pfcSalDdnOthr = "01DdnOthers";
		/// <summary>
		/// "01_Salary" shares the "01_" start with the "01_Mn" codes, so a test on "01_" alone
		/// takes it in with them. It also ends "_Salary", like pfcTxTdsSal "081_Salary".
		/// </summary>
		public const string pfcSal_Salry				= "01_Salary"           ;
		/// <summary>
		/// The seven codes from here to pfcSalConvAllc all start "01_Mn_". A test on "01_Mn_" picks
		/// out exactly these seven and leaves out pfcSalOthers and pfcSalAllwc10, which have no
		/// underscore after "Mn".
		/// </summary>
		public const string pfcSalHra						= "01_Mn_HRA"           ;
		public const string pfcSalGrat					= "01_Mn_Gratuity"      ;
		public const string pfcSalVolRet				= "01_Mn_VolRtrmnt"     ;
		public const string pfcSalLvEncash			= "01_Mn_LvEncshmnt"    ;
		public const string pfcSalCmmtdPnsn			= "01_Mn_CmmtdPnsn"     ;
		public const string pfcSalRtrnchmt			= "01_Mn_Rtrncmnt"      ;
		public const string pfcSalConvAllc			= "01_Mn_ConvncAllwc"   ;
		public const string pfcSalOthers				= "01_MnOthers"         ;
		public const string pfcSalAllwc10				= "01_MnAllwc10"        ;
		public const string pfcSalPrqRfq				= "01PrkRFQ"            ;
		public const string pfcSalPrqCraG       = "01PrkCraG"           ;
		public const string pfcSalPrqCraO       = "01PrkCraO"           ;
		public const string pfcSalPrqCraL       = "01PrkCraL"           ;
		public const string pfcSalPrqCraH       = "01PrkCraH"           ;
		public const string pfcSalPrqEduF       = "01PrkEF"     				;
		public const string pfcSalPrqMCar       = "01PrkMC"             ;
		public const string pfcSalPrqMedReImb   = "01PrkMedReImb"       ;
		public const string pfcSalPrqOthers     = "01PrkOthers"         ;
		
		/// <summary>
		/// "02S1" leads only the two codes below. EndsWith "_IntBC" matches one code from this pair
		/// and one from the "02O1" pair. "_Others" also ends "0303_Others", "074_Others" and
		/// "081_Others", so compare whole codes when the group matters.
		/// </summary>
		public const string pcSopPrefix					= "02S1"		;
		public const string pfcSopDedIntBC			= "02S1_IntBC"  ;
		public const string pfcSopDedOther			= "02S1_Others" ;

		/// <summary>
		/// The third character is the letter O, not the digit zero, so "0201" matches none of these
		/// codes.
		/// </summary>
		public const string pcOhpPrefix					= "02O1"        ;
		/// <summary>
		/// Apart from the O in place of S, these two values are identical to the "02S1" pair, for
		/// example "02O1_IntBC" against "02S1_IntBC".
		/// </summary>
		public const string pfcOhpDedIntBC			= "02O1_IntBC"  ;
		public const string pfcOhpDedOther			= "02O1_Others" ;
		/// <summary>
		/// "0301" leads the 21 codes from pfcBpPLNetCnsldtd through pfcBpPLOthrIncm. The later
		/// business groups share only "030" or "03" with it.
		/// </summary>
		public const string pcBpPLPrefix				= "0301"        ;
		public const string pfcBpPLNetCnsldtd		= "0301_NetCnsldtd"     ;
		public const string pfcBpPLSpecIncm			= "0301_SpecI"          ;
		public const string pfcBpPLDprctn				= "0301_Dprctn"         ;
		/// <summary>
		/// "0301_PlR7" leads the three codes here, which end in A, B and C.
		/// </summary>
		public const string pfcBpPL_R7A					= "0301_PlR7A"          ;
		public const string pfcBpPL_R7B					= "0301_PlR7B"          ;
		public const string pfcBpPL_R7C					= "0301_PlR7C"          ;
		/// <summary>
		/// "0301_44" leads nine codes, 44AD through 44DA. The endings "_44AD", "_44AE" and "_44AF"
		/// recur under "0306" and "0316", so "0301_44AD", "0306_44AD" and "0316_44AD" all end
		/// "_44AD".
		/// </summary>
		public const string pfcBpPL44AD					= "0301_44AD"           ;
		public const string pfcBpPL44AE					= "0301_44AE"           ;
		public const string pfcBpPL44AF					= "0301_44AF"           ;
		/// <summary>
		/// "0301_44B" leads "0301_44BB", "0301_44BBA" and "0301_44BBB", and "0301_44D" leads
		/// "0301_44DA".
		/// </summary>
		public const string pfcBpPL44B					= "0301_44B"            ;
		public const string pfcBpPL44BB					= "0301_44BB"           ;
		public const string pfcBpPL44BBA				= "0301_44BBA"          ;
		public const string pfcBpPL44BBB				= "0301_44BBB"          ;
		public const string pfcBpPL44D					= "0301_44D"            ;
		public const string pfcBpPL44DA					= "0301_44DA"           ;
		/// <summary>
		/// "0301_XIIG" has capital IIG, while pfcBpG44_XiiG is "0316_XiiG". A case-sensitive suffix
		/// comparison treats the two endings as different, and a case-insensitive one treats them
		/// as equal.
		/// </summary>
		public const string pfcBpPLXIIG					= "0301_XIIG"           ;
		/// <summary>
		/// "0301_1st" ends here, but its "0316" counterpart is "0316_1stS" with a trailing S. The
		/// two therefore differ by more than the group digits.
		/// </summary>
		public const string pfcBpPL1st					= "0301_1st"            ;
		/// <summary>
		/// "0301_Xmpt" leads the last four codes of this group, pfcBpPLAgriI through
		/// pfcBpPLOthrIncm.
		/// </summary>
		public const string pfcBpPLAgriI        = "0301_XmptAgriI"      ;
		public const string pfcBpPLFirmIncm     = "0301_XmptFirmIncm"   ;
		public const string pfcBpPLAopBoi				= "0301_XmptAopBoi"     ;
		public const string pfcBpPLOthrIncm     = "0301_XmptOthrIncm"   ;

		/// <summary>
		/// "0302" leads only pfcBpIcsOthers. "0303" leads the nine codes from pfcBpDcs_35A to
		/// pfcBpDcsOthers, which sit further down, after the "0319" group.
		/// </summary>
		public const string pcBpIcsPrefix				= "0302"        ;
		public const string pcBpDcsPrefix				= "0303"        ;
		/// <summary>
		/// "0302IcsOthers" has no underscore after the prefix. "0303_Others" and the other 03xx
		/// item codes do have one.
		/// </summary>
		public const string pfcBpIcsOthers				= "0302IcsOthers" ;
		/// <summary>
		/// Each code from here to pfcBpDednBukP sits in its own four-digit group: 0304, 0305, 0306
		/// (three codes), 0307, 0308, 0312 and 0313. No prefix constant is declared for these
		/// groups, so a group test has to use the digits directly.
		/// </summary>
		public const string pfcBpExpns     		= "0304_Expenses"       ;
		public const string pfcBpIncms         	= "0305_Incomes"        ;
		/// <summary>
		/// "0306_44A" leads the three codes here. Their endings repeat those under "0301" and
		/// "0316".
		/// </summary>
		public const string pfcBp44AD          	= "0306_44AD"           ;
		public const string pfcBp44AE          	= "0306_44AE"           ;
		public const string pfcBp44AF          	= "0306_44AF"           ;
		public const string pfcBpAdd44         	= "0307_Addn44"         ;
		public const string pfcBpDed44         	= "0308_Dedn44"         ;
		public const string pfcBpAddBukP       	= "0312_AddnBukProp"    ;
		public const string pfcBpDedBukP       	= "0313_DednBukProp"    ;
		/// <summary>
		/// "0315_10" leads all four codes of this group. "0315_10AA" is upper case, while the
		/// "0319_Ded_10aa" code further down is lower case.
		/// </summary>
		public const string pcBpDedn10Prefix		= "0315"        ;
		/// <summary>
		/// "0315_10A" leads "0315_10AA", and "0315_10B" leads "0315_10BA".
		/// </summary>
		public const string pfcBpDedn10_A       = "0315_10A"            ;
		public const string pfcBpDedn10_AA      = "0315_10AA"           ;
		public const string pfcBpDedn10_B       = "0315_10B"            ;
		public const string pfcBpDedn10_BA      = "0315_10BA"           ;

		/// <summary>
		/// "0316" leads the twelve codes from pfcBpG44_AD to pfcBpG_Othrs, and "0316_44" leads nine
		/// of them.
		/// </summary>
		public const string pcBpGain44          = "0316"        ;
		public const string pfcBpG44_AD         = "0316_44AD"           ;
		public const string pfcBpG44_AE         = "0316_44AE"           ;
		public const string pfcBpG44_AF         = "0316_44AF"           ;
		/// <summary>
		/// "0316_44B" leads the three 44BB codes, and "0316_44D" leads "0316_44DA".
		/// </summary>
		public const string pfcBpG44_B          = "0316_44B"            ;
		public const string pfcBpG44_BB         = "0316_44BB"           ;
		public const string pfcBpG44_BBA        = "0316_44BBA"          ;
		public const string pfcBpG44_BBB        = "0316_44BBB"          ;
		public const string pfcBpG44_D          = "0316_44D"            ;
		/// <summary>
		/// "0301_44DA", "0316_44DA" and "0319_28_44DA" all end "_44DA", so an EndsWith test on that
		/// ending spans three groups.
		/// </summary>
		public const string pfcBpG44_DA         = "0316_44DA"           ;
		public const string pfcBpG44_XiiG       = "0316_XiiG"           ;
		public const string pfcBpG44_1st        = "0316_1stS"           ;
		public const string pfcBpG_Othrs        = "0316_GnOthr"         ;

		/// <summary>
		/// "0317" leads seven codes. "0317_80" leads two of them, "0317_80HHD" and "0317_80IA".
		/// </summary>
		public const string pcBp_Di							= "0317"        ;
		/// <summary>
		/// "0317_33AB" is the leading part of "0317_33ABA".
		/// </summary>
		public const string pfcBpDi33_AB       	= "0317_33AB"           ;
		public const string pfcBpDi33_ABA      	= "0317_33ABA"          ;
		public const string pfcBpDi35_ABB      	= "0317_35ABB"          ;
		public const string pfcBpDi41          	= "0317_41"             ;
		public const string pfcBpDi72_A        	= "0317_72A"            ;
		public const string pfcBpDi80_HHD      	= "0317_80HHD"          ;
		public const string pfcBpDi80_IA       	= "0317_80IA"           ;

		/// <summary>
		/// "0318" leads only "0318_NonPL". "0319_NonPL_Ie" also contains "NonPL", so a Contains
		/// test on "NonPL" matches both.
		/// </summary>
		public const string pcBpNonPL          	= "0318"        ;
		public const string pfcBpNonPL         	= "0318_NonPL"          ;

		/// <summary>
		/// "0319" leads 17 codes, from pfcBpAD_Ecs down to pfcBpAD_10ba.
		/// </summary>
		public const string pcBp_AD             = "0319"        ;
		public const string pfcBpAD_Ecs        	= "0319_Ecs"            ;
		public const string pfcBpAD_ExpXmpt    	= "0319_ExpXmpt"        ;
		/// <summary>
		/// "0319_Dpr32_1i" and "0319_Ded32_1iii" both contain "32_1i", so a Contains test on that
		/// text matches both codes.
		/// </summary>
		public const string pfcBpAD_Dpr32_1i   	= "0319_Dpr32_1i"       ;
		public const string pfcBpAD_28_44DA    	= "0319_28_44DA"        ;
		public const string pfcBpAD_23MsMed    	= "0319_23MsMed"        ;
		public const string pfcBpAD_NonPL_Ie   	= "0319_NonPL_Ie"       ;
		public const string pfcBpAD_Ded32_1iii 	= "0319_Ded32_1iii"     ;
		/// <summary>
		/// "0319_Ded" also leads "0319_Ded32_1iii" and "0319_DedOthr", so it does not single out
		/// the deductions from here down.
		/// </summary>
		public const string pfcBpAD_35AC 				= "0319_Ded_35AC"     ;
		public const string pfcBpAD_DedOthr    	= "0319_DedOthr"        ;
        
		/// <summary>
		/// "0319_Ded_" leads nine codes: pfcBpAD_35AC and the eight from here down. "0319_Ded_10a"
		/// leads six of them, because "0319_Ded_10aa" begins with it just as the five lettered
		/// codes do. "0319_Ded_10b" leads "0319_Ded_10ba".
		/// </summary>
		public const string pfcBpAD_10aStp 			= "0319_Ded_10aStp" ;
		public const string pfcBpAD_10aEhtp 		= "0319_Ded_10aEhtp" ;
		public const string pfcBpAD_10aFtz 			= "0319_Ded_10aFtz" ;
		public const string pfcBpAD_10aEpz 			= "0319_Ded_10aEpz" ;
		public const string pfcBpAD_10aSez 			= "0319_Ded_10aSez" ;
		public const string pfcBpAD_10aa 				= "0319_Ded_10aa" ;
		public const string pfcBpAD_10b 				= "0319_Ded_10b" ;
		public const string pfcBpAD_10ba 				= "0319_Ded_10ba" ;

		/// <summary>
		/// "0303_35A" leads "0303_35AB", and "0303_35D" leads "0303_35DDA". "0303DcsDpr" below has
		/// no underscore after "0303", unlike the rest of this group.
		/// </summary>
		public const string pfcBpDcs_35A        = "0303_35A"            ;
		public const string pfcBpDcs_35AB       = "0303_35AB"           ;
		public const string pfcBpDcs_35D        = "0303_35D"            ;
		public const string pfcBpDcs_35DDA      = "0303_35DDA"          ;
		public const string pfcBpDcs_Int2P      = "0303_Int2P"          ;
		public const string pfcBpDcs_40b        = "0303_40b"            ;
		public const string pfcBpDcs_Donatn     = "0303_Donatn"         ;
		public const string pfcBpDcsDprctn			= "0303DcsDpr"          ;
  	public const string pfcBpDcsOthers			= "0303_Others"         ;

		/// <summary>
		/// "0320" leads six codes. "0320_35_1_" leads the four numbered 1 to 4, and "0320_35_2A"
		/// leads the AA and AB pair.
		/// </summary>
		public const string pcBp_35            	= "0320"        ;
		public const string pfcBp35_1_1         = "0320_35_1_1"         ;
		public const string pfcBp35_1_2         = "0320_35_1_2"         ;
		public const string pfcBp35_1_3         = "0320_35_1_3"         ;
		public const string pfcBp35_1_4         = "0320_35_1_4"         ;
		public const string pfcBp35_2AA        	= "0320_35_2AA"         ;
		public const string pfcBp35_2AB        	= "0320_35_2AB"         ;

		/// <summary>
		/// "0321" leads all 48 codes down to pfcBpOi_43bDrLvEncsh. "0321_36" leads the fifteen from
		/// pfcBpOi_36InsDmg to pfcBpOi_36OthrDa, and "0321_37" leads the eight from pfcBpOi_37Prsnl
		/// to pfcBpOi_37OthrNa.
		/// </summary>
		public const string pcBp_Oi            	= "0321"        ;
		/// <summary>
		/// "0321_36Ins" leads these first two codes.
		/// </summary>
		public const string pfcBpOi_36InsDmg   	= "0321_36InsDmg"       ;
		public const string pfcBpOi_36InsHlth  	= "0321_36InsHlth"      ;
		public const string pfcBpOi_36EyBonus   = "0321_36EyBonus"      ;
		public const string pfcBpOi_36IntBc    	= "0321_36IntBc"        ;
		public const string pfcBpOi_36ZeroCb   	= "0321_36ZeroCb"       ;
		public const string pfcBpOi_36Rpf      	= "0321_36Rpf"          ;
		public const string pfcBpOi_36Asf      	= "0321_36Asf"          ;
		/// <summary>
		/// This value is spelled "Gratty", while pfcBpOi_40aGraty is "0321_40aGraty". Neither
		/// ending is a leading or trailing part of the other.
		/// </summary>
		public const string pfcBpOi_36Gratty   	= "0321_36Gratty"       ;
		public const string pfcBpOi_36OthrF    	= "0321_36OthrF"        ;
		public const string pfcBpOi_36BdDebt   	= "0321_36BdDebt"       ;
		public const string pfcBpOi_36ProvBdd  	= "0321_36ProvBdd"      ;
		public const string pfcBpOi_36SpclRsrv 	= "0321_36SpclRsrv"     ;
		public const string pfcBpOi_36FlyPlng  	= "0321_36FlyPlng"      ;
		public const string pfcBpOi_36Esi      	= "0321_36Esi"          ;
		/// <summary>
		/// "OthrDa" ends three codes: "0321_36OthrDa", "0321_40OthrDa" and "0321_40aOthrDa". An
		/// EndsWith test on it crosses the 36, 40 and 40a sets.
		/// </summary>
		public const string pfcBpOi_36OthrDa   	= "0321_36OthrDa"       ;
		public const string pfcBpOi_37Prsnl    	= "0321_37Prsnl"        ;
		public const string pfcBpOi_37Advtsmt  	= "0321_37Advtsmt"      ;
		/// <summary>
		/// "0321_37Fine" leads "0321_37FineL" and "0321_37FineOthr".
		/// </summary>
		public const string pfcBpOi_37FineL    	= "0321_37FineL"        ;
		public const string pfcBpOi_37FineOthr 	= "0321_37FineOthr"     ;
		public const string pfcBpOi_37Offns    	= "0321_37Offns"        ;
		public const string pfcBpOi_37Contgnt  	= "0321_37Contgnt"      ;
		public const string pfcBpOi_37NotTI    	= "0321_37NotTI"        ;
		public const string pfcBpOi_37OthrNa   	= "0321_37OthrNa"       ;
		/// <summary>
		/// "0321_40" also leads every "0321_40a…" code.
		/// </summary>
		public const string pfcBpOi_40ProvChap 	= "0321_40ProvChap"     ;
		/// <summary>
		/// "0321_40" leads 13 codes: the eight from pfcBpOi_40ProvChap to pfcBpOi_40PrvsYr and the
		/// five "0321_40a" ones. To take only the eight, a test must also reject the "0321_40a"
		/// start.
		/// </summary>
		public const string pfcBpOi_40Stt      	= "0321_40Stt"          ;
		public const string pfcBpOi_40Fbt      	= "0321_40Fbt"          ;
		public const string pfcBpOi_40OnProfit 	= "0321_40OnProfit"     ;
		public const string pfcBpOi_40Wtx      	= "0321_40Wtx"          ;
		public const string pfcBpOi_40Isbc     	= "0321_40Isbc"         ;
		public const string pfcBpOi_40OthrDa   	= "0321_40OthrDa"       ;
		public const string pfcBpOi_40PrvsYr    = "0321_40PrvsYr"       ;
		public const string pfcBpOi_40aPersn   	= "0321_40aPersn"       ;
		public const string pfcBpOi_40aXcs20K  	= "0321_40aXcs20K"      ;
		public const string pfcBpOi_40aGraty   	= "0321_40aGraty"       ;
		public const string pfcBpOi_40aAopBoi  	= "0321_40aAopBoi"      ;
		public const string pfcBpOi_40aOthrDa  	= "0321_40aOthrDa"      ;
    
		/// <summary>
		/// "0321_43b" also leads every "0321_43bDr…" code below.
		/// </summary>
		public const string pfcBpOi_43bTdcf    	= "0321_43bTdcf"        ;
		public const string pfcBpOi_43bPfSf    	= "0321_43bPfSf"        ;
		public const string pfcBpOi_43bBonus   	= "0321_43bBonus"       ;
		public const string pfcBpOi_43bLoanInt 	= "0321_43bLoanInt"     ;
		public const string pfcBpOi_43bIntBank 	= "0321_43bIntBank"     ;
		public const string pfcBpOi_43bLvEncsh 	= "0321_43bLvEncsh"     ;
		/// <summary>
		/// Each "0321_43bDr" code pairs with a code above that has the same ending without "Dr",
		/// for example "0321_43bDrTdcf" with "0321_43bTdcf". The six pairs appear in the same
		/// order.
		/// </summary>
		public const string pfcBpOi_43bDrTdcf  	= "0321_43bDrTdcf"      ;
		public const string pfcBpOi_43bDrPfSf  	= "0321_43bDrPfSf"      ;
		public const string pfcBpOi_43bDrBonus 	= "0321_43bDrBonus"     ;
		public const string pfcBpOi_43bDrLoanInt   	= "0321_43bDrLoanInt"  ;
		public const string pfcBpOi_43bDrIntBank   	= "0321_43bDrIntBank"  ;
		public const string pfcBpOi_43bDrLvEncsh    = "0321_43bDrLvEncsh"  ;

		/// <summary>
		/// "0331" leads the A, D and M codes. "0331_D_" leads six and "0331_M_" leads four.
		/// </summary>
		public const string pcBpBuk_AD          = "0331"        ;
		public const string pfcBpBukA_ItxPd     = "0331_A_ItxPd"        ;
    public const string pfcBpBukA_Rsrve    	= "0331_A_Rsrve"        ;
    public const string pfcBpBukA_ProvUL   	= "0331_A_ProvUL"       ;
    public const string pfcBpBukA_ProvLosSc	= "0331_A_ProvLosSc"    ;
    public const string pfcBpBukA_DivPd    	= "0331_A_DivPd"        ;
    public const string pfcBpBukA_Exp10    	= "0331_A_Exp10"        ;
    public const string pfcBpBukA_Dprctn   	= "0331_A_Dprctn"       ;
    /// <summary>
    /// "0331_AOthr" has no underscore after the A. A test on "0331_A_" misses it, while one on
    /// "0331_A" catches it together with the other additions.
    /// </summary>
    public const string pfcBpBukA_Othr     	= "0331_AOthr"          ;
    /// <summary>
    /// "0331_D_Wthdrw" leads two codes, "0331_D_WthdrwRsrv" and "0331_D_WthdrwRrDpr".
    /// </summary>
    public const string pfcBpBukD_WthdrwRsrv= "0331_D_WthdrwRsrv"   ;
    public const string pfcBpBukD_Xmpt10    = "0331_D_Xmpt10"       ;
    public const string pfcBpBukD_WthdrwRrDpr= "0331_D_WthdrwRrDpr" ;
    public const string pfcBpBukD_UnabsDpr  = "0331_D_UnabsDpr"     ;
    public const string pfcBpBukD_SickIndlCo= "0331_D_SickIndlCo"   ;
    public const string pfcBpBukD_Othr     	= "0331_D_Othr"         ;

    /// <summary>
    /// "0331_M_PrvYrTx" leads the two codes here. The second value ends "Nrmlg", one letter more
    /// than its constant name pfcBpBukM_PrvYrTxNrml shows.
    /// </summary>
    public const string pfcBpBukM_PrvYrTx115= "0331_M_PrvYrTx115"   ;
    public const string pfcBpBukM_PrvYrTxNrml= "0331_M_PrvYrTxNrmlg";
    public const string pfcBpBukM_PlSch6    = "0331_M_PlSch6"       ;
    public const string  pfcBpBukM_PlChngeAgm= "0331_M_PlChngeAgm"  ;

		/// <summary>
		/// "03Spf_10_2A" starts with "03" but with none of the four-digit "03xx" group prefixes, so
		/// only a test on "03" itself takes it in.
		/// </summary>
		public const string pfcSpfXmpt10_2A     = "03Spf_10_2A"         ;


		/// <summary>
		/// "04StD" differs from pcCgDmdGnStPre "04STDg" only in the case of the 't'. A
		/// case-insensitive StartsWith on this prefix therefore also matches the deemed-gain codes,
		/// while an ordinal one does not. The "ST_…" deduction codes below do not start with this
		/// prefix at all.
		/// </summary>
		public const string pcCgStDedPre        = "04StD"       ;
		/// <summary>
		/// "04ST" leads "04STCG" and every "04STDg" code, so a test on it mixes the two sets.
		/// "04STCG" and "04LTCG" differ only in their third character.
		/// </summary>
		public const string pfcCgST             = "04STCG"              ;
		/// <summary>
		/// "04LTCG" is the leading part of "04LTCG_Xmpt".
		/// </summary>
		public const string pfcCgLT             = "04LTCG"              ;
		public const string pfcCgLTXmpt         = "04LTCG_Xmpt"         ;
		/// <summary>
		/// "ST_54" is the leading part of ST_54B, ST_54D, ST_54EC, ST_54ED, ST_54F, ST_54G and
		/// ST_54GA. "ST_54E" is not a code, but "ST_54G" also leads "ST_54GA".
		/// </summary>
		public const string pfcCgSt_54          = "ST_54"               ;
		public const string pfcCgSt_54B         = "ST_54B"              ;
		public const string pfcCgSt_54D         = "ST_54D"              ;
		public const string pfcCgSt_54EC        = "ST_54EC"             ;
		public const string pfcCgSt_54ED        = "ST_54ED"             ;
		public const string pfcCgSt_54F         = "ST_54F"              ;
		public const string pfcCgSt_54G         = "ST_54G"              ;
    public const string pfcCgSt_54GA        = "ST_54GA"             ;
    /// <summary>
    /// "ST_Othrs" starts with "ST_" but not with "ST_54". A test on "ST" without the underscore
    /// also matches "STxCd" and every other "STx" code.
    /// </summary>
    public const string pfcCgSt_Othrs       = "ST_Othrs"            ;

		/// <summary>
		/// "04STDg_54" leads "04STDg_54B" through "04STDg_54GA", and the long-term "04LTDg_54"
		/// codes repeat the same pattern.
		/// </summary>
		public const string pcCgDmdGnStPre      = "04STDg"      ;
		/// <summary>
		/// "04STDg_50B" is the one code in this set not led by "04STDg_54". pfcCgDmdGnLt_50B holds
		/// the same place in the "04LTDg" set.
		/// </summary>
		public const string pfcCgDmdGnSt_50B    = "04STDg_50B"          ;
		public const string pfcCgDmdGnSt_54     = "04STDg_54"           ;
		public const string pfcCgDmdGnSt_54B    = "04STDg_54B"          ;
		public const string pfcCgDmdGnSt_54D    = "04STDg_54D"          ;
		public const string pfcCgDmdGnSt_54EC   = "04STDg_54EC"         ;
		public const string pfcCgDmdGnSt_54ED   = "04STDg_54ED"         ;
		public const string pfcCgDmdGnSt_54F    = "04STDg_54F"          ;
		public const string pfcCgDmdGnSt_54G    = "04STDg_54G"          ;
    public const string pfcCgDmdGnSt_54GA   = "04STDg_54GA"         ;

		/// <summary>
		/// "04LtD" relates to pcCgDmdGnLtPre "04LTDg" the same way: a case-insensitive StartsWith
		/// matches the deemed-gain codes and an ordinal one does not. The "LT_…" codes below do not
		/// start with this prefix.
		/// </summary>
		public const string pcCgLtDedPre        = "04LtD"       ;
		/// <summary>
		/// "LT_54" leads every other LT_54… code, and "LT_54G" leads "LT_54GA", so these must be
		/// compared whole.
		/// </summary>
		public const string pfcCgLt_54          = "LT_54"               ;
		public const string pfcCgLt_54B         = "LT_54B"              ;
		public const string pfcCgLt_54D         = "LT_54D"              ;
		public const string pfcCgLt_54EC        = "LT_54EC"             ;
		public const string pfcCgLt_54ED        = "LT_54ED"             ;
		public const string pfcCgLt_54F         = "LT_54F"              ;
		public const string pfcCgLt_54G         = "LT_54G"              ;
    public const string pfcCgLt_54GA        = "LT_54GA"             ;

    /// <summary>
    /// "LT_11_1A" has no "ST_" counterpart, so the "LT_" set has ten codes against nine in the
    /// "ST_" set. "LT_Othrs" and "ST_Othrs" also share the ending "_Othrs" with "073_Othrs".
    /// </summary>
    public const string pfcCgLt_11_1A       = "LT_11_1A"            ;
    public const string pfcCgLt_Othrs       = "LT_Othrs"            ;

		/// <summary>
		/// pcCgDmdGnLtPre leads the nine "04LTDg" codes below. "04LT" leads these together with
		/// "04LTCG" and "04LTCG_Xmpt".
		/// </summary>
		public const string pcCgDmdGnLtPre      = "04LTDg"      ;
		public const string pfcCgDmdGnLt_50B    = "04LTDg_50B"          ;
		public const string pfcCgDmdGnLt_54     = "04LTDg_54"           ;
		public const string pfcCgDmdGnLt_54B    = "04LTDg_54B"          ;
		public const string pfcCgDmdGnLt_54D    = "04LTDg_54D"          ;
		public const string pfcCgDmdGnLt_54EC   = "04LTDg_54EC"         ;
		public const string pfcCgDmdGnLt_54ED   = "04LTDg_54ED"         ;
		public const string pfcCgDmdGnLt_54F    = "04LTDg_54F"          ;
		public const string pfcCgDmdGnLt_54G    = "04LTDg_54G"          ;
    public const string pfcCgDmdGnLt_54GA   = "04LTDg_54GA"         ;

		/// <summary>
		/// "051" leads 26 codes, from pfcIfosLotry to pfcIfosOthers, and "052" leads the four from
		/// pfcIfosIntPd to pfcIfosExpHr. "05" leads both sets.
		/// </summary>
		public const string pcIfosPrefixIncm				= "051"       ;
		public const string pcIfosPrefixDed					= "052"       ;

		public const string pfcIfosLotry						= "051Lotry"       ;
		public const string pfcIfosHorse						= "051HRace"       ;
		/// <summary>
		/// "051DebInt" and the two "051Dep" codes share "051De". "051Dep" leads only
		/// pfcIfosIntFinCoDeposit and pfcIfosIntHsgBDeposit.
		/// </summary>
		public const string pfcIfosDebInt						= "051DebInt"      ;
		public const string pfcIfosSecInt						= "051SecInt"      ;
		/// <summary>
		/// "051FDInt" has a capital D, which the constant name pfcIfosFdInt does not show.
		/// </summary>
		public const string pfcIfosFdInt						= "051FDInt"       ;
		public const string pfcIfosLoanInt					= "051LoanInt"     ;

		/// <summary>
		/// "051Nsc" leads the two codes here.
		/// </summary>
		public const string pfcIfosNscEncshd				= "051NscEnc"      ;
		public const string pfcIfosNscAcc						= "051NscAcc"      ;
		public const string pfcIfosLic							= "051Lic"         ;
		public const string pfcIfosUtiMf						= "051UtiMF"       ;
		public const string pfcIfosFmlyPnsn					= "051FPnsn"       ;

		/// <summary>
		/// "051Gift56_2v" is the leading part of "051Gift56_2v2".
		/// </summary>
		public const string pfcIfosGiftTax					= "051Gift56_2v"    ;
		public const string pfcIfosGiftTax2					= "051Gift56_2v2"    ;
		public const string pfcIfosVc12						= "051VolCon12"    ;
		public const string pfcIfosVccTrust					= "051VcCorpusTrust" ;
		public const string pfcIfosAnymsDontn				= "051AnymsDontn"    ;

		public const string pfcIfosGovtSec					= "051GovtSec"     ;
		public const string pfcIfosBnkInt						= "051BnkInt"      ;
		public const string pfcIfosInfraB						= "051InfraB"      ;
		public const string pfcIfosHsgFinInt				= "051HsgFinInt"      ;
		/// <summary>
		/// The values "051DepFH" and "051DepHB" do not follow their constant names, so look them up
		/// by value.
		/// </summary>
		public const string pfcIfosIntFinCoDeposit	= "051DepFH"   ;
		public const string pfcIfosIntHsgBDeposit		= "051DepHB"   ;
		public const string pfcIfosOthrInt		      = "051OthrInt"   ;

		public const string pfcIfosDivNotXmptd			= "051DivNotXmptd" ;
		public const string pfcIfosRentalIncm				= "051RentalIncm"  ;
		public const string pfcIfosOthers						= "051Others"      ;

		/// <summary>
		/// "052Exp" leads "052ExpI" and "052ExpHrace".
		/// </summary>
		public const string pfcIfosIntPd						= "052IntPd"       ;
		public const string pfcIfosExpI							= "052ExpI"        ;
		public const string pfcIfosDprctn						= "052Dprctn"      ;
		public const string pfcIfosExpHr						= "052ExpHrace"    ;

		/// <summary>
		/// "06" leads every "061", "062", "065" and "066" code.
		/// </summary>
		public const string pfDed6aPrefix		    	= "06"	 ;

		/// <summary>
		/// "061" leads five codes, all starting "061_80c" with a lower-case c. The "062_80CC" codes
		/// use capitals, so a case-insensitive Contains test on "_80c" also reaches into the "062"
		/// set.
		/// </summary>
		public const string pfD6a_80cPrefix			  = "061"    ;
		public const string pfcD6a_80c_Lip			  = "061_80cLIP"     ;
		public const string pfcD6a_80c_Ppf			  = "061_80cPPF"     ;
		public const string pfcD6a_80c_Infra			= "061_80cISB"     ;
		public const string pfcD6a_80c_NscIntAcc	= "061_80cANSC"     ;
		public const string pfcD6a_80c_Others			= "061_80cOTHRS"   ;

		/// <summary>
		/// "062" leads every code from pfcD6a_80CCC to pfcD6a_88E. The constant name differs from
		/// pfDed6aPrefix only by "Ded", while the values are "062" and "06".
		/// </summary>
		public const string pfD6aPrefix			  		= "062"	   ;

		/// <summary>
		/// "062_80CC" leads both codes here.
		/// </summary>
		public const string pfcD6a_80CCC		  		= "062_80CCC"		 ;
		public const string pfcD6a_80CCD		    	= "062_80CCD"		;
		/// <summary>
		/// "062_80D" leads "062_80DD" and "062_80DDB". "062_80G" leads 80G1 to 80G3 and the whole
		/// 80GG group. "062_80IA", "062_80IB" and "062_80IC" lead their lettered codes, and
		/// "062_80IA" also leads "062_80IAB". "062_80JJA" leads "062_80JJAA".
		/// </summary>
		public const string pfcD6a_80D		   	  	= "062_80D"		;
		public const string pfcD6a_80DD		    		= "062_80DD" 		;
		public const string pfcD6a_80DDB		  		= "062_80DDB" 		;
		public const string pfcD6a_80E		   	  	= "062_80E"	 		;
		public const string pfcD6a_80G		     	  = "062_80G"			 ;
		public const string pfcD6a_80G1		    		= "062_80G1"			;
		public const string pfcD6a_80G2		    		= "062_80G2"			;
		public const string pfcD6a_80G3		    		= "062_80G3"		;
		public const string pfcD6a_80GG		    		= "062_80GG"		;
		public const string pfcD6a_80GGA	    		= "062_80GGA"		;
		public const string pfcD6a_80GGB	    		= "062_80GGB"		;
		public const string pfcD6a_80GGC		  		= "062_80GGC" 		;
		public const string pfcD6a_80IA		    		= "062_80IA"		;
		public const string pfcD6a_80IAa	    		= "062_80IAa"		;
		public const string pfcD6a_80IAb		    	= "062_80IAb"		;
		public const string pfcD6a_80IAc	    		= "062_80IAc"		;
		public const string pfcD6a_80IAd	    		= "062_80IAd"		;
		public const string pfcD6a_80IAe	    		= "062_80IAe"		;
		/// <summary>
		/// "062_80IAb" and "062_80IAB" differ only in the case of the last letter. An ordinal
		/// comparison keeps them apart, and a case-insensitive one treats them as the same code.
		/// </summary>
		public const string pfcD6a_80IAB	    		= "062_80IAB"		;
		/// <summary>
		/// "062_80IB" leads thirteen lettered codes, a to m.
		/// </summary>
		public const string pfcD6a_80IB		     		= "062_80IB"		;
		public const string pfcD6a_80IBa	    		= "062_80IBa"		;
		public const string pfcD6a_80IBb		    	= "062_80IBb"		;
		public const string pfcD6a_80IBc	    		= "062_80IBc"		;
		public const string pfcD6a_80IBd	    		= "062_80IBd"		;
		public const string pfcD6a_80IBe	    		= "062_80IBe"		;
		public const string pfcD6a_80IBf	    		= "062_80IBf"		;
		public const string pfcD6a_80IBg	    		= "062_80IBg"		;
		public const string pfcD6a_80IBh	    		= "062_80IBh"		;
		public const string pfcD6a_80IBi	    		= "062_80IBi"		;
		public const string pfcD6a_80IBj	    		= "062_80IBj"		;
		public const string pfcD6a_80IBk	    		= "062_80IBk"		;
		public const string pfcD6a_80IBl	    		= "062_80IBl"		;
		public const string pfcD6a_80IBm	    		= "062_80IBm"		;
		/// <summary>
		/// "062_80IC" leads ten lettered codes, a to j.
		/// </summary>
		public const string pfcD6a_80IC		     		= "062_80IC"		 ;
		public const string pfcD6a_80ICa	    		= "062_80ICa"		;
		public const string pfcD6a_80ICb		    	= "062_80ICb"		;
		public const string pfcD6a_80ICc	    		= "062_80ICc"		;
		public const string pfcD6a_80ICd	    		= "062_80ICd"		;
		public const string pfcD6a_80ICe	    		= "062_80ICe"		;
		public const string pfcD6a_80ICf	    		= "062_80ICf"		;
		public const string pfcD6a_80ICg	    		= "062_80ICg"		;
		public const string pfcD6a_80ICh	    		= "062_80ICh"		;
		public const string pfcD6a_80ICi	    		= "062_80ICi"		;
		public const string pfcD6a_80ICj	    		= "062_80ICj"		;
		/// <summary>
		/// "062_80ID" and "062_80IE" lead no other code. "062_80I" leads these two and every 80IA,
		/// 80IB and 80IC code above.
		/// </summary>
		public const string pfcD6a_80ID		     		= "062_80ID"		;
		public const string pfcD6a_80IE		     		= "062_80IE"		;
		public const string pfcD6a_80JJA	    		= "062_80JJA"		;
		public const string pfcD6a_80JJAA	    		= "062_80JJAA"		;
		public const string pfcD6a_80LA		   	  	= "062_80LA"	 		;
		public const string pfcD6a_80P		    		= "062_80P"			;
		public const string pfcD6a_80QQB	    		= "062_80QQB"		;
		public const string pfcD6a_80RRB	   	  	= "062_80RRB"	 		;
		public const string pfcD6a_80U		    		= "062_80U"				;
		/// <summary>
		/// "062_88E" is the one "062" code that does not start "062_80".
		/// </summary>
		public const string pfcD6a_88E		    		= "062_88E"				;

 		/// <summary>
 		/// "065" leads only "065_Rlf89", and "066" leads only "066_Rlf90".
 		/// </summary>
 		public const string pcD6a89Prefix				= "065"    ;
		public const string pfcD6a89						= "065_Rlf89"      ;

 		public const string pcD6a90Prefix				= "066"    ;
		public const string pfcD6a90						= "066_Rlf90"      ;

		// account prarameters
		public const string PrmMinorPrefix   		= "071"	   ;
		/// <summary>
		/// "071_" leads every code in this run. "071_S" leads SOP, SP, SI and both STG codes, and
		/// "071_SP" does not lead "071_SOP".
		/// </summary>
		public const string PrmMinorSop      		= "071_SOP";
		public const string PrmMinorOhp      		= "071_OHP";
		public const string PrmMinorBp       		= "071_BP" ;
		public const string PrmMinorSpf      		= "071_SP" ;
		public const string PrmMinorSpec     		= "071_SI" ;
		public const string PrmMinorSt10     		= "071_STG10";
		/// <summary>
		/// "071_STG" is the leading part of "071_STG10". A StartsWith test on PrmMinorSt20
		/// therefore also matches PrmMinorSt10.
		/// </summary>
		public const string PrmMinorSt20     		= "071_STG";
		/// <summary>
		/// "071_LTG" leads both codes here, which end "10" and "20". The short-term pair is
		/// "071_STG10" and a plain "071_STG".
		/// </summary>
		public const string PrmMinorLt10     		= "071_LTG10";
		public const string PrmMinorLt20     		= "071_LTG20";
		public const string PrmMinorIfos     		= "071_IFOS" ;
		public const string PrmMinorD6a      	  = "071_VIA" ;
		/// <summary>
		/// The exempt-income codes below start with "Xi", not with "072". "XiOthrInt" also lacks
		/// the two-digit number the other Xi codes carry.
		/// </summary>
		public const string pcXmptIPrefix       	= "072"      ;
		/// <summary>
		/// "Xi0" leads four codes, "Xi01PPFInt" through "Xi04MFIncm". "Xi19Others" and "XiOthrInt"
		/// fall outside it.
		/// </summary>
		public const string pfcXmptIPpfInt      	= "Xi01PPFInt"      ;
		public const string pfcXmptIOthrInt     	= "XiOthrInt"      ;
		public const string pfcXmptIDivIncm     	= "Xi02DivIncm"      ;
		public const string pfcXmptIUtiIncm     	= "Xi03UtiIncm"      ;
		public const string pfcXmptMtlFund      	= "Xi04MFIncm"      ;
		public const string pfcXmptIOthers      	= "Xi19Others"      ;

		/// <summary>
		/// "073" leads eleven codes. "073_A" leads five of them, and "073_AD" leads both
		/// "073_AD_11_1" and "073_ADS_EYr".
		/// </summary>
		public const string pcX11Prefix             = "073"          ;
		public const string pfcX11_15pc             = "073_AF_15"    ;
		public const string pfcX11_1                = "073_AD_11_1"  ;
		public const string pfcX11_Spcfc11_2        = "073_AA_SP11"  ;
		public const string pfcX11AmtSpent	    		= "073_AS_CT"		;
		public const string pfcX11AmtDmdSpent     	= "073_ADS_EYr"	;
		/// <summary>
		/// "073_11_1" leads the a, c and d codes, and no b code is declared.
		/// </summary>
		public const string pfcX11_1a		         	= "073_11_1a"		;
		public const string pfcX11_1c		         	= "073_11_1c"		;
		public const string pfcX11_1d		         	= "073_11_1d"		;
		public const string pfcX11_ChrRlgs	     		= "073_ChrRlgs"	;
		public const string pfcX11_13a		        = "073_13a"			;
		public const string pfcX11Others      		= "073_Othrs"		;

		/// <summary>
		/// "074_11_" leads "074_11_1B" and "074_11_3".
		/// </summary>
		public const string pcX11_DmdIncm           = "074"          ;
		public const string pfcX11Add_11_1B     	  = "074_11_1B"    ;
		public const string pfcX11Add_11_3      	  = "074_11_3"     ;
		public const string pfcX11Add_13        	  = "074_13"       ;
		public const string pfcX11Add_12_2      	  = "074_12_2"     ;
		public const string pfcX11Add_Othrs     	  = "074_Others"   ;

		/// <summary>
		/// This code and the two below start with "074", so a test on pcX11_DmdIncm matches them as
		/// well as the 074 codes above.
		/// </summary>
		public const string pfcAgriIncm      	  = "074_AgrIncm"     ;

		public const string pfcAopIncm      	  = "074_AopIncm"     ;

		public const string pfcChp7Incm      	  = "074_Chp7Incm"     ;

		/// <summary>
		/// "081" leads four codes. The endings "_Salary" and "_BP" also close "01_Salary", "071_BP"
		/// and "ATC_BP".
		/// </summary>
		public const string pcTxTdsPrefix        = "081"          ;
    public const string pfcTxTdsSal	         = "081_Salary"	;      
    /// <summary>
    /// "081_HPO" has the same letters as "071_OHP" in another order, so the two cannot be matched
    /// by a shared ending.
    /// </summary>
    public const string pfcTxTdsHpO	         = "081_HPO"	;      
    public const string pfcTxTdsBp	         = "081_BP"	;      
    public const string pfcTxTdsOthers       = "081_Others";

		/// <summary>
		/// "082", "083", "084", "085" and "086" each lead exactly one code.
		/// </summary>
		public const string pcTxAdvPrefix        = "082"          ;
    public const string pfcTxAdvCur          = "082_AdvTax"   ;
      
		public const string pcTxSaPrefix        = "083"          ;
    public const string pfcTxSa      	     = "083_SaTax"		;

		public const string pcTxS234Prefix        = "084"          ;
    public const string pfcTxS234_AB      	    = "084_234AB"		;

		public const string pcPrprdByPrefix          = "085"          ;
    /// <summary>
    /// The value spells "Priprd", not the "Prprd" of the constant names.
    /// </summary>
    public const string pfcPrprdBy      	      = "085_PriprdBy"		;

		public const string pcTxTcsPrefix        = "086"          ;
    public const string pfcTxTcs             = "086_Tcs"      ;

    /// <summary>
    /// "009" leads the "009Chln…" codes. It does not lead "09Chln_STaxCur" (PrmSTxChllnCurr), which
    /// has one zero less, nor "010_TdsSalary".
    /// </summary>
    public const string pfcChllnPrefixIt        = "009"      ;
		/// <summary>
		/// "009Chln_" leads eight codes. "009Chln_Tds" and "009Chln_WltxTx" each lead a Cur and Nxt
		/// pair. "009Chln_AdvNxt" is the only code here with "Adv", and "082_AdvTax" sits in
		/// another group.
		/// </summary>
		public const string pfcChllnAdvNext	    	= "009Chln_AdvNxt"	;
    public const string pfcChllnTdsCurr         = "009Chln_TdsCur";
		public const string pfcChllnTdsNext	    	= "009Chln_TdsNxt"	;
		public const string pfcChllnTaxOnRA	    	= "009Chln_TaxOnRA"	;
    public const string pfcChllnSttCurr        = "009Chln_SttCur";
    public const string pfcChllnDivDstrbtn      = "009Chln_DivDstrbtn";
    /// <summary>
    /// The value reads "WltxTx" and does not contain the "WTax" of the constant name.
    /// </summary>
    public const string pfcChllnWTaxCurr        = "009Chln_WltxTxCur";
		public const string pfcChllnWTaxNext	    = "009Chln_WltxTxNxt"	;

		/// <summary>
		/// "010_TdsSalary" starts with "01", like the salary codes, but with none of their group
		/// prefixes. A test on "010" matches only this code.
		/// </summary>
		public const string pfcTdsSalary	    = "010_TdsSalary"	;

    /// <summary>
    /// "Fbt" leads every fringe benefit code in this class, section and misc codes included, not
    /// only the "FbtChln_…" ones.
    /// </summary>
    public const string pfcChllnPrefixFbt        = "Fbt";
    /// <summary>
    /// "FbtChln_" leads the three codes here, which end "Cur", "Nxt" and "Sa".
    /// </summary>
    public const string pfcChllnFbtCurr          = "FbtChln_FbtCur";
    public const string pfcChllnFbtNext          = "FbtChln_FbtNxt";
    public const string pfcChllnFbtSa            = "FbtChln_FbtSa";

		/// <summary>
		/// "ATC_" leads eleven codes, and "ATC_ST_" and "ATC_LT" lead two each. The short-term
		/// values end "Nrml" and "Spcl" rather than in digits, unlike "071_STG10".
		/// </summary>
		public const string pcAdvTxCalPrefix     = "ATC"          ;
    public const string PrmAdvTxCalSal       = "ATC_SAL"		;
    public const string PrmAdvTxCalHp        = "ATC_HP"		   ;
    public const string PrmAdvTxCalBp        = "ATC_BP"		   ;
    public const string PrmAdvTxCalStN       = "ATC_ST_Nrml"  ;
    public const string PrmAdvTxCalSt10      = "ATC_ST_Spcl"	;
    public const string PrmAdvTxCalLt10      = "ATC_LT10"	   ;
    public const string PrmAdvTxCalLt20      = "ATC_LT20"	   ;
    public const string PrmAdvTxCalOs        = "ATC_OS"		   ;
    public const string PrmAdvTxCalEstIncm   = "ATC_EI"		   ;
    public const string PrmAdvTxCal6a        = "ATC_6A1"		 ;
    public const string PrmAdvTxCalTds       = "ATC_TDS"		 ;

    /// <summary>
    /// "94A" follows none of the group prefixes declared in this class.
    /// </summary>
    public const string PrmTdsSecInt         = "94A"		     ;
		/// <summary>
		/// No code declared in this class starts with "REF" or with "FOI".
		/// </summary>
		public const string PrmRefrncePrefix     = "REF"		     ;
		/// <summary>
		/// "NIL" is in capitals, so an ordinal comparison does not match "Nil" or "nil".
		/// </summary>
		public const string pfcNil	    	       = "NIL"          ;
    public const string pcOthrFormPrefix	   = "FOI"          ;
    public const string pfcCoDstrbtdProfit   = "CoDstrbtdProf"		;

    public const string PrmSTxChllnCurr    = "09Chln_STaxCur";

    /// <summary>
    /// "STxCd" starts with "STx" but not with "STx_", so a test on "STx_" keeps it apart from the
    /// statement codes.
    /// </summary>
    public const string PrmSTxPrefixSTxCd  = "STxCd"		      ;
    public const string PrmSTxBlankPFixCd  = "100"		        ;

  # region service tax parameters

    /// <summary>
    /// None of the service tax codes below starts with an "STxR0n" prefix. "STx" on its own leads
    /// these prefixes, "STxCd" and the "STx_…" statement codes alike.
    /// </summary>
    public const string PrmSTxPrefixPyMn   = "STxR01"		      ;
    public const string PrmSTxPrefixPyOthr = "STxR02"		      ;

    public const string PrmSTxPrefixCrCnvt = "STxR03"		      ;
    public const string PrmSTxPrefixCrECess = "STxR04"		      ;
    public const string PrmSTxPrefixCrIsd  = "STxR05"		      ;

    public const string PrmSTxPrefixECssRcvd = "STxR06"		      ;

    #endregion

  // start codes of service tax
  # region service tax parameters

    #region "service statement" start = 100 (H01)

    public const string pfcST_STx_Srvc           = "STx_Srvc";
    public const string pfcST_STx_Advnc          = "STx_Advnc";
    public const string pfcST_STx_Eqvlnt         = "STx_Eqvlnt";
    public const string pfcST_STx_XmptXport      = "STx_XmptXport";
    public const string pfcST_STx_XmptOthr       = "STx_XmptOthr";
    public const string pfcST_STx_XmptAgent      = "STx_XmptAgent";
    public const string pfcST_STx_Abtmnt         = "STx_Abtmnt";
    public const string pfcST_STx_TxblVal        = "STx_TxblVal";
    /// <summary>
    /// "STx_Val_" leads four codes. In ordinal order "STx_Val_10" and "STx_Val_12" sort before
    /// "STx_Val_5" and "STx_Val_8", because '1' is less than '5' and '8'.
    /// </summary>
    public const string pfcST_STx_Val_5          = "STx_Val_5";
    public const string pfcST_STx_Val_8          = "STx_Val_8";
    public const string pfcST_STx_Val_10         = "STx_Val_10";
    public const string pfcST_STx_Val_12         = "STx_Val_12";
    public const string pfcST_STx_OthrRate       = "STx_OthrRate";
    public const string pfcST_STx_OthrVal        = "STx_OthrVal";
    public const string pfcST_STx_STxPybl        = "STx_STxPybl";
    public const string pfcST_STx_ECssPybl       = "STx_ECssPybl";
    public const string pfcST_STx_ECss2Pybl      = "STx_ECss2Pybl";

    #endregion

    #region "service tax amount H04" start= 101

    /// <summary>
    /// "TxAmt_" leads seven codes, and "TxAmt_X" leads both "TxAmt_Xport" and "TxAmt_Xmpt". Three
    /// endings, Srvc, Eqvlnt and Abtmnt, also follow "STx_" above.
    /// </summary>
    public const string pfcST_TxAmt_Srvc         = "TxAmt_Srvc";
    public const string pfcST_TxAmt_Eqvlnt       = "TxAmt_Eqvlnt";
    public const string pfcST_TxAmt_Xport        = "TxAmt_Xport";
    public const string pfcST_TxAmt_Xmpt         = "TxAmt_Xmpt";
    public const string pfcST_TxAmt_Agent        = "TxAmt_Agent";
    public const string pfcST_TxAmt_Abtmnt       = "TxAmt_Abtmnt";
    public const string pfcST_TxAmt_NetTxbl      = "TxAmt_NetTxbl";

    #endregion

    #region "service tax paid H05" start = 102

    /// <summary>
    /// "STxPd_" leads four codes. They also start with "STx", so a test on "STx" alone takes them
    /// in along with "STxCd", the "STxR0" prefixes and the "STx_" codes.
    /// </summary>
    public const string pfcST_STxPd_Cash         = "STxPd_Cash";
    public const string pfcST_STxPd_Cenvat       = "STxPd_Cenvat";
    public const string pfcST_STxPd_Rule6_3      = "STxPd_Rule6_3";
    public const string pfcST_STxPd_Rule6_4A     = "STxPd_Rule6_4A";

    #endregion

    #region "education cess paid H06" start = 103

    /// <summary>
    /// "ECsPd" leads both this set and the "ECsPd2_" set below, eight codes in all, while "ECsPd_"
    /// with the underscore leads only these four. Both sets share the Cash, Cenvat, Rule6_3 and
    /// Rule6_4A endings with "STxPd_".
    /// </summary>
    public const string pfcST_ECsPd_Cash        = "ECsPd_Cash";
    public const string pfcST_ECsPd_Cenvat      = "ECsPd_Cenvat";
    public const string pfcST_ECsPd_Rule6_3     = "ECsPd_Rule6_3";
    public const string pfcST_ECsPd_Rule6_4A    = "ECsPd_Rule6_4A";

    #endregion

    #region "education cess 2 paid H07" start = 104

    public const string pfcST_ECsPd2_Cash        = "ECsPd2_Cash";
    public const string pfcST_ECsPd2_Cenvat      = "ECsPd2_Cenvat";
    public const string pfcST_ECsPd2_Rule6_3     = "ECsPd2_Rule6_3";
    public const string pfcST_ECsPd2_Rule6_4A    = "ECsPd2_Rule6_4A";

    #endregion

    #region "other amount paid H08" start = 105

    /// <summary>
    /// "OA_" leads ten codes. "OA_ECss" leads four, because the "OA_ECss2" codes begin with it, and
    /// "OA_Rvnu" leads two.
    /// </summary>
    public const string pfcST_OA_RvnuCash        = "OA_RvnuCash";
    public const string pfcST_OA_RvnuCr          = "OA_RvnuCr";
    public const string pfcST_OA_ECssCash        = "OA_ECssCash";
    public const string pfcST_OA_ECssCr          = "OA_ECssCr";
    public const string pfcST_OA_ECss2Cash       = "OA_ECss2Cash";
    public const string pfcST_OA_ECss2Cr         = "OA_ECss2Cr";
    public const string pfcST_OA_IntPd           = "OA_IntPd";
    public const string pfcST_OA_PnltyPd         = "OA_PnltyPd";
    public const string pfcST_OA_73APd           = "OA_73APd";
    public const string pfcST_OA_OthrAmt         = "OA_OthrAmt";

    #endregion
  
    #region "challan information H09" start = 106

    /// <summary>
    /// The challan codes pair a "ChlnNo_" and a "ChlnDt_" code for each number from 1 to 4.
    /// </summary>
    public const string pfcST_ChlnNo_1           = "ChlnNo_1";
    public const string pfcST_ChlnDt_1           = "ChlnDt_1";
    public const string pfcST_ChlnNo_2           = "ChlnNo_2";
    public const string pfcST_ChlnDt_2           = "ChlnDt_2";
    public const string pfcST_ChlnNo_3           = "ChlnNo_3";
    public const string pfcST_ChlnDt_3           = "ChlnDt_3";
    public const string pfcST_ChlnNo_4           = "ChlnNo_4";
    public const string pfcST_ChlnDt_4           = "ChlnDt_4";

    #endregion

    #region "credit statement S01" start = 200
    
    #region "service tax credit S03" start = 201

    /// <summary>
    /// "CrCnvt" leads the opening, "CrCnvtT_…", "CrCnvtU_…" and closing-balance codes alike. The
    /// education cess codes start with "CrEcss" with no underscore before "Opng".
    /// </summary>
    public const string pfcST_CrCnvt_Opng        = "CrCnvt_Opng";
    /// <summary>
    /// "CrCnvtT_" and "CrCnvtU_" each lead six codes. Four codes here and under "CrEcss" end
    /// "_Tot", and the same four-way overlap holds for "_IUT".
    /// </summary>
    public const string pfcST_CrCnvtT_Input      = "CrCnvtT_Input";
    public const string pfcST_CrCnvtT_CGoods     = "CrCnvtT_CGoods";
    public const string pfcST_CrCnvtT_ISrvcs     = "CrCnvtT_ISrvcs";
    public const string pfcST_CrCnvtT_ISD        = "CrCnvtT_ISD";
    public const string pfcST_CrCnvtT_IUT        = "CrCnvtT_IUT";
    public const string pfcST_CrCnvtT_Tot        = "CrCnvtT_Tot";

    public const string pfcST_CrCnvtU_Pymnt      = "CrCnvtU_Pymnt";
    public const string pfcST_CrCnvtU_ECss       = "CrCnvtU_ECss";
    public const string pfcST_CrCnvtU_Xcise      = "CrCnvtU_Xcise";
    public const string pfcST_CrCnvtU_ClrncIG    = "CrCnvtU_ClrncIG";
    public const string pfcST_CrCnvtU_IUT        = "CrCnvtU_IUT";
    public const string pfcST_CrCnvtU_Tot        = "CrCnvtU_Tot";

    /// <summary>
    /// "Cr" leads 27 codes, the fourteen "CrCnvt" ones and the thirteen "CrEcss" ones, and no other
    /// code in this class.
    /// </summary>
    public const string pfcST_CrCnvt_ClsgBal     = "CrCnvt_ClsgBal";

    #endregion

    #region "education cess credit S04" start = 202

    /// <summary>
    /// The "CrEcss" endings do not all match the "CrCnvt" ones. "CrEcssT_ISrvc" lacks the final s
    /// of "CrCnvtT_ISrvcs", and the U set has Srvcs and Goods in place of Pymnt, ECss and Xcise.
    /// </summary>
    public const string pfcST_CrEcssOpng        = "CrEcssOpng";
    public const string pfcST_CrEcssT_Input     = "CrEcssT_Input";
    public const string pfcST_CrEcssT_CGoods    = "CrEcssT_CGoods";
    public const string pfcST_CrEcssT_ISrvc     = "CrEcssT_ISrvc";
    public const string pfcST_CrEcssT_ISD       = "CrEcssT_ISD";
    public const string pfcST_CrEcssT_IUT       = "CrEcssT_IUT";
    public const string pfcST_CrEcssT_Tot       = "CrEcssT_Tot";

    public const string pfcST_CrEcssU_Srvcs     = "CrEcssU_Srvcs";
    public const string pfcST_CrEcssU_Goods     = "CrEcssU_Goods";
    public const string pfcST_CrEcssU_ClrncIG   = "CrEcssU_ClrncIG";
    public const string pfcST_CrEcssU_IUT       = "CrEcssU_IUT";
    public const string pfcST_CrEcssU_Tot       = "CrEcssU_Tot";

    public const string pfcST_CrEcssClsgBal     = "CrEcssClsgBal";

    #endregion

    #region "isd statement S05" start = 203

    /// <summary>
    /// "IsdSTx_" and "IsdECs_" each lead five codes with the same five endings, and "Isd" leads all
    /// ten.
    /// </summary>
    public const string pfcST_IsdSTx_Opng        = "IsdSTx_Opng";
    public const string pfcST_IsdSTx_ISrvc       = "IsdSTx_ISrvc";
    public const string pfcST_IsdSTx_Dstrbtd     = "IsdSTx_Dstrbtd";
    public const string pfcST_IsdSTx_NotElgbl    = "IsdSTx_NotElgbl";
    public const string pfcST_IsdSTx_ClsgBal     = "IsdSTx_ClsgBal";

    public const string pfcST_IsdECs_Opng        = "IsdECs_Opng";
    public const string pfcST_IsdECs_ISrvc       = "IsdECs_ISrvc";
    public const string pfcST_IsdECs_Dstrbtd     = "IsdECs_Dstrbtd";
    public const string pfcST_IsdECs_NotElgbl    = "IsdECs_NotElgbl";
    public const string pfcST_IsdECs_ClsgBal     = "IsdECs_ClsgBal";

    #endregion

    #endregion

    #endregion

    #endregion

    // new service tax ended

    #region USER_PARAMETERS

    #region COMMON_FORM_PARAMETERS

    public const string PrmUsrParaPrefix = "UP";

    #region ACCOUNTS

    /// <summary>
    /// These codes start with "Up", while PrmUsrParaPrefix is "UP". An ordinal StartsWith on that
    /// prefix matches none of them; only a case-insensitive comparison does.
    /// </summary>
    public const string UpAx_PryntOnNewPg    = "UpAx_PryntOnNewPg"		;
    /// <summary>
    /// "UpAx_Prynt" leads all five codes in this run.
    /// </summary>
    public const string UpAx_PryntNsc        = "UpAx_PryntNsc"		;
    public const string UpAx_PryntDocsAList  = "UpAx_PryntDocsAList"		;
    public const string UpAx_PryntUnAbLoss   = "UpAx_PryntUnAbLoss"		;
    public const string UpAx_PryntGenEncl    = "UpAx_PryntGenEncl"		;

    #endregion

    #region SI_PARAMETERS
    /// <summary>
    /// "UpSi_Prynt" leads five codes in this run. UpSi_PryntFirmName's value does not start that
    /// way and is not among them.
    /// </summary>
    public const string UpSi_DefoChoys       = "UpSi_DefoChoys"		;
    public const string UpSi_LockChoys       = "UpSi_LockChoys"		;
    public const string UpSi_PryntFyleNo     = "UpSi_PryntFyleNo"		;
    public const string UpSi_PryntBnkNm      = "UpSi_PryntBnkNm"		;
    public const string UpSi_PryntLastYrDtl  = "UpSi_PryntLastYrDtl"		;
    /// <summary>
    /// The value ends in "Tots", not "Tot" as the constant name does. Search by the string value
    /// when looking for this code.
    /// </summary>
    public const string UpSi_PryntSch71Tot   = "UpSi_PryntSch71Tots"		;
    /// <summary>
    /// "UpSi_Ask234C" and "UpSi_234CSimple" both contain "234C" but share no prefix beyond "UpSi_".
    /// </summary>
    public const string UpSi_Ask234C         = "UpSi_Ask234C"		;
    public const string UpSi_234CSimple      = "UpSi_234CSimple"		;
    public const string UpSi_Prynt112Ltg     = "UpSi_Prynt112Ltg"		;
    public const string UpSi_AdjLtIL_BL      = "UpSi_AdjLtIL_BL"		;
    /// <summary>
    /// The value "UpSi_FirmsNameOnSofI" does not follow the constant's name.
    /// </summary>
    public const string UpSi_PryntFirmName   = "UpSi_FirmsNameOnSofI"		;
    #endregion

    #region FORM_CONTROLS
    /// <summary>
    /// "UpFc_" leads three codes, and the first two both end "ChllnLnNo".
    /// </summary>
    public const string UpFc_SaChllnLnNo     = "UpFc_SaChllnLnNo"		;
    public const string UpFc_TdsChllnLnNo    = "UpFc_TdsChllnLnNo"		;
    public const string UpFc_TelNoOnRet      = "UpFc_TelNoOnRet"		;
    #endregion

    #region PRINT_BILLS_PARAMETERS
    /// <summary>
    /// "UpBl_" leads the three codes here.
    /// </summary>
    public const string UpBl_Pg_FH           = "UpBl_Pg_FH"				;
    public const string UpBl_FileNo          = "UpBl_FileNo"			;
    public const string UpBl_FinYrOnBill     = "UpBl_FinYrOnBill"	;
    #endregion

    #region FIRMS-INFO
    /// <summary>
    /// "UpFi_" leads the five codes before UpFi_ItrZero.
    /// </summary>
    public const string UpFi_Profession       = "UpFi_Profession"		;
    public const string UpFi_SigngBy          = "UpFi_SigngBy"			;
    public const string UpFi_PtnrProp         = "UpFi_PtnrProp"		;
    public const string UpFi_MmbrshpNo        = "UpFi_MmbrshpNo"		;
    public const string UpFi_Place            = "UpFi_Place"		;
    /// <summary>
    /// This value is "0", not a "Up…" code, so it is not reached through the user-parameter prefix.
    /// </summary>
    public const string UpFi_ItrZero         = "0";
    #endregion

    #region FAX MODULE
    /// <summary>
    /// "UpFa_" leads the two codes here.
    /// </summary>
    public const string UpFa_GL_AccNewPg     = "UpFa_GL_AccNewPg"		    ;
    public const string UpFa_PL_GrpHdg       = "UpFa_PL_GrpHdg"          ;

    #endregion
    #region MISC PARAM

    /// <summary>
    /// "UpMc_" leads seven codes, and UpTds_FvuPath starts "UpTds_" instead. Three "UpMc_" values
    /// end "Pc". They are parameter names, not figures.
    /// </summary>
    public const string UpMc_IndexCost       = "UpMc_IndexCost";
    public const string UpMc_SrvcTaxPc       = "UpMc_SrvcTaxPc";
    public const string UpMc_EduCessPc       = "UpMc_EduCessPc";
    public const string UpMc_HghrEC_Pc       = "UpMc_HghrEC_Pc";
    public const string UpMc_Cg_Nve          = "UpMc_Cg_Nve";
    public const string UpMc_LastYrIpAddr    = "UpMc_LastYrIpAddr";
    public const string UpMc_RepoFont        = "UpMc_RepoFont";
    public const string UpTds_FvuPath        = "UpTds_FvuPath";
    # endregion

    #endregion
    #endregion

  #region FBT_PARAMETERS
    /// <summary>
    /// "FbtI" leads no code here, and "FbtM" leads the ten codes from pfcF_44AA to pfcF_EmplyeeTot.
    /// "FbtR" leads "FbtRetDtls" but also "FbtRprOthr" and "FbtRprPsngr" from the first set.
    /// </summary>
    public const string pcFbtPrefixCal        = "FbtI";
    public const string pcFbtPrefixMisc       = "FbtM";
    public const string pcFbtPrefixRetDtls    = "FbtR";

    # region section I of form 3CEB
    #region"I" start = 200

    /// <summary>
    /// The codes from here to pfcF_SwtEqty share no sub-prefix beyond "Fbt", so no single prefix
    /// picks out just this set.
    /// </summary>
    public const string pfcF_FreeTckt      = "FbtFreeTckt";
    public const string pfcF_Asf           = "FbtAsf";      
    public const string pfcF_Entrtnmt      = "FbtEntrtnmt";
    /// <summary>
    /// "FbtHsp" leads four codes and "FbtHtl" leads five, and "FbtH" leads all nine.
    /// </summary>
    public const string pfcF_HspOthr       = "FbtHspOthr";
    public const string pfcF_HspHotl       = "FbtHspHotl";
    public const string pfcF_HspArcrft     = "FbtHspArcrft";
    public const string pfcF_HspShip       = "FbtHspShip";
    public const string pfcF_Confrnc       = "FbtConfrnc";
    public const string pfcF_SlPrmtn       = "FbtSlPrmtn";
    public const string pfcF_EyeWlfr       = "FbtEyeWlfr";

    /// <summary>
    /// "FbtCnvy" is the leading part of the three "FbtCnvy…" codes that follow.
    /// </summary>
    public const string pfcF_CnvyOthr      = "FbtCnvy";
    public const string pfcF_CnvyCnstrctn  = "FbtCnvyCnstrctn";
    public const string pfcF_CnvyPharma    = "FbtCnvyPharma";
    public const string pfcF_CnvySoftwr    = "FbtCnvySoftwr";

    public const string pfcF_HtlOthr       = "FbtHtlOthr";
    public const string pfcF_HtlPharma     = "FbtHtlPharma";
    public const string pfcF_HtlSoftwr     = "FbtHtlSoftwr";
    public const string pfcF_HtlArcrft     = "FbtHtlArcrft";
    public const string pfcF_HtlShip       = "FbtHtlShip";

    public const string pfcF_RprOthr       = "FbtRprOthr";
    public const string pfcF_RprPsngr      = "FbtRprPsngr";
    /// <summary>
    /// pfcF_RprArcrft is "FbtArcrft", which does not start "FbtRpr". A test on "FbtRpr" therefore
    /// finds only the two codes above.
    /// </summary>
    public const string pfcF_RprArcrft     = "FbtArcrft";

    /// <summary>
    /// Seven endings here also follow "ItPl" among the profit and loss codes: Entrtnmt, Confrnc,
    /// Tele, GustHs, Fstvl, Schlrshp and Gift. For example, "FbtTele" pairs with "ItPlTele".
    /// </summary>
    public const string pfcF_Tele          = "FbtTele";

    public const string pfcF_GustHs        = "FbtGustHs";
    public const string pfcF_Fstvl         = "FbtFstvl";

    /// <summary>
    /// "FbtClub" leads the two codes here.
    /// </summary>
    public const string pfcF_ClubHlth      = "FbtClubHlth";
    public const string pfcF_ClubOthr      = "FbtClubOthr";

    public const string pfcF_Gift          = "FbtGift";
    public const string pfcF_Schlrshp      = "FbtSchlrshp";

    public const string pfcF_Tour          = "FbtTour";
    public const string pfcF_SwtEqty       = "FbtSwtEqty";

    #endregion
    #region "MISC" start = 201

    /// <summary>
    /// "FbtM44A" leads three codes and "FbtM44AB" leads two, and "FbtMPE_" leads the next two.
    /// </summary>
    public const string pfcF_44AA    = "FbtM44AA";
    public const string pfcF_44ABa   = "FbtM44ABa";
    public const string pfcF_44ABc   = "FbtM44ABc";
    public const string pfcF_PE_I    = "FbtMPE_I";
    public const string pfcF_PE_OI   = "FbtMPE_OI";
    /// <summary>
    /// "FbtM_" leads five codes, and "FbtM_Emplyee" is the leading part of the I, O and Tot codes
    /// below.
    /// </summary>
    public const string pfcF_Emplyee = "FbtM_Emplyee";

    public const string pfcF_SeprtBuks = "FbtM_SeprtBuks";
    public const string pfcF_EmplyeeI  = "FbtM_EmplyeeI";
    public const string pfcF_EmplyeeO  = "FbtM_EmplyeeO";
    public const string pfcF_EmplyeeTot = "FbtM_EmplyeeTot";
    #endregion          

    #region "RETURN-DETAILS" start = 202

    public const string pfcF_RetDtls     = "FbtRetDtls";
    #endregion
    #endregion

    #region IT_PARAMETERS
    public const string pcItBsPrefix          = "ItBs";

    #region"BS_PARAM" start = 300
    #region "BS-LAIBILITIES"

    /// <summary>
    /// No liability code below starts with "ItBsA". That prefix does lead the asset codes
    /// "ItBsAdvSCo", "ItBsAdvRcvrbl", "ItBsAdvDepost" and "ItBsAdvRvnuA".
    /// </summary>
    public const string pcBS_PrefixLaib = "ItBsA";

    public const string pfcBS_CptlAthrsd = "ItBsCptlAthrsd";
    /// <summary>
    /// "ItBsCptl" is the leading part of "ItBsCptlAthrsd" and "ItBsCptlSAM".
    /// </summary>
    public const string pfcBS_Cptl = "ItBsCptl";
    public const string pfcBS_CptlSAM = "ItBsCptlSAM";
    /// <summary>
    /// "ItBsRsrv" leads nine codes, through pfcBS_RsrvOthr.
    /// </summary>
    public const string pfcBS_RsrvReval = "ItBsRsrvReval";
    public const string pfcBS_RsrvCaptl = "ItBsRsrvCaptl";
    public const string pfcBS_RsrvStatry = "ItBsRsrvStatry";
    public const string pfcBS_RsrvRdmtn = "ItBsRsrvRdmtn";
    public const string pfcBS_RsrvSecPrm = "ItBsRsrvSecPrm";
    public const string pfcBS_RsrvDebRdm = "ItBsRsrvDebRdm";
    public const string pfcBS_RsrvGnrl = "ItBsRsrvGnrl";
    public const string pfcBS_RsrvPL = "ItBsRsrvPL";

    public const string pfcBS_RsrvOthr = "ItBsRsrvOthr";
    /// <summary>
    /// "ItBsSl" leads four codes, and "ItBsSlR" leads two of them.
    /// </summary>
    public const string pfcBS_SlDeb = "ItBsSlDeb";
    public const string pfcBS_SlFc = "ItBsSlFc";
    public const string pfcBS_SlRBnk = "ItBsSlRBnk";
    public const string pfcBS_SlROthr = "ItBsSlROthr";
    /// <summary>
    /// "ItBsUl" leads four codes, and "ItBsUlLt" and "ItBsUlSt" lead two each.
    /// </summary>
    public const string pfcBS_UlLtBnk = "ItBsUlLtBnk";
    public const string pfcBS_UlLtOthr = "ItBsUlLtOthr";
    public const string pfcBS_UlStBnk = "ItBsUlStBnk";
    public const string pfcBS_UlStOthr = "ItBsUlStOthr";
    /// <summary>
    /// "ItBsDfrdT" leads both this code and pfcBS_DfrdTxA "ItBsDfrdTxA", which differ only after
    /// that point.
    /// </summary>
    public const string pfcBS_DfrdTax = "ItBsDfrdTax";

    #endregion

    #region "BS-ASSETS" start = 400
    /// <summary>
    /// Among the asset codes, "ItBsB" leads only "ItBsBalCash" and "ItBsBalBank".
    /// </summary>
    public const string pcBS_PrefixAsst = "ItBsB";

    /// <summary>
    /// "ItBsFa" leads three codes, and pfcBS_Dprctn's value is "ItBsFaDpr".
    /// </summary>
    public const string pfcBS_Gross = "ItBsFaGross";
    public const string pfcBS_Dprctn = "ItBsFaDpr";
    public const string pfcBS_CWinP = "ItBsFaCWinP";
    /// <summary>
    /// "ItBsIv" leads five codes: two under "ItBsIvLi" and three under "ItBsIvTi".
    /// </summary>
    public const string pfcBS_IvLiQtd = "ItBsIvLiQtd";
    public const string pfcBS_IvLiUQtd = "ItBsIvLiUQtd";
    public const string pfcBS_IvTiEqty = "ItBsIvTiEqty";
    public const string pfcBS_IvTiPrfc = "ItBsIvTiPrfc";
    public const string pfcBS_IvTiDeb = "ItBsIvTiDeb";
    /// <summary>
    /// "ItBsStk" leads four codes and "ItBsSDr" leads two. "ItBsS" leads both runs and the "ItBsSl"
    /// codes.
    /// </summary>
    public const string pfcBS_StkStore = "ItBsStkStore";
    public const string pfcBS_StkRawM = "ItBsStkRawM";
    public const string pfcBS_StkSip = "ItBsStkSip";
    public const string pfcBS_StkFgTg = "ItBsStkFgTg";
    public const string pfcBS_SDrSix = "ItBsSDrSix";
    public const string pfcBS_SDrOthr = "ItBsSDrOthr";
    public const string pfcBS_BalCash = "ItBsBalCash";
    public const string pfcBS_BalBank = "ItBsBalBank";
    public const string pfcBS_OthrCAsst = "ItBsOthrCAsst";
    /// <summary>
    /// "ItBsAdv" leads the four codes here.
    /// </summary>
    public const string pfcBS_AdvSCo = "ItBsAdvSCo";
    public const string pfcBS_AdvRcvrbl = "ItBsAdvRcvrbl";
    public const string pfcBS_AdvDepost = "ItBsAdvDepost";
    public const string pfcBS_AdvRvnuA = "ItBsAdvRvnuA";
    
    #endregion

    #region "BS-EXTRAS" start = 400

    /// <summary>
    /// No code in this class starts with "ItBsX". Every balance-sheet code does start with "ItBs".
    /// </summary>
    public const string pcBS_PrefixXtra = "ItBsX";

    /// <summary>
    /// "ItBsCl" leads seven codes. "ItBsClUnpd" leads three of them, and "ItBsClInt" leads two.
    /// </summary>
    public const string pfcBS_ClSndryCr = "ItBsClSndryCr";
    public const string pfcBS_ClLsdAsst = "ItBsClLsdAsst";
    public const string pfcBS_ClUnpdDiv = "ItBsClUnpdDiv";
    public const string pfcBS_ClUnpdMd = "ItBsClUnpdMd";
    public const string pfcBS_ClUnpdCm = "ItBsClUnpdCm";
    public const string pfcBS_ClIntAccrd = "ItBsClIntAccrd";
    public const string pfcBS_ClIntUndue = "ItBsClIntUndue";
    /// <summary>
    /// The values use "Prov" where the constant names have "Prv". "ItBsProv" leads all seven codes
    /// here.
    /// </summary>
    public const string pfcBS_PrvIt = "ItBsProvIt";
    public const string pfcBS_PrvFbt = "ItBsProvFbt";
    public const string pfcBS_PrvWt = "ItBsProvWt";
    public const string pfcBS_PrvLSG = "ItBsProvLSG";
    public const string pfcBS_PrvOthr = "ItBsProvOthr";
    public const string pfcBS_PrvPDiv = "ItBsProvPDiv";
    public const string pfcBS_PrvTDiv = "ItBsProvTDiv";
    public const string pfcBS_MiscExp = "ItBsMiscExp";
    public const string pfcBS_DfrdTxA = "ItBsDfrdTxA";
    public const string pfcBS_PlAcc = "ItBsPLacc";

    /// <summary>
    /// "ItBsTot" leads the three codes here.
    /// </summary>
    public const string pfcBS_xTotSDr = "ItBsTotSDr";
    public const string pfcBS_xTotSCr = "ItBsTotSCr";
    public const string pfcBS_xTotSinT = "ItBsTotSinT";
    /// <summary>
    /// "ItBsCashBal" and pfcBS_BalCash's "ItBsBalCash" are two distinct codes. The "x" in these
    /// constant names is not part of the values.
    /// </summary>
    public const string pfcBS_xCashBal = "ItBsCashBal";
    #endregion

    #endregion
    #endregion

    #region PL_PARAM
    /// <summary>
    /// "ItCf" leads no code in this class. "ItOi" leads the 19 codes from pfcOI_AccgMthd to
    /// pfcOI_IE_DrCr.
    /// </summary>
    public const string pcItPlPrefix = "ItPl";
    public const string pcItOiPrefix = "ItOi";
    public const string pcItCfPrefix = "ItCf";

    #region "PL-INCOME" start = 500
    /// <summary>
    /// No income code here starts with "ItPlA". The prefix does lead expenditure codes such as
    /// "ItPlAppRSrpls", "ItPlAppPDiv", "ItPlAudtFee" and "ItPlAdvrtsmnt".
    /// </summary>
    public const string pcPL_PrefixIncm = "ItPlA";

    /// <summary>
    /// "ItPlSales" is the leading part of pfcPL_SalePrmtn "ItPlSalesPromtn", so compare it whole.
    /// </summary>
    public const string pfcPL_Sales      = "ItPlSales";

    /// <summary>
    /// "ItPlTxR" leads four codes and "ItPlTxP" leads seven below, and "ItPlTx" leads all eleven.
    /// </summary>
    public const string pfcPL_TxRued     = "ItPlTxRued";
    public const string pfcPL_TxRstx     = "ItPlTxRstx";
    public const string pfcPL_TxRvat     = "ItPlTxRvat";
    public const string pfcPL_TxRothr    = "ItPlTxRothr";

    /// <summary>
    /// "ItPlOi" leads ten codes, and "ItPlOiPon" leads three of them. None starts with pcItOiPrefix
    /// "ItOi".
    /// </summary>
    public const string pfcPL_OiRent     = "ItPlOiRent";
    public const string pfcPL_OiComsn    = "ItPlOiComsn";
    public const string pfcPL_OiDiv      = "ItPlOiDiv";
    public const string pfcPL_OiInt      = "ItPlOiInt";
    public const string pfcPL_OiPonFa    = "ItPlOiPonFa";
    public const string pfcPL_OiPonSTT    = "ItPlOiPonSTT";
    public const string pfcPL_OiPonInv   = "ItPlOiPonInv";
    public const string pfcPL_OiPonCf    = "ItPlOiPonCf";
    public const string pfcPL_OiAgri     = "ItPlOiAgri";
    public const string pfcPL_OiOthr     = "ItPlOiOthr";

    /// <summary>
    /// "ItPlClsgStk" stands alone, and the "ItOiClsgStk" codes ending RM and FG are separate.
    /// </summary>
    public const string pfcPL_ClsgStk    = "ItPlClsgStk";
    
    #endregion
    #region "PL-EXPENDITURE" start = 600
    /// <summary>
    /// "ItPlB" leads only "ItPlBadDebts" and "ItPlBalBfd" among these codes, and no code starts
    /// with "ItPlX".
    /// </summary>
    public const string pcPL_PrefixExps = "ItPlB";
    public const string pcPL_PrefixXtra = "ItPlX";

    public const string pfcPL_OpngStk = "ItPlOpngStk";
    public const string pfcPL_Purchs = "ItPlPurchase";
    /// <summary>
    /// "ItPlTxPc" leads "ItPlTxPcd" and "ItPlTxPcvd".
    /// </summary>
    public const string pfcPL_TxPcd = "ItPlTxPcd";

    public const string pfcPL_TxPcvd    = "ItPlTxPcvd";
    public const string pfcPL_TxPsad    = "ItPlTxPsad";
    public const string pfcPL_TxPued    = "ItPlTxPued";
    public const string pfcPL_TxPstx    = "ItPlTxPstx";
    public const string pfcPL_TxPvat    = "ItPlTxPvat";
    public const string pfcPL_TxPothr   = "ItPlTxPothr";

    public const string pfcPL_FrghtIn   = "ItPlFrghtIn";
    /// <summary>
    /// The value is spelled "ItPlConsmptnSSP", with "Cons" where the constant name has "Cnsm".
    /// </summary>
    public const string pfcPL_CnsmptnSSP = "ItPlConsmptnSSP";

    public const string pfcPL_Power = "ItPlPower";
    public const string pfcPL_Rent = "ItPlRent";
    /// <summary>
    /// "ItPlRepair" leads the two codes here.
    /// </summary>
    public const string pfcPL_ReprBldg = "ItPlRepairBldg";
    public const string pfcPL_ReprMchnry = "ItPlRepairMchnry";
    /// <summary>
    /// "ItPlC2e" leads eleven codes, and "ItPlC2eL" leads "ItPlC2eLnEncsh" and "ItPlC2eLvTB".
    /// </summary>
    public const string pfcPL_C2eSalWgs = "ItPlC2eSalWgs";
    public const string pfcPL_C2eBonus = "ItPlC2eBonus";
    public const string pfcPL_C2eRme = "ItPlC2eRme";
    /// <summary>
    /// The value has "LnEncsh" where the name has "LvEncsh", so a search on "ItPlC2eLv" finds only
    /// "ItPlC2eLvTB".
    /// </summary>
    public const string pfcPL_C2eLvEncsh = "ItPlC2eLnEncsh";
    public const string pfcPL_C2eLvTB = "ItPlC2eLvTB";
    public const string pfcPL_C2eAsf = "ItPlC2eAsf";
    public const string pfcPL_C2eRpf = "ItPlC2eRpf";
    public const string pfcPL_C2eRgf = "ItPlC2eRgf";
    public const string pfcPL_C2eOthrF = "ItPlC2eOthrF";
    public const string pfcPL_C2eOthrB = "ItPlC2eOthrB";
    public const string pfcPL_C2eFbt = "ItPlC2eFbt";
    /// <summary>
    /// "ItPlIns" leads the four codes here.
    /// </summary>
    public const string pfcPL_InsMdcl = "ItPlInsMdcl";
    public const string pfcPL_InsLife = "ItPlInsLife";
    public const string pfcPL_InsKeym = "ItPlInsKeym";
    public const string pfcPL_InsOthr = "ItPlInsOthr";
    public const string pfcPL_WSWlfr = "ItPlWSwelfare";
    public const string pfcPL_Entrtnmt = "ItPlEntrtnmt";
    public const string pfcPL_Hsptlty = "ItPlHsptlty";
    public const string pfcPL_Confrnc = "ItPlConfrnc";
    public const string pfcPL_SalePrmtn = "ItPlSalesPromtn";
    public const string pfcPL_Advtsmt = "ItPlAdvrtsmnt";
    public const string pfcPL_Commssn = "ItPlCommssn";
    public const string pfcPL_Hotel = "ItPlHotel";
    /// <summary>
    /// The value is "ItPlTavelExp", and a lookup must use that exact string.
    /// </summary>
    public const string pfcPL_TravelExp = "ItPlTavelExp";
    public const string pfcPL_Convy = "ItPlConvy";
    public const string pfcPL_Tele = "ItPlTele";
    public const string pfcPL_GustHs = "ItPlGustHs";
    public const string pfcPL_Club = "ItPlClub";
    public const string pfcPL_Fstvl = "ItPlFstvl";
    public const string pfcPL_Schlrshp = "ItPlSchlrshp";
    public const string pfcPL_Gift = "ItPlGift";
    public const string pfcPL_Donatn = "ItPlDonatn";

    /// <summary>
    /// "ItPlRtP" leads the five codes here.
    /// </summary>
    public const string pfcPL_RtPued       = "ItPlRtPued";
    public const string pfcPL_RtPstx       = "ItPlRtPstx";
    public const string pfcPL_RtPvat       = "ItPlRtPvat";
    public const string pfcPL_RtPcss       = "ItPlRtPcss";
    public const string pfcPL_RtPothr      = "ItPlRtPothr";

    public const string pfcPL_AudtFee      = "ItPlAudtFee";
    public const string pfcPL_OthrExp      = "ItPlOthrExp";
    
    public const string pfcPL_BadDebts     = "ItPlBadDebts";
    /// <summary>
    /// "ItPlProv" leads four codes: this one and the three after pfcPL_Dprctn. "ItPlOthrProv" ends
    /// in "Prov" and is not among them.
    /// </summary>
    public const string pfcPL_ProvsnBD     = "ItPlProvBadD";
    public const string pfcPL_OthrProv     = "ItPlOthrProv";
    
    public const string pfcPL_Int          = "ItPlInterest";
    public const string pfcPL_Dprctn       = "ItPlDprctn";
    
    public const string pfcPL_ProvCurTx    = "ItPlProvCurTx";
    public const string pfcPL_ProvFbt      = "ItPlProvFbt";
    public const string pfcPL_ProvDfrdTx   = "ItPlProvDfrdTx";

    /// <summary>
    /// "ItPlApp" leads the four codes from pfcPL_AppRSrpls on, and "ItPlBalBfd" is not one of them.
    /// </summary>
    public const string pfcPL_BalBfd       = "ItPlBalBfd";
    public const string pfcPL_AppRSrpls    = "ItPlAppRSrpls";
    public const string pfcPL_AppPDiv      = "ItPlAppPDiv";
    public const string pfcPL_AppTxDiv     = "ItPlAppTxDiv";
    public const string pfcPL_AppDivEYr    = "ItPlAppDivEYr";

    
    /// <summary>
    /// "ItPlG" leads "ItPlGRcpts" and "ItPlGProfit" but also "ItPlGustHs" and "ItPlGift".
    /// "ItPlGProfit" and "ItPlNetProfit" both end "Profit".
    /// </summary>
    public const string pfcPL_xGrssRcpts   = "ItPlGRcpts";
    public const string pfcPL_xGrssPrft    = "ItPlGProfit";
    public const string pfcPL_xExpnses     = "ItPlExpns";
    public const string pfcPL_xNetPrft     = "ItPlNetProfit";

    #endregion

    #region "OTHER-INFORMATION" start = 700

    /// <summary>
    /// "ItOiAcgMthd" is the leading part of "ItOiAcgMthdChng". The constant names say "AccgMthd"
    /// and the values "AcgMthd".
    /// </summary>
    public const string pfcOI_AccgMthd       = "ItOiAcgMthd";
    public const string pfcOI_AccgMthdChngs  = "ItOiAcgMthdChng";
    /// <summary>
    /// "ItOiPlDvtn" is the leading part of "ItOiPlDvtn2".
    /// </summary>
    public const string pfcOI_PlDvtn         = "ItOiPlDvtn";
    /// <summary>
    /// "ItOiClsgStk" leads the two codes here.
    /// </summary>
    public const string pfcOI_ClsgStkRM      = "ItOiClsgStkRM";
    public const string pfcOI_ClsgStkFG      = "ItOiClsgStkFG";
    public const string pfcOI_CStkValnChngs  = "ItOiCSValnChngs";
    public const string pfcOI_PlDvtn2        = "ItOiPlDvtn2";
    public const string pfcOI_Sec28Itms      = "ItOiSec28Itms";
    public const string pfcOI_PrfrmaCr       = "ItOiPrfrmaCr";
    public const string pfcOI_EscltnClaim    = "ItOiEscltnClaim";
    public const string pfcOI_IncmOI         = "ItOiIncmOI";
    public const string pfcOI_CaptlRcpt      = "ItOiCaptlRcpt";
    /// <summary>
    /// "ItOiCr" leads four codes ending Ued, Stx, Vat and Othr. Apart from the case of the first
    /// letter, these match the "ItPlTxR" endings ued, stx, vat and othr.
    /// </summary>
    public const string pfcOI_CrUed          = "ItOiCrUed";
    public const string pfcOI_CrStx          = "ItOiCrStx";
    public const string pfcOI_CrVat          = "ItOiCrVat";
    public const string pfcOI_CrOthr         = "ItOiCrOthr";
    public const string pfcOI_PG33           = "ItOiPG33";
    public const string pfcOI_Tax41          = "ItOiTax41";
    public const string pfcOI_IE_DrCr        = "ItOiIE_DrCr";
    #endregion

    #region QD_PARAMETERS
    /// <summary>
    /// "ItQd_" leads 22 codes. "ItQd_Trdg" leads six, because "ItQd_Trdgs" begins with it just as
    /// the five "ItQd_Trdg" codes below do.
    /// </summary>
    public const string pcQD_Prefix = "ItQd";

    public const string pfcQD_Trdgs    = "ItQd_Trdgs";
    public const string pfcQD_RawMs    = "ItQd_RawMs";
    public const string pfcQD_FGoods    = "ItQd_FGoods";

    public const string pfcQD_TrdgOpngS = "ItQd_TrdgOpngS";
    public const string pfcQD_TrdgPrchs = "ItQd_TrdgPrchs";
    public const string pfcQD_TrdgSales = "ItQd_TrdgSales";
    public const string pfcQD_TrdgClsgS = "ItQd_TrdgClsgS";
    public const string pfcQD_TrdgXces = "ItQd_TrdgXces";

    /// <summary>
    /// "ItQd_RM_" leads eight codes and "ItQd_RM_Yld" leads two. "ItQd_RawMs" is not among them.
    /// </summary>
    public const string pfcQD_RM_OpngS = "ItQd_RM_OpngS";
    public const string pfcQD_RM_Prchs = "ItQd_RM_Prchs";
    public const string pfcQD_RM_Cnsmptn = "ItQd_RM_Cnsmptn";
    public const string pfcQD_RM_Sales = "ItQd_RM_Sales";
    public const string pfcQD_RM_ClsgS = "ItQd_RM_ClsgS";
    public const string pfcQD_RM_YldFP = "ItQd_RM_YldFP";
    public const string pfcQD_RM_YldPc = "ItQd_RM_YldPc";
    public const string pfcQD_RM_Xces = "ItQd_RM_Xces";

    /// <summary>
    /// "ItQd_FP_" leads six codes, and "ItQd_FGoods" is not among them.
    /// </summary>
    public const string pfcQD_FP_OpngS = "ItQd_FP_OpngS";
    public const string pfcQD_FP_Prchs = "ItQd_FP_Prchs";
    public const string pfcQD_FP_QtyMfrd = "ItQd_FP_QtyMfrd";
    public const string pfcQD_FP_Sales = "ItQd_FP_Sales";
    public const string pfcQD_FP_ClsgS = "ItQd_FP_ClsgS";
    public const string pfcQD_FP_Xces = "ItQd_FP_Xces";

    #endregion

    #endregion

    #endregion

		
		/// <summary>
		/// "N" is a one-character string, not a char like the separators below, so it is compared
		/// with string methods.
		/// </summary>
		public const string EditAmountNo = "N";

		/// <summary>
		/// "fdg" does not start with "dg", so an ordinal StartsWith tells the two prefixes apart. A
		/// Contains or EndsWith test on "dg" would match both.
		/// </summary>
		public const string DataGridPrefix      = "dg";
		public const string FixedDataGridPrefix = "fdg";
		/// <summary>
		/// "prm" is lower case, so an ordinal StartsWith on it does not match "Prm" or "PRM".
		/// </summary>
		public const string PropertyGridPrefix  = "prm";
		
		/// <summary>
		/// DataGridConfigSeparator and SubParamConfigSeparator are both ';', so a string split on
		/// either breaks at the same places. A value held between these separators cannot itself
		/// contain ';'. Changing only one of the two makes the formats differ.
		/// </summary>
		public const char   DataGridConfigSeparator     = ';';
		public const char   SubParamConfigSeparator     = ';';
		/// <summary>
		/// '|' differs from ';'. Splitting "a|b;c" on ';' gives "a|b" and "c", and splitting "a|b"
		/// on '|' then gives "a" and "b". A value that must survive both splits can contain neither
		/// character.
		/// </summary>
		public const char   SubParamValuesSeparator     = '|';
		
		/// <summary>
		/// "F" and "V" are compared as text, and under an ordinal comparison "f" or "v" matches
		/// neither.
		/// </summary>
		public const string SubParamFixedValues       = "F";
		public const string SubParamVariableValues    = "V";
		

		/// <summary>
		/// In this class only mOrderField is reached through a property. These string fields start
		/// as null until assigned.
		/// </summary>
		private string mP_Code;
		private string mP_Items;
		private string mP_Sections;
		private string mP_Status;
		private string mP_Fix_Cd;
		private string mP_Edit_Desc;
		private string mP_Edit_Amt;
		private string mP_Option_YN;
		private string mP_Option_Desc;
		private string mP_Acc_Option;
		private int mOrderField;
		/// <summary>
		/// mChanged starts null, and P_Order_Field's setter does not invoke it. The class is
		/// [Serializable], so BinaryFormatter serializes this delegate with its targets, and each
		/// subscribed target must be serializable too.
		/// </summary>
		private System.EventHandler mChanged;

		#region Properties
			/// <summary>
			/// The backing field is mOrderField, not named after the column. Being an int, it reads
			/// 0 on any object whose order was never set.
			/// </summary>
			[tattva2.sql.Field("P_Order_Field",System.Data.SqlDbType.Int)]	
			public int P_Order_Field
			{
				get{ return mOrderField;}
				// The setter stores any int, negatives included, with no check.
				set{ mOrderField = value;}
			}
		#endregion
	}
}
