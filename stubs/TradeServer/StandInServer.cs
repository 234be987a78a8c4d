// Stand-in for the trade, market and history servers that 007's MLTcpClient talks to: listeners on 127.0.0.1,
// the MLFLTREQ/MLFLTRSP framing, the RSA key exchange, 3DES bodies and the routing of protobuf requests
// ("/" + contract name) to their handlers; replies go out under the contract name of the reply type.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ProtoBuf;

namespace TradeServer
{
    public enum Channel { Trade, Market, History }

    public sealed partial class StandInServer : IDisposable
    {
        public int TradePort { get; private set; }
        public int MarketPort { get; private set; }
        public int HistoryPort { get; private set; }

        readonly RSACryptoServiceProvider m_Rsa = new RSACryptoServiceProvider(1024);
        readonly string m_PublicKey;
        readonly List<TcpListener> m_Listeners = new List<TcpListener>();
        readonly List<Session> m_Sessions = new List<Session>();
        readonly Dictionary<Channel, Dictionary<string, Action<Session, byte[]>>> m_Routes =
            new Dictionary<Channel, Dictionary<string, Action<Session, byte[]>>>();
        /// <summary>One lock for the market and trading state.</summary>
        internal readonly object Sync = new object();
        volatile bool m_Disposed;

        /// <summary>Starts the three servers; port 0 takes a free port, a null data file the one beside the exe.</summary>
        public static StandInServer Start(int tradePort = 0, int marketPort = 0, int historyPort = 0, string dataFile = null)
        {
            var server = new StandInServer(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TradeServer.xml"));
            server.TradePort = server.Listen(Channel.Trade, tradePort);
            server.MarketPort = server.Listen(Channel.Market, marketPort);
            server.HistoryPort = server.Listen(Channel.History, historyPort);
            server.StartTicker();
            return server;
        }

        StandInServer(string dataFile)
        {
            m_PublicKey = Convert.ToBase64String(PublicKeyInfo(m_Rsa.ExportParameters(false)));
            foreach (Channel c in Enum.GetValues(typeof(Channel)))
                m_Routes[c] = new Dictionary<string, Action<Session, byte[]>>(StringComparer.OrdinalIgnoreCase);
            LoadData(dataFile);
            RegisterTrade();
            RegisterMarket();
            RegisterHistory();
        }

        int Listen(Channel channel, int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            m_Listeners.Add(listener);
            new Thread(() => AcceptLoop(listener, channel)) { IsBackground = true, Name = channel + " listener" }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        void AcceptLoop(TcpListener listener, Channel channel)
        {
            while (!m_Disposed)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { return; }
                var session = new Session(this, channel, client);
                lock (m_Sessions) m_Sessions.Add(session);
                session.Start();
            }
        }

        internal void Remove(Session session)
        {
            lock (m_Sessions) m_Sessions.Remove(session);
        }

        internal Session[] Sessions(Channel channel)
        {
            lock (m_Sessions) return m_Sessions.Where(s => s.Channel == channel).ToArray();
        }

        public void Dispose()
        {
            m_Disposed = true;
            m_Ticker?.Dispose();
            foreach (var l in m_Listeners) l.Stop();
            Session[] all;
            lock (m_Sessions) all = m_Sessions.ToArray();
            foreach (var s in all) s.Close();
        }

        /// <summary>Contract name of a message type: the Name of its [ProtoContract], else the CLR name.</summary>
        public static string ContractName(Type t)
        {
            var name = t.GetCustomAttribute<ProtoContractAttribute>()?.Name;
            return string.IsNullOrEmpty(name) ? t.Name : name;
        }

        /// <summary>Routes "/" + ContractName(T) on a channel to a handler of the decrypted, decoded request.</summary>
        void On<T>(Channel channel, Action<Session, T> handler)
        {
            m_Routes[channel]["/" + ContractName(typeof(T))] = (s, body) =>
            {
                T req;
                using (var ms = new MemoryStream(body)) req = Serializer.Deserialize<T>(ms);
                lock (Sync) handler(s, req);
            };
        }

        internal void Dispatch(Session s, string uri, byte[] data)
        {
            switch (uri.ToLowerInvariant())
            {
                case "/ssl_pub":
                    s.SendFrame(200, "ssl_pub", Encoding.UTF8.GetBytes(m_PublicKey));
                    return;
                case "/createkey":
                    byte[] plain;
                    lock (m_Rsa) plain = m_Rsa.Decrypt(data, false);
                    s.Key = Encoding.ASCII.GetString(plain);
                    s.SendFrame(200, "createkey", new byte[0]);
                    return;
                case "/heartbeat":
                    s.SendFrame(200, "heartbeat", new byte[0]);
                    return;
                case "/enablezip":
                case "/language":
                case "/postip":
                    return;
            }
            if (s.Key == null || !m_Routes[s.Channel].TryGetValue(uri, out var route))
            {
                s.SendFrame(400, null, null);
                return;
            }
            try
            {
                route(s, Des(s.Key, false, data));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0} {1}: {2}", s.Channel, uri, ex);
                s.SendError("500", ex.Message);
            }
        }

