/*
 * Round-trips one object of type T through a stream, using a new BinaryFormatter on each call.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrileNex.Apps0809.Data
{
  public class BinarySerializer<T>
  {
    public void Serialize(T pInfo, Stream pStream)
    {
      BinaryFormatter bf = new BinaryFormatter();
      bf.Serialize(pStream, pInfo);
    }
    public T Deserialize(Stream pStream)
    {
      BinaryFormatter bf = new BinaryFormatter();
      // No header handler is passed, and a graph of any other type throws InvalidCastException at
      // the cast.
      return (T)bf.UnsafeDeserialize(pStream, null);
    }
  }
}
