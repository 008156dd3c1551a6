/*
 * Integer codes: Blank is 0, Tds is 1 and Sal is 2.
 */
namespace BrileNex.eTds0809.Library {
    internal static class TdsDdctee_Of {
        public const int Blank = 0;
        public const int Tds = 1;
        public const int Sal = 2;
    };
}
