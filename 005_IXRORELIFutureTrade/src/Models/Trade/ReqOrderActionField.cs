using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Cancel or modify request. At least one of OrderRef and OrderSysID must be given.
    /// </summary>
    public class ReqOrderActionField
    {
        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef;

        /// <summary>
        /// OrderSysID 和 OrderRef 至少输入一个。如果同时输入了两个OrderSysID，则这两位的结果不等同
        /// OrderSysID 由交易所返回的报单编号
        /// </summary>

        public string OrderSysID;

        /// <summary>
        /// 报单操作标志
        /// </summary>

        public CTPActionFlagType ActionFlag;

        /// <summary>
        /// 价格
        /// </summary>

        public double LimitPrice;

        /// <summary>
        /// 数量变化
        /// </summary>

        public int VolumeChange;

        /// <summary>
        /// 用户代码
        /// </summary>

        public string UserID;

        /// <summary>
        /// Sent as text, unchanged.
        /// </summary>
        public string JumpValue;
    }
}
