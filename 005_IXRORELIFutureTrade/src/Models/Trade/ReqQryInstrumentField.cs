using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Contract query. Results come in pages of 20, so raise Index and query again until fewer are
    /// returned.
    /// </summary>
    public class ReqQryInstrumentField
    {
        /// <summary>
        /// 用户ID
        /// </summary>

        public string UserID;

        /// <summary>
        /// 合约代码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 交易所类型
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// 合约在交易系统中的代码
        /// </summary>

        public string ExchangeInstID;

        /// <summary>
        /// 产品代码
        /// </summary>

        public string ProductID;

        /// <summary>
        /// 商品类型
        /// </summary>

        public MLCommodityType CommodityType { get; set; }

        /// <summary>
        /// 是否包含主连标识
        /// 关联系统配置，需要权限。若未配置对应的开关，只能查询到指定合约
        /// </summary>
        public bool IsIncludePrimarySerial { get; set; }

        /// <summary>
        /// 开始创建时间
        /// </summary>

        public string InsertTimeStart;

        /// <summary>
        /// 查询起始点
        /// 默認返回20條,如超過,需要加點重傳
        /// </summary>
        public int Index;
        /// <summary>
        /// Defaults to the market channel unless set otherwise.
        /// </summary>
        public EnumReqChannelType ChannelType { get; set; } = EnumReqChannelType.Market;
    }
}
