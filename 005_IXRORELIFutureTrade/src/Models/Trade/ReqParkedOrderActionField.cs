using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Parked cancel request. It identifies the order through OrderRef or OrderSysID together with
    /// the front and session IDs.
    /// </summary>
    public class ReqParkedOrderActionField
    {
        /// <summary>
        /// 经纪公司代码
        /// </summary>

        public string BrokerID;
        
        /// <summary>
        /// 投资者代码
        /// </summary>

        public string InvestorID;

        /// <summary>
        /// 报单操作引用
        /// </summary>

        public int OrderActionRef;

        /// <summary>
        /// 报单引用
        /// </summary>

        public string OrderRef;

        /// <summary>
        /// 请求编号
        /// </summary>

        public int RequestID;

        /// <summary>
        /// 前置编号
        /// </summary>

        public int FrontID;

        /// <summary>
        /// 会话编号
        /// </summary>

        public int SessionID;

        /// <summary>
        /// 交易所代码
        /// </summary>

        public string ExchangeID;

        /// <summary>
        /// OrderSysID 和 OrderRef 至少输入一个。如果同时输入了两个 OrderSysID，则这两位的结果不等同
        /// 报单编号
        /// </summary>

        public string OrderSysID;

        /// <summary>
        /// 操作标志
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
        /// 合约代码
        /// </summary>

        public string InstrumentID;

        /// <summary>
        /// 预埋撤单单编号
        /// </summary>

        public string ParkedOrderActionID;

        /// <summary>
        /// 用户类型
        /// </summary>

        public CTPUserType UserType;

        /// <summary>
        /// 预埋报单状态
        /// </summary>

        public CTPParkedOrderStatusType Status;

        /// <summary>
        /// 错误代码
        /// </summary>

        public int ErrorID;

        /// <summary>
        /// 错误信息
        /// </summary>

        public string ErrorMsg;
    }
}
