/*
 * Works out which auth code to use and splits a server address into host and port.
 * GetCurrentAuthCode returns the default from AppHost.ServerIPCfg when its
 * AllwaysUseDefaultAuthCode setting matches a lookup string. Otherwise it prefers the code stored
 * in SystemConfig.Default and falls back to the default when that code is empty. ParseAddress
 * turns the address into a URI and reads the port; for DNS host names, when parseHost is true, it
 * resolves the name to its first IP address, trying up to three times.
 */
using FENDEVEX.Hosting;

namespace HostingUtils
{
    class HostUtilsService : IUtilsService
    {
        public string GetCurrentAuthCode()
        {
            var ips = StringLookup.StringLookup.pIrpivGBbY(1350);
            // The setting is lowercased, and null is treated as an empty string, before it is
            // compared with the lookup string, so a missing setting does not throw here.
            if ((AppHost.ServerIPCfg.AllwaysUseDefaultAuthCode ?? "").ToLower() == ips)
            {
                return GetDefaultAuthCode();
            }
            else
            {
                var code = GetLastSelectedAuthCode();
                // A null or empty stored code goes on to the configured default.
                if (string.IsNullOrEmpty(code))
                {
                    return GetDefaultAuthCode();
                }
                else return code;
            }
        }

        public string GetDefaultAuthCode()
        {
            return AppHost.ServerIPCfg.AuthCode;
        }

        /// <summary>
        /// 获取上次连接成功过的AuthCode
        /// </summary>
        /// <returns></returns>
        public string GetLastSelectedAuthCode()
        {
            ML.Common.Config.SystemConfig cfg = ML.Common.Config.SystemConfig.Default;
            // This is null when SystemConfig.Default is null, and GetCurrentAuthCode treats that
            // like an empty code.
            return cfg?.AuthCode;
        }

        public void ParseAddress(string sAddress, out string sHost, out int iPort, bool parseHost = true)
        {
            // Outputs start as an empty host and port -1, and that is what callers get when
            // StringLookup.StringLookup.fGgpcsd9dE(628) is false and the body is skipped.
            sHost = string.Empty;
            iPort = -1;
            if (StringLookup.StringLookup.fGgpcsd9dE(628))
            {
                sAddress = sAddress.ToLower();
                // If the lowercased address starts with none of three lookup prefixes, the lookup
                // string 63930 is prepended before parsing.
                if (!sAddress.StartsWith(StringLookup.StringLookup.pIrpivGBbY(63328))
                    && !sAddress.StartsWith(StringLookup.StringLookup.pIrpivGBbY(63342))
                    && !sAddress.StartsWith(StringLookup.StringLookup.pIrpivGBbY(63358)))
                    sAddress = StringLookup.StringLookup.pIrpivGBbY(63930) + sAddress;
                if (!System.Uri.TryCreate(sAddress, System.UriKind.RelativeOrAbsolute, out System.Uri uri))
                {
                    throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(63946) + sAddress);
                }
                iPort = uri.Port;
                // Uri.Port is -1 when the address gives no port and its scheme has no default
                // port, and such an address is rejected here.
                if (iPort < 0) throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(63972));
                // IP literals and other non-DNS host types are returned as parsed, with no name
                // lookup.
                if (uri.HostNameType != System.UriHostNameType.Dns)
                {
                    sHost = uri.Host;
                    if (string.IsNullOrEmpty(sHost)) throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(63990));
                    return;
                }

                if (!parseHost)
                {
                    sHost = uri.Host;
                    if (string.IsNullOrEmpty(sHost)) throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(64012));
                    return;
                }

                // c counts attempts. Each failure sleeps 800 ms and decrements c, so the third
                // failure brings c to 0 and the method throws if no address was obtained. A
                // success breaks out of the loop at once. An empty AddressList makes
                // AddressList[0] throw, and that counts as a failure.
                int c = 3;
                while (true)
                {
                    try
                    {
                        //解析域名为IP地址
                        var entry = System.Net.Dns.GetHostEntry(uri.Host);
                        System.Net.IPAddress address = entry.AddressList[0];
                        sHost = address.ToString();
                        if (string.IsNullOrEmpty(sHost)) throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(64034));
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(800);
                        if ((c = c - 1) > 0)
                        {
                            continue;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(sHost)) throw new System.ApplicationException(StringLookup.StringLookup.pIrpivGBbY(64060));
                            return;
                        }
                    }

                    break;
                }
            }
        }
    }
}
