/*
 * Converts objects to and from protobuf bytes with protobuf-net, wrapping each byte array in a
 * MemoryStream for the library's stream API. The generic DeSeralize forwards to the Type-based
 * overload and casts the result to T.
 */
using System;
using System.IO;
using IXROREL.Net.TcpClient;
using System.IO;
using IXROREL.Net;
using ProtoBuf;

namespace FENDEVEX.TradeApi.Future.IxvaLor
{
    public class ProtobufSeralizer : IMlSeralize
    {
        public T DeSeralize<T>(byte[] data)
        {
            return (T)DeSeralize(data, typeof(T));
        }

        public object DeSeralize(byte[] data, Type t)
        {
            Type type = t;
            using (MemoryStream stream = new MemoryStream(data))
            {
                // The whole array is read as a single message of the given type.
                var v = ProtoBuf.Serializer.Deserialize(type, stream);
                return v;
            }

        }

        /// <summary>
        /// Writes t as one protobuf message, with no length prefix.
        /// </summary>
        public byte[] Seralize<T>(T t)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ProtoBuf.Serializer.Serialize<T>(stream, t);
                // ToArray returns only the bytes written, not the stream's spare buffer capacity.
                return stream.ToArray();
            }
        }
    }
}
