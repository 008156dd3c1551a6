/*
 * A two-way choice where All is 0 and Partic is 1.
 */
namespace BrileNex.eTds0809.Library {
    internal enum eRepAllPartic {
        All,
        Partic,
    }
}
