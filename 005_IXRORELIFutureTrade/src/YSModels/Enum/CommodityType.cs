/*
 * Commodity kinds where each member's int value is a character code, for example
 * TAPI_COMMODITY_TYPE_FUTURES is 'F', which is 70.
 */
namespace IXROREL.IFutureTrade.YSModels.Enum
{
    /// <summary>
    /// 品种类型
    /// </summary>
    public enum CommodityType
    {
        /// <summary>
        /// These are the same kinds, in the same order, as MLCommodityType, but that enum numbers
        /// them 0 to 15 while these are letters, so a plain cast between them gives wrong values.
        /// </summary>
        TAPI_COMMODITY_TYPE_NONE = 'N',             //无
        TAPI_COMMODITY_TYPE_SPOT = 'P',             //即期
        TAPI_COMMODITY_TYPE_FUTURES = 'F',          //期货
        TAPI_COMMODITY_TYPE_OPTION = 'O',           //期权
        TAPI_COMMODITY_TYPE_SPREAD_MONTH = 'S',     //月差
        TAPI_COMMODITY_TYPE_SPREAD_COMMODITY = 'M', //品种差
        TAPI_COMMODITY_TYPE_BUL = 'U',              //牛证
        TAPI_COMMODITY_TYPE_BER = 'E',              //熊证
        TAPI_COMMODITY_TYPE_STD = 'D',              //标准仓单
        TAPI_COMMODITY_TYPE_STG = 'G',              //标准仓单组合持仓
        TAPI_COMMODITY_TYPE_PRT = 'R',              //优先股
        TAPI_COMMODITY_TYPE_DIRECTFOREX = 'X',      //直盘
        TAPI_COMMODITY_TYPE_INDIRECTFOREX = 'I',    //间盘
        TAPI_COMMODITY_TYPE_CROSSFOREX = 'C',       //交叉盘
        TAPI_COMMODITY_TYPE_INDEX = 'Z',            //指数
        TAPI_COMMODITY_TYPE_STOCK = 'T'             //股票
    };
}
