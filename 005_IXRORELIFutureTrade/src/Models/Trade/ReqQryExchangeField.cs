/*
 * Exchange query by exchange and user; ChannelType defaults to Market unless the caller changes
 * it.
 */
using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    public class ReqQryExchangeField
    {
        /// <summary>
        /// 交易所编号
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 用户编号（期货账号）
        /// </summary>

        public string UserID;
        public EnumReqChannelType ChannelType { get; set; } = EnumReqChannelType.Market;
    }
}
