/*
 * Two internal string constants naming the current and previous profit-or-loss entries.
 */
namespace BrileNex.Apps0809.Library
{
    static class ConstFa
    {
        public const string sFa_PLCurProfLoss = "Fa_Cur_ProfLoss";
        public const string sFa_PLPrvProfLoss = "Fa_Prv_ProfLoss";
    }
}
