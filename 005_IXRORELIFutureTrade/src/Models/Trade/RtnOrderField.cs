using IXROREL.IFutureTrade.Models.Enums;

namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Order report. CombOffsetFlag and CombHedgeFlag are strings holding the numeric codes listed
    /// on them, and an empty offset means open. RtnTradeField carries the offset as an enum, so map
    /// between the two explicitly. Commission is a string here, while the account and funds records
    /// hold it as a double, so parse it before doing arithmetic. LimitPrice only means something
    /// when OrderPriceType is the limit type. InsertDate and CancelDate use yyyyMMdd, but the time
    /// members have no stated format. FailReason is filled beside the service fields and can be
    /// null on success. An unset VolumeTraded or PriceTraded reads as zero, the same as a real
    /// zero.
    /// </summary>
    public class RtnOrderField : RspErrBase
    {
        /// <summary>
        /// 应用单元代码
        /// </summary>
        public string BrokerID { get; set; }
        
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { get; set; }
        
        /// <summary>
        /// 合约代码
        /// </summary>
        public string InstrumentID { get; set; }
        
        /// <summary>
        /// 报单引用
        /// </summary>
        public string OrderRef { get; set; }
        
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserID { get; set; }
        
        /// <summary>
        /// 委托价格条件
        /// </summary>
        public CTPEntrustPriceType OrderPriceType { get; set; }
        
        /// <summary>
        /// 有效期类型
        /// </summary>
        public IxvaLorTimeConditionType TimeCondition { get; set; }
        
        /// <summary>
        /// 买卖方向
        /// </summary>
        public IxvaLorDirectionType Direction { get; set; }
        
        /// <summary>
        /// 组合开平标志，写0或者不写为开仓，写1是平仓，写2是强平，写3是平今仓，写4是平昨仓，写5是强减
        /// </summary>
        public string CombOffsetFlag { get; set; }
        
        /// <summary>
        /// 组合投机套保标志，写1是投机，写2是套利，写3是套保，写5是做市商
        /// </summary>
        public string CombHedgeFlag { get; set; }
        
        /// <summary>
        /// 委托价格，当报单价格条件为CTPEntrustPriceType.限价时，必须填写价格
        /// </summary>
        public double LimitPrice { get; set; }
        
        /// <summary>
        /// 委托数量
        /// </summary>
        public int VolumeTotalOriginal { get; set; }
        
        /// <summary>
        /// 最小成交量
        /// </summary>
        public int MinVolume { get; set; }

        /// <summary>
        /// 止损为大于等于，止损价。止盈为小于等于，止盈价。跟踪止损为目标追踪价和目标开始追踪价中的最新/最差值。条件梯度为触发价 
        /// </summary>
        public double StopPrice { get; set; }
        
        /// <summary>
        /// 请求编号
        /// </summary>
        public int RequestID { get; set; }
        
        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID { get; set; }
        
        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeID { get; set; }
        
        /// <summary>
        /// 交易所名称
        /// </summary>
        public string ExchangeName { get; set; }
        
        /// <summary>
        /// 合约在交易所的代码
        /// </summary>
        public string ExchangeInstID { get; set; }
        
        /// <summary>
        /// 报单提交状态
        /// </summary>
        public CTPOrderSubmitStatusType OrderSubmitStatus { get; set; }
        
        /// <summary>
        /// 报单显示量（冰山单的显示数量）
        /// </summary>
        public int ShowVolume { get; set; }
        
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay { get; set; }
        
        /// <summary>
        /// 报单编号
        /// </summary>
        public string OrderSysID { get; set; }
        
        /// <summary>
        /// API委托类型
        /// </summary>
        public IxvaLorOrderType OrderType { get; set; }
        
        /// <summary>
        /// 成交数量
        /// </summary>
        public int VolumeTraded { get; set; }
        
        /// <summary>
        /// 成交均价
        /// </summary>
        public double PriceTraded { get; set; }
        
        /// <summary>
        /// 委托日期，yyyyMMdd格式
        /// </summary>
        public string InsertDate { get; set; }
        
        /// <summary>
        /// 委托时间
        /// </summary>
        public string InsertTime { get; set; }
        
        /// <summary>
        /// 委托撤单日期，yyyyMMdd格式
        /// </summary>
        public string CancelDate { get; set; }
        
        /// <summary>
        /// 委托撤单时间
        /// </summary>
        public string CancelTime { get; set; }
        
        /// <summary>
        /// 用户强平标志
        /// </summary>
        public bool UserForceClose { get; set; }
        
        /// <summary>
        /// 相关单号
        /// </summary>
        public string RelativeOrderSysID { get; set; }
        
        /// <summary>
        /// 手续费
        /// </summary>
        public string Commission { get; set; }

        #region 额外的参数

        /// <summary>
        /// 委托失败原因
        /// </summary>
        public string FailReason { get; set; }

        #endregion
    }
}
