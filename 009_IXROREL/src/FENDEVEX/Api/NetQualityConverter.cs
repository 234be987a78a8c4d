using IXROREL.IFutureTrade;
using IXROREL.TcpClient;

namespace FENDEVEX.Api
{
    internal class NetQualityConverter
    {
        public static EnumLinkQuality ConvertFrom(EnumNetQuality quality)
        {
            return default(EnumLinkQuality);
        }
    }
}
