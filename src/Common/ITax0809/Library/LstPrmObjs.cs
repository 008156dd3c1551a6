/*
 * Filters a list of parameter objects by their P_Fix_Cd code and returns the matches as a new list
 * of the same type, so lookups can be chained.
 */
using System;
using System.Collections.Generic;

using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Library
{
    internal class LstPrmObjs : List<iParameterObject>
    {
        public LstPrmObjs this[string pFixCd]
        {
            get { return this[pFixCd, false]; }
        }

        /// <summary>
        /// With pStartsWith true, any code beginning with pFixCd matches, so an empty pFixCd
        /// returns every element; otherwise only exact, case-sensitive matches count. The source
        /// list is left unchanged, and each call builds a fresh list that is empty when nothing
        /// matches.
        /// </summary>
        public LstPrmObjs this[string pFixCd, bool pStartsWith]
        {
            get
            {
                LstPrmObjs lo = new LstPrmObjs();
                if (pStartsWith)
                {
                    foreach (iParameterObject poged in this)
                    {
                        iParameterObject lpio = poged;
                        if (lpio.P_Fix_Cd.StartsWith(pFixCd))
                        {
                            lo.Add(lpio);
                        }
                    }
                }
                else
                {
                    foreach (iParameterObject po in this)
                    {
                        iParameterObject lpio = po;
                        if (lpio.P_Fix_Cd.Equals(pFixCd))
                        {
                            lo.Add(lpio);
                        }
                    }
                }
                return lo;
            }
        }
    }
}
