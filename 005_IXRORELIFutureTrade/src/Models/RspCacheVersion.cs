/*
 * Adds no members; it only gives RspMarketCacheVersion's fields another type name.
 */
namespace IXROREL.IFutureTrade.Models
{
    public class RspCacheVersion : RspMarketCacheVersion { }
}
