using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// 用户商品保证金项响应
    /// </summary>
    public class RspUserCommodityMarginAndFeeField : RspErrBase
    {
        /// <summary>
        /// 交易所编号
        /// </summary>
        public string ExchangeNo { get; set; }

        /// <summary>
        /// 商品类型
        /// </summary>

        public MLCommodityType CommodityType { get; set; }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityNo { get; set; }
        /// <summary>
        /// 保证金比例
        /// </summary>
        public double MarginRate { get; set; }
        /// <summary>
        /// 单边保证金
        /// </summary>
        public double PerMargin { get; set; }
        /// <summary>
        /// 单手提示保证金
        /// </summary>
        public double UserBasicMargin { get; set; }
        /// <summary>
        /// 单手手续费
        /// </summary>
        public double PerFee { get; set; }
    }
}
