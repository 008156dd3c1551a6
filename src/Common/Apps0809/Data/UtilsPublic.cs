/*
 * Shared migration helper that cuts over-long strings to a maximum length and writes a debug log
 * entry for each cut.
 */
using System;

using BrileNex.Apps0809.Library;

using log4net;

namespace BrileNex.Apps0809.Data
{
    public static class UtilsPublic
    {
        public static string TruncateMigr(string pStr, int pMaxLen)
        {
            // For example, "ABCDEFGH" with pMaxLen 5 becomes "ABCDE". A value that
            // UtilsString.IsEmpty reports as empty, or one that already fits, comes back
            // unchanged. A negative pMaxLen with a non-empty string makes Substring throw.
            if (UtilsString.IsEmpty(pStr) == false && pStr.Length > pMaxLen)
            {
                sLogger.Debug("::TruncateMigr([" + pStr + "][" + pMaxLen + "])");
                pStr = pStr.Substring(0, Math.Min(pMaxLen, pStr.Length));
            } // end if (UtilsString.IsEmpty(pStr) == false)

            return pStr;
        } // end public string TruncateMigr(pStr, pMaxLen)

        private static ILog sLogger = LogManager.GetLogger(typeof(UtilsPublic));


    }   // end public static class UtilsPublic
} // end namespace BrileNex.Apps0809.Data
