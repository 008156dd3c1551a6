/*
 * Defines the accounting system codes 0, 1 and 2 and two parallel arrays in which the same index
 * gives a code and its display name.
 */
namespace BrileNex.Billg0809.Library
{
    static class AccgSystem
    {
        public const int None = 0;
        public const int Cash = 1;
        public const int Merc = 2;
        public static int[] iAccgSystem = new int[] { AccgSystem.None, AccgSystem.Cash, AccgSystem.Merc };
        public static string[] sAccgSystem = new string[] { "None", "Cash", "Mercantile" };

    }
}
