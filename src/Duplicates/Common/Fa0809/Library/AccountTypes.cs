/*
 * Lists the numeric account types with matching descriptions. AccountTypeClfn uses these values to
 * decide which types a valid set must contain.
 */
namespace BrileNex.Fa0809.Library
{
    internal class AccountTypes
    {
        public const int CAP = 1;
        public const int CSH = 2;
        public const int BNK = 3;
        public const int ECS = 4;
        public const int STX = 5;
        public const int SDR = 6;
        public const int TDS = 7;
        public const int DIS = 8;
        public const int PRF = 9;
        public const int OTH = 10;
        public const int SRP = 11;
        /// <summary>
        /// The entry at index v-1 describes type v; for example, index 2 is "Bank Account" for BNK
        /// = 3.
        /// </summary>
        public static string[] AccTypeDesc = new string[] { "Capital Account", "Cash-in-Hand", "Bank Account", "Education Cess Payable", "Service Tax Payable", "Sundry Debtors", "TDS Deducted", "Discounts", "Professional Fees", "Other Accounts", "Surplus as per P&L" };
        public static int[] AccTypeVal = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 };
    }
}
