/*
 * Lists the accounting system codes 0, 1 and 2 and their display names in two parallel arrays of
 * matching order.
 */
namespace BrileNex.Billg0809.Library
{
    internal static class AccgSystem
    {
        public const int None = 0;
        public const int Cash = 1;
        public const int Merc = 2;
        public static int[] iAccgSystem = new int[3] { None, Cash, Merc };
        public static string[] sAccgSystem = new string[3] { "None", "Cash", "Mercantile" };
    }
}
