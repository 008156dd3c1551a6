/*
 * Two int codes: Pve is 0 and Nve is 1.
 */
namespace BrileNex.eTds0809.Library {
    internal static class TdsPveNve {
        public const int Pve = 0;
        public const int Nve = 1;
    }
}
