/*
 * Carries one fill record for an instrument: last price, volumes, update time with a separate
 * millisecond part, price change, and a position-effect enum. ZCVolume and Oper are settable
 * properties, while the other members are public fields.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Market
{
    public class RspShFilledData
    {
        public string TradingDay;
        public string InstrumentID;
        public string ExchangeID;
        public string ExchangeInstID;
        public double LastPrice;
        public int Volume;
        public int FilledVolume;
        public string UpdateTime;
        public double UpdateMillisec;
        public double PriceUpDown;
        public MLMarketTradeRecordPositionEffectType PositionEffectType;

        /// <summary>
        /// 张= 手
        /// </summary>
        public double ZCVolume { get; set; }

        /// <summary>
        /// 买/卖/平
        /// </summary>
        public string Oper { get; set; }
    }
}
