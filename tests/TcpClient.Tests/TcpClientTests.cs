using System;
using System.IO;
using System.Threading;
using IXROREL.Models.Trade;
using IXROREL.Net.TcpClient;
using Xunit;

namespace TcpClient.Tests
{
    public class TcpClientTests
    {
        class ProtobufSerializer : IMlSeralize
        {
            public byte[] Seralize<T>(T t)
            {
                using (var ms = new MemoryStream()) { ProtoBuf.Serializer.Serialize(ms, t); return ms.ToArray(); }
            }
            public T DeSeralize<T>(byte[] data) => (T)DeSeralize(data, typeof(T));
            public object DeSeralize(byte[] data, Type t)
            {
                using (var ms = new MemoryStream(data)) return ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(ms, null, t);
            }
        }

        public class InsInfoHandler : IEventHandler<RspInsInfo>
        {
            /// <summary>
            /// Static because the scope creates a new handler on each resolve, so only shared
            /// fields let the test see the reply.
            /// </summary>
            public static RspInsInfo Received;
            public static readonly ManualResetEventSlim Arrived = new ManualResetEventSlim();
            public void Handle(RspInsInfo e) { Received = e; Arrived.Set(); }
        }

        /// <summary>
        /// Returns itself for every nested scope and disposes nothing, so each handler resolve just
        /// builds a fresh instance.
        /// </summary>
        class Scope : IMLLifetimeScope
        {
            public IMLLifetimeScope BeginLifetimeScope(string scopename) => this;
            public object ResolveOptional(Type handler) => Activator.CreateInstance(handler);
            public void Dispose() { }
        }

        [Fact]
        public void CompletesTheKeyExchangeAndHandsTheReplyToItsSubscriber()
        {
            using (var server = TradeServer.StandInServer.Start())
            using (var client = new MLTcpClient("127.0.0.1", server.TradePort, new Scope(), "1.0.0.0") { Seralizer = new ProtobufSerializer() })
            {
                var connected = new ManualResetEventSlim();
                client.OnConnect += () => connected.Set();
                client.Subscrption<RspInsInfo, InsInfoHandler>();
                client.Start();
                // Wait returns false after ten seconds, failing the test instead of hanging.
                Assert.True(connected.Wait(10000));

                client.Request("/ReqInsInfo", new ReqInsInfo { RequestID = 42 });

                Assert.True(InsInfoHandler.Arrived.Wait(10000));
                // The sent RequestID of 42 must come back as the reply's BaseInfo.RequestId.
                Assert.Equal(42, InsInfoHandler.Received.BaseInfo.RequestId);
                Assert.Equal("SIM", InsInfoHandler.Received.InsCode);
            }
        }
    }
}
