/*
 * Holds the code tables behind the TDS screens and returns. Each static class pairs int constants
 * with arrays of labels and stored codes. Most arrays line up by position with iValue, but
 * DdcteeType.sValue and TdsNtryType.sValue are indexed by the constant's value. TdsUtils builds
 * drop-down items from the master section list, filtered by the return form number in TdsFormNo.
 */
using System.Collections;

using System.Collections.Generic;
using System.Windows.Forms;

using log4net;
using log4net.Config;

using eTdsData=BrileNex.eTds0809.Data;
using eTdsLib=BrileNex.eTds0809.Library;
using eTdsRep = BrileNex.eTds0809.Reports;

using TdsFType=BrileNex.eTds0809.Data.Tds_FType;

using DtlType=BrileNex.eTds0809.Data.Tds_Data_Dtl.MemType;
using DtlNew=BrileNex.eTds0809.Data.Tds_Data_Dtl;

using DetlType=BrileNex.eTds0809.Data.Tds_Dtl.DtlType;
using DetlNew=BrileNex.eTds0809.Data.Tds_Dtl;

using CalctNew=BrileNex.eTds0809.Data.Tds_Data_CalcConst;
using CalctType=BrileNex.eTds0809.Data.Tds_Data_CalcConst.CalctType;

using KnetNew=BrileNex.eTds0809.Data.Tds_KLink;
using KnetType=BrileNex.eTds0809.Data.Tds_KLink.KCanType;

using TdsDNType=BrileNex.eTds0809.Data.Tds_DataNtry;
using TdsINType=BrileNex.eTds0809.Data.Tds_Data_Int;

using MKRCT=BrileNex.eTds0809.Data.Tds_MstKRcpt;

using Log4NetHelper=BrileNex.Apps0809.Library.ULog;

using APP_Lib3=BrileNex.Apps0809.Library;
using APP_Dat3=BrileNex.Apps0809.Data;
using APP_Rep3=BrileNex.Apps0809.Reports;

using APP_EU=BrileNex.Apps0809.BusinessData;


namespace BrileNex.eTds0809.Library
{
	#region Helper Classes
	internal static class TdsUtils {
		public static IList MasterSectionsCmbAssign(int pForm) {
			// Same as the two-argument form with no blank entry.
			return MasterSectionsCmbAssign(pForm, false);
		}

		public static IList MasterSectionsCmbAssign(int pForm, bool pWantBlank) {
			List<APP_Dat3.ListControlItem> aSectnsNew=new List<BrileNex.Apps0809.Data.ListControlItem>();

			if(pWantBlank) {
				// The optional blank item shows " - " and carries an empty value, so it sorts
				// first and maps to no section.
				aSectnsNew.Add(new APP_Dat3.ListControlItem(" - ", ""));
			}

			foreach(eTdsData.Tds_MstSectn aSecntData in eTdsData.Tds_MstSectn.MasterData) {
				// Only sections whose Return_Form_No equals the form number are listed, as
				// "section - description" with the section code as value.
				if(aSecntData.Return_Form_No==pForm) {
					aSectnsNew.Add(new BrileNex.Apps0809.Data.ListControlItem(aSecntData.Tds_Sectn+ " - " + aSecntData.Desc, aSecntData.Tds_SectnCd));
				}
			}
			return aSectnsNew;
		}
	}

	internal static class DdctrType {
		public const int Govt=1;
		public const int Othrs=2;

		public static string[] sDesc={"Government", "Others"};
		public static string[]  sValue={"C", "O"};
		public static int[]     iValue={DdctrType.Govt, DdctrType.Othrs};
	}

	internal static class DdcteeType {
		public const int Co=1;
		public const int Othrs=2;

		public static string[] sDesc={"Company", "Others"};
		/// <summary>
		/// This array has a leading empty slot, so it is indexed by the constant itself (Co 1 gives
		/// "C", Othrs 2 gives "O"), unlike sDesc, which is indexed by position.
		/// </summary>
		public static string[] sValue={"", "C", "O"};
		public static int[]  iValue={DdcteeType.Co, DdcteeType.Othrs};
	}

	internal static class EmplyeeCateg {
		public const int Women=1;
		public const int SnrCtzn=2;
		public const int Othrs=3;
		public static string[] sDesc={"Women", "Senior Citizen", "Others"};
		public static string[] sValue={"W", "S", "G"};
		public static int[]     iValue={EmplyeeCateg.Women, EmplyeeCateg.SnrCtzn, EmplyeeCateg.Othrs};
	}

