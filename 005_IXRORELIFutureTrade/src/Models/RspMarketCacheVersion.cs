/*
 * Cache version response with a delay in seconds; CacheType defaults to MarketData.
 */
using IXROREL.IFutureTrade.Models.Enums;
using Newtonsoft.Json;

namespace IXROREL.IFutureTrade.Models
{
    public class RspMarketCacheVersion : RspErrBase
    {
        public long Version;
        public int DelaySeconds;
        public CacheType CacheType = CacheType.MarketData;
    }
}
