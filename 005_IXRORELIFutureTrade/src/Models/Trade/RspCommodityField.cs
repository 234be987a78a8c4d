using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 商品响应信息
    /// </summary>
    public class RspCommodityField : RspErrBase
    {
        /// <summary>
        /// 交易所编号
        /// </summary>

        public string ExchangeNo { get; set; }

        /// <summary>
        /// 商品代码
        /// </summary>

        public string CommodityNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>

        public string CommodityName { get; set; }

        /// <summary>
        /// 商品类型
        /// 0:CommodityType_FUTURES最新价品种行情
        /// 1:CommodityType_OPTION行权价品种行情
        /// </summary>

        public MLCommodityType CommodityType { get; set; }

        /// <summary>
        /// 商品英文名称
        /// </summary>

        public string CommodityEngName { get; set; }

        /// <summary>
        /// 交易币种
        /// </summary>

        public string TradeCurrency { get; set; }

        /// <summary>
        /// 合约大小
        /// </summary>

        public double ContractSize { get; set; }

        /// <summary>
        /// 行权价倍数
        /// </summary>

        public double StrikePriceTimes { get; set; }

        /// <summary>
        /// 商品报价最小变动单位
        /// </summary>

        public double CommodityTickSize { get; set; }

        /// <summary>
        /// 商品报价最小变动单位分母
        /// </summary>

        public int CommodityDenominator { get; set; }

        /// <summary>
        /// 交割日期
        /// </summary>

        public int DeliveryDays { get; set; }

        /// <summary>
        /// 服务器端交易所日切时间
        /// </summary>

        public string AddOneTime { get; set; }

        /// <summary>
        /// 商品时区
        /// </summary>

        public int CommodityTimeZone { get; set; }

        /// <summary>
        /// 市场数据报价倍数分母指数
        /// </summary>

        public int MarketDot { get; set; }

        /// <summary>
        /// 内外盘标识 0-内盘 1-外盘
        /// </summary>

        public int InsideOrOutsideFlag { get; set; }
    }
}
