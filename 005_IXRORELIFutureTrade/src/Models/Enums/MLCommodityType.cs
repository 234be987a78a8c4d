namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 交易品种类型
    /// </summary>
    public enum MLCommodityType
    {
        /// <summary>
        /// 无类型
        /// </summary>
        ML_COMMODITY_TYPE_NONE,
        /// <summary>
        /// 即期
        /// </summary>
        ML_COMMODITY_TYPE_SPOT,
        /// <summary>
        /// 期货
        /// </summary>
        ML_COMMODITY_TYPE_FUTURES,
        /// <summary>
        /// 期权
        /// </summary>
        ML_COMMODITY_TYPE_OPTION,
        /// <summary>
        /// 月差
        /// </summary>
        ML_COMMODITY_TYPE_SPREAD_MONTH,
        /// <summary>
        /// 品种差
        /// </summary>
        ML_COMMODITY_TYPE_SPREAD_COMMODITY,
        /// <summary>
        /// 牛证
        /// </summary>
        ML_COMMODITY_TYPE_BUL,
        /// <summary>
        /// 熊证
        /// </summary>
        ML_COMMODITY_TYPE_BER,
        /// <summary>
        /// 标准仓单
        /// </summary>
        ML_COMMODITY_TYPE_STD,
        /// <summary>
        /// 标准仓单组合持仓
        /// </summary>
        ML_COMMODITY_TYPE_STG,
        /// <summary>
        /// 优先股
        /// </summary>
        ML_COMMODITY_TYPE_PRT,
        /// <summary>
        /// 直盘
        /// </summary>
        ML_COMMODITY_TYPE_DIRECTFOREX,
        /// <summary>
        /// 间盘
        /// </summary>
        ML_COMMODITY_TYPE_INDIRECTFOREX,
        /// <summary>
        /// 交叉盘
        /// </summary>
        ML_COMMODITY_TYPE_CROSSFOREX,
        /// <summary>
        /// 指数
        /// </summary>
        ML_COMMODITY_TYPE_INDEX,
        /// <summary>
        /// 股票
        /// </summary>
        ML_COMMODITY_TYPE_STOCK
    }
}
