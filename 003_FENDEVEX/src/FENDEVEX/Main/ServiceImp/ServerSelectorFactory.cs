/*
 * Chooses the server selector from the ServerProtect type, compared ignoring case. A null
 * ServerProtect or an empty type gives the plain selector, "self" gives the custom-split one and
 * "yundun" the cloud-service one, and any other type throws. The address-list delegate is invoked
 * only for the first two, and right away.
 */
using FENDEVEX.Hosting;
using System;

namespace FENDEVEX.Main.ServiceImp
{
    public class ServerSelectorFactory
    {
        internal static IServerSelector CreateSelector(
            ServerProtect serverProtect,
            Func<ServerAddressSettings> serverAddressSettings)
        {
            var serverProtectType = serverProtect?.Type?.ToLower();
            if (string.IsNullOrEmpty(serverProtectType))
            {
                return new ServerSelectorImpl_Null(serverAddressSettings?.Invoke());
            }
            else if (serverProtectType == "self")
            {
                return new ServerSelectorImpl_Self(serverAddressSettings?.Invoke());
            }
            else if (serverProtectType == "yundun")
            {
                return new ServerSelectorImpl_YunDun(serverProtect.AccessKey, serverProtect.UUID);
            }
            else
            {
                throw new ApplicationException($"ServerProtect's Type Not Right:{serverProtect?.Type}");
            }
        }
    }
}
