/*
 * Carries a session key, held by the ReqSsnKey base, together with one value of any type, so a
 * single object can pass an argument along with the caller's session.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class ReqSsnObj<T> : ReqSsnKey
    {
        public T Member = default(T);

        public ReqSsnObj(long pSsnKey, T pValue)
            : base(pSsnKey)
        {
            Member = pValue;
        } // end public ReqSsnObj(long pSsnKey, T pValue)
    }   // end public class ReqSsnObj<T>
} // end namespace BrileNex.Apps0809.Data
