using System;
using IXROREL.IFutureTrade.Models.Enums;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace FENDEVEX.TradeApi.Future.Model
{
    /// <summary>
    /// 报单结构体
    /// </summary>
    [Serializable]
    public struct IxvaLorOrderField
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
        /// 有效期类型
        /// </summary>
        [Description("有效期类型")]
        public IxvaLorTimeConditionType TimeCondition;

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
        /// 最小成交量
        /// </summary>
        [Description("最小成交量")]
        public int MinVolume;

        /// <summary>
        /// 止损价
        /// </summary>
        [Description("止损价")]
        public double StopPrice;

        /// <summary>
        /// 请求编号
        /// </summary>
        [Description("请求编号")]
        public int RequestID;

        /// <summary>
        /// 本地报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
        [Description("本地报单编号")]
        public string OrderLocalID;

        /// <summary>
        /// 交易所代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        [Description("交易所代码")]
        public string ExchangeID;

        /// <summary>
        /// 合约在交易所的代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        [Description("合约在交易所的代码")]
        public string ExchangeInstID;

        /// <summary>
        /// 报单提交状态
        /// </summary>
        [Description("报单提交状态")]
        public CTPOrderSubmitStatusType OrderSubmitStatus;

        /// <summary>
        /// 如果是冰山单，ShowVolume的值1到orderNumber，不是冰山单，ShowVolume的值为0
        /// </summary>
        [Description("如果是冰山单，ShowVolume的值1到orderNumber，不是冰山单，ShowVolume的值为0")]
        public int ShowVolume;

        /// <summary>
        /// 交易日
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("交易日")]
        public string TradingDay;

        /// <summary>
        /// 报单编号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        [Description("报单编号")]
        public string OrderSysID;

        /// <summary>
        /// 报单类型,下单人类别 C客户下单  D是dealor下单 R 是强平（风控）F条件单 O第3方软件报单
        /// </summary>
        [Description("报单类型,下单人类别 C客户下单  D是dealor下单 R 是强平（风控）F条件单 O第3方软件报单")]
        public IxvaLorOrderType OrderType;

        /// <summary>
        /// 今成交数量
        /// </summary>
        [Description("今成交数量")]
        public int VolumeTraded;

        /// <summary>
        /// 成交价格
        /// </summary>
        [Description("成交价格")]
        public double PriceTraded;

        /// <summary>
        /// 报单日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("报单日期")]
        public string InsertDate;

        /// <summary>
        /// 委托时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("委托时间")]
        public string InsertTime;

        /// <summary>
        /// 撤单日期
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("撤单日期")]
        public string CancelDate;

        /// <summary>
        /// 撤销时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
        [Description("撤销时间")]
        public string CancelTime;

        /// <summary>
        /// 用户强评标志
        /// </summary>
        [Description("用户强评标志")]
        public bool UserForceClose;

        /// <summary>
        /// 撤单号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 21)]
        [Description("撤单号")]
        public string RelativeOrderSysID;
    }
}
