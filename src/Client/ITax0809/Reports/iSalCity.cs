/*
 * Two integer city codes: Metro is 1 and Other is 2.
 */
namespace BrileNex.ITax0809.Reports {
    internal static class iSalCity {
        public const int Metro = 1;
        public const int Other = 2;
    }
}
