/*
 * Lists the eight group categories used as Fa_Mst_Group.Grp_Catgory. Lvi looks up GrpTypeDesc at
 * index category-1. Classify uses the length of GrpTypeVal as its number of buckets.
 */
namespace BrileNex.Fa0809.Library
{
    internal class GroupTypes
    {
        public const int BL = 1;
        public const int BA = 2;
        public const int TE = 3;
        public const int TI = 4;
        public const int PE = 5;
        public const int PI = 6;
        public const int AE = 7;
        public const int AI = 8;
        /// <summary>
        /// The labels are padded so the dash lines up across entries.
        /// </summary>
        public static string[] GrpTypeDesc = new string[] { "Balance Sheet     - Liabilities", "Balance Sheet     - Assets", "Trading A/c       - Expenses", "Trading A/c       - Incomes", "Profit & Loss A/c - Expenses", "Profit & Loss A/c - Incomes", "Appropriation A/c - Expenses", "Appropriation A/c - Incomes" };
        public static int[] GrpTypeVal = new int[] { 1, 2, 3, 4, 5, 6, 7, 8 };
        public static string[] GrpTypeDescShort = new string[] { "BL", "BA", "TE", "TI", "PE", "PI", "AE", "AI" };
    }
}
