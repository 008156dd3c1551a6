/*
 * Base reply type that carries the number of rows an operation affected, starting at zero.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class ResBase
    {
        public int RowsAffected = 0;
    } // end public class ResBase
} // end namespace BrileNex.Apps0809.Data
