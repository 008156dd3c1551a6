/*
 * The two-value form of the session request: the ReqSsnKey base holds the session key, while
 * Member1 and Member2 carry two values of independent types, each starting at its type's default
 * until the constructor assigns it.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class ReqSsnObjs<T1, T2> : ReqSsnKey
    {
        public T1 Member1 = default(T1);
        public T2 Member2 = default(T2);

        public ReqSsnObjs(long pSsnKey, T1 pValue1, T2 pValue2)
            : base(pSsnKey)
        {
            Member1 = pValue1;
            Member2 = pValue2;
        } // end public ReqSsnObjs(long pSsnKey, T1 pValue1, T2 pValue2)
    }   // end public class ReqSsnObjs<T1, T2>

} // end namespace BrileNex.Apps0809.Data
