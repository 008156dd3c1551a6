/*
 * Static code tables for TDS data. Each class pairs integer constants with parallel arrays, where
 * sDesc[i] describes iValue[i]. Some classes add sValue or sChar arrays of short codes.
 */
namespace BrileNex.eTds0809.Library
{
	internal static class DdctrType
    {
		public const int Govt = 1;
		public const int Othrs = 2;

		public static string[] sDesc = { "Government", "Others" };
		public static string[] sValue = { "C", "O" };
		public static int[] iValue = { Govt, Othrs };
	}

	internal static class DdcteeType
    {
		public const int Co = 1;
		public const int Othrs = 2;

		public static string[] sDesc = { "Company", "Others" };
		/// <summary>
		/// The leading "" makes sValue indexable by the code itself, so sValue[Co] is "C". This
		/// does not line up with the two-entry sDesc and iValue arrays.
		/// </summary>
		public static string[] sValue = { "", "C", "O" };
		public static int[] iValue = { Co, Othrs };
	}

	internal static class EmplyeeCateg
    {
		public const int Women = 1;
		public const int SnrCtzn = 2;
		public const int Othrs = 3;

		public static string[] sDesc = { "Women", "Senior Citizen", "Others" };
		public static string[] sValue = { "W", "S", "G" };
		public static int[] iValue = { Women, SnrCtzn, Othrs };
    }

	internal static class DdcteeStatus
    {
		public const int CoUpto1C = 1;
		public const int CoAbv1C = 2;
		public const int FirmUpto1C = 5;
		public const int FirmAbv1C = 6;
		public const int I_Huf_Upto = 8;
		public const int I_Huf_Abv = 9;
		public const int CoSoc_LA = 12;

		public static string[] sDesc = { "Company upto 1 Cr", "Company above 1 Cr", "Firm upto 1 Cr", "Firm above 1 Cr", "I/Huf upto 10 Lac", "I/Huf above 10 Lac", "Cop.Socty/LA" };
		public static int[] iValue = new int[]{CoUpto1C, CoAbv1C, FirmUpto1C, FirmAbv1C, I_Huf_Upto, I_Huf_Abv, CoSoc_LA};

		/// <summary>
		/// Returns pVal when it is one of iValue, otherwise FirmUpto1C. For example, 9 stays 9,
		/// while 3 or 0 becomes 5.
		/// </summary>
		public static int ValidStatus(int pVal)
		{
			int lVal = FirmUpto1C;
			foreach (int iVal_loopVariable in iValue)
			{
				int iVal = iVal_loopVariable;
				if (pVal == iVal)
				{
					lVal = pVal;
					break;
				}
			}
			return lVal;
		}
	}

	internal static class TdsFormNo
    {
		public const int F24Q = 1;
		public const int F26Q = 4;
		public const int F27Q = 6;
		public const int F27EQ = 8;

		/// <summary>
		/// Any value other than F24Q, F27Q or F27EQ yields "26Q". This covers F26Q (4) as well as
		/// unknown values.
		/// </summary>
		public static string GetItVal(int pStatNdx)
		{
			string lItVal = "26Q";
			if (pStatNdx == F24Q)
			{
				lItVal = "24Q";
			}
			else if (pStatNdx == F27Q)
			{
				lItVal = "27Q";
			}
			else if (pStatNdx == F27EQ)
			{
				lItVal = "27EQ";
			}
			return lItVal;
		}

		public static string[] sDesc = { "Form 24Q", "Form 26Q", "Form 27Q", "Form 27EQ" };
		public static int[] iValue = { F24Q, F26Q, F27Q, F27EQ };
	}

	internal static class TdsNtryType
    {
		public const int Credit = 1;
		public const int Payment = 2;
		public const int OpeningCr = 3;
		public const int OpeningDr = 4;
		public const int MiscCr = 9;
		public const int MiscDr = 10;

		public static string[] sDesc = { "Credit", "Payment", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr" };
		public static string[] sDescTcs = { "Debit", "Receipt", "Opening Cr", "Opening Dr", "Misc.Cr", "Misc.Dr" };
		/// <summary>
		/// Indexed directly by entry-type code 0 to 10, with "" filling the unused codes, so
		/// sValue[MiscDr] is "Md".
		/// </summary>
		public static string[] sValue = { "", "Cr", "Py", "Oc", "Od", "", "", "", "", "Mc", "Md" };
		public static int[] iValue = { Credit, Payment, OpeningCr, OpeningDr, MiscCr, MiscDr };
    }

	internal static class TdsChllnType
    {
		public const int Co = 1;
		public const int NonCo = 2;

		public static string[] sDesc = { "Company", "Non Co." };
		public static int[] iValue = { Co, NonCo };
	}

	internal static class TdsLowrReason
    {
		public const int Blank = 0;
		public const int S197 = 1;
		public const int S197A = 2;

		public static string[] sDesc = { " - ", "197", "197A" };
		public static string[] sChar = { "", "A", "B" };
		/// <summary>
		/// Codes start at 0, so the position in these arrays equals the code.
		/// </summary>
		public static int[] iValue = { Blank, S197, S197A };
    }

    internal static class TdsQuarter
    {
        public const int Blank = 0;

        public const int Q1 = 1;
        public const int Q2 = 2;
        public const int Q3 = 3;
        public const int Q4 = 4;

        public static string[] sDesc = { "Quarter - 1", "Quarter - 2", "Quarter - 3", "Quarter - 4" };
        /// <summary>
        /// Blank (0) is not in these arrays, so only the four quarters are listed.
        /// </summary>
        public static int[] iValue = { Q1, Q2, Q3, Q4 };
    }
}
