/*
 * Names three request channels: market, trade and historical market data.
 */
namespace IXROREL.IFutureTrade
{
  public enum EnumReqChannelType
  {
    Market,
    Trade,
    HistoryMarket
  }
}
