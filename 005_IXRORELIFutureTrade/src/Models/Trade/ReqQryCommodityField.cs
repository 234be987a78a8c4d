using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Commodity query. InsideOrOutsideFlag uses 0 for domestic and 1 for foreign.
    /// </summary>
    public class ReqQryCommodityField
    {
        /// <summary>
        /// 用户ID。用户期货账号（资金账号）
        /// </summary>

        public string UserID { get; set; }

        /// <summary>
        /// 交易所编号
        /// </summary>

        public string ExchangeID { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>

        public MLCommodityType CommodityType { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>

        public string ProductID { get; set; }

        /// <summary>
        /// 内外盘标识 0-内盘 1-外盘
        /// </summary>

        public int InsideOrOutsideFlag { get; set; }
        /// <summary>
        /// Defaults to the market channel unless set otherwise.
        /// </summary>
        public EnumReqChannelType ChannelType { get; set; } = EnumReqChannelType.Market;
    }
}
