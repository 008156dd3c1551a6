/*
 * Challan mode codes come in blocks of three per form, ordered Adv, Calcu, Raw: 26Q uses 1 to 3,
 * 27EQ uses 4 to 6, 24Q uses 7 to 9 and 27Q uses 10 to 12.
 */
namespace BrileNex.eTds0809.Library {
    internal static class TdsChllnMode {
        public const int Adv26Q = 1;
        public const int Calcu26Q = 2;
        public const int Raw26Q = 3;
        public const int Adv27EQ = 4;
        public const int Calcu27EQ = 5;
        public const int Raw27EQ = 6;
        public const int Adv24Q = 7;
        public const int Calcu24Q = 8;
        public const int Raw24Q = 9;
        public const int Adv27Q = 10;
        public const int Calcu27Q = 11;
        public const int Raw27Q = 12;
    }
}
