/*
 * Compares doubles through decimal, and reads a double from text, returning 0 instead of throwing.
 */
using System;
using log4net;
using System.Windows.Forms;
using BrileNex.ITax0809.Data;

namespace BrileNex.Apps0809.Library
{
    internal static class UtilsDouble
    {
        public static bool CheckExactValue(double dblvalue, decimal exactVal)
        {
            // dblvalue is rounded to four places before the exact decimal comparison, so 2.00004
            // equals 2m.
            return (exactVal.Equals(Convert.ToDecimal(Math.Round(dblvalue, 4))));
        }
        public static double GiveDouble(string pText)
        {
            // Stays 0 when UtilsString.IsDouble rejects the text or the conversion throws.
            double retVal = 0;
            if (UtilsString.IsDouble(pText))
            {
                try
                {
                    retVal = Convert.ToDouble(pText);
                }
                catch
                {
                }
            }
            return retVal;
        }
        
        public static bool IsDiffZero(double pOne, double pTwo)
        {
            return (Convert.ToDecimal(pOne) - Convert.ToDecimal(pTwo)) == 0;
        }
    }
}
