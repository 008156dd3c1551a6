/*
 * String labels for seven value groups; each constant's text, such as "B & Prof" for Bp, is its
 * value.
 */
namespace BrileNex.ITax0809.Library {
    internal static class ConstFvnlValGroup {
        public const string Sal = "Salary";
        public const string Hp = "Hp";
        public const string Bp = "B & Prof";
        public const string Cg = "C Gain";
        public const string Os = "Ifos";
        public const string D6a = "Ded-6A";
        public const string Misc = "Misc.";
    }
}
