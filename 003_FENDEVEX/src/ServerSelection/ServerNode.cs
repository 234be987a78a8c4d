using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading.Tasks;
using FENDEVEX.Hosting;
using FENDEVEX.Main.ServiceImp;

namespace ServerSelection
{
    /// <summary>
    /// One candidate server address and the result of its last connection test: online or not
    /// (null while untested) and how fast it answered.
    /// </summary>
    class ServerNode
    {
        private readonly ServerAddressItem _item;
        private readonly int _timeout;
        private bool? _online;
        private EnumRspSpeedLevel _speed = EnumRspSpeedLevel.慢;

        public ServerNode(ServerAddressItem item, int timeout)
        {
            _item = item;
            _timeout = timeout;
        }

        /// <summary>Raised when a test has finished.</summary>
        public event EventHandler CheckCompleted;

        /// <summary>The address.</summary>
        public ServerAddressItem GetAddressItem() => _item;

        /// <summary>Online after the last test; null before any test finished.</summary>
        public bool? IsOnline() => _online;

        /// <summary>Speed of the last successful test.</summary>
        public EnumRspSpeedLevel GetSpeed() => _speed;

        /// <summary>Starts a TCP connection test in the background.</summary>
        public void StartCheck()
        {
            Task.Factory.StartNew(() =>
            {
                var watch = Stopwatch.StartNew();
                bool online = false;
                try
                {
                    using (var client = new TcpClient())
                    {
                        var address = _item.Address;
                        online = address != null && client.ConnectAsync(address.Host, address.Port).Wait(_timeout) && client.Connected;
                    }
                }
                catch (Exception)
                {
                    online = false;
                }
                long ms = watch.ElapsedMilliseconds;
                _speed = ms < 100 ? EnumRspSpeedLevel.快 : ms < 500 ? EnumRspSpeedLevel.一般 : EnumRspSpeedLevel.慢;
                _online = online;
                if (!online) _item.Disabled = true;
                CheckCompleted?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
