/*
 * Data and raw codes pair up per form, with data odd and raw even; for example, 27EQ is 5 and 6.
 * The values 3, 4, 7 and 8 have no name here.
 */
namespace BrileNex.eTds0809.Library {
    internal static class TdsDeMode {
        public const int Data26Q = 1;
        public const int Raw26Q = 2;
        public const int Data27EQ = 5;
        public const int Raw27EQ = 6;
        public const int Data27Q = 9;
        public const int Raw27Q = 10;
        public const int Data24Q = 11;
        public const int Raw24Q = 12;
    }
}
