/*
 * Starts at 1, so each value cast to int equals its quarter number: Q3 casts to 3.
 */
namespace BrileNex.eTds0809.Library {
    internal enum eTdsQrtr {
        Q1 = 1,
        Q2,
        Q3,
        Q4,
    }
}
