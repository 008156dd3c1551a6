/*
 * Lists the profit-and-loss heading styles. sPL_Hdg[v-1] names heading v.
 */
namespace BrileNex.Fa0809.Library
{
    internal static class PL_Hdg
    {
        public const int TPL = 1;
        public const int PL = 2;
        public const int IE = 3;
        public static string[] sPL_Hdg = new string[] { "Trading & PL A/c", "P & L A/c", "Income & Expenditure A/c" };
        public static int[] iPL_Hdg = new int[] { 1, 2, 3 };
    }
}
