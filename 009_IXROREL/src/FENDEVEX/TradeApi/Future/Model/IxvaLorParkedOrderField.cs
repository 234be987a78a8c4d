using System.ComponentModel;
using IXROREL.IFutureTrade.Models.Enums;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 预埋单结构体
    /// </summary>
    public struct IxvaLorParkedOrderField
    {
        /// <summary>
        /// 经纪公司代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        [Description("经纪公司代码")]
        public string BrokerID;

        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        [Description("投资者代码")]
        public string InvestorID;

        /// <summary>
        /// 合约代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        [Description("合约代码")]
        public string InstrumentID;

        /// <summary>
        /// 报单引用
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 19)]
        [Description("报单引用")]
        public string OrderRef;

        /// <summary>
        /// 用户代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        [Description("用户代码")]
        public string UserID;

        /// <summary>
        /// 报单价格条件
        /// </summary>
        [Description("报单价格条件")]
        public CTPEntrustPriceType OrderPriceType;

        /// <summary>
        /// 买卖方向
        /// </summary>
        [Description("买卖方向")]
        public IxvaLorDirectionType Direction;
        /// <summary>
        /// 组合开平标志
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        [Description("组合开平标志")]
        public string CombOffsetFlag;

        /// <summary>
        /// 组合投机套保标志
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
        [Description("组合投机套保标志")]
        public string CombHedgeFlag;

        /// <summary>
        /// 价格
        /// </summary>
        [Description("价格")]
        public double LimitPrice;
        /// <summary>
        /// 数量
        /// </summary>
        [Description("数量")]
        public int VolumeTotalOriginal;

        /// <summary>
        /// 有效期类型
        /// </summary>
        [Description("有效期类型")]
        public IxvaLorTimeConditionType TimeCondition;
        /// <summary>
        /// GTD日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("GTD日期")]
        public string GTDDate;
        /// <summary>
        /// 成交量类型
        /// </summary>
        [Description("成交量类型")]
        public CTPVolumeConditionType VolumeCondition;

        /// <summary>
        /// 最小成交量
        /// </summary>
        [Description("最小成交量")]
        public int MinVolume;

        /// <summary>
        /// 触发条件
        /// </summary>
        [Description("触发条件")]
        public CTPContingentConditionType ContingentCondition;

        /// <summary>
        /// 止损价
        /// </summary>
        [Description("止损价")]
        public double StopPrice;

        /// <summary>
        /// 强平原因
        /// </summary>
        [Description("强平原因")]
        public CTPForceCloseReasonType ForceCloseReason;

        /// <summary>
        /// 自动挂起标志
        /// </summary>
        [Description("自动挂起标志")]
        public bool IsAutoSuspend;

        /// <summary>
        /// 业务单元
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        [Description("业务单元")]
        public string BusinessUnit;

        /// <summary>
        /// 请求编号
        /// </summary>
        [Description("请求编号")]
        public int RequestID;
        /// <summary>
        /// 用户强评标志
        /// </summary>
        [Description("用户强评标志")]
        public bool UserForceClose;
        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;

        /// <summary>
        /// 预埋报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        [Description("预埋报单编号")]
        public string ParkedOrderID;

        /// <summary>
        /// 用户类型
        /// </summary>
        [Description("用户类型")]
        public CTPUserType UserType;

        /// <summary>
        /// 预埋单状态
        /// </summary>
        [Description("预埋单状态")]
        public CTPParkedOrderStatusType Status;

        /// <summary>
        /// 错误代码
        /// </summary>
        [Description("错误代码")]
        public int ErrorID;

        /// <summary>
        /// 错误信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 81)]
        [Description("错误信息")]
        public byte[] ErrorMsg;
        /// <summary>
        /// 互换单标志
        /// </summary>
        [Description("互换单标志")]
        public bool IsSwapOrder;
    }
}
