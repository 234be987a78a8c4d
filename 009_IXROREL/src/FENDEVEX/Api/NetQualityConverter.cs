/*
 * Maps an EnumNetQuality value to the EnumLinkQuality of the same level for Low, Middle and High;
 * any other value, including one not named in the enum, becomes Break.
 */
using IXROREL.IFutureTrade;
using IXROREL.TcpClient;

namespace FENDEVEX.Api
{
    internal class NetQualityConverter
    {
        public static EnumLinkQuality ConvertFrom(EnumNetQuality quality)
        {
            switch (quality)
            {
                case EnumNetQuality.Low: return EnumLinkQuality.Low;
                case EnumNetQuality.Middle: return EnumLinkQuality.Middle;
                case EnumNetQuality.High: return EnumLinkQuality.High;
                default: return EnumLinkQuality.Break;
            }
        }
    }
}
