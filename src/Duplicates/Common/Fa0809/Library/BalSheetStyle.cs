/*
 * Lists the balance-sheet styles. sDesc[v-1] names style v.
 */
namespace BrileNex.Fa0809.Library
{
    internal class BalSheetStyle
    {
        public const int Detailed = 1;
        public static string[] sDesc = new string[] { "Detailed", "Summarised", "Annexures" };
        public const int Summarised = 2;
        public const int Annexures = 3;
        public static int[] iValue = new int[] { 1, 2, 3 };
    }
}
