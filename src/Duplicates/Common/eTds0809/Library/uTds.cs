/*
 * Maps a quarter to its first and last day, returned as a two-element array of from and to. Q1 is
 * the default, so any value not matched below gets April to June.
 */
using System;
using BrileNex.Apps0809.Library;

namespace BrileNex.eTds0809.Library
{
    internal static class uTds
    {
        public static DateTime[] GiveQtrFromTo(eTdsQrtr pQrtr)
        {
            DateTime frmDt = new DateTime(2008, 4, 1);
            DateTime toDt = new DateTime(2008, 6, 30);
            if (pQrtr == eTdsQrtr.Q2)
            {
                frmDt = new DateTime(2008, 7, 1);
                toDt = new DateTime(2008, 9, 30);
            }
            else if (pQrtr == eTdsQrtr.Q3)
            {
                frmDt = new DateTime(2008, 10, 1);
                toDt = new DateTime(2008, 12, 31);
            }
            else if (pQrtr == eTdsQrtr.Q4)
            {
                // The fourth quarter runs from January to March of ConstantsYears.EYr rather than
                // of the base year.
                frmDt = new DateTime(ConstantsYears.EYr, 1, 1);
                toDt = new DateTime(ConstantsYears.EYr, 3, 31);
            }
            return new DateTime[] { frmDt, toDt };
        }
    }
}
