/*
 * Filter settings for deleting session records, held as tick counts and id arrays.
 */
using System;

namespace BrileNex.Apps0809.Data
{
    [Serializable()]
    public class SsnDelOptions
    {
        public long mFilterFromDate;
        public long mFilterToDate;

        public long[] mFilterUsers;
        public long[] mFilterFiles;

        public SsnDelOptions()
        {
            // The from value starts at the largest tick and the to value at the smallest, so the
            // default range is inverted and an inclusive from-to test matches no time until both
            // are set. The id lists start empty.
            mFilterFromDate = DateTime.MaxValue.Ticks;
            mFilterToDate = DateTime.MinValue.Ticks;
            mFilterUsers = new long[0];
            mFilterFiles = new long[0];
        }
    } // end public class SsnDelOptions
} // end namespace BrileNex.Apps0809.Data
