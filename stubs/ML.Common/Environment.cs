// Stand-in for the maker's ML.Common library: window and network helpers (ML.Common.Environment,
// ML.Common.Portable.Utils). ThirdFunc_YunDun stands in for a native traffic-steering SDK that
// cannot be had: it always answers that the service is not available.
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ML.Common.Environment
{
    public static partial class WinApi
    {
        /// <summary>True when the focused control of the window takes typed text (shows a caret).</summary>
        public static bool ExistCaret(IntPtr handle)
        {
            Control c = Control.FromHandle(handle);
            while (c is ContainerControl cc && cc.ActiveControl != null) c = cc.ActiveControl;
            return c != null && c.Focused && (c is TextBoxBase || c is ComboBox combo && combo.DropDownStyle != ComboBoxStyle.DropDownList);
        }
    }

    public partial struct YunDunServerInfo
    {
        public string IP;
        public int Port;
    }

    /// <summary>Stand-in: the native SDK is not available, so every call fails with -1.</summary>
    public static partial class ThirdFunc_YunDun
    {
        public static int Init(string accessKey, string uuid) => -1;

        public static int GetServerIPAndPort(out YunDunServerInfo info, string host, int port)
        {
            info = default(YunDunServerInfo);
            return -1;
        }
    }
}

namespace ML.Common.Portable.Utils
{
    public static partial class NetAddressHelper
    {
        /// <summary>First IPv4 address of the host; the host itself when it is already an address.</summary>
        public static string GetIPv4Address(string host)
        {
            if (IPAddress.TryParse(host, out var ip)) return ip.ToString();
            return Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString();
        }

        /// <summary>Host and port of an address such as "tcp://host:port" or "host:port".</summary>
        public static void ParseDSNAddress(string uri, out string host, out int port)
        {
            if (!uri.Contains("://")) uri = "tcp://" + uri;
            var u = new Uri(uri);
            host = u.Host;
            port = u.Port;
        }

        /// <summary>Round trip in milliseconds, or -1 when there is no answer.</summary>
        public static int Ping(string ip, int timeout)
        {
            try
            {
                using (var ping = new System.Net.NetworkInformation.Ping())
                {
                    var reply = ping.Send(ip, timeout);
                    return reply.Status == IPStatus.Success ? (int)reply.RoundtripTime : -1;
                }
            }
            catch (PingException) { return -1; }
        }
    }
}
