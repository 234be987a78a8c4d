/*
 * Marker interface plus a typed handler; the `in` parameter lets a handler for a base event type
 * stand in for one for a derived type.
 */
using IXROREL.Net.TcpClient.ClientState;
using IXROREL.Net.TcpClient.Encrypt;
using IXROREL.Net.TcpClient.Protocol;
using System.Collections.Concurrent;
using System.Net.Sockets;

namespace IXROREL.Net.TcpClient
{
    public interface IEventHandler
    {
    }

    public interface IEventHandler<in T> : IEventHandler
    {
        void Handle(T @event);
    }
}
