/*
 * Two small helpers: cloning every array element into a list, and copying one stream into another
 * with optional closing. Logger exposes a log4net logger named after this type.
 */
using System;
using System.IO;
using System.Collections;
using BrileNex.Apps0809.Data;
using log4net;

namespace BrileNex.Apps0809.Library
{
    static class UtilsGeneral
    {
        public static ILog Logger = LogManager.GetLogger(typeof(UtilsGeneral));

        public static void CopyArrayItemClonesToList(IList lList, Array pArray)
        {
            // Every element must implement ICloneable, or the foreach cast throws.
            foreach (ICloneable lCloneable in pArray)
            {
                lList.Add(lCloneable.Clone());
            }
        }

        public static void StreamTransfer(Stream src, bool srcClose, Stream dst, bool dstClose)
        {
            int lLength = 10000;
            byte[] lBytes = new byte[lLength];
            int lRead = 0;
            // Reads chunks of up to 10000 bytes until Read returns 0 at end of stream, and writes
            // only lRead bytes because a read may be short.
            while ((lRead = src.Read(lBytes, 0, lLength)) != 0)
            {
                dst.Write(lBytes, 0, lRead);
            }
            // Flushes before any close, so buffered bytes reach the destination.
            dst.Flush();
            if (srcClose)
            {
                src.Close();
            }
            if (dstClose)
            {
                dst.Close();
            }
        }
    }
}
