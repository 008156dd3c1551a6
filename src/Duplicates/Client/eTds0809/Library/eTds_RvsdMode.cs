/*
 * Values run from 0 to 5 in declaration order, so the digit in a name is not its value: C5 is 3,
 * C9 is 4 and CNCL is 5.
 */
namespace BrileNex.eTds0809.Library {
    internal enum eTds_RvsdMode {
        C1 = 0,
        C2,
        C3,
        C5,
        C9,
        CNCL
    }
}
