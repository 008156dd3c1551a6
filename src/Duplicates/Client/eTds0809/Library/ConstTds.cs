/*
 * Counter sizes 8 and 5, update flags held as the strings "1" and "0", and an FVU version string.
 */
namespace BrileNex.eTds0809.Library {
    internal static class ConstTds {
        public const int DeCtrSz = 8;
        public const int ChlnCtrSz = 5;
        public const string Rec_Update = "1";
        public const string Rec_DontUpdate = "0";
        public const string FvuVersion = "2.126";
    }
}
