/*
 * A list of UserParam entries looked up by P_Fix_Cd; the indexer and GetValueByPFixCd both go
 * through GetByPFixCd.
 */
using System.Collections.Generic;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    class UserParams : List<UserParam>
    {
        public string GetValueByPFixCd(string pfixcd)
        {
            // A code with no entry gives null here, so reading U_Value throws.
            return GetByPFixCd(pfixcd).U_Value;
        }
        public UserParam this[string pfixcd]
        {
            get
            {             
                return GetByPFixCd(pfixcd);
            }
        }

        public UserParam GetByPFixCd(string pFixCd)
        {
            UserParam found = null;
            foreach (UserParam paramEntry in this)
            {
                // Linear scan that stops at the first match, so later duplicates are never
                // returned; a null pFixCd throws.
                if (pFixCd.Equals(paramEntry.P_Fix_Cd)){ found = paramEntry; break; }
            }
            return found;
        }
    }
}
