/*
 * Declares shared model contracts: one interface for contract code, name and exchange ID, one for
 * a drawn-label flag, and a state enum.
 */
namespace FENDEVEX.Model
{
    public interface IBaseInfo
    {
        /// <summary>
        /// 合约
        /// </summary>
        string ContractCode { get; set; }

        /// <summary>
        /// 合约名称
        /// </summary>
        string ContractName { get; set; }

        /// <summary>
        /// 交易所ID
        /// </summary>
        string ExchangeID { get; set; }
    }

    public interface IDrawTradeFlag
    {
        /// <summary>
        /// 标记已绘制交易标签
        /// </summary>
        bool IsDrawn { get; set; }
    }
}

namespace FENDEVEX.Model.TradeModule
{
    public enum ConditionState
    {
        待触发,

        已触发,

        已删除,

        已过期,

        下单成功,

        下单失败,

        已成交,

        未激活,

        /// <summary>
        /// Declared after the eight Chinese members, so NeedTrigger, OpenForWait and NotTrigger
        /// take values 8, 9 and 10.
        /// </summary>
        NeedTrigger,

        OpenForWait,

        NotTrigger,
    }
}
