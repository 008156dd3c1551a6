/*
 * Form codes 1 to 4 in the order 24Q, 26Q, 27EQ, 27Q, which differs from the block order in
 * TdsChllnMode.
 */
namespace BrileNex.eTds0809.Library {
    internal static class TdsRetForms {
        public const int F24Q = 1;
        public const int F26Q = 2;
        public const int F27EQ = 3;
        public const int F27Q = 4;  
    }
}