        internal static byte[] Des(string key, bool encrypt, byte[] data)
        {
            using (var des = TripleDES.Create())
            {
                des.Key = Encoding.ASCII.GetBytes(key);
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                using (var t = encrypt ? des.CreateEncryptor() : des.CreateDecryptor())
                    return t.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>DER SubjectPublicKeyInfo of an RSA public key (the form 007's RsaHelper parses).</summary>
        static byte[] PublicKeyInfo(RSAParameters p)
        {
            byte[] rsaOid = { 0x06, 0x09, 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01, 0x05, 0x00 };
            var key = Der(0x30, Der(0x02, Unsigned(p.Modulus)), Der(0x02, Unsigned(p.Exponent)));
            return Der(0x30, Der(0x30, rsaOid), Der(0x03, new byte[] { 0 }, key));
        }

        static byte[] Unsigned(byte[] v) => v[0] >= 0x80 ? new byte[] { 0 }.Concat(v).ToArray() : v;

        static byte[] Der(byte tag, params byte[][] parts)
        {
            var body = parts.SelectMany(b => b).ToArray();
            int n = body.Length;
            var head = n < 0x80 ? new byte[] { tag, (byte)n }
                : n < 0x100 ? new byte[] { tag, 0x81, (byte)n }
                : new byte[] { tag, 0x82, (byte)(n >> 8), (byte)n };
            return head.Concat(body).ToArray();
        }
    }

    /// <summary>One client connection: reads request frames, writes reply frames from a queue.</summary>
    sealed class Session
    {
        readonly StandInServer m_Server;
        readonly TcpClient m_Client;
        readonly NetworkStream m_Stream;
        readonly BlockingCollection<byte[]> m_Out = new BlockingCollection<byte[]>();
        public readonly Channel Channel;
        public volatile string Key;
        /// <summary>Logged-in account (trade) or market user; null until login.</summary>
        public Account User;
        public readonly HashSet<string> Subscriptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public Session(StandInServer server, Channel channel, TcpClient client)
        {
            m_Server = server;
            Channel = channel;
            m_Client = client;
            m_Stream = client.GetStream();
        }

        public void Start()
        {
            new Thread(ReadLoop) { IsBackground = true }.Start();
            new Thread(WriteLoop) { IsBackground = true }.Start();
        }

        void ReadLoop()
        {
            try
            {
                var head = new byte[12];
                while (ReadFull(head))
                {
                    if (Encoding.ASCII.GetString(head, 0, 8) != "MLFLTREQ") break;
                    int total = BitConverter.ToInt32(head, 8);
                    if (total < 12 || total > (64 << 20)) break;
                    var buf = new byte[total];
                    if (!ReadFull(buf)) break;
                    int uriLen = BitConverter.ToInt32(buf, 0);
                    string uri = Encoding.UTF8.GetString(buf, 4, uriLen);
                    int p = 4 + uriLen + 4; // URI, then the 4 version bytes
                    int len = BitConverter.ToInt32(buf, p);
                    var data = new byte[len];
                    Buffer.BlockCopy(buf, p + 4, data, 0, len);
                    m_Server.Dispatch(this, uri, data);
                }
            }
            catch (Exception) { }
            Close();
        }

        bool ReadFull(byte[] buf)
        {
            for (int read = 0, n; read < buf.Length; read += n)
                if ((n = m_Stream.Read(buf, read, buf.Length - read)) <= 0) return false;
            return true;
        }

        void WriteLoop()
        {
            try
            {
                foreach (var frame in m_Out.GetConsumingEnumerable())
                    m_Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception) { Close(); }
        }

        public void Close()
        {
            m_Out.CompleteAdding();
            try { m_Client.Close(); } catch { }
            m_Server.Remove(this);
        }

        /// <summary>Writes a frame: status 200 carries event name and body, other statuses an empty body.</summary>
        public void SendFrame(short status, string eventName, byte[] body)
        {
            var payload = new MemoryStream();
            if (status == 200)
            {
                var name = Encoding.UTF8.GetBytes(eventName);
                payload.Write(BitConverter.GetBytes(name.Length), 0, 4);
                payload.Write(name, 0, name.Length);
                payload.Write(BitConverter.GetBytes(body.Length), 0, 4);
                payload.Write(body, 0, body.Length);
            }
            Enqueue(status, payload.ToArray());
        }

        /// <summary>Status 500 frame: code and message as length-prefixed UTF-8 strings.</summary>
        public void SendError(string code, string message)
        {
            var payload = new MemoryStream();
            foreach (var s in new[] { code, message ?? "" })
            {
                var b = Encoding.UTF8.GetBytes(s);
                payload.Write(BitConverter.GetBytes(b.Length), 0, 4);
                payload.Write(b, 0, b.Length);
            }
            Enqueue(500, payload.ToArray());
        }

        void Enqueue(short status, byte[] payload)
        {
            var frame = new byte[14 + payload.Length];
            Encoding.ASCII.GetBytes("MLFLTRSP").CopyTo(frame, 0);
            BitConverter.GetBytes(status).CopyTo(frame, 8);
            BitConverter.GetBytes(payload.Length).CopyTo(frame, 10);
            payload.CopyTo(frame, 14);
            try { m_Out.Add(frame); } catch (InvalidOperationException) { }
        }

        /// <summary>Sends a reply or push: event = contract name, body = 3DES(protobuf).</summary>
        public void Send<T>(T message)
        {
            if (Key == null) return;
            byte[] body;
            using (var ms = new MemoryStream())
            {
                Serializer.Serialize(ms, message);
                body = ms.ToArray();
            }
            SendFrame(200, StandInServer.ContractName(typeof(T)), StandInServer.Des(Key, true, body));
        }
    }
}
