/*
 * Where an order came from, numbered 1 to 16 with no zero member, so a default-initialised value
 * of 0 matches no named source; each member carries its display label.
 */
using IXROREL.Common;

namespace IXROREL.IFutureTrade.Models.Enums
{
    /// <summary>
    /// 委托来源
    /// </summary>
    public enum MLOrderSourceType
    {
        [EnumDisplayText("自助电子单")]
        ML_ORDER_SOURCE_SELF_ETRADER = 1,    //自助电子单
        [EnumDisplayText("代理电子单")]
        ML_ORDER_SOURCE_PROXY_ETRADER = 2,    //代理电子单
        [EnumDisplayText("外部电子单")]
        ML_ORDER_SOURCE_JTRADER = 3,    //外部电子单
        [EnumDisplayText("人工录入单")]
        ML_ORDER_SOURCE_MANUAL = 4,    //人工录入单
        [EnumDisplayText("carry单")]
        ML_ORDER_SOURCE_CARRY = 5,    //Carry 单
        [EnumDisplayText("程式化报单")]
        ML_ORDER_SOURCE_PROGRAM = 6,    //程式化报单
        [EnumDisplayText("交割行权")]
        ML_ORDER_SOURCE_DELIVERY = 7,    //交割行权
        [EnumDisplayText("期权放弃")]
        ML_ORDER_SOURCE_ABANDON = 8,   //期权放弃
        [EnumDisplayText("通道费")]
        ML_ORDER_SOURCE_CHANNEL = 9, //通道费
        [EnumDisplayText("易盛API")]
        ML_ORDER_SOURCE_ESUNNY_API = 10, //易盛API订单        
        /// <summary>
        /// Values 11 to 14 share names with the letter-coded members of IxvaLorOrderType but are
        /// plain integers, so a cast between the two enums gives the wrong member.
        /// </summary>
        [EnumDisplayText("客户下单")]
        ML_ORDER_SOURCE_CLIENT = 11,   //客户下单
        [EnumDisplayText("风控员下单")]
        ML_ORDER_SOURCE_DEALOR = 12,   //风控员下单
        [EnumDisplayText("风控强平单")]
        ML_ORDER_SOURCE_RISK = 13,    //风控强平单
        [EnumDisplayText("条件单")]
        ML_ORDER_SOURCE_CONDITIONALORDER = 14, //条件单
        [EnumDisplayText("止盈止损单")]
        ML_ORDER_SOURCE_STOPSURPLUSANDLOSS = 15, //止盈止损单
        /// <summary>
        /// Every member has an explicit value, so reordering lines leaves stored numbers unchanged;
        /// 16 is the highest.
        /// </summary>
        [EnumDisplayText("风控员补单")]
        ML_ORDER_SOURCE_Risk_Add = 16, //风控员补单
    }
}