	internal static class DdcteeStatus {
		public const int CoUpto1C=1;
		public const int CoAbv1C=2;
		public const int FirmUpto1C=5;
		public const int FirmAbv1C=6;
		public const int I_Huf_Upto=8;
		public const int I_Huf_Abv=9;
		/// <summary>
		/// The constants are not contiguous, so sDesc and iValue are matched by position, not by
		/// value.
		/// </summary>
		public const int CoSoc_LA=12;

		public static int ValidStatus(int pVal) {
			// Any value not listed falls back to FirmUpto1C, so 3 or 0 becomes 5, while a listed
			// value such as 9 is returned as it is.
			int aVal=FirmUpto1C;
			foreach(int aSelVal in DdcteeStatus.iValue) {
				if(pVal==aSelVal) {
					aVal=pVal;
					break;
				}
			}
			return aVal;
		}

		public static string[] sDesc={"Company upto 1 Cr", "Company above 1 Cr", "Firm upto 1 Cr", "Firm above 1 Cr", "I/Huf upto 10 Lac", "I/Huf above 10 Lac",
			"Cop.Socty/LA"};
		public static int[] iValue={DdcteeStatus.CoUpto1C, DdcteeStatus.CoAbv1C,
										DdcteeStatus.FirmUpto1C, DdcteeStatus.FirmAbv1C,
										DdcteeStatus.I_Huf_Upto, DdcteeStatus.I_Huf_Abv,
										DdcteeStatus.CoSoc_LA};
	}

	internal static class TdsFormNo {
		public const int F24Q=1;
		public const int F26Q=4;
		public const int F27Q=6;
		public const int F27EQ=8;

		public static string GetItVal(int pStatNdx) {
			// 1, 6 and 8 give their own forms; 4 and every unlisted value give "26Q".
			string aText="26Q";
			if(pStatNdx==TdsFormNo.F24Q) aText="24Q";
			else if(pStatNdx==TdsFormNo.F27Q) aText="27Q";
			else if(pStatNdx==TdsFormNo.F27EQ) aText="27EQ";
			return aText;
		}

		public static string[] sDesc={"Form 24Q", "Form 26Q", "Form 27Q", "Form 27EQ"};
		public static int[] iValue={TdsFormNo.F24Q, TdsFormNo.F26Q, TdsFormNo.F27Q, TdsFormNo.F27EQ};
	}

	internal static class TdsNtryType {
		public const int Credit=1;
		public const int Payment=2;
		public const int OpeningCr=3;
		public const int OpeningDr=4;
		public const int MiscCr=9;
		public const int MiscDr=10;

		public static string[] sDesc={"Credit", "Payment", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr"};
		/// <summary>
		/// Same positions as sDesc, with Credit and Payment labelled Debit and Receipt for
		/// collection returns.
		/// </summary>
		public static string[] sDescTcs={"Debit", "Receipt", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr"};
		/// <summary>
		/// Indexed by the constant's value: [1] "Cr", [2] "Py", [3] "Oc", [4] "Od", [9] "Mc", [10]
		/// "Md", with the gaps left empty.
		/// </summary>
		public static string[] sValue={"", "Cr", "Py", "Oc", "Od", "", "", "", "", "Mc", "Md"};
		public static int[]     iValue={TdsNtryType.Credit, TdsNtryType.Payment, TdsNtryType.OpeningCr, TdsNtryType.OpeningDr, TdsNtryType.MiscCr, TdsNtryType.MiscDr};
	}

	internal static class TdsChllnType {
		public const int Co=1;
		public const int NonCo=2;
		public static string[] sDesc={"Company", "Non Co."};
		public static int[]    iValue={TdsChllnType.Co, TdsChllnType.NonCo};
	}

	internal static class TdsLowrReason {
		public const int Blank=0;
		public const int S197=1;
		public const int S197A=2;

		/// <summary>
		/// The values run 0 to 2, so position and value agree in these arrays; sChar gives "" for a
		/// blank reason.
		/// </summary>
		public static string[] sDesc={" - ", "197", "197A"};
		public static string[] sChar={"", "A", "B"};
		public static int[]    iValue={TdsLowrReason.Blank, TdsLowrReason.S197, TdsLowrReason.S197A};
	}

	internal static class TdsQuarter {
		public const int Blank=0;
		public const int Q1=1;
		public const int Q2=2;
		public const int Q3=3;
		public const int Q4=4;
		/// <summary>
		/// Blank is not in these arrays, so a quarter's label sits at its value minus one.
		/// </summary>
		public static string[] sDesc={"Quarter - 1", "Quarter - 2", "Quarter - 3", "Quarter - 4"};
		public static int[]    iValue={TdsQuarter.Q1, TdsQuarter.Q2, TdsQuarter.Q3, TdsQuarter.Q4};
	}
	#endregion
}
