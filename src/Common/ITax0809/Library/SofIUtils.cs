/*
 * Static helpers: GiveMonths counts months from a due date to a filing date plus extra months, and
 * IsWomenAsse checks three code values.
 */
using System;
using BrileNex.Apps0809.Library;

namespace BrileNex.ITax0809.Library
{
    class SofIUtils
    {
        public static int GiveMonths(DateTime pAppcblDueDt,DateTime pFilingDt, int pXtraMnths)
        {
            int y, x;
            int appcblmnth = UtilsDate.HasDate(pAppcblDueDt) ? pAppcblDueDt.Month : 0;
            int filngmnth = UtilsDate.HasDate(pFilingDt) ? pFilingDt.Month : 0;
            int yr = pFilingDt.Year; int yr2008 = 2008; int elngYr;
            int retmnths = 0;

            // If either date fails UtilsDate.HasDate the result is 0; only the two months and the
            // filing year are used, never the due date's year.
            if (filngmnth > 0 && appcblmnth > 0)
            {
                // && binds before ||, so this reads (after 2008 and month above 3) or after 2009.
                // Due month 7, filing May 2009 gives 5-7+12 = 10 plus pXtraMnths, with no floor.
                if (yr > yr2008 && filngmnth > 3 || yr > yr2008 + 1)
                {
                    elngYr = appcblmnth < 4 ? ConstantsYears.EYr : yr2008;
                    retmnths = filngmnth - appcblmnth + (yr - elngYr) * (12) + pXtraMnths;
                }
                else
                {
                    // Jan–Mar become 13–15 so months wrap within one year: due month 7, filing Feb
                    // gives 14-7 = 7 plus pXtraMnths, floored at 0.
                    x = appcblmnth < 4 ? 12 + appcblmnth : appcblmnth;
                    y = filngmnth < 4 ? 12 + filngmnth : filngmnth;

                    retmnths = y - x + pXtraMnths;
                    retmnths = retmnths < 0 ? 0 : retmnths;
                }
            }

            return retmnths;
        }

        public static bool IsWomenAsse(string pStatus, int pSex, int pResStatus)
        {
            bool retVal = false;
            if (pStatus == "I" && pSex == 2 && pResStatus != 2)
            {
                retVal = true;
            }
            return retVal;
        }
    }
}
