/*
 * An ordering choice with Deductee as 0 and Section as 1.
 */
namespace BrileNex.eTds0809.Library {
    internal enum eTdsOrder {
        Deductee,
        Section,
    }
}
