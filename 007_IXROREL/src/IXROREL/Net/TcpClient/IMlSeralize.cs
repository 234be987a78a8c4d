/*
 * Serializes objects to bytes and back, either generically or by a runtime Type.
 */
using System;

namespace IXROREL.Net.TcpClient
{
    public interface IMlSeralize
    {
        byte[] Seralize<T>(T t);
        T DeSeralize<T>(byte[] data);
        object DeSeralize(byte[] data, Type t);
    }
}
