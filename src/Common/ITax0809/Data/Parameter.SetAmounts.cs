/*
 * Recomputes each parameter's amount as the sum of the amounts of the objects whose codes match
 * its own, and overwrites the parameter's existing amount.
 */
using System;
using System.Collections.Generic;
using tattva2.sql;
using System.Collections;

namespace BrileNex.ITax0809.Data
{
    public partial class Parameter : iParameterObject
    {
        public static void SetAmounts(Parameter[] pParams, IList pParamObjs)
        {
            double total;
            foreach (Parameter p in pParams)
            {
                // The total restarts at zero for each parameter, so sums never carry over from one
                // parameter to the next.
                total = 0;
                foreach (iParameterObject obj in pParamObjs)
                {
                    // Grid parameters match by prefix: a parameter with code "A1" sums objects
                    // coded "A1" and "A10" (say 5 + 3 = 8) but not "B1".
                    if(p.IsFixedDataGrid && obj.P_Fix_Cd.StartsWith(p.P_Fix_Cd))
                    {
                        total += obj.P_Amount;
                    }
                    else if(p.P_Fix_Cd.Equals(obj.P_Fix_Cd))
                    {
                        total += obj.P_Amount;
                    }
                }
                p.P_Amount = total;
            }
        }
    }
}
