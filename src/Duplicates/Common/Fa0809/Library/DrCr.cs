/*
 * Lists the debit and credit codes. The labels in both arrays are indexed directly by the code 0
 * or 1.
 */
namespace BrileNex.Fa0809.Library
{
    internal static class DrCr
    {
        public const int Dr = 0;
        public const int Cr = 1;
        public static string[] sDrCr = new string[] { "Debit", "Credit" };
        public static int[] iCDrCr = new int[] { 0, 1 };
        public static string[] shortDrCr = new string[] { "Dr", "Cr" };
    }
}
